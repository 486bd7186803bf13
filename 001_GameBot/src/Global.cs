/*
 * Names and texts that the 时时彩 five-star group plays (组选60/20/10) share: the two digit
 * tracks, their random-count spinners, the note count and the preview. They are the names the
 * other five-star strategies of the same panel write literally.
 */
namespace GameBot
{
    public static partial class Global
    {
        /// <summary>第一軌號碼 0..9</summary>
        public const string STR_CheckboxObjPrefix_1Track = "m_chkCenter_";
        /// <summary>第二軌號碼 0..9</summary>
        public const string STR_CheckboxObjPrefix_2Track = "m_chkUnits_";
        /// <summary>每軌隨機個數：名稱後接軌號 1..2</summary>
        public const string STR_RandCountObjPrefix = "m_nudPrefixTool_";
        /// <summary>第一軌隨機個數</summary>
        public const string STR_RandCount1 = STR_RandCountObjPrefix + "1";
        /// <summary>第二軌隨機個數</summary>
        public const string STR_RandCount2 = STR_RandCountObjPrefix + "2";
        /// <summary>注數</summary>
        public const string STR_DisplayPlayNoteAmountLabel = "m_lblValidNote";
        /// <summary>注數單位</summary>
        public const string STR_FiveStarsPlayNoteAmount = " 注";
        /// <summary>清除後的注數</summary>
        public const string STR_DisplayPlayNoteAmountInitial = "0" + STR_FiveStarsPlayNoteAmount;
        /// <summary>預覽號碼</summary>
        public const string STR_DisplayPreviewNumberRichBox = "m_rtbPreviewNumber";
        /// <summary>預覽中注與注之間</summary>
        public const string STR_DisplayPreviewNumberRichBox_Delimiter = "  ";
        /// <summary>第一軌號碼與第二軌組合之間</summary>
        public const string STR_CellNumberDelimiter = "-";
    }
}
