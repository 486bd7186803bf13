/*
 * 快三号码转换的提示与控件名称：按钮文字决定新增或编辑，投注号码都写入号码转换列表。
 */
namespace GameBot
{
    public static partial class stMessage
    {
        /// <summary>
        /// 投注号码列表（方案保存与读取的号码转换表格）
        /// </summary>
        public const string stDataGridViewBetNumber = "dgvBetNumber";

        /// <summary>
        /// 全选/清除号码的勾选框
        /// </summary>
        public const string stCheckBoxClearNumber = "chkClearNumber";

        /// <summary>
        /// 新增按钮文字
        /// </summary>
        public const string stAddBet = "新增";

        /// <summary>
        /// 编辑按钮文字
        /// </summary>
        public const string stEditBet = "確定編輯";

        /// <summary>
        /// Plain prompt texts.
        /// </summary>
        public const string stBetNumberNull = "請完成選擇號碼";

        public const string staddBetNumberFirstRows = "目前無號碼可編輯，請按輪碼號新增";

        /// <summary>
        /// The 30-draw limit appears only in this text; nothing here enforces it.
        /// </summary>
        public const string stDataGridViewBetNumberMax = "選擇號碼超過30期，請修改或刪除後再進行新增選擇號碼";
    }
}
