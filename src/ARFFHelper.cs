/*
 * Writes labelled numeric rows to an ARFF file, where the first element of each row is the class
 * label and the rest are attributes. It enumerates data several times (class list, maximum
 * attribute count, then the rows), so the enumerable must yield the same rows on every pass.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Globalization;

namespace Meldania
{
    public static class ARFFHelper
    {
        public static void SavePlain<T>(
            string filename,
            IEnumerable<IEnumerable<T>> data
        )
          where T : struct
        {
            using (StreamWriter arff = new StreamWriter(filename))
            {
                arff.WriteLine("@RELATION cleavageSite_chainPairs");
                // Class values are the distinct first elements in order of first appearance, each
                // converted to int by Convert.ChangeType, which rounds, so a label of 1.6 is
                // written as 2.
                var classlist = data
                    .Select(x => x.First())
                    .Distinct()
                    .Select(x => Convert.ChangeType(x, TypeCode.Int32).ToString());
                var classlistString = string.Join(",", classlist);
                arff.WriteLine("@ATTRIBUTE class {{{0}}}", classlistString);
                // The attribute count is the longest row minus its label, and Max needs at least
                // one row. For example, rows of lengths 4 and 6 declare attributes c0 to c4.
                int attCount = data.Select(x => x.Skip(1).Count()).Max();
                for (int i = 0; i < attCount; i++)
                    arff.WriteLine("@ATTRIBUTE c{0} NUMERIC", i);
                arff.WriteLine("@DATA");
                // The label is converted to int to match the class list; the values are written
                // in invariant culture, and a shorter row is padded with missing values ("?").
                var stringData = data.Select(
                    x => x.Take(1).Select(y => Convert.ChangeType(y, TypeCode.Int32).ToString())
                        .Concat(x.Skip(1).Select(y => Convert.ToString(y, CultureInfo.InvariantCulture)))
                        .Concat(Enumerable.Repeat("?", attCount - x.Skip(1).Count()))
                ).Select(x => string.Join(",",x));
                foreach (var seq in stringData)
                {
                    arff.WriteLine(seq);
                }
            }
        }
    }
}
