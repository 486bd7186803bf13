/*
 * Asks for the name of a new or copied program.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// The three fields are protected internal, not private, so code elsewhere in the assembly can
    /// reach the typed name and the buttons.
    /// </summary>
    public class AskAddOrCopyForm : Form
    {
        protected internal TextBox txtInputProgramName;
        protected internal Button btnOK;
        protected internal Button btnCancel;

        public AskAddOrCopyForm()
        {
            Text = "方案名称";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Controls.Add(new Label { Text = "请输入方案名称", Location = new Point(15, 12), AutoSize = true });
            txtInputProgramName = new TextBox { Name = "txtInputProgramName", Location = new Point(15, 35), Width = 270 };
            // Because the button carries DialogResult.OK, a click closes a modal ShowDialog with
            // that result without any Click handler.
            btnOK = new Button { Name = "btnOK", Text = "确定", Location = new Point(120, 65), DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Text = "取消", Location = new Point(205, 65), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { txtInputProgramName, btnOK, btnCancel });
            // Enter then acts as the OK click and Esc as the Cancel click.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
