/*
 * Matrix helpers of the sum plays.
 */
using System.Collections.Generic;
using System.Linq;

namespace GameBot
{
    public static partial class Matrix
    {
        /// <summary>
        /// 笛卡兒積：每組各取一個元素的所有排列，例如 {0,1}×{2} → {0,2},{1,2}
        /// </summary>
        public static IEnumerable<IEnumerable<T>> CartesianProduct<T>(IEnumerable<IEnumerable<T>> p_nLstSequences)
        {
            IEnumerable<IEnumerable<T>> nLstProduct = new[] { Enumerable.Empty<T>() };
            foreach (IEnumerable<T> nLstSequence in p_nLstSequences)
            {
                IEnumerable<T> nLstItems = nLstSequence;
                nLstProduct = from nLstHead in nLstProduct
                              from oItem in nLstItems
                              select nLstHead.Concat(new[] { oItem });
            }
            return nLstProduct;
        }
    }
}
