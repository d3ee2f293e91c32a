/*
 * Reads a UniProt XML file named by the first argument and prints each entry's accessions and the
 * location and residues of each chain. For every pair of chains where the second starts right
 * after the first ends, it cuts one eight-residue window across the cleavage point as a positive
 * sample. All other windows of the sequence become negatives. Both sets are tagged 0 or 1 and
 * written as ARFF to the second argument.
 */
using System;
using System.Linq;
using Meldania;
using Meldania.Formats.UniProt;

namespace Example
{
    public static class Program
    {
        private const int WindowLength = 8;

        public static void Main(string[] args)
        {
            var data = uniprot.LoadFromFile(args[0]);
            // Sets compare windows by content, so a window met again in another pair or entry is
            // kept only once.
            var negatives = new ByteArraySet();
            var positives = new ByteArraySet();
            foreach (var entry in data.entry)
            {
                Console.WriteLine("Entry {0}", entry.GetAccessionsString());
                var chains = entry.GetChains().ToList();
                for (int i = 0; i < chains.Count; i++)
                {
                    Console.WriteLine("  chain {0}: {1}", chains[i].GetLocationsString(), entry.GetChainSequence(i));
                }
                var bytes = entry.GetSequenceAsByteString();
                for (int i = 0; i + 1 < chains.Count; i++)
                {
                    if (!UniprotHelper.AreConsecutive(chains[i], chains[i + 1]))
                    {
                        continue;
                    }
                    // The positive window is centred on the cleavage point, the first residue of
                    // the second chain (0-based).
                    var cleavage = chains[i + 1].GetFirstLocation() - 1;
                    // The start is four residues before the cleavage point, so the positive window
                    // holds four residues on each side; chains 1-4 and 5-8 give cleavage 4 and
                    // start 0, covering indices 0..7.
                    bytes.SampleWithSlidingWindow(WindowLength, cleavage - WindowLength / 2, negatives, positives);
                }
            }
            // Negatives come first with tag 0, then positives with tag 1.
            var rows = SamplerHelper.TagAndConcat(negatives.ToIntegerArrays(), positives.ToIntegerArrays()).ToList();
            ARFFHelper.SavePlain(args[1], rows);
            Console.WriteLine("Wrote {0} rows ({1} negative, {2} positive) to {3}", rows.Count, negatives.Count, positives.Count, args[1]);
        }
    }
}
