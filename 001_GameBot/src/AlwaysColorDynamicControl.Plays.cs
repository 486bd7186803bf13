/*
 * Builds the 时时彩 play panel: every control that the family's play classes, their layouts and
 * strategies, its panel-state changer, its program loader, ProgramAction's save and its
 * select-all handlers look up by name is created here once, under that name (a name with a numeric suffix is created for each
 * index its loops walk), on one panel inside the program-detail panel, out of sight: the layouts of the chosen play then
 * place, show and hide them. The labels of AlwaysColorLabel are made first; the select-all handlers are wired to the
 * controls of their names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace GameBot
{
    public partial class AlwaysColorDynamicControl
    {
        /// <summary>
        /// 各玩法类别共用的控件（面板状态、全选）：名称、类型、编号个数（0 为不带编号）
        /// </summary>
        private static readonly object[,] s_oCommonControls = new object[,]
        {
            { StringTable.Get(17422), typeof(Label), 0 },
            { StringTable.Get(17446), typeof(Label), 0 },
            { StringTable.Get(17472), typeof(Label), 0 },
            { StringTable.Get(704), typeof(CheckBox), 28 },
            { StringTable.Get(17034), typeof(CheckBox), 3 },
            { StringTable.Get(16722), typeof(CheckBox), 0 },
            { StringTable.Get(16762), typeof(CheckBox), 0 },
            { StringTable.Get(370), typeof(CheckBox), 0 },
            { StringTable.Get(486), typeof(CheckBox), 0 },
            { StringTable.Get(16936), typeof(CheckBox), 10 },
            { StringTable.Get(16958), typeof(CheckBox), 10 },
            { StringTable.Get(642), typeof(CheckBox), 10 },
            { "cboPlayHeader", typeof(ComboBox), 0 },
            { "AlwaysColorSellingStoreLabel", typeof(Label), 0 },
            { "AlwaysColorStoreSearchLabel", typeof(Label), 0 },
            { "AlwaysColorCloseTabLabel", typeof(Label), 0 },
            { "AlwaysColorLogDeleteLabel", typeof(Label), 0 },
            { "AlwaysColorOpenVoteStatusLabel", typeof(Label), 0 },
            { "AlwaysColorOpenVoteHourNumeric", typeof(NumericUpDown), 0 },
            { "AlwaysColorOpenVoteMinuteNumeric", typeof(NumericUpDown), 0 },
            { "AlwaysColorLogDeleteCountNumeric", typeof(NumericUpDown), 0 },
            { "AlwaysColorOpenVoteDataGridView", typeof(DataGridView), 0 },
            { "AlwaysColorOpenvoteText", typeof(TextBox), 0 },
            { "AlwaysColorBuyWaitCombo", typeof(ComboBox), 0 },
            { "AlwaysColorIpForceCombo", typeof(ComboBox), 0 },
            { "AlwaysColorBuyOneCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorBuyOnePerProductCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorBuyFailCloseOtherProductHuntCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorStoreSearchCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorSelectAllCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorSellingStoreCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorOpenvoteCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorLogCountDeleteCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorBuyMuteCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorSelectAllStoreCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorSelectAllStoreKeywordCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorOpenVoteStatusCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorBuyIgnoreCheckBox", typeof(CheckBox), 10 },
            { "AlwaysColorIpChangeCheckBox", typeof(CheckBox), 10 },
            { "AlwaysColorBuyTimeCheckBox", typeof(CheckBox), 10 },
            { "AlwaysColorBuyTimeMuteCheckBox", typeof(CheckBox), 10 },
            { "AlwaysColorStoreIpChangeCheckBox", typeof(CheckBox), 10 },
            { "AlwaysColorOpenVoteTabCheckBox", typeof(CheckBox), 10 },
            { "AlwaysColorMyStoreFilterCheckBox", typeof(CheckBox), 10 },
            { "AlwaysColorMuteTypeCheckBox", typeof(CheckBox), 3 },
            { "AlwaysColorCodeTransformLabel", typeof(Label), 0 },
            { "AlwaysColorCodeTransformDatagridView", typeof(DataGridView), 0 },
            { "AlwaysColorBoneText", typeof(RichTextBox), 0 },
            { "AlwaysColorTabPanel", typeof(Panel), 0 },
            { "AlwaysColorBuyWaitLabel", typeof(Label), 0 },
            { "AlwaysColorIpForceLabel", typeof(Label), 0 },
            { "AlwaysColorAppRestartLabel", typeof(Label), 0 },
            { "AlwaysColorBuyIgnoreingLabel", typeof(Label), 0 },
            { "AlwaysColorStoreIpChangeLabel", typeof(Label), 0 },
            { "AlwaysColorMyStoreLabel", typeof(Label), 0 },
            { "AlwaysColorProductSearchLabel", typeof(Label), 0 },
            { "AlwaysColorStoreKeywordLabel", typeof(Label), 0 },
            { "AlwaysColorProductKeywordLabel", typeof(Label), 0 },
            { "AlwaysColorOpenvoteLabel", typeof(Label), 0 },
            { "AlwaysColorOpenvoteHourLabel", typeof(Label), 0 },
            { "AlwaysColorOpenvoteMinuteLabel", typeof(Label), 0 },
            { "AlwaysColorOpenVoteDcStoreCountLabel", typeof(Label), 0 },
            { "AlwaysColorBuyMuteLabel", typeof(Label), 0 },
            { "AlwaysColorBuyMuteHourLabel", typeof(Label), 0 },
            { "AlwaysColorMyStoreFilterCheckBox1", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox2", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox3", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox4", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox5", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox6", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox7", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox8", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox9", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox10", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox11", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox12", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox13", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox14", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox15", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox16", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox17", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox18", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox19", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox20", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox21", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox22", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox23", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox24", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox25", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox26", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox27", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreFilterCheckBox28", typeof(CheckBox), 0 },
            { "AlwaysColorOpenVoteExcludingKeywordCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorMyStoreKeyCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorStoreSearchKeyCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorProductSearchKeyCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorSellingStoreKeyCheckBox", typeof(CheckBox), 0 },
            { "AlwaysColorBuyIgnoreButton", typeof(Button), 0 },
            { "AlwaysColorCodeTransformOkButton", typeof(Button), 0 },
            { "AlwaysColorCodeHunterAddButton", typeof(Button), 0 },
            { "AlwaysColorCodeHunterExcelDownloadButton", typeof(Button), 0 },
            { "AlwaysColorCodeHunterModifyButton", typeof(Button), 0 },
            { "AlwaysColorOpenVoteStoreMaxCountNumeric", typeof(NumericUpDown), 0 },
            { "AlwaysColorBuyMuteDetailNumeric", typeof(NumericUpDown), 6 },
            { "nudLimitMinMultiple", typeof(NumericUpDown), 0 },
            { "chkOpenVoteSelectAll", typeof(CheckBox), 0 },
            { "dgvOpenVoteBetNumberList", typeof(DataGridView), 0 },
            { "chkMillonAllSelect", typeof(CheckBox), 0 },
            { "chkMillonNumber", typeof(CheckBox), 10 },
            { "chkThousandAllSelect", typeof(CheckBox), 0 },
            { "chkThousandNumber", typeof(CheckBox), 10 },
            { "chkHundredAllSelect", typeof(CheckBox), 0 },
            { "chkHundredNumber", typeof(CheckBox), 10 },
            { "chkTenAllSelect", typeof(CheckBox), 0 },
            { "chkTenNumber", typeof(CheckBox), 10 },
            { "chkDigitsAllSelect", typeof(CheckBox), 0 },
            { "chkDigitsNumber", typeof(CheckBox), 10 },
            { "chkSpecialNumberAllSelect", typeof(CheckBox), 0 },
            { "chkSpecialNumber", typeof(CheckBox), 3 },
            { "chkSizeAllSelectOne", typeof(CheckBox), 0 },
            { "chkSizeNumber", typeof(CheckBox), 10 },
            { "chkSizeAllSelectTwo", typeof(CheckBox), 0 },
            { "chkAddedValueAllSelect", typeof(CheckBox), 0 },
            { "chkAddedValue", typeof(CheckBox), 28 },
            { "AlwaysColorBuyIgnoreCheckBox", typeof(CheckBox), 10 },
            { "AlwaysColorIpChangeCheckBox", typeof(CheckBox), 10 },
            { "AlwaysColorBuyTimeCheckBox", typeof(CheckBox), 10 },
            { "AlwaysColorBuyTimeMuteCheckBox", typeof(CheckBox), 10 },
            { "AlwaysColorStoreIpChangeCheckBox", typeof(CheckBox), 10 },
            { "nudLimitMaxMultiple", typeof(NumericUpDown), 0 },
            { "chkMillonCancelAllSelect", typeof(CheckBox), 0 },
            { "chkThousandCancelAllSelect", typeof(CheckBox), 0 },
            { "chkHundredCancelAllSelect", typeof(CheckBox), 0 },
            { "chkTenCancelAllSelect", typeof(CheckBox), 0 },
            { "chkDigitsCancelAllSelect", typeof(CheckBox), 0 },
            { "chkSpecialNumberCancelAllSelect", typeof(CheckBox), 0 },
            { "chkSizeCancelAllSelectOne", typeof(CheckBox), 0 },
            { "chkSizeCancelAllSelectTwo", typeof(CheckBox), 0 },
            { "chkCancelAddedValueAllSelect", typeof(CheckBox), 0 },
            { "cboMethodTitle", typeof(ComboBox), 0 },
            { "cboBetMode", typeof(ComboBox), 0 },
            { "cboDoubleType", typeof(ComboBox), 0 },
            { "numBetDouble", typeof(NumericUpDown), 0 },
            { "numContiuneDobule", typeof(NumericUpDown), 0 },
            { "numContiuneAdd", typeof(NumericUpDown), 0 },
            { "numRepeatDoubleMax", typeof(NumericUpDown), 0 },
            { "rtbLog", typeof(RichTextBox), 0 },
            { "ckbContiuneDouble", typeof(CheckBox), 0 },
            { "ckbRepeatDouble", typeof(CheckBox), 0 },
            { "ckbFreeDouble", typeof(CheckBox), 0 },
            { "lblBetBouble", typeof(Label), 0 },
            { "lblDoubleType", typeof(Label), 0 },
            { "lblContiuneDobule", typeof(Label), 0 },
            { "lblContiuneAdd", typeof(Label), 0 },
            { "lblRepeatDoubleMax", typeof(Label), 0 },
            { "lblFreeDouble", typeof(Label), 0 },
            { "txtFreeDouble", typeof(TextBox), 0 },
            { "cboMethodType", typeof(ComboBox), 0 },
            { "cboMethodName", typeof(ComboBox), 0 },
            { "cboNumberRule", typeof(ComboBox), 0 },
            { "dgvCodeRotationNumberList", typeof(DataGridView), 0 },
            { "lblChooseNumber", typeof(Label), 0 },
            { "ckbConsistentNumber", typeof(CheckBox), 0 },
            { "dgvOpenVote", typeof(DataGridView), 0 },
            { "ckbOptionalGroupBetUnit1_1", typeof(CheckBox), 0 },
            { "ckbOptionalGroupBetUnit2_1", typeof(CheckBox), 0 },
            { "ckbOptionalGroupBetUnit3_1", typeof(CheckBox), 0 },
            { "ckbOptionalGroupBetUnit4_1", typeof(CheckBox), 0 },
            { "ckbOptionalGroupBetUnit5", typeof(CheckBox), 0 },
            { "cbbCurBetType", typeof(ComboBox), 0 },
        };

        /// <summary>
        /// 號碼轉換玩法的控件：名称、类型、编号个数（0 为不带编号）
        /// </summary>
        private static readonly object[,] s_oCodeTransformControls = new object[,]
        {
            { "cmbAutoSubmitNumberList_Label", typeof(Label), 0 },
            { "panelEventAndHistoryBetAmountList", typeof(Panel), 0 },
            { "cbCheckNormalNumbersMustBeSelected(minDuplex)", typeof(CheckBox), 0 },
            { "cbSpecialNumbers(my)", typeof(CheckBox), 0 },
            { "_OrDuplex(condition)", typeof(CheckBox), 0 },
            { "cbRSD(when have a special number)", typeof(CheckBox), 0 },
            { "cbDiv100", typeof(CheckBox), 10 },
            { "and", typeof(CheckBox), 10 },
            { "divAnd", typeof(CheckBox), 10 },
            { "cbDiv400(groupSix)", typeof(CheckBox), 28 },
            { "cbend10Plus(yo)", typeof(CheckBox), 0 },
            { "cbNumeralSystem", typeof(CheckBox), 3 },
            { "cmbDuplexSubmitModes", typeof(ComboBox), 0 },
            { "label39", typeof(Label), 0 },
            { "label61", typeof(Label), 0 },
            { "label41", typeof(Label), 0 },
            { "label7", typeof(Label), 0 },
            { "lebel32", typeof(Label), 0 },
            { "label31", typeof(Label), 0 },
            { StringTable.Get(1552), typeof(Label), 0 },
            { StringTable.Get(1448), typeof(Label), 0 },
            { StringTable.Get(1490), typeof(Label), 0 },
            { StringTable.Get(1360), typeof(Label), 0 },
            { StringTable.Get(1376), typeof(Label), 0 },
            { StringTable.Get(1410), typeof(Label), 0 },
            { StringTable.Get(864), typeof(Label), 0 },
            { StringTable.Get(900), typeof(Label), 0 },
            { StringTable.Get(284), typeof(Label), 0 },
            { StringTable.Get(760), typeof(Label), 0 },
            { StringTable.Get(534), typeof(CheckBox), 0 },
            { StringTable.Get(566), typeof(CheckBox), 0 },
            { StringTable.Get(604), typeof(CheckBox), 0 },
            { StringTable.Get(17496), typeof(CheckBox), 0 },
            { StringTable.Get(17536), typeof(CheckBox), 0 },
            { StringTable.Get(17578), typeof(CheckBox), 0 },
            { StringTable.Get(17618), typeof(CheckBox), 0 },
            { StringTable.Get(17650), typeof(CheckBox), 0 },
            { StringTable.Get(412), typeof(CheckBox), 0 },
            { StringTable.Get(446), typeof(CheckBox), 0 },
            { StringTable.Get(16806), typeof(CheckBox), 0 },
            { StringTable.Get(16844), typeof(CheckBox), 0 },
            { StringTable.Get(666), typeof(CheckBox), 10 },
            { StringTable.Get(682), typeof(CheckBox), 10 },
            { StringTable.Get(16984), typeof(CheckBox), 10 },
            { StringTable.Get(16882), typeof(CheckBox), 0 },
            { StringTable.Get(2804), typeof(Button), 0 },
            { StringTable.Get(2856), typeof(Button), 0 },
            { StringTable.Get(2910), typeof(Button), 0 },
            { StringTable.Get(2968), typeof(Button), 0 },
            { StringTable.Get(112), typeof(ComboBox), 0 },
            { StringTable.Get(160), typeof(ComboBox), 0 },
            { StringTable.Get(3024), typeof(NumericUpDown), 0 },
            { StringTable.Get(3050), typeof(NumericUpDown), 0 },
            { StringTable.Get(3096), typeof(NumericUpDown), 0 },
            { StringTable.Get(250), typeof(TextBox), 0 },
            { StringTable.Get(196), typeof(DataGridView), 0 },
            { "cboPlayTypes", typeof(ComboBox), 0 },
            { "bntAddBet", typeof(Button), 0 },
            { "bntEditBet", typeof(Button), 0 },
            { "cboPlayMethod", typeof(ComboBox), 0 },
            { "lblAllClear", typeof(Label), 0 },
            { "dgvCodeRotationNumberList", typeof(DataGridView), 0 },
            { "LabelFrame5", typeof(Label), 0 },
            { "KindPlayPanel", typeof(Panel), 0 },
            { "CheckBoxSingleShowAdvised", typeof(CheckBox), 0 },
            { "CheckBoxSumShowAdvised", typeof(CheckBox), 0 },
            { "CheckBoxDuplexShowBatch", typeof(CheckBox), 0 },
            { "CheckBoxDuplexUnify", typeof(CheckBox), 0 },
            { "CheckBoxDirectorBettingNumbers", typeof(CheckBox), 0 },
            { "CheckBoxSingleRow", typeof(CheckBox), 10 },
            { "CheckBoxSumRow", typeof(CheckBox), 10 },
            { "CheckBoxDuplexRow", typeof(CheckBox), 10 },
            { "CheckBoxAddesValueRow", typeof(CheckBox), 28 },
            { "CheckBoxDirectorBettingNumbersRow", typeof(CheckBox), 3 },
            { "XPlayKindText", typeof(ComboBox), 0 },
            { "LabelSingleShowAdvised", typeof(Label), 0 },
            { "LabelDuplexShowBatch", typeof(Label), 0 },
            { "LabelSumShowAdvised", typeof(Label), 0 },
            { "LabelDuplexUnify", typeof(Label), 0 },
            { "LabelCounts", typeof(Label), 0 },
            { "LabelACounts", typeof(Label), 0 },
            { "lblGoldenCode2", typeof(Label), 0 },
            { "lblGoldenCode4", typeof(Label), 0 },
            { "lblGoldenCode6", typeof(Label), 0 },
            { "lblDP_Code", typeof(Label), 0 },
            { "lbl_410_CODE", typeof(Label), 0 },
            { "lbl_401_CODE", typeof(Label), 0 },
            { "lblDanWeiBeiSu", typeof(Label), 0 },
            { "lblDanWeiMoney", typeof(Label), 0 },
            { "lblMoney", typeof(Label), 0 },
            { "lblBonusProp", typeof(Label), 0 },
            { "lblConLostCode", typeof(Label), 0 },
            { "lblInnerHelp", typeof(Label), 0 },
            { "lblRateTop", typeof(Label), 0 },
            { "chkGroup6", typeof(CheckBox), 0 },
            { "chkGroup10", typeof(CheckBox), 0 },
            { "chkGroup3", typeof(CheckBox), 0 },
            { "chkGroup5", typeof(CheckBox), 0 },
            { "chkGroup7", typeof(CheckBox), 0 },
            { "chkGroup8", typeof(CheckBox), 0 },
            { "chkGroup14", typeof(CheckBox), 0 },
            { "chkGroup15", typeof(CheckBox), 0 },
            { "chkGroup2", typeof(CheckBox), 0 },
            { "chkGroup4", typeof(CheckBox), 0 },
            { "chkGroup11", typeof(CheckBox), 0 },
            { "chkGroup12", typeof(CheckBox), 0 },
            { "chkOurNum", typeof(CheckBox), 10 },
            { "chkPopNum", typeof(CheckBox), 10 },
            { "chkNumber", typeof(CheckBox), 10 },
            { "chkSum", typeof(CheckBox), 28 },
            { "chkClear", typeof(CheckBox), 0 },
            { "chkMustTest", typeof(CheckBox), 3 },
            { "btnMixForecast", typeof(Button), 0 },
            { "btnPopBankChange", typeof(Button), 0 },
            { "btnExecAnalysis", typeof(Button), 0 },
            { "btn_401_CODE", typeof(Button), 0 },
            { "cboModel", typeof(ComboBox), 0 },
            { "nudRowNumber", typeof(NumericUpDown), 0 },
            { "nudBonusCount", typeof(NumericUpDown), 0 },
            { "nudLost", typeof(NumericUpDown), 0 },
            { "txtNumCount", typeof(TextBox), 0 },
            { "dgvPopBank", typeof(DataGridView), 0 },
            { "chkGroup9", typeof(CheckBox), 0 },
            { "chkGroup13", typeof(CheckBox), 0 },
            { "chkGroup1", typeof(CheckBox), 0 },
            { "cboPlayType", typeof(ComboBox), 0 },
            { "label25", typeof(Label), 0 },
            { "label2", typeof(Label), 0 },
            { "label22", typeof(Label), 0 },
            { "label23", typeof(Label), 0 },
            { "label24", typeof(Label), 0 },
            { "label26", typeof(Label), 0 },
            { "label21", typeof(Label), 0 },
            { "label16", typeof(Label), 0 },
            { "label44", typeof(Label), 0 },
            { "label221", typeof(Label), 0 },
            { "label196", typeof(Label), 0 },
            { "label203", typeof(Label), 0 },
            { "grpPlayMethod", typeof(Label), 0 },
            { "cbxQPlus2H", typeof(CheckBox), 0 },
            { "cbxQPlus3H", typeof(CheckBox), 0 },
            { "cbxQPlus5H", typeof(CheckBox), 0 },
            { "cbxQPlus10H", typeof(CheckBox), 0 },
            { "cbxQPlus20H", typeof(CheckBox), 0 },
            { "cbxQPlus30H", typeof(CheckBox), 0 },
            { "cbxQPlus50H", typeof(CheckBox), 0 },
            { "postion20", typeof(CheckBox), 0 },
            { "postion30", typeof(CheckBox), 0 },
            { "postion40", typeof(CheckBox), 0 },
            { "postion50", typeof(CheckBox), 0 },
            { "postion21", typeof(CheckBox), 0 },
            { "postion31", typeof(CheckBox), 0 },
            { "postion1", typeof(CheckBox), 10 },
            { "postion2", typeof(CheckBox), 10 },
            { "postion3", typeof(CheckBox), 10 },
            { "postion4", typeof(CheckBox), 10 },
            { "postion5", typeof(CheckBox), 3 },
            { "btnAddToChart", typeof(Button), 0 },
            { "btnGetRandomly", typeof(Button), 0 },
            { "btnClearAll", typeof(Button), 0 },
            { "btnSimpleCrossSeparators", typeof(Button), 0 },
            { "cxrFirstPosition", typeof(ComboBox), 0 },
            { "cxrSencondPosition", typeof(ComboBox), 0 },
            { "numBottom", typeof(NumericUpDown), 0 },
            { "numTop", typeof(NumericUpDown), 0 },
            { "numGetRandNumber", typeof(NumericUpDown), 0 },
            { "txtInputNumber", typeof(TextBox), 0 },
            { "dgvNumberChart", typeof(DataGridView), 0 },
            { "chkAllSelect", typeof(CheckBox), 0 },
            { "chkAllSelectDuplex", typeof(CheckBox), 0 },
            { "chkAllSelect5Head", typeof(CheckBox), 0 },
            { "chkFirstPos", typeof(CheckBox), 10 },
            { "chkThenPos", typeof(CheckBox), 10 },
            { "postion", typeof(CheckBox), 28 },
            { StringTable.Get(1520), typeof(Label), 0 },
            { StringTable.Get(4904), typeof(ComboBox), 0 },
        };

        /// <summary>
        /// 隨機號碼玩法的控件：名称、类型、编号个数（0 为不带编号）
        /// </summary>
        private static readonly object[,] s_oRandNumberControls = new object[,]
        {
            { "cboPlaytType", typeof(ComboBox), 0 },
            { "btnPlayStart", typeof(Button), 0 },
            { "cboPlayParameter", typeof(ComboBox), 0 },
            { "cmbAlwaysColorGameType", typeof(ComboBox), 0 },
            { "cmbAlwaysColorBetType", typeof(ComboBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 83, 109, 97, 108, 108, 67, 117, 114, 114, 101, 110, 116, 65, 109, 111, 117, 110, 116 }), typeof(Label), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 66, 101, 116, 80, 111, 105, 110, 116 }), typeof(Label), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 80, 111, 105, 110, 116 }), typeof(Label), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 98, 117, 116, 116, 111, 110, 83, 116, 97, 114, 116 }), typeof(Button), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 114, 105, 99, 104, 84, 101, 120, 116, 66, 111, 120, 82, 101, 115, 117, 108, 116 }), typeof(RichTextBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 80, 111, 105, 110, 116, 84, 105, 112, 115 }), typeof(Label), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 66, 101, 116, 80, 111, 105, 110, 116, 78, 117, 109, 98, 101, 114, 84, 105, 112, 115 }), typeof(Label), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 111, 109, 98, 111, 66, 111, 120, 66, 101, 116, 116, 105, 110, 103, 77, 111, 100, 101 }), typeof(ComboBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 82, 97, 108, 107 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 66, 105, 103, 83, 109, 97, 108, 108 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 80, 111, 105, 110, 116, 82, 97, 110, 103, 101 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 67, 104, 111, 111, 115, 101 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 70, 105, 114, 115, 116, 78, 117, 109, 98, 101, 114 }), typeof(CheckBox), 10 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 83, 101, 99, 111, 110, 100, 78, 117, 109, 98, 101, 114 }), typeof(CheckBox), 10 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 84, 104, 105, 114, 100, 78, 117, 109, 98, 101, 114 }), typeof(CheckBox), 10 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 83, 117, 109 }), typeof(CheckBox), 28 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 110, 117, 109, 101, 114, 105, 99, 85, 112, 68, 111, 119, 110, 79, 112, 101, 114, 97, 116, 105, 111, 110 }), typeof(NumericUpDown), 6 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 66, 101, 116, 112, 111, 105, 110, 116 }), typeof(CheckBox), 3 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 66, 97, 115, 101, 71, 114, 111, 117, 112 }), typeof(Label), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 66, 101, 116, 65, 109, 111, 117, 110, 116 }), typeof(Label), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 84, 101, 120, 116, 65, 109, 111, 117, 110, 116, 84, 121, 112, 101 }), typeof(Label), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 84, 101, 120, 116, 66, 101, 116, 84, 121, 112, 101 }), typeof(Label), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 84, 101, 120, 116, 67, 97, 115, 104 }), typeof(Label), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 84, 101, 120, 116, 67, 114, 101, 100, 105, 116, 65, 109, 111, 117, 110, 116 }), typeof(Label), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 98, 108, 84, 101, 120, 116, 67, 114, 101, 100, 105, 116, 66, 97, 108, 97, 110, 99, 101 }), typeof(Label), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 76, 101, 110, 103, 116, 104 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 83, 101, 99, 111, 110, 100, 82, 97, 110, 103, 101 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 80, 101, 114, 105, 111, 100, 78, 117, 109, 98, 101, 114, 119, 104, 101, 110, 119, 105, 110 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 80, 101, 114, 105, 111, 100, 78, 117, 109, 98, 101, 114, 119, 104, 101, 110, 108, 111, 115, 115 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 108, 97, 98, 101, 108, 80, 101, 114, 105, 111, 100, 78, 117, 109, 98, 101, 114 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 73, 100, 101, 110, 116, 105, 116, 121, 78, 117, 109, 98, 101, 114 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 77, 97, 120, 80, 111, 105, 110, 116 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 87, 105, 110, 65, 102, 116, 101, 114, 80, 101, 114, 105, 111, 100 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 76, 111, 115, 101, 65, 102, 116, 101, 114, 80, 101, 114, 105, 111, 100 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 66, 101, 116, 82, 117, 108, 101, 82, 97, 110, 100, 111, 109, 110, 117, 109, 98, 101, 114 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 82, 97, 110, 100, 111, 109, 110, 117, 109, 98, 101, 114 }), typeof(CheckBox), 10 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 85, 115, 101, 114, 68, 101, 102, 105, 110, 101, 100 }), typeof(CheckBox), 10 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 84, 105, 109, 101, 115, 78, 117, 109, 98, 101, 114 }), typeof(CheckBox), 10 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 70, 111, 108, 108, 111, 119, 67, 104, 111, 111, 115, 101 }), typeof(CheckBox), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 99, 104, 101, 99, 107, 66, 111, 120, 66, 101, 116, 112, 111, 105, 110, 116, 84, 104, 114, 101, 101, 78, 117, 109 }), typeof(CheckBox), 3 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 110, 117, 109, 80, 111, 105, 110, 116 }), typeof(NumericUpDown), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 110, 117, 109, 73, 110, 116, 101, 114, 118, 97, 108 }), typeof(NumericUpDown), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 110, 117, 109, 66, 101, 116, 80, 111, 105, 110, 116 }), typeof(NumericUpDown), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 117, 115, 101, 114, 68, 101, 102, 105, 110, 101, 100, 82, 97, 110, 100, 111, 109, 66, 101, 116, 78, 117, 109 }), typeof(NumericUpDown), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 117, 115, 101, 114, 68, 101, 102, 105, 110, 101, 100, 82, 97, 110, 100, 111, 109, 87, 105, 110, 78, 117, 109 }), typeof(NumericUpDown), 0 },
            { Encoding.GetEncoding(28591).GetString(new byte[] { 116, 101, 120, 116, 66, 111, 120, 80, 97, 115, 115 }), typeof(TextBox), 0 },
            { StringTable.Get(2760), typeof(Button), 0 },
            { StringTable.Get(76), typeof(RichTextBox), 0 },
            { StringTable.Get(1728), typeof(Label), 0 },
            { StringTable.Get(1768), typeof(Label), 0 },
            { StringTable.Get(3138), typeof(NumericUpDown), 10 },
            { "nuD_randomMax_", typeof(NumericUpDown), 10 },
            { "nuD_randomMax_0", typeof(NumericUpDown), 0 },
            { "lbl_noteAmount", typeof(Label), 0 },
            { "rthPreSaveView", typeof(RichTextBox), 0 },
            { "numLineNumber", typeof(NumericUpDown), 10 },
            { "numSpecLowerLimit", typeof(NumericUpDown), 0 },
            { "labelonNumber", typeof(Label), 0 },
            { "richTextBox1", typeof(RichTextBox), 0 },
            { ConstLibrary.l_strNumericUpDownName_ExtraColorSelectCount, typeof(NumericUpDown), 0 },
            { ConstLibrary.l_strNumericUpDownName_SelectCount, typeof(NumericUpDown), 10 },
            { ConstLibrary.l_strLabelName_CombinationMessage, typeof(Label), 0 },
            { ConstLibrary.l_strRichTextBoxName_NumberComperative, typeof(RichTextBox), 0 },
            { "all_money_b_lable", typeof(Label), 0 },
            { "textShowNum", typeof(RichTextBox), 0 },
            { "spNums", typeof(NumericUpDown), 10 },
            { "spText", typeof(CheckBox), 3 },
            { "chkBox_pack", typeof(CheckBox), 28 },
            { "chkBox_group", typeof(CheckBox), 28 },
            { "chkBox_direct", typeof(CheckBox), 28 },
            { "chkBox_tail2", typeof(CheckBox), 28 },
            { "chkBox_tail1", typeof(CheckBox), 28 },
            { "chkBox_", typeof(CheckBox), 28 },
            { "chkOneoptOne", typeof(CheckBox), 28 },
            { "spTextw", typeof(CheckBox), 10 },
            { "spTextq", typeof(CheckBox), 10 },
            { "spTextb", typeof(CheckBox), 10 },
            { "spTextg", typeof(CheckBox), 10 },
            { "spTexts", typeof(CheckBox), 10 },
            { ConstLibrary.l_strRadioButtonName_TheOccurredCheckBoxNumber, typeof(CheckBox), 10 },
            { ConstLibrary.l_strRadioButtonName_TheOccurredCheckBoxAmount, typeof(CheckBox), 10 },
            { ConstLibrary.l_strRadioButtonName_BigSmallOddEvenBoxNumber, typeof(CheckBox), 10 },
            { ConstLibrary.l_strRadioButtonName_GoldSilverBronzeBoxNumber, typeof(CheckBox), 10 },
            { ConstLibrary.l_strRadioButtonName_BlueGreenRedBoxNumber, typeof(CheckBox), 10 },
            { StringTable.Get(4904), typeof(ComboBox), 0 },
            { StringTable.Get(1592), typeof(Label), 0 },
            { StringTable.Get(5848), typeof(NumericUpDown), 0 },
            { StringTable.Get(5880), typeof(NumericUpDown), 0 },
            { StringTable.Get(760), typeof(Label), 0 },
            { StringTable.Get(1360), typeof(Label), 0 },
            { StringTable.Get(1376), typeof(Label), 0 },
            { StringTable.Get(1410), typeof(Label), 0 },
            { StringTable.Get(864), typeof(Label), 0 },
            { StringTable.Get(900), typeof(Label), 0 },
            { StringTable.Get(284), typeof(Label), 0 },
            { StringTable.Get(534), typeof(CheckBox), 0 },
            { StringTable.Get(566), typeof(CheckBox), 0 },
            { StringTable.Get(604), typeof(CheckBox), 0 },
            { StringTable.Get(17496), typeof(CheckBox), 0 },
            { StringTable.Get(17536), typeof(CheckBox), 0 },
            { StringTable.Get(17578), typeof(CheckBox), 0 },
            { StringTable.Get(17618), typeof(CheckBox), 0 },
            { StringTable.Get(17650), typeof(CheckBox), 0 },
            { StringTable.Get(412), typeof(CheckBox), 0 },
            { StringTable.Get(446), typeof(CheckBox), 0 },
            { StringTable.Get(16806), typeof(CheckBox), 0 },
            { StringTable.Get(16844), typeof(CheckBox), 0 },
            { StringTable.Get(666), typeof(CheckBox), 10 },
            { StringTable.Get(682), typeof(CheckBox), 10 },
            { StringTable.Get(16984), typeof(CheckBox), 10 },
            { StringTable.Get(16882), typeof(CheckBox), 0 },
            { StringTable.Get(3024), typeof(NumericUpDown), 0 },
            { StringTable.Get(3050), typeof(NumericUpDown), 0 },
            { StringTable.Get(3096), typeof(NumericUpDown), 0 },
            { StringTable.Get(250), typeof(TextBox), 0 },
            { "title1_label", typeof(Label), 0 },
            { "title2_label", typeof(Label), 0 },
            { "One1_label", typeof(Label), 0 },
            { "R10_btn", typeof(Button), 0 },
            { "loteryTow", typeof(Label), 0 },
            { "loteryThree", typeof(Label), 0 },
            { "Odds3to1_7Name", typeof(CheckBox), 0 },
            { "Odds3to1_8Name", typeof(CheckBox), 0 },
            { "Set8Num2CheckBox", typeof(CheckBox), 0 },
            { "Set8Num3CheckBox", typeof(CheckBox), 0 },
            { "Tow", typeof(CheckBox), 10 },
            { "Three", typeof(CheckBox), 10 },
            { "One1CheckBox", typeof(CheckBox), 10 },
            { "Odds10Num", typeof(CheckBox), 28 },
            { "NumericUpDown", typeof(NumericUpDown), 4 },
            { "Odds10Name", typeof(CheckBox), 3 },
            { "comboBox1", typeof(ComboBox), 0 },
            { "Main39Group_label", typeof(Label), 0 },
            { "chipRecyclingLable", typeof(Label), 0 },
            { "chipRecycling", typeof(Label), 0 },
            { "chipMaxCountLable", typeof(Label), 0 },
            { "chipMaxCount", typeof(Label), 0 },
            { "chipLable", typeof(Label), 0 },
            { "chip", typeof(Label), 0 },
            { "setBettingLastNumberCountLable", typeof(Label), 0 },
        };

        /// <summary>
        /// Items of the combo boxes whose layouts switch on their text.
        /// </summary>
        private static readonly string[] s_stDuplexSubmitModes = new string[] { "固定模式", "除400略去後三" };

        /// <summary>
        /// Captions of the buttons whose strategies switch on their text: add and edit a code row
        /// (趣味's confirm and bet buttons by their names); of the random-number start buttons; and
        /// the note count before any draw.
        /// </summary>
        private static readonly Dictionary<string, string> s_ndButtonText = new Dictionary<string, string> { { "bntAddBet", "下注" }, { "bntEditBet", "修改" }, { "btnConfirm", "確認" }, { "btnBet", "投注" }, { "btnPlayStart", "隨機" }, { "btnPlay", "隨機" }, { "btnShortcutBetPending", "隨機" }, { "btnClickRandomNumber", "隨機" }, { StrCons.ButtonOptional, "隨機" }, { ConstLibrary.l_strLabelName_CombinationMessage, ConstLibrary.l_strLabelText_CombinationMessageNoGamble } };

        /// <summary>
        /// Where a control stands until a layout places it: outside the panel, so it neither
        /// shows nor stretches the panel's scroll range.
        /// </summary>
        internal static readonly System.Drawing.Point s_ptOutOfSight = new System.Drawing.Point(-10000, -10000);

        /// <summary>
        /// Builds the panel with the family's controls of the play class and returns it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Panel AlwaysColorPlayPanel(string p_stPlayClass)
        {
            // The play panel fills the program-detail panel it joins, and AutoScroll lets it
            // scroll to controls that a layout places beyond its visible area; its name is fixed,
            // so every call builds a panel of the same name.
            Panel pnlPlays = new Panel { Name = "pnlAlwaysColorPlays", AutoScroll = true, Dock = DockStyle.Fill };
            // Layout is suspended while the many table controls are added, so each addition does
            // not lay the panel out again; it is resumed once all of them are in.
            pnlPlays.SuspendLayout();
            // A snapshot of the program-detail panel's controls is taken before the labels are
            // made, so the Except below can pick out exactly the controls AlwaysColorLabel puts
            // there directly rather than on the play panel.
            List<Control> nLstBefore = m_oMainFormObject.pnlProgramDetail.Controls.Cast<Control>().ToList();
            // The play panel is passed in, and whatever AlwaysColorLabel adds, whether to the play
            // panel or to the program-detail panel, is caught by the loop below and by the name
            // set after it.
            AlwaysColorLabel(pnlPlays);
            // its labels too stand out of sight until a layout places them, but for the anchor
            // label that the layouts measure from
            foreach (Control ctlLabel in pnlPlays.Controls.Cast<Control>().Concat(m_oMainFormObject.pnlProgramDetail.Controls.Cast<Control>().Except(nLstBefore)).Where(ctl => ctl.Name != StringTable.Get(760)))
            {
                // Except compares controls by reference, so only controls new since the snapshot
                // are moved, together with those on the play panel; a control with the excluded
                // name keeps its place.
                ctlLabel.Location = s_ptOutOfSight;
            }
            // The set is seeded with the names of both panels' direct children, so no table entry
            // creates a second control under a name the labels or the program-detail panel already
            // use; names elsewhere on the form are not in it.
            HashSet<string> nLstName = new HashSet<string>(pnlPlays.Controls.Cast<Control>().Concat(m_oMainFormObject.pnlProgramDetail.Controls.Cast<Control>()).Select(ctl => ctl.Name));
            // The tab panel is made before any table, so when AddPlayControl later meets a name
            // beginning with AlwaysColor it finds this panel among the play panel's controls and
            // puts the control into it. Its own name also begins with AlwaysColor, but no tab
            // panel exists yet when it is made, so it goes onto the play panel, and its later
            // listing in the common table is skipped as a duplicate. If the name were already
            // taken, no tab panel would be made and those controls would stay on the play panel.
            AddPlayControl(pnlPlays, nLstName, typeof(Panel), "AlwaysColorTabPanel", "");
            // The common controls are made for every play class and before either class's own
            // tables, so for any name both list, the common table's type and count win.
            AddPlayControls(pnlPlays, nLstName, s_oCommonControls);
            // The class is matched by exact text, and any other value gets only the common
            // controls.
            if (p_stPlayClass == "號碼轉換")
            {
                // Code-transform names that the common table already lists, such as
                // dgvCodeRotationNumberList, are skipped here and keep the common table's
                // settings.
                AddPlayControls(pnlPlays, nLstName, s_oCodeTransformControls);
                // The stars table follows the class table, so for a name both list, the class
                // table sets its type and count.
                AddPlayControls(pnlPlays, nLstName, s_oCodeTransformStarsControls);
            }
            else if (p_stPlayClass == "隨機號碼")
            {
                // Only one of the two class tables runs per call, so their shared StringTable
                // entries are made once either way; within this table, nuD_randomMax_ with a count
                // of 10 already makes nuD_randomMax_0, so the separate nuD_randomMax_0 entry is
                // skipped.
                AddPlayControls(pnlPlays, nLstName, s_oRandNumberControls);
                // As for the other class, the stars table comes after the class table.
                AddPlayControls(pnlPlays, nLstName, s_oStarsControls);
            }
            // Layout resumes without an immediate pass; the panel is laid out once it joins the
            // program-detail panel and docks to fill it.
            pnlPlays.ResumeLayout(false);
            // The panel is added only after it holds every control, so the whole set enters the
            // form's control tree at once.
            m_oMainFormObject.pnlProgramDetail.Controls.Add(pnlPlays);
            // Handlers are wired only now because WirePlayHandlers finds controls through the main
            // form's control tree, which reaches the new controls only through the program-detail
            // panel the play panel has just joined.
            WirePlayHandlers();
            // The returned panel is already attached and wired, and its table controls stay out of
            // sight until a layout places them.
            return pnlPlays;
        }

        /// <summary>
        /// Creates the controls of a table, a name with a count once for each index.
        /// </summary>
        private void AddPlayControls(Panel p_pnlPlays, HashSet<string> p_nLstName, object[,] p_oControls)
        {
            // Each table row has three cells, name, control type and count, read by index;
            // GetLength(0) is the number of rows.
            for (int i = 0; i < p_oControls.GetLength(0); i++)
            {
                string stName = (string)p_oControls[i, 0];
                // The count is stored boxed in an object cell and unboxed here, which needs an
                // int, as every row's third cell is written.
                int iCount = (int)p_oControls[i, 2];
                // A count of 0 uses the name as it stands, with empty text unless s_ndButtonText
                // holds a caption for it.
                if (iCount == 0)
                {
                    AddPlayControl(p_pnlPlays, p_nLstName, (Type)p_oControls[i, 1], stName, "");
                    continue;
                }
                // A count of n makes n controls, name0 up to name(n-1): chkNumber with 10 gives
                // chkNumber0 to chkNumber9, a count of 28 gives suffixes 0 to 27, and a count of 3
                // gives 0 to 2.
                for (int j = 0; j < iCount; j++)
                {
                    // The suffix also becomes the control's text, so numbered boxes show their
                    // digit. Built names can collide with separately listed ones: postion20 and
                    // postion21 are made first with empty text, so postion2 with 10 skips its
                    // indexes 0 and 1 and those two boxes keep no caption, and postion with 28
                    // then makes only postion0 to postion9, since the rest already exist.
                    AddPlayControl(p_pnlPlays, p_nLstName, (Type)p_oControls[i, 1], stName + j, j.ToString());
                }
            }
        }

        /// <summary>
        /// Creates one control under its name unless one of that name is already made.
        /// </summary>
        private void AddPlayControl(Panel p_pnlPlays, HashSet<string> p_nLstName, Type p_oType, string p_stName, string p_stText)
        {
            // HashSet.Add returns false for a name already present, so the first control made
            // under a name wins and any later listing of it, in this table or another, is skipped
            // together with its type and count; AlwaysColorBuyIgnoreCheckBox, listed twice in the
            // common table, is made once.
            if (!p_nLstName.Add(p_stName))
            {
                return;
            }
            // The table's type is created through its public parameterless constructor, which each
            // listed Windows Forms type has.
            Control ctlPlay = (Control)Activator.CreateInstance(p_oType);
            // The name is the only key by which layouts, strategies and handlers find the control
            // later through Controls.Find.
            ctlPlay.Name = p_stName;
            // A caption in s_ndButtonText takes precedence over the suffix text, so bntAddBet is
            // made with its add caption; names without an entry get their suffix or empty text.
            ctlPlay.Text = s_ndButtonText.ContainsKey(p_stName) ? s_ndButtonText[p_stName] : p_stText;
            // out of sight until a layout of the chosen play places it
            ctlPlay.Location = s_ptOutOfSight;
            // Every control starts at the same small size; grids and rich text boxes are resized
            // below, and layouts may resize the rest.
            ctlPlay.Size = new System.Drawing.Size(58, 22);
            // The branches are exclusive, and any type not named in them, such as labels, check
            // boxes, buttons and panels, keeps only the common settings above.
            if (ctlPlay is ComboBox)
            {
                ComboBox cboPlay = (ComboBox)ctlPlay;
                // DropDownList stops free typing, so the selection is always one of the items
                // added next.
                cboPlay.DropDownStyle = ComboBoxStyle.DropDownList;
                // 投注單位 (讀取方案依 iBetMode 選第幾項)：元、角、分
                cboPlay.Items.AddRange(p_stName == "cmbDuplexSubmitModes" ? s_stDuplexSubmitModes : p_stName == "cboBetMode" ? new string[] { "元", "角", "分" } : new string[] { "" });
                // Index 0 always exists because every branch of the item choice adds at least one
                // item: cmbDuplexSubmitModes starts on its first mode, cboBetMode on its first
                // unit, and other combos on a single empty item.
                cboPlay.SelectedIndex = 0;
            }
            else if (ctlPlay is NumericUpDown)
            {
                // the multiples of a program reach up to the highest multiple of the settings
                ((NumericUpDown)ctlPlay).Maximum = Convert.ToDecimal(UserData.Instance.P_R_I_MAX_DOUBLE_BET);
            }
            else if (ctlPlay is DataGridView)
            {
                DataGridView dgvPlay = (DataGridView)ctlPlay;
                // Without the blank new row, RowCount counts only real rows, which
                // AddOrEditCodeRow relies on for its limit of 30 and for numbering a new row
                // RowCount + 1; CurrentRow is then null on an empty grid, the case its edit branch
                // catches.
                dgvPlay.AllowUserToAddRows = false;
                dgvPlay.Size = new System.Drawing.Size(238, 120);
                // Only this grid gets a check-box column, and it is added first, so it becomes
                // column 0.
                if (p_stName == "AlwaysColorCodeTransformDatagridView")
                {
                    dgvPlay.Columns.Add(new DataGridViewCheckBoxColumn());
                }
                // Text columns are added until there are four, each named after the column count
                // at that moment: an ordinary grid gets col0 to col3 and the check-box grid gets
                // col1 to col3. AddOrEditCodeRow writes number, code and note count into cells 0
                // to 2.
                while (dgvPlay.ColumnCount < 4)
                {
                    dgvPlay.Columns.Add("col" + dgvPlay.ColumnCount, "");
                }
            }
            else if (ctlPlay is RichTextBox)
            {
                // Rich text boxes get the grids' width but less height.
                ctlPlay.Size = new System.Drawing.Size(238, 96);
            }
            // the panel-state controls stand on the tab panel that the panel-state changer places
            // by its anchor label (outside the tab panel); the plays' controls on the play panel
            Control ctlTab = p_pnlPlays.Controls["AlwaysColorTabPanel"];
            (ctlTab != null && p_stName.StartsWith("AlwaysColor") && p_stName != "AlwaysColorCodeTransformLabel" ? ctlTab : p_pnlPlays).Controls.Add(ctlPlay);
        }

        /// <summary>
        /// Each handler named control_Event of this class (the select-all pairs, the grid and
        /// multiple handlers) is attached to that event of the control of that name.
        /// </summary>
        private void WirePlayHandlers()
        {
            // Only non-public instance methods declared in this class itself are scanned, across
            // all its partial files, so public and inherited methods are never wired.
            foreach (MethodInfo oHandler in typeof(AlwaysColorDynamicControl).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                // The last underscore splits the name, so a control name may itself contain
                // underscores: a handler named nuD_randomMax_0_ValueChanged would go to the
                // control nuD_randomMax_0 and its ValueChanged event.
                int iSplit = oHandler.Name.LastIndexOf('_');
                // No underscore gives -1 and a leading one gives 0, an empty control name; either
                // way the method is not a handler, as with AddPlayControl, AddPlayControls and
                // this method.
                if (iSplit < 1)
                {
                    continue;
                }
                // The control is searched for across the whole form, nested panels included, and
                // the first match is taken; a handler whose control does not exist is skipped
                // without error.
                Control ctlSender = m_oMainFormObject.Controls.Find(oHandler.Name.Substring(0, iSplit), true).FirstOrDefault();
                // The event is looked up by name on the control's actual type; a name that is not
                // one of its events gives null, and the handler is skipped.
                EventInfo oEvent = ctlSender == null ? null : ctlSender.GetType().GetEvent(oHandler.Name.Substring(iSplit + 1));
                if (oEvent != null)
                {
                    // The delegate is bound to this instance, and CreateDelegate throws if the
                    // method's signature does not fit the event's delegate type; handlers are only
                    // added here, never removed.
                    oEvent.AddEventHandler(ctlSender, Delegate.CreateDelegate(oEvent.EventHandlerType, this, oHandler));
                }
            }
        }
    }
}
