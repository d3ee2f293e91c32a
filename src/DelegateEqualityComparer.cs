/*
 * Builds an EqualityComparer<T> from an equality delegate and a hashing delegate and passes each
 * call straight through. The hash delegate must return equal values for items the equality
 * delegate treats as equal, or hash-based collections will miss matches.
 */
using System;
using System.Collections.Generic;

namespace Meldania
{
    public class DelegateEqualityComparer<T> : EqualityComparer<T>
    {
        private Func<T, T, bool> cmp;
        private Func<T, int> hasher;

        public DelegateEqualityComparer(Func<T,T,bool> equals, Func<T,int> getHashCode)
        {
            this.cmp = equals;
            this.hasher = getHashCode;
        }

        public override bool Equals(T x, T y)
        {
            return cmp(x, y);
        }

        public override int GetHashCode(T obj)
        {
            return hasher(obj);
        }
    }
}
