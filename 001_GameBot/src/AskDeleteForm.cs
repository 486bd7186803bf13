/*
 * Asks to confirm the deletion of the program named in MainForm.s_stDelFileName.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    public class AskDeleteForm : Form
    {
        protected internal Label labMessage;
        protected internal Button btnOK;
        protected internal Button btnCancel;

        public AskDeleteForm()
        {
            Text = "删除方案";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            labMessage = new Label { Name = "labMessage", Location = new Point(15, 20), Size = new Size(270, 30) };
            btnOK = new Button { Name = "btnOK", Text = "确定", Location = new Point(120, 65), DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Text = "取消", Location = new Point(205, 65), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { labMessage, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The name is read when the dialog opens: the callers set it after creating the dialog.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            labMessage.Text = "确定删除【" + MainForm.s_stDelFileName + "】方案？";
            base.OnLoad(e);
        }
    }
}
