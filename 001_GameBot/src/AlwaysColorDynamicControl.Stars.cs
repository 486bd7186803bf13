/*
 * The controls of the 时时彩 five-star and four-star random-number plays that the play panel
 * lacks, under the names their play classes and strategies look up (a name with a count is made
 * for each index their loops walk).
 */
using System.Windows.Forms;

namespace GameBot
{
    public partial class AlwaysColorDynamicControl
    {
        /// <summary>
        /// 五星、四星隨機號碼的控件：名称、类型、编号个数（0 为不带编号）
        /// </summary>
        private static readonly object[,] s_oStarsControls = new object[,]
        {
            { Global.STR_CheckboxObjPrefix_1Track, typeof(CheckBox), 10 },
            { Global.STR_CheckboxObjPrefix_2Track, typeof(CheckBox), 10 },
            { Global.STR_RandCountObjPrefix, typeof(NumericUpDown), 3 },
            { Global.STR_DisplayPlayNoteAmountLabel, typeof(Label), 0 },
            { Global.STR_DisplayPreviewNumberRichBox, typeof(RichTextBox), 0 },
            { "num", typeof(CheckBox), 10 },
            { "ball", typeof(CheckBox), 10 },
            { "selectThisRed", typeof(NumericUpDown), 3 },
            { "amount_record", typeof(Label), 0 },
            { "lblOfflineBetrecord", typeof(RichTextBox), 0 },
            { "cboPlayTypes", typeof(ComboBox), 0 },
            { "cboStarsGroup", typeof(ComboBox), 0 },
            { "btnShortcutBetPending", typeof(Button), 0 },
        };
    }
}
