/*
 * Names of the controls of the 时时彩 optional (任選) random-number layout: its panel, button, prompt
 * box, text box, check boxes, labels and number fields. Each name is the member's own name.
 */
namespace GameBot
{
    public static partial class StrCons
    {
        /// <summary>
        /// Each constant's value is its own identifier spelled out, so renaming a member without
        /// changing its string leaves the code name and the control name out of step.
        /// </summary>
        public const string ButtonOptional = "ButtonOptional";
        /// <summary>
        /// Check boxes are named by a digit from 0 to 5, optionally followed by Left or Right and
        /// then an optional 2 or 3; only the combinations listed here exist, so a name built from
        /// those parts at runtime, such as CheckBoxOptional2Left3, matches no constant.
        /// </summary>
        public const string CheckBoxOptional0Left = "CheckBoxOptional0Left";
        public const string CheckBoxOptional0Left3 = "CheckBoxOptional0Left3";
        public const string CheckBoxOptional0Right = "CheckBoxOptional0Right";
        public const string CheckBoxOptional0Right3 = "CheckBoxOptional0Right3";
        public const string CheckBoxOptional1 = "CheckBoxOptional1";
        public const string CheckBoxOptional1Left = "CheckBoxOptional1Left";
        public const string CheckBoxOptional1Left2 = "CheckBoxOptional1Left2";
        public const string CheckBoxOptional1Left3 = "CheckBoxOptional1Left3";
        public const string CheckBoxOptional1Right = "CheckBoxOptional1Right";
        public const string CheckBoxOptional1Right2 = "CheckBoxOptional1Right2";
        public const string CheckBoxOptional1Right3 = "CheckBoxOptional1Right3";
        public const string CheckBoxOptional2 = "CheckBoxOptional2";
        public const string CheckBoxOptional2Left = "CheckBoxOptional2Left";
        public const string CheckBoxOptional2Right3 = "CheckBoxOptional2Right3";
        public const string CheckBoxOptional3 = "CheckBoxOptional3";
        public const string CheckBoxOptional3Right3 = "CheckBoxOptional3Right3";
        public const string CheckBoxOptional4 = "CheckBoxOptional4";
        public const string CheckBoxOptional5 = "CheckBoxOptional5";
        /// <summary>
        /// Labels are named by position words such as Left, Middle and Right; four of these names
        /// also have a ForLastAdd form, which is a separate constant with its own text.
        /// </summary>
        public const string LabelOptionalLeftLeftLeft = "LabelOptionalLeftLeftLeft";
        public const string LabelOptionalLeftLeftLeftForLastAdd = "LabelOptionalLeftLeftLeftForLastAdd";
        public const string LabelOptionalLeftLeftRight = "LabelOptionalLeftLeftRight";
        public const string LabelOptionalLeftLeftRightForLastAdd = "LabelOptionalLeftLeftRightForLastAdd";
        public const string LabelOptionalLeftMiddle = "LabelOptionalLeftMiddle";
        public const string LabelOptionalMiddle = "LabelOptionalMiddle";
        public const string LabelOptionalMiddleLeft = "LabelOptionalMiddleLeft";
        public const string LabelOptionalMiddleLeftForLastAdd = "LabelOptionalMiddleLeftForLastAdd";
        public const string LabelOptionalMiddleRight = "LabelOptionalMiddleRight";
        public const string LabelOptionalMiddleRightForLastAdd = "LabelOptionalMiddleRightForLastAdd";
        public const string LabelOptionalRightLeftMore = "LabelOptionalRightLeftMore";
        public const string LabelOptionalRightRight = "LabelOptionalRightRight";
        /// <summary>
        /// Number field names, built from the same Left and Middle position words.
        /// </summary>
        public const string NumericUpDownOptionalLeft = "NumericUpDownOptionalLeft";
        public const string NumericUpDownOptionalLeftLeft = "NumericUpDownOptionalLeftLeft";
        public const string NumericUpDownOptionalMiddle = "NumericUpDownOptionalMiddle";
        public const string NumericUpDownOptionalMiddleMiddle = "NumericUpDownOptionalMiddleMiddle";
        /// <summary>
        /// The word that every name here contains except RichTextBoxPrompt; it follows the control
        /// kind, as in CheckBoxOptional1.
        /// </summary>
        public const string Optional = "Optional";
        /// <summary>
        /// Container that holds the layout's controls.
        /// </summary>
        public const string PanelOptional = "PanelOptional";
        /// <summary>
        /// The prompt box, the one name here without the word Optional.
        /// </summary>
        public const string RichTextBoxPrompt = "RichTextBoxPrompt";
        /// <summary>
        /// The single text box of the optional layout.
        /// </summary>
        public const string TextBoxOptional = "TextBoxOptional";
    }
}
