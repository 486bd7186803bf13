/*
 * Names of the 3D panel's controls that the not-positioning play looks up, and the texts of its
 * bet count and preview. The names are those of the controls P3DynamicControl builds; the group
 * rows and their count boxes are the position rows and count boxes the program save reads.
 */
namespace GameBot
{
    public static partial class GameConstant
    {
        public const string ALL_SELECT_CHECKBOX_NAME = "chkNotOut";
        public const string ODD_SELECT_CHECKBOX_NAME = "chkConsecutive";
        public const string EVEN_SELECT_CHECKBOX_NAME = "chkSingleAndDouble";
        public const string OPPOSITE_SELECT_CHECKBOX_NAME = "chkStage";
        public const string BAR_NUMBER_GROUP1_CHECKBOX_NAME = "chkWeiAndStar";
        public const string BAR_NUMBER_GROUP2_CHECKBOX_NAME = "chkWanAndStar";
        public const string BAR_NUMBER_GROUP3_CHECKBOX_NAME = "chkQianAndStar";
        public const string BAR_COMA_CHECKBOX_NAME = "chkTotalStar";
        public const string NUMERIC_UP_DOWN_GROUP = "nudRandNumber";
        public const string NUMERIC_UP_DOWN_SELECT_NUMBER_COUNT = "nudSelectNumberCount";
        public const string GROUP20_LABEL_NAME = "lblGroup20Count";
        public const string GROUP50_LABEL_NAME = "lblGroup50Count";
        public const string GROUP150_LABEL_NAME = "lblGroup150Count";
        public const string PREVIEW_NUMBER_LABEL_NAME = "lblTotalCount";
        public const string COUNT_GROUP_LABEL_NAME = "lblPriceTotal";
        public const string PREVIEW_NUMBER_RICHTEXTBOX_NAME = "rtbLottyNumber";
        public const string EXECUTE_BUTTON_PROGRAM_SET_NAME = "btnNotPositioningPlay";
        /// <summary>
        /// 注數單位
        /// </summary>
        public const string COUNT_QUANTITY_TEXT = "注";
        /// <summary>
        /// 清除後的注數
        /// </summary>
        public const string SPLIT_RICHTEXTBOX_COUNT = "0" + COUNT_QUANTITY_TEXT;
        /// <summary>
        /// 同一注號碼之間
        /// </summary>
        public const string SPLIT_STRING = ",";
        /// <summary>
        /// 預覽中注與注之間
        /// </summary>
        public const string SPLIT_THREE_LINE_STRING = "\n";
    }
}
