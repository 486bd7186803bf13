/*
 * Holds one histogram strategy chosen at construction and passes ExecuteDraw's arguments to it
 * unchanged, so the strategy alone decides what those arguments must be; it can also empty one
 * chart series.
 */
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public class DrawChartHistogram
    {
        private IDrawHistogramStrategy m_I_DrawHistogramStrategy;

        public DrawChartHistogram(IDrawHistogramStrategy p_I_DrawHistogramStrategy)
        {
            this.m_I_DrawHistogramStrategy = p_I_DrawHistogramStrategy;
        }

        public void ExecuteDraw(params object[] values)
        {
            this.m_I_DrawHistogramStrategy.DrawHistogram(values);
        }

        /// <summary>
        /// 清除走勢資料
        /// </summary>
        /// <param name="p_chartKtrend"></param>
        /// <param name="p_iSeriesIndex"></param>
        public void ClearTrendPoint(Chart p_chartKtrend, int p_iSeriesIndex)
        {
            // An empty series is left alone; points a strategy adds stay on the series until this
            // method clears them.
            if (p_chartKtrend.Series[p_iSeriesIndex].Points.Count > 0)
            {
                p_chartKtrend.Series[p_iSeriesIndex].Points.Clear();
            }
        }
    }
}
