/*
 * Matrix helpers of the play classes: the Cartesian product of several sequences.
 */
using System.Collections.Generic;
using System.Linq;

namespace GameBot
{
    public static class Matrix
    {
        /// <summary>
        /// Every sequence that takes one item from each of the given sequences, in order; for
        /// {0,1} and {5,6}: 05, 06, 15, 16.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> CartesianProduct<T>(IEnumerable<IEnumerable<T>> p_nLstSequences)
        {
            IEnumerable<IEnumerable<T>> nLstResult = new[] { Enumerable.Empty<T>() };
            foreach (IEnumerable<T> nLstSequence in p_nLstSequences)
            {
                nLstResult = from nLstPrefix in nLstResult
                             from oItem in nLstSequence
                             select nLstPrefix.Concat(new[] { oItem });
            }
            return nLstResult;
        }
    }
}
