/*
 * Names of the play panel's controls that the 时时彩 mid-three code transform reaches through
 * constant classes; they name the same controls as its back-three twin: the add and edit buttons,
 * the hint label, the code list and the play combos.
 */
namespace GameBot
{
    public static partial class ButtonName
    {
        /// <summary>新增号码（下注）</summary>
        public const string btnStart = "bntAddBet";
        /// <summary>修改号码</summary>
        public const string btnStop = "bntEditBet";
    }

    public static partial class LabelName
    {
        public const string labelPlayerCodeHint = "lblAllClear";
    }

    public static partial class DataGridViewName
    {
        public const string dgvCodeList = "dgvCodeRotationNumberList";
    }

    public static partial class ComboBoxString
    {
        /// <summary>玩法大类</summary>
        public const string cboPlayHeader = "cboPlayHeader";
        /// <summary>玩法小类</summary>
        public const string cboPlayTypes = "cboPlayTypes";
        /// <summary>玩法列表</summary>
        public const string cboPlayList = "cboPlayMethod";
        /// <summary>玩法列表的标题项</summary>
        public const string chkBoxString = "【玩法】";
    }
}
