/*
 * 快三的玩法面板：选中快三彩种时建立快三的动态控件、面板状态切换、方案读取，
 * 并依玩法类型（號碼轉換 / 隨機號碼）建立对应的玩法。
 */
using System.Windows.Forms;

namespace GameBot
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// 三不同号、二不同号胆拖的投注列表（由快三动态控件建立）
        /// </summary>
        protected internal DataGridView d_dgvBetRecordList;
    }
}
