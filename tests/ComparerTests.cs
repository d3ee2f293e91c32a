/*
 * Checks that the delegate-backed comparers hand their lambdas to standard collections.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Meldania.Tests
{
    public class ComparerTests
    {
        [Fact]
        public void DelegateComparerSortsByItsComparison()
        {
            var words = new List<string> { "ccc", "a", "bb" };
            // Ordering comes from length alone, so the strings sort by size.
            words.Sort(new DelegateComparer<string>((x, y) => x.Length.CompareTo(y.Length)));
            Assert.Equal(new[] { "a", "bb", "ccc" }, words);
        }

        [Fact]
        public void DelegateEqualityComparerMakesASetTreatTwoAsOne()
        {
            // The hash is taken on the upper-cased text so that strings equal ignoring case hash
            // alike; "abc" and "ABC" merge and "abd" stays, giving 2.
            var comparer = new DelegateEqualityComparer<string>(
                (x, y) => String.Equals(x, y, StringComparison.OrdinalIgnoreCase),
                x => x.ToUpperInvariant().GetHashCode());
            var set = new HashSet<string>(comparer) { "abc", "ABC", "abd" };
            Assert.Equal(2, set.Count);
        }
    }
}
