/*
 * Reads and writes a space-separated sequence file made of a header line with row and column
 * counts, then one line per row with the class, the number of values and the values. LoadPlain
 * parses with two states (header, then rows) and turns each row into the class followed by its
 * values, dropping the count field. SavePlain writes the same layout, so LoadPlain can read its
 * output back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Meldania
{ 
    public class DestinoHelper
    {
        public static IList<IList<T>> LoadPlain<T>(string filename)
            where T : struct
        {
            // A state of 0 means the header has not been read yet, and 1 means every later
            // non-blank, non-comment line is a data row.
            int state = 0;
            int rows = 0;
            List<T[]> result = null;
            using (StreamReader reader = new StreamReader(filename))
            {
                while(!reader.EndOfStream)
                {
                    string line = reader.ReadLine().Trim();
                    //salteamos lineas blancas o comentarios
                    if (line.Length == 0 || line[0] == '#') continue;
                    var splitted = line.Split(' ');

                    if(state == 0)
                    {
                        rows = int.Parse(splitted[0]);
                        int cols = int.Parse(splitted[1]);
                        result = new List<T[]>(rows);
                        state = 1;
                    }
                    else if(state == 1)
                    {
                        if(splitted.Length < 2)
                            throw new InvalidOperationException("Formato de archivo de secuencias invalido, linea incompleta");
                        int extradata = int.Parse(splitted[1]);
                        // A row must hold exactly its declared number of values plus the class and
                        // count fields. For example, "3 2 7 9" has class 3, count 2 and the values
                        // 7 and 9.
                        if(splitted.Length != extradata + 2)
                            throw new InvalidOperationException("Formato de archivo de secuencias invalido, dimensiones invalidas");
                        // Every field is parsed as int before it is converted to T, so a field
                        // with a decimal part fails here even when T is floating point.
                        var lineNumbers = splitted.Select(x => int.Parse(x));
                        var lineClass = lineNumbers.Take(1);
                        var lineData = lineNumbers.Skip(2);
                        var classAndData = lineClass.Concat(lineData);
                        var arrline = 
                            classAndData.Select(x => (T)Convert.ChangeType(x,typeof(T))).ToArray();
                        result.Add(arrline);
                    }
                }
            }
            // The array of rows is returned directly, and because arrays are covariant a T[][]
            // counts as an IList<IList<T>>.
            return result.ToArray();
        }

        private static int _ToInt(object o)
        {
            return (int)Convert.ChangeType(o, TypeCode.Int32);
        }

        public static void SavePlain<T>(
            string filename, 
            IEnumerable<IEnumerable<T>> data
        )
            where T:struct
        {
            using (StreamWriter writer = new StreamWriter(filename))
            {
                // The header column count is the largest value in any row, labels excluded, plus
                // one, so values up to 19 give 20. Each row needs at least one value after its
                // label for the inner Max.
                int cols = _ToInt(data.Select(
                    x => x.Skip(1)
                    ).Max(x => x.Max()))+1;
                writer.WriteLine("{0} {1}", data.Count(), cols);
                foreach (var seq in data)
                {
                    int cls = _ToInt(seq.First());
                    var seqvars = seq.Skip(1).Select(x => _ToInt(x).ToString());
                    // Each line holds the class, the value count and then the values as ints,
                    // which is the order LoadPlain checks.
                    var fields = new[] { cls.ToString(), seqvars.Count().ToString() }.Concat(seqvars);
                    var seqString = string.Join(" ", fields);
                    writer.WriteLine(seqString);
                }
                writer.Close();
            }
        }
    }
}
