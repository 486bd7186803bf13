// Starts the program once for all tests the way Program.Main does (MgrCenter.Instance.Init on a
// UI thread with a message loop), against the platform stand-in on a free loopback port.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using GameBot;
using Platform;
using Xunit;

namespace GameBot.Tests
{
    public class AppFixture : IDisposable
    {
        public readonly PlatformServer m_oPlatform;
        public readonly List<string> m_nLstAlert = new List<string>();
        private readonly Thread m_oUiThread;
        private SynchronizationContext m_oUiContext;

        public AppFixture()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int iPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            m_oPlatform = new PlatformServer(iPort, null, 60);
            m_oPlatform.Start();
            MainForm.s_dgShowAlert = p_stMessage => { lock (m_nLstAlert) m_nLstAlert.Add(p_stMessage); };
            ManualResetEvent evReady = new ManualResetEvent(false);
            m_oUiThread = new Thread(() =>
            {
                Application.EnableVisualStyles();
                m_oUiContext = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(m_oUiContext);
                evReady.Set();
                Application.Run();
            });
            m_oUiThread.SetApartmentState(ApartmentState.STA);
            m_oUiThread.IsBackground = true;
            m_oUiThread.Start();
            evReady.WaitOne();
            Ui(() =>
            {
                MgrCenter.Instance.Init();
                // The settings file names the default domain; the tests' platform listens elsewhere.
                UserData.Instance.P_RW_ST_NOW_LINK_WEB_URL = "http://127.0.0.1:" + iPort;
            });
        }

        /// <summary>
        /// Runs an action on the UI thread and waits for it.
        /// </summary>
        public void Ui(Action p_dgAction)
        {
            Exception exception = null;
            m_oUiContext.Send(_ => { try { p_dgAction(); } catch (Exception e) { exception = e; } }, null);
            if (exception != null) throw new Exception("UI action failed", exception);
        }

        public T Ui<T>(Func<T> p_dgFunc)
        {
            T result = default(T);
            Ui(() => { result = p_dgFunc(); });
            return result;
        }

        public T OpenForm<T>() where T : Form
        {
            return Ui(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible));
        }

        /// <summary>
        /// Logs in through the log-in window as a user would.
        /// </summary>
        public string Login(string p_stAccount, string p_stPassword)
        {
            return Ui(() =>
            {
                if (MgrCenter.Instance.P_R_E_GAMESTATE == eGameState.Main)
                {
                    Application.OpenForms.OfType<MainForm>().First().SignOut();
                }
                FrmBindLogin frmLogin = Application.OpenForms.OfType<FrmBindLogin>().First();
                frmLogin.Controls.Find("txtAccount", true)[0].Text = p_stAccount;
                frmLogin.Controls.Find("txtPassword", true)[0].Text = p_stPassword;
                ((Button)frmLogin.Controls.Find("btnLogin", true)[0]).PerformClick();
                return frmLogin.Controls.Find("labMessage", true)[0].Text;
            });
        }

        /// <summary>
        /// Clicks a control that has no PerformClick (a label), on the UI thread.
        /// </summary>
        public void Click(Control p_control)
        {
            Ui(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(p_control, new object[] { EventArgs.Empty }));
        }

        /// <summary>
        /// Adds a program to the selected lottery through ProgramAction, answering its name
        /// dialog as a user would; the new program is the current row.
        /// </summary>
        public void AddProgram(MainForm p_frmMain, string p_stName)
        {
            ProgramAction oAction = (ProgramAction)typeof(MainForm).GetField("m_oProgramActionObject", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(p_frmMain);
            Ui(() =>
            {
                System.Windows.Forms.Timer tmrAnswer = new System.Windows.Forms.Timer { Interval = 50 };
                tmrAnswer.Tick += (sender, e) =>
                {
                    Form frmAsk = Application.OpenForms.OfType<AskAddOrCopyForm>().FirstOrDefault();
                    if (frmAsk != null)
                    {
                        tmrAnswer.Stop();
                        tmrAnswer.Dispose();
                        frmAsk.Controls.Find("txtInputProgramName", true)[0].Text = p_stName;
                        frmAsk.DialogResult = DialogResult.OK;
                    }
                };
                tmrAnswer.Start();
                oAction.btnAddProgram_Click(null, EventArgs.Empty);
            });
            Assert.Equal(p_stName, Ui(() => ((DataGridView)p_frmMain.Controls.Find("dgvProgramList", true)[0]).CurrentRow.Cells[2].Value));
        }

        public void Dispose()
        {
            // The message loop ends before the runner exits: Mono's shutdown otherwise waits on the
            // UI thread, and now and then that thread is never aborted and the runner hangs.
            m_oUiContext.Post(_ => Application.ExitThread(), null);
            m_oUiThread.Join(10000);
            m_oPlatform.Stop();
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
