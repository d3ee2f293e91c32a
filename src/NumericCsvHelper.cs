/*
 * Reads and writes delimited numeric tables with one row per line and no header. LoadPlain trims
 * each field and converts it with Convert.ChangeType under the current culture, so rows may differ
 * in length. SavePlain formats values with ToString, so a file round-trips only when both sides
 * use a culture whose number format does not clash with the delimiter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Meldania
{
    public static class NumericCsvHelper
    {
        public static T[][] LoadPlain<T>(string filename, char delimiter = ',')
            where T:struct
        {
            List<T[]> rows = new List<T[]>();
            using (StreamReader reader = new StreamReader(filename))
            {
                while (!reader.EndOfStream)
                {
                    // Every line becomes a row, and an empty line gives one empty field, which
                    // cannot be converted to a number.
                    string line = reader.ReadLine();
                    IEnumerable<string> splitted = 
                        line.Split(delimiter).Select(x => x.Trim());
                    IEnumerable<T> numbers = 
                        splitted.Select(x => (T)Convert.ChangeType(x,typeof(T)));
                    rows.Add(numbers.ToArray());
                }
            }
            return rows.ToArray();
        }

        /// <summary>
        /// Writes one delimited line per row; values are written as T formats them, which is how
        /// LoadPlain parses them back.
        /// </summary>
        public static void SavePlain<T>(
            string filename, 
            IEnumerable<IEnumerable<T>> data, 
            char delimiter = ','
        ) where T:struct
        {
            // The rows are only turned into strings when they are enumerated, so each row is
            // formatted just as it is written.
            var strings = data.Select(
                x => x.Select(y => y.ToString())
            );
            using(StreamWriter writer = new StreamWriter(filename))
            {
                foreach (var seq in strings)
                {
                    string seqString = string.Join(delimiter.ToString(),seq);
                    writer.WriteLine(seqString);
                }
                writer.Close();
            }
        }
    }
}
