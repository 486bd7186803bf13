/*
 * Builds Windows Forms controls at run time from a command number and a loosely typed argument
 * array, and attaches each one to a Panel supplied by the caller. Exec converts the command into
 * an eExec_DynamicControl value, unpacks the arguments by fixed position for that kind, and hands
 * them to a matching private Create method. Each Create method configures a fresh control, adds it
 * to the container's Controls collection and returns it, so the caller gets back a control that
 * already has a parent. No state is kept between calls, and Init does no setup.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System;

namespace GameBot
{
    /// <summary>
    /// Holds no fields, so every call to Exec works only from its own arguments, and one instance
    /// can serve any number of requests.
    /// </summary>
    public class DynamicControlExec : BaseExecutor
    {
        #region 繼承自 BaseExecutor 之方法
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void Init()
        {
        }

        /// <summary>
        /// The positions in p_oVal differ for each command, and each read unboxes to the exact
        /// type. A boxed double where a float is expected, or an int where a decimal is expected,
        /// throws InvalidCastException. A null at a position read with ToString throws
        /// NullReferenceException. The container is always the last required argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override object Exec(UInt16 p_usCmd, params object[] p_oVal)
        {
            // Starting value for the result: a command that no case matches returns this bare
            // Control, which belongs to no container, rather than null.
            object _toReturnValue = new Control();
            switch ((eExec_DynamicControl)p_usCmd)
            {
                case eExec_DynamicControl.Label:
                    // Label layout is font size, color, x, y, name, width, height, tab index,
                    // text, container; for example {12f, Color.Black, 10, 20, "lblHp", 80, 20, 3,
                    // "HP", panel} places a label at (10, 20) with tab index 3.
                    float _fFontSize = (float)p_oVal[0];
                    Color _tFontColor = (Color)p_oVal[1];
                    int _iXPoint = (int)p_oVal[2];
                    int _iYPoint = (int)p_oVal[3];
                    string _stName = p_oVal[4].ToString();
                    int _iWidth = (int)p_oVal[5];
                    int _iHeight = (int)p_oVal[6];
                    int _iTabIndex = (int)p_oVal[7];
                    string _stText = p_oVal[8].ToString();
                    Panel _pnlContainer = (Panel)p_oVal[9];
                    _toReturnValue = this.CreateLabel(_fFontSize, _tFontColor, _iXPoint, _iYPoint, _stName, _iWidth, _iHeight, _iTabIndex, _stText, _pnlContainer);
                    break;
                case eExec_DynamicControl.ComboBox:
                    _fFontSize = (float)p_oVal[0];
                    _iXPoint = (int)p_oVal[1];
                    _iYPoint = (int)p_oVal[2];
                    _stName = p_oVal[3].ToString();
                    _iWidth = (int)p_oVal[4];
                    _iHeight = (int)p_oVal[5];
                    _iTabIndex = (int)p_oVal[6];
                    ComboBoxStyle _cboStyle = (ComboBoxStyle)p_oVal[7];
                    int _iSelectIndex = (int)p_oVal[8];
                    _pnlContainer = (Panel)p_oVal[9];
                    // The item list is optional: when only ten arguments are passed, the combo box
                    // is created empty.
                    string[] _nAoContent = null;
                    if (p_oVal.Length > 10)
                    {
                        // "as" yields null when the eleventh argument is not a string array, so
                        // that case is handled like a missing list instead of throwing.
                        _nAoContent = p_oVal[10] as string[];
                    }
                    _toReturnValue = this.CreateComboBox(_fFontSize, _iXPoint, _iYPoint, _stName, _iWidth, _iHeight, _iTabIndex, _cboStyle, _iSelectIndex, _pnlContainer, _nAoContent);
                    break;
                case eExec_DynamicControl.CheckBox:
                    _fFontSize = (float)p_oVal[0];
                    _iXPoint = (int)p_oVal[1];
                    _iYPoint = (int)p_oVal[2];
                    _stName = p_oVal[3].ToString();
                    _iWidth = (int)p_oVal[4];
                    _iHeight = (int)p_oVal[5];
                    _iTabIndex = (int)p_oVal[6];
                    _stText = p_oVal[7].ToString();
                    _pnlContainer = (Panel)p_oVal[8];
                    _toReturnValue = this.CreateCheckBox(_fFontSize, _iXPoint, _iYPoint, _stName, _iWidth, _iHeight, _iTabIndex, _stText, _pnlContainer);
                    break;
                case eExec_DynamicControl.TextBox:
                    _fFontSize = (float)p_oVal[0];
                    _iXPoint = (int)p_oVal[1];
                    _iYPoint = (int)p_oVal[2];
                    _stName = p_oVal[3].ToString();
                    _iWidth = (int)p_oVal[4];
                    _iHeight = (int)p_oVal[5];
                    _iTabIndex = (int)p_oVal[6];
                    _pnlContainer = (Panel)p_oVal[7];
                    _toReturnValue = this.CreateTextBox(_fFontSize, _iXPoint, _iYPoint, _stName, _iWidth, _iHeight, _iTabIndex, _pnlContainer);
                    break;
                case eExec_DynamicControl.RichtextBox:
                    _fFontSize = (float)p_oVal[0];
                    _iXPoint = (int)p_oVal[1];
                    _iYPoint = (int)p_oVal[2];
                    _stName = p_oVal[3].ToString();
                    _iWidth = (int)p_oVal[4];
                    _iHeight = (int)p_oVal[5];
                    _iTabIndex = (int)p_oVal[6];
                    _stText = p_oVal[7].ToString();
                    // Must be a boxed bool; in this layout the read-only flag comes after the
                    // text.
                    bool _isReadOnly = (bool)p_oVal[8];
                    _pnlContainer = (Panel)p_oVal[9];
                    _toReturnValue = this.CreateRichtextBox(_fFontSize, _iXPoint, _iYPoint, _stName, _iWidth, _iHeight, _iTabIndex, _stText, _isReadOnly, _pnlContainer);
                    break;
                case eExec_DynamicControl.NumericUpDown:
                    _iXPoint = (int)p_oVal[0];
                    _iYPoint = (int)p_oVal[1];
                    // Maximum and minimum must be boxed decimals (100m, not 100). They come before
                    // the name, whereas in the other layouts the name follows the coordinates.
                    decimal _dmMaxValue = (decimal)p_oVal[2];
                    decimal _dmMinValue = (decimal)p_oVal[3];
                    _stName = p_oVal[4].ToString();
                    _iWidth = (int)p_oVal[5];
                    _iHeight = (int)p_oVal[6];
                    _iTabIndex = (int)p_oVal[7];
                    _pnlContainer = (Panel)p_oVal[8];
                    _toReturnValue = this.CreateNumericUpDown(_iXPoint, _iYPoint, _dmMaxValue, _dmMinValue, _stName, _iWidth, _iHeight, _iTabIndex, _pnlContainer);
                    break;
                case eExec_DynamicControl.Button:
                    _fFontSize = (float)p_oVal[0];
                    _iXPoint = (int)p_oVal[1];
                    _iYPoint = (int)p_oVal[2];
                    _stName = p_oVal[3].ToString();
                    _iWidth = (int)p_oVal[4];
                    _iHeight = (int)p_oVal[5];
                    _iTabIndex = (int)p_oVal[6];
                    _stText = p_oVal[7].ToString();
                    _pnlContainer = (Panel)p_oVal[8];
                    _toReturnValue = this.CreateButton(_fFontSize, _iXPoint, _iYPoint, _stName, _iWidth, _iHeight, _iTabIndex, _stText, _pnlContainer);
                    break;
                case eExec_DynamicControl.RadioButton:
                    _fFontSize = (float)p_oVal[0];
                    _iXPoint = (int)p_oVal[1];
                    _iYPoint = (int)p_oVal[2];
                    _stName = p_oVal[3].ToString();
                    _iWidth = (int)p_oVal[4];
                    _iHeight = (int)p_oVal[5];
                    _iTabIndex = (int)p_oVal[6];
                    _stText = p_oVal[7].ToString();
                    _pnlContainer = (Panel)p_oVal[8];
                    _toReturnValue = this.CreateRadioButton(_fFontSize, _iXPoint, _iYPoint, _stName, _iWidth, _iHeight, _iTabIndex, _stText, _pnlContainer);
                    break;
                case eExec_DynamicControl.PictureBox:
                    string _stImagepath = p_oVal[0].ToString();
                    _iXPoint = (int)p_oVal[1];
                    _iYPoint = (int)p_oVal[2];
                    _stName = p_oVal[3].ToString();
                    _iWidth = (int)p_oVal[4];
                    _iHeight = (int)p_oVal[5];
                    _iTabIndex = (int)p_oVal[6];
                    _pnlContainer = (Panel)p_oVal[7];
                    _toReturnValue = this.CreatePictureBox(_stImagepath, _iXPoint, _iYPoint, _stName, _iWidth, _iHeight, _iTabIndex, _pnlContainer);
                    break;
                case eExec_DynamicControl.ToolTip:
                    break;
                // Panel arguments carry no font size. A panel returned here can itself be passed
                // as the container in later calls to nest controls.
                case eExec_DynamicControl.Panel:
                    _iXPoint = (int)p_oVal[0];
                    _iYPoint = (int)p_oVal[1];
                    _stName = p_oVal[2].ToString();
                    _iWidth = (int)p_oVal[3];
                    _iHeight = (int)p_oVal[4];
                    _iTabIndex = (int)p_oVal[5];
                    BorderStyle _bsBorderStyle = (BorderStyle)p_oVal[6];
                    _pnlContainer = (Panel)p_oVal[7];
                    _toReturnValue = this.CreatePanel(_iXPoint, _iYPoint, _stName, _iWidth, _iHeight, _iTabIndex, _bsBorderStyle, _pnlContainer);
                    break;

            }
            // Callers cast the returned object to the concrete control type of the command they
            // sent.
            return _toReturnValue;
        }
        #endregion
        #region 方法
        /// <summary>
        /// Builds a label in the caller's color and attaches it to the container.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private System.Windows.Forms.Label CreateLabel(float p_fFontSize, Color p_tFontColor, int p_iXPoint, int p_iYPoint, string p_stName, int p_iWidth, int p_iHeight, int p_iTabIndex, string p_stText
            , Panel p_pnlContainer)
        {
            System.Windows.Forms.Label _lblLabel = new System.Windows.Forms.Label();
            // With AutoSize on, the label sizes itself to its text and font, so the width and
            // height set below do not decide its final size.
            _lblLabel.AutoSize = true;
            // Each control that has a font builds its own Font from the face held in
            // En.精_細_1200_微軟正黑體_, the caller's size in points and the character-set value 136.
            _lblLabel.Font = new Font(En.精_細_1200_微軟正黑體_,
                p_fFontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            _lblLabel.ForeColor = p_tFontColor;
            _lblLabel.Location = new Point(p_iXPoint, p_iYPoint);
            _lblLabel.Name = p_stName;
            _lblLabel.Size = new Size(p_iWidth, p_iHeight);
            _lblLabel.TabIndex = p_iTabIndex;
            _lblLabel.Text = p_stText;
            // Adding to the container makes the label a child of that panel. The control is fully
            // built before this line, so a null container throws only here.
            p_pnlContainer.Controls.Add(_lblLabel);

            return _lblLabel;
        }
        /// <summary>
        /// Builds a combo box, optionally fills it and selects an item. Array covariance lets Exec
        /// pass a string array to the object-array parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private ComboBox CreateComboBox(float p_fFontSize, int p_iXPoint, int p_iYPoint, string p_stName, int p_iWidth, int p_iHeight, int p_iTabIndex
            , ComboBoxStyle p_cboStyle, int p_iSelectIndex, Panel p_pnlContainer, object[] p_nAoContent = null)
        {
            System.Windows.Forms.ComboBox _cboDropdownList = new System.Windows.Forms.ComboBox();
            _cboDropdownList.Font = new Font(En.精_細_1200_微軟正黑體_,
                p_fFontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            _cboDropdownList.FormattingEnabled = true;
            _cboDropdownList.Location = new Point(p_iXPoint, p_iYPoint);
            _cboDropdownList.Name = p_stName;
            _cboDropdownList.Size = new Size(p_iWidth, p_iHeight);
            _cboDropdownList.TabIndex = p_iTabIndex;
            // For the DropDown and DropDownList styles the height follows the font, so p_iHeight
            // mainly matters for the Simple style.
            _cboDropdownList.DropDownStyle = p_cboStyle;
            if (p_nAoContent != null)
            {
                _cboDropdownList.Items.AddRange(p_nAoContent);
                // Set after AddRange because the index must lie between -1 and the item count
                // minus one. With three items, 1 selects the second item and 3 throws
                // ArgumentOutOfRangeException.
                _cboDropdownList.SelectedIndex = p_iSelectIndex;
            }
            else
            {
                // With no items, -1 leaves nothing selected.
                _cboDropdownList.SelectedIndex = -1;
            }
            p_pnlContainer.Controls.Add(_cboDropdownList);

            return _cboDropdownList;
        }
        /// <summary>
        /// Builds a check box whose text color is not taken from the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private CheckBox CreateCheckBox(float p_fFontSize, int p_iXPoint, int p_iYPoint, string p_stName, int p_iWidth, int p_iHeight, int p_iTabIndex
            , string p_stText, Panel p_pnlContainer)
        {
            System.Windows.Forms.CheckBox _cbCheckBox = new System.Windows.Forms.CheckBox();
            _cbCheckBox.AutoSize = true;
            _cbCheckBox.Font = new Font(En.精_細_1200_微軟正黑體_,
                p_fFontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            _cbCheckBox.Location = new Point(p_iXPoint, p_iYPoint);
            _cbCheckBox.Name = p_stName;
            _cbCheckBox.Size = new Size(p_iWidth, p_iHeight);
            _cbCheckBox.TabIndex = p_iTabIndex;
            _cbCheckBox.Text = p_stText;
            _cbCheckBox.UseVisualStyleBackColor = true;
            // The fore color is looked up in UserData.Instance.P_R_D_ST_ALLCOLOR under En.巴.Key.
            // The label, by contrast, uses a color passed in by the caller.
            _cbCheckBox.ForeColor = UserData.Instance.P_R_D_ST_ALLCOLOR[En.巴.Key];
            _cbCheckBox.FlatStyle = FlatStyle.Standard;
            p_pnlContainer.Controls.Add(_cbCheckBox);

            return _cbCheckBox;
        }

        /// <summary>
        /// Builds an empty single-line text box; no initial text is taken from the arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private TextBox CreateTextBox(float p_fFontSize, int p_iXPoint, int p_iYPoint, string p_stName, int p_iWidth, int p_iHeight, int p_iTabIndex
            , Panel p_pnlContainer)
        {
            System.Windows.Forms.TextBox _tbTextbox = new System.Windows.Forms.TextBox();
            _tbTextbox.Font = new Font(En.精_細_1200_微軟正黑體_,
                p_fFontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            _tbTextbox.Location = new Point(p_iXPoint, p_iYPoint);
            _tbTextbox.Name = p_stName;
            // A single-line TextBox takes its height from the font, so p_iHeight has an effect
            // only if the box is later made multiline.
            _tbTextbox.Size = new Size(p_iWidth, p_iHeight);
            _tbTextbox.TabIndex = p_iTabIndex;
            p_pnlContainer.Controls.Add(_tbTextbox);

            return _tbTextbox;
        }

        /// <summary>
        /// Builds a rich text box with preset text and a read-only state.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private RichTextBox CreateRichtextBox(float p_fFontSize, int p_iXPoint, int p_iYPoint, string p_stName, int p_iWidth, int p_iHeight, int p_iTabIndex
            , string p_stText, bool p_isReadOnly, Panel p_pnlContainer)
        {
            System.Windows.Forms.RichTextBox _rtxtTextbox = new System.Windows.Forms.RichTextBox();
            _rtxtTextbox.Font = new Font(En.精_細_1200_微軟正黑體_,
                p_fFontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            _rtxtTextbox.Location = new Point(p_iXPoint, p_iYPoint);
            // An explicitly set back color keeps the box white even when ReadOnly is true. Without
            // it, TextBoxBase shows a read-only box in the system control color.
            _rtxtTextbox.BackColor = Color.White;
            _rtxtTextbox.Name = p_stName;
            _rtxtTextbox.Size = new Size(p_iWidth, p_iHeight);
            _rtxtTextbox.TabIndex = p_iTabIndex;
            _rtxtTextbox.Text = p_stText;
            _rtxtTextbox.ReadOnly = p_isReadOnly;
            p_pnlContainer.Controls.Add(_rtxtTextbox);

            return _rtxtTextbox;
        }

        /// <summary>
        /// Builds a numeric up-down with no font of its own. Its value starts at the default 0 and
        /// is then constrained into the given range.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private NumericUpDown CreateNumericUpDown(int p_iXPoint, int p_iYPoint, decimal p_dmMaxValue, decimal p_dmMinValue, string p_stName, int p_iWidth, int p_iHeight
            , int p_iTabIndex, Panel p_pnlContainer)
        {
            System.Windows.Forms.NumericUpDown _nudNunericUpDown = new System.Windows.Forms.NumericUpDown();
            _nudNunericUpDown.Location = new Point(p_iXPoint, p_iYPoint);
            // Maximum is set before Minimum, and each setter pulls the other bound and the current
            // Value into range. With max -5 and min -10, Maximum = -5 is below the default Minimum
            // of 0, so Minimum drops to -5. Then Minimum = -10 gives the range -10 to -5, with
            // Value at -5.
            _nudNunericUpDown.Maximum = p_dmMaxValue;
            // If min is greater than max, for example max 10 and min 20, this setter raises
            // Maximum to 20, and the box ends fixed at 20.
            _nudNunericUpDown.Minimum = p_dmMinValue;
            _nudNunericUpDown.Name = p_stName;
            _nudNunericUpDown.Size = new Size(p_iWidth, p_iHeight);
            _nudNunericUpDown.TabIndex = p_iTabIndex;
            p_pnlContainer.Controls.Add(_nudNunericUpDown);

            return _nudNunericUpDown;
        }

        /// <summary>
        /// Builds a button with a caption. No click handler is attached here, so callers hook Click
        /// on the returned control.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private Button CreateButton(float p_fFontSize, int p_iXPoint, int p_iYPoint, string p_stName, int p_iWidth, int p_iHeight, int p_iTabIndex
           , string p_stText, Panel p_pnlContainer)
        {
            System.Windows.Forms.Button _btButton = new System.Windows.Forms.Button();
            _btButton.Font = new Font(En.精_細_1200_微軟正黑體_,
                p_fFontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            _btButton.Location = new Point(p_iXPoint, p_iYPoint);
            _btButton.Name = p_stName;
            _btButton.Size = new Size(p_iWidth, p_iHeight);
            _btButton.TabIndex = p_iTabIndex;
            _btButton.Text = p_stText;
            _btButton.UseVisualStyleBackColor = true;
            p_pnlContainer.Controls.Add(_btButton);

            return _btButton;
        }

        /// <summary>
        /// Builds a radio button that sizes itself to its text.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private RadioButton CreateRadioButton(float p_fFontSize, int p_iXPoint, int p_iYPoint, string p_stName, int p_iWidth, int p_iHeight, int p_iTabIndex
          , string p_stText, Panel p_pnlContainer)
        {
            System.Windows.Forms.RadioButton _rbRadioButton = new System.Windows.Forms.RadioButton();

            _rbRadioButton.AutoSize = true;
            _rbRadioButton.Font = new Font(En.精_細_1200_微軟正黑體_,
                p_fFontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(136)));
            _rbRadioButton.Location = new Point(p_iXPoint, p_iYPoint);
            _rbRadioButton.Name = p_stName;
            _rbRadioButton.Size = new Size(p_iWidth, p_iHeight);
            _rbRadioButton.TabIndex = p_iTabIndex;
            // TabStop lets the radio button be reached with the Tab key. Radio buttons added to
            // the same panel form one group, in which checking one unchecks the others.
            _rbRadioButton.TabStop = true;
            _rbRadioButton.Text = p_stText;
            _rbRadioButton.UseVisualStyleBackColor = true;
            p_pnlContainer.Controls.Add(_rbRadioButton);

            return _rbRadioButton;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private PictureBox CreatePictureBox(string p_stImagePath, int p_iXPoint, int p_iYPoint, string p_stName, int p_iWidth, int p_iHeight
            , int p_iTabIndex, Panel p_pnlContainer)
        {
            System.Windows.Forms.PictureBox _pbPictureBox = new System.Windows.Forms.PictureBox();
            // Image.FromFile keeps the file locked for as long as the image exists. It throws
            // FileNotFoundException for a missing path and OutOfMemoryException for a file that is
            // not a valid image.
            // The loaded image is released together with the picture box.
            Image _imgLoaded = Image.FromFile(p_stImagePath);
            _pbPictureBox.Image = _imgLoaded;
            _pbPictureBox.Disposed += (sender, e) => _imgLoaded.Dispose();
            _pbPictureBox.Location = new Point(p_iXPoint, p_iYPoint);
            _pbPictureBox.Name = p_stName;
            // SizeMode stays at its default, Normal, so the image is drawn unscaled from the
            // top-left corner and clipped to this size.
            _pbPictureBox.Size = new Size(p_iWidth, p_iHeight);
            _pbPictureBox.TabIndex = p_iTabIndex;
            // Excluded from Tab navigation, so its TabIndex only orders it among its siblings
            // without making it a stop.
            _pbPictureBox.TabStop = false;
            p_pnlContainer.Controls.Add(_pbPictureBox);

            return _pbPictureBox;
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void CreareToolTip(object p_oControl, string p_stHelpMessage)
        {
        }

        /// <summary>
        /// Builds a panel that can serve as the container for later calls.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        private Panel CreatePanel(int p_iXPoint, int p_iYPoint, string p_stName, int p_iWidth, int p_iHeight
            , int p_iTabIndex, BorderStyle p_bsBorderStyle, Panel p_pnlContainer)
        {
            System.Windows.Forms.Panel _pnlPanel = new Panel();
            _pnlPanel.Location = new Point(p_iXPoint, p_iYPoint);
            _pnlPanel.Name = p_stName;
            _pnlPanel.Size = new Size(p_iWidth, p_iHeight);
            _pnlPanel.TabIndex = p_iTabIndex;
            _pnlPanel.BorderStyle = p_bsBorderStyle;
            // With AutoSize on and the default GrowOnly mode, the panel grows to fit children
            // added later but does not shrink below the width and height given here.
            _pnlPanel.AutoSize = true;
            p_pnlContainer.Controls.Add(_pnlPanel);

            return _pnlPanel;
        }

        #endregion
    }
}
