/*
 * Wraps a Comparison delegate as a Comparer<T> so a lambda can be passed where a comparer object
 * is expected, and every Compare call goes to the delegate.
 */
using System;
using System.Collections.Generic;

namespace Meldania
{
    public class DelegateComparer<T> : Comparer<T>
    {
        private Comparison<T> cmp;

        public DelegateComparer(Comparison<T> c)
        {
            this.cmp = c;
        }

        public override int Compare(T x, T y)
        {
            return cmp(x, y);
        }
    }
}
