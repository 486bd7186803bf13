/*
 * Names and texts that the 时时彩 random-number group plays (组三, 组六, 包胆) share: the controls
 * they read and write on the play panel (the count boxes, number rows and note-count label under
 * the names ProgramAction's save and its 时时彩 validators read), the preview formats and their alerts.
 */
namespace GameBot
{
    public static partial class ConstLibrary
    {
        /// <summary>每组随机个数：名称后接组号 1..5</summary>
        public const string l_strNumericUpDownName_SelectCount = "nudRandNumber";
        /// <summary>每组最少勾选个数（其 Minimum 即门槛）</summary>
        public const string l_strNumericUpDownName_ExtraColorSelectCount = "nudAlwaysColorExtraSelectCount";
        /// <summary>第一组号码 0..9</summary>
        public const string l_strRadioButtonName_TheOccurredCheckBoxNumber = "chkAlwaysColorFirstNumberBar";
        /// <summary>第二组号码 0..9</summary>
        public const string l_strRadioButtonName_TheOccurredCheckBoxAmount = "chkAlwaysColorSecondNumberBar";
        /// <summary>第三组号码 0..9</summary>
        public const string l_strRadioButtonName_BigSmallOddEvenBoxNumber = "chkAlwaysColorThirdNumberBar";
        /// <summary>第四组号码 0..9</summary>
        public const string l_strRadioButtonName_GoldSilverBronzeBoxNumber = "chkAlwaysColorFouthNumberBar";
        /// <summary>第五组号码 0..9</summary>
        public const string l_strRadioButtonName_BlueGreenRedBoxNumber = "chkAlwaysColorFifthNumberBar";
        /// <summary>注数标签</summary>
        public const string l_strLabelName_CombinationMessage = "lblBetCountAndAmount";
        /// <summary>预览号码</summary>
        public const string l_strRichTextBoxName_NumberComperative = "rtbAlwaysColorNumberComperative";
        public const string l_strLabelText_CombinationMessageNoGamble = "0注";
        public const string l_strStringFormat_ShowNumberInSpaceFormat = " ";
        public const string l_strStringFormat_ShowNumberInNewLineFormat = "\n";
        public const string l_strAlertMessage_OutOfSelectMinNumberRange = "随机个数不可多于所选号码个数！";
        public const string l_strAlertMessage_OutOfSelectMinNumberRange_AlwaysColorRandNumberTheThreeGroupThree = "组选三每组至少选择2个号码！";
        public const string l_strAlertMessage_OutOfSelectMinNumberRange_AlwaysColorRandNumberTheThreeGroupSix = "组选六每组至少选择3个号码！";
        public const string l_strAlertMessage_OutOfSelectMinNumberRange_AlwaysColorRandNumberTheThreeGroupSixPackBile = "包胆每组至少选择1个号码！";
    }
}
