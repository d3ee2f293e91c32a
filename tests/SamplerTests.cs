/*
 * Exercises the sampling helpers: window extraction, the count of repeated windows, tagging and
 * regrouping by class, and the two shuffles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Meldania.Tests
{
    public class SamplerTests
    {
        [Fact]
        public void SlidingWindowReachesTheLastWindow()
        {
            var negatives = new List<int[]>();
            var positives = new List<int[]>();
            // With length 2 and positive start 2, windows begin at 0, 1 and 2; only the one at 2
            // is positive, and it is the last that fits in four values.
            new[] { 1, 2, 3, 4 }.SampleWithSlidingWindow(2, 2, negatives, positives);
            Assert.Equal(new[] { new[] { 1, 2 }, new[] { 2, 3 } }, negatives);
            Assert.Equal(new[] { new[] { 3, 4 } }, positives);
        }

        [Fact]
        public void EvaluationCountsCollisionsAndTheirSpread()
        {
            var sequences = new List<IList<int>> { new[] { 1, 2, 3, 1, 2 }, new[] { 5, 1, 2, 6 } };
            SamplerHelper.EvaluateSlidingWindow(sequences, new[] { 0, 2 }, 2, out var collisions, out var spread);
            // [1, 2] stands again at 3 in the first sequence and at 1 in the second.
            Assert.Equal(2, collisions);
            Assert.Equal(2.0, spread);

            // The same inputs passed as lazy sequences rather than lists must give the same
            // counts.
            SamplerHelper.EvaluateSlidingWindow(sequences.Select(x => x), new[] { 0, 2 }.Select(x => x), 2, out var lazyCollisions, out var lazySpread);
            Assert.Equal(2, lazyCollisions);
            Assert.Equal(2.0, lazySpread);
        }

        [Fact]
        public void TagsAndGroupsByClass()
        {
            // Negatives get tag 0 and come first, then positives with tag 1.
            var rows = SamplerHelper.TagAndConcat(
                new[] { new[] { 5, 6 } },
                new[] { new[] { 7, 8 }, new[] { 9, 9 } }).ToList();
            Assert.Equal(new[] { new[] { 0, 5, 6 }, new[] { 1, 7, 8 }, new[] { 1, 9, 9 } }, rows);

            // Grouping strips the tag and files each row under its class.
            var groups = SamplerHelper.GroupByClass(rows);
            Assert.Equal(new[] { new[] { 5, 6 } }, groups[0]);
            Assert.Equal(new[] { new[] { 7, 8 }, new[] { 9, 9 } }, groups[1]);
        }

        [Fact]
        public void ShuffleKeepsListsAlignedAndRefusesUnequalLengths()
        {
            var keys = Enumerable.Range(0, 20).ToList();
            var values = keys.Select(x => x * 10).ToArray();
            // A fixed seed makes the permutation repeatable, which the NotEqual check depends on;
            // both lists get the same swaps, so each value stays ten times its key.
            SamplerHelper.Shuffle(new Random(3), keys, values);
            Assert.NotEqual(Enumerable.Range(0, 20), keys);
            Assert.Equal(Enumerable.Range(0, 20), keys.OrderBy(x => x));
            Assert.Equal(keys.Select(x => x * 10), values);

            // Lists of different lengths cannot stay aligned, so the call throws.
            Assert.Throws<InvalidOperationException>(() => SamplerHelper.Shuffle(new Random(3), new[] { 1, 2 }, new[] { 1 }));
        }

        [Fact]
        public void CopyingShuffleLeavesItsSource()
        {
            var source = Enumerable.Range(0, 20).ToArray();
            // This overload returns a shuffled copy and leaves the source order alone.
            var shuffled = source.Shuffle(new Random(3));
            Assert.Equal(Enumerable.Range(0, 20), source);
            Assert.NotEqual(source, shuffled);
            Assert.Equal(source, shuffled.OrderBy(x => x));
        }
    }
}
