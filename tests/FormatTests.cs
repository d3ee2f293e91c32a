/*
 * Writes the same small table through each file format helper into a temporary file, then checks
 * the exact text and reads it back. Malformed input is checked against the error it raises.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Meldania.Tests
{
    public class FormatTests
    {
        /// <summary>
        /// The first column is the class tag; ARFF writes it as the class attribute and the rest as
        /// c0, c1.
        /// </summary>
        private static readonly int[][] Rows = { new[] { 0, 3, 4 }, new[] { 1, 20, 6 } };

        [Fact]
        public void DestinoRoundTrip()
        {
            var path = Path.GetTempFileName();
            DestinoHelper.SavePlain(path, Rows);
            Assert.Equal("2 21", File.ReadLines(path).First());
            Assert.Equal(Rows, DestinoHelper.LoadPlain<int>(path));
            File.Delete(path);
        }

        /// <summary>
        /// Each message fragment names the check that turned the file down: a line with one field,
        /// or a row of the wrong width.
        /// </summary>
        [Theory]
        [InlineData("# one field\n1 21\n5\n", "linea incompleta")]
        [InlineData("1 21\n1 3 5 6\n", "dimensiones invalidas")]
        public void DestinoRefusesMalformedLines(string text, string message)
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            var error = Assert.Throws<InvalidOperationException>(() => DestinoHelper.LoadPlain<int>(path));
            Assert.Contains(message, error.Message);
            File.Delete(path);
        }

        [Fact]
        public void NumericCsvRoundTripWithAnyDelimiter()
        {
            var path = Path.GetTempFileName();
            // Fields are joined by the given delimiter alone, with no spaces.
            NumericCsvHelper.SavePlain(path, Rows, ';');
            Assert.Equal("0;3;4", File.ReadLines(path).First());
            Assert.Equal(Rows, NumericCsvHelper.LoadPlain<int>(path, ';'));

            // Fractions, a negative, and a value beyond the int range must all survive the text
            // round trip unchanged.
            var wide = new[] { new[] { 0.25, 1.5 }, new[] { 5000000000.0, -2.75 } };
            NumericCsvHelper.SavePlain(path, wide, ';');
            Assert.Equal(wide, NumericCsvHelper.LoadPlain<double>(path, ';'));
            File.Delete(path);
        }

        [Fact]
        public void ArffHasRelationClassesAttributesAndData()
        {
            var path = Path.GetTempFileName();
            ARFFHelper.SavePlain(path, Rows);
            Assert.Equal(new[]
            {
                "@RELATION cleavageSite_chainPairs",
                "@ATTRIBUTE class {0,1}",
                "@ATTRIBUTE c0 NUMERIC",
                "@ATTRIBUTE c1 NUMERIC",
                "@DATA",
                "0,3,4",
                "1,20,6",
            }, File.ReadAllLines(path));

            // The short second row is padded with "?", the ARFF missing-value mark, and whole
            // doubles print without a decimal part.
            ARFFHelper.SavePlain(path, new[] { new[] { 0, 0.5, 2.25 }, new[] { 1, 7.0 } });
            Assert.Equal(new[] { "0,0.5,2.25", "1,7,?" }, File.ReadAllLines(path).Skip(5));
            File.Delete(path);
        }

        [Fact]
        public void JsonRoundTrip()
        {
            var path = Path.GetTempFileName();
            // The loader returns an untyped object, so the result is read back as a JObject by
            // property name.
            new { Name = "P1", Values = new[] { 1, 2 } }.SaveJsonFile(path);
            var loaded = (JObject)JsonSerializerHelper.LoadJsonFile(path);
            Assert.Equal("P1", (string)loaded["Name"]);
            Assert.Equal(new[] { 1, 2 }, loaded["Values"].ToObject<int[]>());
            File.Delete(path);
        }
    }
}
