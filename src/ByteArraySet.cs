/*
 * Gives byte arrays equality by content and provides a HashSet built on it, so two distinct arrays
 * with the same bytes count as one member. Both set constructors use the same lazily created
 * comparer instance.
 */
using System.Collections.Generic;

namespace Meldania
{
    public sealed class ByteArrayEqualityComparer : IEqualityComparer<byte[]>
    {
        private static ByteArrayEqualityComparer _inst;
        public static ByteArrayEqualityComparer Instance
        {
            get
            {
                if (_inst == null)
                    _inst = new ByteArrayEqualityComparer();
                return _inst;
            }
        }

        /// <summary>
        /// Two arrays are equal when their lengths match and every byte matches at the same
        /// position.
        /// </summary>
        public bool Equals(byte[] r1, byte[] r2)
        {
            if (r1.Length != r2.Length)
                return false;
            for (int i = 0; i < r1.Length; i++)
            {
                if (r1[i] != r2[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Each step shifts the hash left and XORs in the next byte, so {1,2} gives
        /// ((0&lt;&lt;1)^1)&lt;&lt;1 ^ 2 = 0. Arrays with equal contents always get equal hashes,
        /// which HashSet requires.
        /// </summary>
        public int GetHashCode(byte[] r)
        {
            int result = 0;
            foreach(var b in r)
            {
                result <<= 1;
                result ^= b;
            }
            return result;
        }
    }

    public class ByteArraySet : HashSet<byte[]>
    {
        public ByteArraySet()
            : base(ByteArrayEqualityComparer.Instance)
        {
        }

        public ByteArraySet(IEnumerable<byte[]> array)
            : base(array, EqualityComparer)
        {
        }

        public static ByteArrayEqualityComparer EqualityComparer
        {
            get
            {
                return ByteArrayEqualityComparer.Instance;
            }
        }
    }
}
