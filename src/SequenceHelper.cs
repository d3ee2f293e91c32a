/*
 * Turns a set of byte arrays into a jagged int array, widening each byte to int and keeping the
 * order in which the set enumerates them.
 */
using System.Collections.Generic;
using System.Linq;

namespace Meldania
{
    public static class SequenceHelper
    {
        public static int[][] ToIntegerArrays(this ISet<byte[]> set)
        {
            return set.Select(
                                x => x.Select(y => (int)y).ToArray()
                              ).ToArray();
        }
    }
}
