using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Meldania
{
    public static class SamplerHelper
    {
        /// <summary>
        /// Windows start at 0 through Count - windowLength; the window at positiveIndex goes to
        /// the positive collection, all others to the negative one.
        /// </summary>
        public static void SampleWithSlidingWindow<T>(
            this IList<T> seq, 
            int windowLength, 
            int positiveIndex,
            ICollection<T[]> targetNegativeCollection,
            ICollection<T[]> targetPositiveCollection
            )
        {
            // The bound includes the window ending at the last element; a sequence shorter than
            // windowLength yields nothing.
            for (int i = 0; i <= seq.Count - windowLength; i++)
            {
                var arr = seq.Skip(i).Take(windowLength).ToArray();
                //tomo una muestra en cada caso
                if (i == positiveIndex)
                {
                    targetPositiveCollection.Add(arr);
                }
                else
                {
                    targetNegativeCollection.Add(arr);
                }
            }
        }

        /// <summary>
        /// Counts how many non-positive windows of each sequence exactly equal the positive window
        /// of any sequence, pairing sequences and indices by position.
        /// </summary>
        public static void EvaluateSlidingWindow<T>(
            IEnumerable<IList<T>> sequences,
            IEnumerable<int> positiveIndices,
            int windowLength,
            out int totalCollisions,
            out double varPosition
            )
        {
            List<int> collisions = new List<int>();
            var seqenum = sequences.GetEnumerator();
            var idxenum = positiveIndices.GetEnumerator();
            //iteramos en los pares idx-seq
            while (idxenum.MoveNext() && seqenum.MoveNext())
            {
                //extraemos del par iterado
                var seq = seqenum.Current;
                var posidx = idxenum.Current;
                //evaluamos que se parezcan
                for (int i = 0; i <= seq.Count - windowLength; i++)
                {
                    //no comparamos el caso de operación normal
                    if (i == posidx)
                        continue;
                    //hacemos un sliding window en segundo enumerador
                    var seqenum2 = sequences.GetEnumerator();
                    var idxenum2 = positiveIndices.GetEnumerator();
                    while (idxenum2.MoveNext() && seqenum2.MoveNext())
                    {
                        var seq2 = seqenum2.Current;
                        var posidx2 = idxenum2.Current;
                        bool eq = true;
                        //comparamos los volores de sequence 1 y sequence 2
                        for (int j = 0; eq && j < windowLength; j++)
                        {
                            // Each positive index plus windowLength must stay within its sequence,
                            // or the indexer throws.
                            eq = seq2[posidx2 + j].Equals(seq[i + j]);
                        }
                        if (eq)
                            collisions.Add(i);
                    }
                }
            }
            totalCollisions = collisions.Count;
            double mean = collisions.Count > 0 ? collisions.Average() : 0;
            // This is the sum of absolute deviations from the mean start position, not a variance;
            // zero collisions give 0.
            varPosition = collisions.Sum(x => Math.Abs(x - mean));
        }

        /// <summary>
        /// Prefixes each sample with its class index converted to T, so the argument order defines
        /// the labels 0, 1, 2 and so on.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> TagAndConcat<T>(
            params IEnumerable<IEnumerable<T>>[] samplesPerClass
        )
        {
            for (int i = 0; i < samplesPerClass.Length; i++)
            {
                var data = samplesPerClass[i];
                var tag = new[] { (T)Convert.ChangeType(i, typeof(T)) };
                foreach (var item in data)
                {
                    yield return tag.Concat(item);
                }
            }
        }

        /// <summary>
        /// Groups class-first rows by label and strips the label; each row must be non-empty.
        /// </summary>
        public static IDictionary<T, IEnumerable<IEnumerable<T>>> GroupByClass<T>(IEnumerable<IEnumerable<T>> data)
        {
            return data.GroupBy(x => x.First(), x => x.Skip(1)).ToDictionary(
                                x => x.Key,
                                x => x.AsEnumerable()
                            );
        }

        /// <summary>
        /// Shufflea la coleccion de enumerables especificada en base a la posicion de sus elementos, 
        /// toma como supuesto que todos los enumerables tienen el mismo tamaño. NO COPIA LAS
        /// COLECCIONES.
        /// </summary>
        public static void Shuffle<T>(Random r,params IList<T>[] col)
        {
            // Swaps use the same random index in every list, so parallel lists stay aligned row
            // for row.
            int cnt = col.First().Count;
            foreach (var item in col)
            {
                if (item.Count != cnt)
                    throw new InvalidOperationException("Shufle solo funciona con elementos iguales");
            }
            T swapper;
            for (int i = 0; i < cnt; i++)
            {
                // Swapping with any position, not only the remaining ones, gives a slightly
                // non-uniform permutation.
                var randomIndex = r.Next(cnt);
                foreach (var item in col)
                {
                    swapper = item[i];
                    item[i] = item[randomIndex];
                    item[randomIndex] = swapper;
                }
            }
        }

        /// <summary>
        /// Shuffles a copied list, so the source stays in its original order.
        /// </summary>
        public static IList<T> Shuffle<T>(this IEnumerable<T> col, Random rand)
        {
            var l = col.ToList();
            Shuffle<T>(rand, l);
            return l;
        }
    }
}
