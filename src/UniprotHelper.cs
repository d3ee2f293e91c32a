/*
 * Extension helpers over parsed UniProt entries and their features: they join accession values,
 * pick chain or site features by type, read and compare feature positions, rebuild the protein
 * sequence as letters only, and map letters to byte codes. Each sequence method calls GetSequence,
 * which recleans entry.sequence.Value on every call. Offsets passed to GetPartialSequence are
 * zero-based, while feature positions are one-based, so GetChainSequence subtracts one before
 * taking its substring.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Meldania.Formats.UniProt;
using System.Xml.Serialization;

namespace Meldania
{
    public static class UniprotHelper
    {
        /// <summary>
        /// Returns an empty string for a null entry; otherwise the accession values are joined with
        /// ", ".
        /// </summary>
        public static string GetAccessionsString(this entry entry)
        {
            if (entry == null)
            {
                return String.Empty;
            }
            return String.Join(", ", entry.accession);
        }

        /// <summary>
        /// True when f2 starts right after f1 ends, e.g. f1 ending at 40 and f2 starting at 41;
        /// both features must have location items.
        /// </summary>
        public static bool AreConsecutive(featureType f1, featureType f2)
        {
            return f1.GetLastLocation() + 1 == f2.GetFirstLocation();
        }

        /// <summary>
        /// Filled on first use of TranslateAminoacidStringToByteString and shared by every later
        /// call.
        /// </summary>
        private static Dictionary<char, byte> AminoacidToByte = null;

        /// <summary>
        /// Maps each letter to its alphabet index, ignoring case: 'A' and 'a' give 0, 'M' gives 12.
        /// A character with no entry, such as a digit or space, makes the dictionary indexer throw
        /// KeyNotFoundException.
        /// </summary>
        public static byte[] TranslateAminoacidStringToByteString(string str)
        {
            if (AminoacidToByte == null)
            {
                AminoacidToByte = new Dictionary<char, byte>();
                for (char upper = 'A'; upper <= 'Z'; upper++)
                {
                    AminoacidToByte[upper] = (byte)(upper - 'A');
                }
                for (char lower = 'a'; lower <= 'z'; lower++)
                {
                    AminoacidToByte[lower] = (byte)(lower - 'a');
                }
            }
            return str.Select(x => AminoacidToByte[x]).ToArray();
        }

        /// <summary>
        /// The offset and length count letters in the cleaned sequence from GetSequence, so
        /// whitespace in the raw value does not shift them.
        /// </summary>
        public static byte[] GetPartialSequenceAsByteString(this entry entry, int startOffset, int length)
        {
            var sequenceString = GetPartialSequence(entry, startOffset, length);
            return TranslateAminoacidStringToByteString(sequenceString);
        }

        /// <summary>
        /// The length comes from a full cleaned sequence, so the whole sequence is translated.
        /// </summary>
        public static byte[] GetSequenceAsByteString(this entry entry)
        {
            return entry.GetPartialSequenceAsByteString(0, entry.GetSequence().Length);
        }

        public static string GetLocationsString(this featureType feature)
        {
            if (feature == null || feature.location == null || feature.location.Items == null)
            {
                return String.Empty;
            }
            // Produces one string per location item, so a begin and end pair gives two
            // comma-separated values.
            var locations = feature.location.Items.Select(x => x.position.ToString());
            return String.Join(", ", locations);
        }

        /// <summary>
        /// Gets chains specified in the entry.feature section
        /// </summary>
        public static IEnumerable<featureType> GetChains(this entry entry)
        {
            if (entry == null || entry.feature == null)
            {
                return Enumerable.Empty<featureType>();
            }
            return entry.feature.Where(x => x.type == featureTypeType.chain);
        }

        /// <summary>
        /// Gets chain at specified index out of chains specified in the entry.feature section
        /// </summary>
        public static featureType GetChain(this entry entry, int chainIndex)
        {
            // chainIndex counts chain features from zero in document order; an index past the last
            // chain yields null.
            return GetChains(entry).Skip(chainIndex).FirstOrDefault();
        }

        public static int GetFirstLocation(this featureType feature)
        {
            // First() throws when the location has no items.
            return (int)feature.location.Items.First().position;
        }

        public static int GetLastLocation(this featureType feature)
        {
            return (int)feature.location.Items.Last().position;
        }

        public static int GetFeatureLength(this featureType feature)
        {
            int start = feature.GetFirstLocation();
            int end = feature.GetLastLocation();
            // The length includes both ends: positions 5 to 9 give 5.
            return end - start + 1;
        }

        /// <summary>
        /// Gets sites specified in the entry.feature section
        /// </summary>
        public static IEnumerable<featureType> GetSites(this entry entry)
        {
            if (entry.feature == null)
            {
                return Enumerable.Empty<featureType>();
            }
            return entry.feature.Where(x => x.type == featureTypeType.site);
        }

        public static string GetSequence(this entry uniprotEntry)
        {
            // Only characters for which Char.IsLetter is true are kept; the builder's capacity is
            // the raw length, which the result can never exceed.
            string rawSequence = uniprotEntry.sequence.Value;
            StringBuilder builder = new StringBuilder(rawSequence.Length);
            foreach (char c in rawSequence)
            {
                if (Char.IsLetter(c))
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }

        public static string GetPartialSequence(this entry uniprotEntry, int startOffset, int length)
        {
            return uniprotEntry.GetSequence().Substring(startOffset, length);
        }

        public static string GetChainSequence(this entry uniprotEntry, int chainIndex)
        {
            var chain = uniprotEntry.GetChain(chainIndex);
            // Positions are one-based, so a chain from 2 to 10 begins at string offset 1 and spans
            // 9 letters.
            return uniprotEntry.GetSequence().Substring(chain.GetFirstLocation() - 1, chain.GetFeatureLength());
        }
    }
}
