/*
 * Names of the play panel's controls that the 时时彩 mid-three and front-three code transforms
 * reach through constant classes; they name the same controls as their back-three twin, in the
 * same places of the same methods: the add and edit buttons, the labels, the code list, the play
 * combos, the multiple boxes, the amount box and the number rows.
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
        /// <summary>条件标签</summary>
        public static readonly string labelPlayerCondition = StringTable.Get(760);
    }

    public static partial class TextBoxName
    {
        /// <summary>下注金额</summary>
        public static readonly string textBoxMoneyAmount = StringTable.Get(250);
    }

    public static partial class CheckBoxButtonString
    {
        public static readonly string cbof200 = StringTable.Get(16722);
        public static readonly string full = StringTable.Get(16762);
        public static readonly string big = StringTable.Get(370);
        public static readonly string small = StringTable.Get(486);
        public static readonly string odd = StringTable.Get(16882);
        /// <summary>第一位号码 0..9</summary>
        public static readonly string cboNumber = StringTable.Get(16936);
        /// <summary>第二位号码 0..9</summary>
        public static readonly string cboColor = StringTable.Get(16958);
        /// <summary>第三位号码 0..9</summary>
        public static readonly string cboTail = StringTable.Get(642);
        /// <summary>和值 0..27</summary>
        public static readonly string cboSum = StringTable.Get(704);
        /// <summary>特殊号码</summary>
        public static readonly string cboBalls = StringTable.Get(17034);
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
        /// <summary>倍数</summary>
        public static readonly string numericUpDownNumber1 = StringTable.Get(3024);
        public static readonly string numericUpDownNumber2 = StringTable.Get(3050);
        public static readonly string numericUpDownNumber3 = StringTable.Get(3096);
    }
}
