/*
 * Parses a small two-entry UniProt document and checks loading, saving and serializing, the bool
 * overloads that hand back the exception, and the entry and feature queries. The first entry has
 * chains at 1-4 and 5-8 with a site at 4, and a sequence broken over two lines. The second entry
 * has no features, which drives the empty-result cases.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Meldania.Formats.UniProt;
using Xunit;

namespace Meldania.Tests
{
    public class UniprotTests
    {
        private const string Xml = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<uniprot xmlns=""http://uniprot.org/uniprot"">
  <entry dataset=""Swiss-Prot"">
    <accession>P1</accession>
    <accession>Q1</accession>
    <name>ONE_TEST</name>
    <feature type=""chain""><location><begin position=""1""/><end position=""4""/></location></feature>
    <feature type=""site""><location><position position=""4""/></location></feature>
    <feature type=""chain""><location><begin position=""5""/><end position=""8""/></location></feature>
    <sequence length=""8"">ABCD
      EFGH</sequence>
  </entry>
  <entry dataset=""TrEMBL"">
    <accession>P2</accession>
    <sequence length=""3"">XYZ</sequence>
  </entry>
</uniprot>";

        private static entry FirstEntry()
        {
            return uniprot.Deserialize(Xml).entry[0];
        }

        [Fact]
        public void LoadsSavesSerializesAndClones()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, Xml);
            var loaded = uniprot.LoadFromFile(path);
            Assert.Equal(2, loaded.entry.Length);

            loaded.SaveToFile(path);
            Assert.True(uniprot.LoadFromFile(path, out var saved));
            Assert.True(uniprot.Deserialize(saved.Serialize(), out var again));
            Assert.Equal(new[] { "P1", "Q1" }, again.entry[0].accession);
            // A begin/end location prints as both positions joined by ", ".
            Assert.Equal("5, 8", again.entry[0].GetChain(1).GetLocationsString());
            Assert.Equal("4", again.entry[0].GetSites().Single().GetLocationsString());
            Assert.Equal("XYZ", again.entry[1].GetSequence());

            var clone = loaded.Clone();
            Assert.NotSame(loaded, clone);
            // The clone is a new root object that shares the same entry array.
            Assert.Same(loaded.entry, clone.entry);
            File.Delete(path);
        }

        [Fact]
        public void BoolOverloadsHandBackTheException()
        {
            // On failure each bool overload returns false, leaves the result null and passes out
            // the exception: a missing file, truncated XML, and a folder that does not exist.
            Assert.False(uniprot.LoadFromFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), out var missing, out var notFound));
            Assert.Null(missing);
            Assert.IsType<FileNotFoundException>(notFound);

            Assert.False(uniprot.Deserialize("<uniprot xmlns=\"http://uniprot.org/uniprot\"><entry>", out var broken, out var invalid));
            Assert.Null(broken);
            Assert.IsType<InvalidOperationException>(invalid);

            var noFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "out.xml");
            Assert.False(uniprot.Deserialize(Xml).SaveToFile(noFolder, out var cannotWrite));
            Assert.IsType<DirectoryNotFoundException>(cannotWrite);
        }

        [Fact]
        public void QueriesAnEntry()
        {
            var entry = FirstEntry();
            Assert.Equal("P1, Q1", entry.GetAccessionsString());
            // The line break and indentation inside the sequence text are removed.
            Assert.Equal("ABCDEFGH", entry.GetSequence());
            // Start 2 is 0-based and 3 is the length, giving residues C, D, E.
            Assert.Equal("CDE", entry.GetPartialSequence(2, 3));

            var chains = entry.GetChains().ToList();
            Assert.Equal(2, chains.Count);
            Assert.Same(chains[1], entry.GetChain(1));
            // Chain 1 spans 1-based positions 5 to 8, so it reads EFGH, with length 8 - 5 + 1 = 4.
            Assert.Equal("EFGH", entry.GetChainSequence(1));
            Assert.Equal(5, chains[1].GetFirstLocation());
            Assert.Equal(8, chains[1].GetLastLocation());
            Assert.Equal(4, chains[1].GetFeatureLength());
            Assert.True(UniprotHelper.AreConsecutive(chains[0], chains[1]));
            // Order matters: the first chain must end (4) right before the second begins (5).
            Assert.False(UniprotHelper.AreConsecutive(chains[1], chains[0]));

            var site = entry.GetSites().Single();
            Assert.Equal("4", site.GetLocationsString());
            // A single-position site counts as length 1.
            Assert.Equal(1, site.GetFeatureLength());
        }

        [Fact]
        public void MissingPartsGiveEmptyResults()
        {
            var entry = uniprot.Deserialize(Xml).entry[1];
            // Missing features, an out-of-range chain index, a null entry and a feature with no
            // location give empty, null or empty-string results rather than throwing.
            Assert.Empty(entry.GetChains());
            Assert.Empty(entry.GetSites());
            Assert.Null(FirstEntry().GetChain(2));
            Assert.Empty(((entry)null).GetChains());
            Assert.Equal(String.Empty, ((entry)null).GetAccessionsString());
            Assert.Equal(String.Empty, new featureType().GetLocationsString());
        }

        [Fact]
        public void TurnsSequencesIntoDistinctByteStrings()
        {
            // Letters map case-insensitively to their 0-based place in the alphabet, so A, b, Z
            // give 0, 1, 25; a digit has no mapping and throws.
            Assert.Equal(new byte[] { 0, 1, 25 }, UniprotHelper.TranslateAminoacidStringToByteString("AbZ"));
            Assert.Throws<KeyNotFoundException>(() => UniprotHelper.TranslateAminoacidStringToByteString("A1"));

            var entry = FirstEntry();
            Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 5, 6, 7 }, entry.GetSequenceAsByteString());
            // Offset 4, length 2 picks E and F, which are 4 and 5.
            Assert.Equal(new byte[] { 4, 5 }, entry.GetPartialSequenceAsByteString(4, 2));

            // Arrays are compared by content and order, so the repeated {1, 2} is dropped while
            // {2, 1} stays.
            var set = new ByteArraySet { new byte[] { 1, 2 }, new byte[] { 1, 2 }, new byte[] { 2, 1 } };
            Assert.Equal(2, set.Count);
            Assert.Contains(new byte[] { 2, 1 }, set);
            // Widening to int keeps 255 as 255.
            var widened = new ByteArraySet(new[] { new byte[] { 3, 255 } }).ToIntegerArrays();
            Assert.Equal(new[] { new[] { 3, 255 } }, widened);
        }
    }
}
