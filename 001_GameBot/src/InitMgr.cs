/*
 * First manager: on M2CheckCloud it reads the platform's domains from the settings file into
 * UserData and takes the current one; once its window shows, it hands on to the log-in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{
    public class InitMgr : BaseMgr
    {
        /// <summary>
        /// Set only after the domains are loaded, so View does not move on before a current URL has
        /// been chosen.
        /// </summary>
        private bool m_isCloudChecked = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override BaseForm CreateForm()
        {
            BaseForm ovForm = new BaseForm();
            ovForm.Text = "GameBot";
            ovForm.StartPosition = FormStartPosition.CenterScreen;
            ovForm.Size = new Size(300, 120);
            ovForm.Controls.Add(new Label { Text = "检查线路中...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            return ovForm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void View(bool p_isShow, bool p_isRelease)
        {
            base.View(p_isShow, p_isRelease);
            // Moves on only when the window is shown, the domains are loaded, and the game is
            // still in the init state, so a later show does not repeat the change.
            if (p_isShow && m_isCloudChecked && MgrCenter.Instance.P_R_E_GAMESTATE == eGameState.init)
            {
                MgrCenter.Instance.ChangeState();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Receive(ushort p_usCmd, params object[] p_oVal)
        {
            switch ((eRecv_InitMgr)p_usCmd)
            {
                case eRecv_InitMgr.M2CheckCloud:
                    CheckCloud();
                    break;
            }
        }

        /// <summary>
        /// Settings keys "URL.name=host" list the domains; "NOW_URL" names the one to use, else
        /// the first is used.
        /// </summary>
        private void CheckCloud()
        {
            // Any earlier domain list is cleared first, so only the keys in this load remain.
            Dictionary<string, string> nDstSetting = UserData.Instance.LoadSetting();
            UserData.Instance.P_RW_ND_ST_URL.Clear();
            foreach (KeyValuePair<string, string> pair in nDstSetting)
            {
                if (pair.Key.StartsWith("URL.", StringComparison.Ordinal))
                {
                    // A key "URL.name" is stored under "name", with the host as its value.
                    UserData.Instance.P_RW_ND_ST_URL[pair.Key.Substring(4)] = pair.Value;
                }
            }
            // Without NOW_URL the empty text matches no domain name, so only the first-taken rule
            // below applies.
            string stNow = nDstSetting.ContainsKey("NOW_URL") ? nDstSetting["NOW_URL"] : "";
            foreach (KeyValuePair<string, string> pair in UserData.Instance.P_RW_ND_ST_URL)
            {
                // The first domain is taken while no URL is set yet, and a later domain whose name
                // matches NOW_URL replaces it; e.g. a=x, b=y with NOW_URL=b ends on y. If a URL
                // was already set, only a matching name replaces it.
                if (pair.Key == stNow || UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL == "")
                {
                    // The web root and its "/login" page are both built from the same host over
                    // http.
                    UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL = "http://" + pair.Value;
                    UserData.Instance.P_RW_ST_NOW_LINK_URL = "http://" + pair.Value + "/login";
                }
            }
            m_isCloudChecked = true;
        }
    }
}
