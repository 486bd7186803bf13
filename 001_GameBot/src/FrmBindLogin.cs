/*
 * The log-in window: account and password. An empty field is refused here; the platform's
 * message shows when it refuses the log-in. Closing this window ends the program.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GameBot
{
    /// <summary>
    /// The base form supplies m_oMgr, the manager that handles the log-in request.
    /// </summary>
    public class FrmBindLogin : BaseForm
    {
        protected internal TextBox txtAccount;
        protected internal TextBox txtPassword;
        protected internal Button btnLogin;
        protected internal Label labMessage;

        public FrmBindLogin()
        {
            Text = "登入";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 170);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Controls.Add(new Label { Text = "账号", Location = new Point(20, 22), AutoSize = true });
            txtAccount = new TextBox { Name = "txtAccount", Location = new Point(90, 18), Width = 200 };
            Controls.Add(txtAccount);
            Controls.Add(new Label { Text = "密码", Location = new Point(20, 57), AutoSize = true });
            txtPassword = new TextBox { Name = "txtPassword", Location = new Point(90, 53), Width = 200, UseSystemPasswordChar = true };
            Controls.Add(txtPassword);
            btnLogin = new Button { Name = "btnLogin", Text = "登入", Location = new Point(90, 90), Width = 100 };
            btnLogin.Click += btnLogin_Click;
            Controls.Add(btnLogin);
            labMessage = new Label { Name = "labMessage", Location = new Point(20, 130), Size = new Size(290, 30), ForeColor = Color.Red };
            Controls.Add(labMessage);
            // Pressing Enter in either box clicks 登入.
            AcceptButton = btnLogin;
            // Closing this window by any means ends the whole program.
            FormClosed += (sender, e) => Application.Exit();
        }

        /// <summary>
        /// On each show the message and password are cleared, the account is kept, and MgrCenter is
        /// told the log-in scene has loaded.
        /// </summary>
        public override void ViewDetal()
        {
            labMessage.Text = "";
            txtPassword.Text = "";
            MgrCenter.Instance.LoginSceneLoadSuccess();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The account is trimmed, so a blank or space-only account is refused; the password is
            // taken exactly as typed and only an empty one is refused.
            if (txtAccount.Text.Trim() == "" || txtPassword.Text == "")
            {
                labMessage.Text = "请输入账号和密码";
                return;
            }
            // Needs this form's manager to be a LoginMgr; whatever text Login returns, such as a
            // refusal message, is shown as is.
            labMessage.Text = ((LoginMgr)m_oMgr).Login(txtAccount.Text.Trim(), txtPassword.Text);
        }
    }
}
