/*
 * 快三随机号码面板的控件名称。
 */
namespace GameBot
{
    public static partial class UIChangeAsset
    {
        /// <summary>
        /// 注数标签：跨度玩法的注数写在儲存方案所读的注数标签
        /// </summary>
        public const string CTRL_NAME__lblK3RandNumCount = "lblBetCountAndAmount";

        /// <summary>
        /// 预览框：跨度玩法的预览号码写在这里
        /// </summary>
        public const string CTRL_NAME_richTextBoxPlayInfo = "rtbPreviewNumber";

        /// <summary>
        /// Each value here is exactly the text after CTRL_NAME_, unlike the two constants above,
        /// whose values differ from their names. The first of those holds the same string as
        /// UserData.NAME_LBLBETNUM, so both name the same label.
        /// </summary>
        public const string CTRL_NAME_btn11X5AddNumber = "btn11X5AddNumber";
        public const string CTRL_NAME_checkBoxB201BallKuadu = "checkBoxB201BallKuadu";
        public const string CTRL_NAME_checkBoxB201Kuadu = "checkBoxB201Kuadu";
        public const string CTRL_NAME_checkBoxB201SingleBall = "checkBoxB201SingleBall";
        /// <summary>
        /// The Hezhi check boxes come in pairs, each Select name with a SelectAll twin, for the
        /// SanBuTongHao, SanLianHao and SanTongHao groups.
        /// </summary>
        public const string CTRL_NAME_checkBoxHezhiSanBuTongHaoSelect = "checkBoxHezhiSanBuTongHaoSelect";
        public const string CTRL_NAME_checkBoxHezhiSanBuTongHaoSelectAll = "checkBoxHezhiSanBuTongHaoSelectAll";
        public const string CTRL_NAME_checkBoxHezhiSanLianHaoSelect = "checkBoxHezhiSanLianHaoSelect";
        public const string CTRL_NAME_checkBoxHezhiSanLianHaoSelectAll = "checkBoxHezhiSanLianHaoSelectAll";
        public const string CTRL_NAME_checkBoxHezhiSanTongHaoSelect = "checkBoxHezhiSanTongHaoSelect";
        public const string CTRL_NAME_checkBoxHezhiSanTongHaoSelectAll = "checkBoxHezhiSanTongHaoSelectAll";
        /// <summary>
        /// The spelling "Mutiple" is part of the value, so it must be kept exactly for the string
        /// to match the control's name.
        /// </summary>
        public const string CTRL_NAME_domainUpDownPlayMutipleNumber = "domainUpDownPlayMutipleNumber";
        public const string CTRL_NAME_domainUpDownPlayRedNumber = "domainUpDownPlayRedNumber";
        public const string CTRL_NAME_numericUpDown2D27Ball = "numericUpDown2D27Ball";
    }
}
