/*
 * 快三三不同号随机号码面板的控件名称（带序号的名称后接 0 起的序号）。
 */
namespace GameBot
{
    public static partial class BetSelectControl
    {
        /// <summary>
        /// Numbered controls join a prefix and a zero-based index, so BASE with index 0 gives
        /// "chkBetBase0" and index 2 gives "chkBetBase2".
        /// </summary>
        public const string BASE = "chkBetBase";
        public const string SUB = "chkBetSub";
        public const string SINGLE = "chkBetSingle";
        public const string FIVESTARS = "chkBetFiveStars";
        public const string NUMBER = "chkBetNumber";
        /// <summary>
        /// NUM is a prefix of NUMBER, but "chkBetNum0" can never equal a NUMBER name, because the
        /// index begins with a digit and not with "ber".
        /// </summary>
        public const string NUM = "chkBetNum";
        public const string TWOSTARSBOX = "chkBetTwoStars";
        public const string THREESTARSBOX = "chkBetThreeStars";
        public const string DARECODE = "chkBetDareCode";
        public const string DRAGCODE = "chkBetDragCode";
        public const string NUMERI = "nudBetNumeri";
        public const string NUMERI_BASE = "nudBetNumeriBase";
        public const string BUTTON = "btnBetSelect";
        public const string RTXTBOX = "rtbBetSelect";
        public const string BETNUM = "lblBetNum";
        public const string BETNUMLBL = "lblBetNumTitle";
        public const string BETREWARD = "lblBetReward";
        public const string MESSAGELBL = "lblBetMessage";
        public const string MESSAGELBL2 = "lblBetMessage2";
        /// <summary>
        /// This is the same string as ComboBoxString.cboPlayHeader, so both constants refer to the
        /// same control.
        /// </summary>
        public const string COMBOX = "cboPlayHeader";
        public const string SUBCOMBOX = "cboBetSelectType";
        public const string SECONDCOMBOX = "cboBetSelectProperty";
    }
}
