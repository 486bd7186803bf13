/*
 * Holds one trend-drawing strategy chosen at construction and forwards any arguments to it
 * unchanged; it can also empty one chart series before a fresh draw.
 */
using System.Windows.Forms.DataVisualization.Charting;

namespace GameBot
{
    public class DrawChart
    {
        private IDrawKTrendStrategy m_I_Drawstrategy;
        public DrawChart(IDrawKTrendStrategy p_I_strategy)
        {
            m_I_Drawstrategy = p_I_strategy;
        }

        public void ExecuteDraw(params object[] values)
        {
            m_I_Drawstrategy.DrawKTrend(values);
        }

        /// <summary>
        /// Clears the points of the given series only, and only when it has any; a series index
        /// outside the chart's range throws.
        /// </summary>
        public void ClearTrendPoint(Chart p_chartKtrend, int p_iSeriesIndex = 0)
        {
            if (p_chartKtrend.Series[p_iSeriesIndex].Points.Count > 0)
            {
                p_chartKtrend.Series[p_iSeriesIndex].Points.Clear();
            }
        }
    }
}
