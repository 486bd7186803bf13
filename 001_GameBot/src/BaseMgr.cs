/*
 * Base of the managers. A manager owns one window: View shows it (and lets it fill itself through
 * ViewDetal) or hides it, releasing it when asked; Receive takes the commands that MgrCenter and
 * the window send. Managers reach the platform through HttpGet.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;

namespace GameBot
{
    public abstract class BaseMgr
    {
        protected ExtenFileExec m_oExtenFileExec;

        protected BaseForm m_ovForm;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Init()
        {
            m_oExtenFileExec = new ExtenFileExec();
            m_oExtenFileExec.Init();
        }

        /// <summary>
        /// 创建此管理器的窗体
        /// </summary>
        protected abstract BaseForm CreateForm();

        /// <summary>
        /// p_isShow shows the window, creating it when there is none; otherwise it is hidden, and
        /// closed for good when p_isRelease is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void View(bool p_isShow, bool p_isRelease)
        {
            if (p_isShow)
            {
                if (m_ovForm == null || m_ovForm.IsDisposed)
                {
                    m_ovForm = CreateForm();
                    m_ovForm.m_oMgr = this;
                }
                m_ovForm.Show();
                m_ovForm.ViewDetal();
            }
            else if (m_ovForm != null)
            {
                if (p_isRelease)
                {
                    BaseForm ovForm = m_ovForm;
                    m_ovForm = null;
                    ovForm.Dispose();
                }
                else
                {
                    m_ovForm.Hide();
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Receive(ushort p_usCmd, params object[] p_oVal)
        {
        }

        /// <summary>
        /// GET on the current platform address; the JSON reply is read into T.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected T HttpGet<T>(string p_stPathAndQuery)
        {
            return JsonSplit.DecodeJSON<T>(HttpRequest(p_stPathAndQuery, null));
        }

        /// <summary>
        /// POST of form fields on the current platform address; the JSON reply is read into T.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected T HttpPost<T>(string p_stPath, string p_stFormBody)
        {
            return JsonSplit.DecodeJSON<T>(HttpRequest(p_stPath, p_stFormBody));
        }

        private string HttpRequest(string p_stPath, string p_stFormBody)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL + p_stPath);
            request.Timeout = 10000;
            if (p_stFormBody != null)
            {
                byte[] bBody = Encoding.UTF8.GetBytes(p_stFormBody);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = bBody.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bBody, 0, bBody.Length);
                }
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
