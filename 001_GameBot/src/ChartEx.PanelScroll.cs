/*
 * The chart panel's scroll handler, which ScrollPanelData attaches once the panels are swapped.
 */
using System.Windows.Forms;

namespace GameBot
{
    public partial class ChartEx
    {
        /// <summary>
        /// 图表滚动后重绘
        /// </summary>
        private void PanelData_Scroll(object sender, ScrollEventArgs e)
        {
            Control PanelData = sender as Control;
            if (PanelData != null)
            {
                PanelData.Invalidate(true);
            }
        }
    }
}
