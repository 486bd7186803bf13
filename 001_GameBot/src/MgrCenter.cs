/*
 * Central registry and state machine that owns one manager object per eMgr key and routes view
 * changes and commands to them through a single lazily created instance. Init must run before
 * anything else: it fills the dictionary, initialises each manager, sends InitMgr its first
 * command and shows the starting view. After that, ChangeState walks the eGameState cycle and the
 * scene-load callbacks hide views once the next one is ready. SendCmd forwards numbered commands
 * with arguments to any registered manager.
 */
namespace GameBot {
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class MgrCenter
    {
        private static MgrCenter _Instance;
        /// <summary>
        /// View shown at the end of Init; fixed to InitMgr by the constructor.
        /// </summary>
        private eMgr m_eStartShowForm;
        private eGameState m_eGameState;
        /// <summary>
        /// Filled only by Init, so every lookup here throws KeyNotFoundException if Init has not
        /// run.
        /// </summary>
        private Dictionary<eMgr, BaseMgr> m_nDstAllForm;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MgrCenter()
        {
            this.m_eStartShowForm = eMgr.InitMgr;
            this.m_eGameState = eGameState.init;
            this.m_nDstAllForm = new System.Collections.Generic.Dictionary<eMgr, BaseMgr>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static MgrCenter()
        {
            _Instance = null;
        }

        /// <summary>
        /// Advances init to Login to Main, and Main back to Login, showing the matching view each
        /// time. Login to Main does not hide the login view here; MainSceneLoadSuccess does that
        /// once the main scene has loaded. Any other state leaves everything unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ChangeState()
        {
            switch (this.m_eGameState)
            {
                case eGameState.init:
                    this.m_eGameState = eGameState.Login;
                    this.m_nDstAllForm[eMgr.LoginMgr].View(true, false);
                    break;

                case eGameState.Login:
                    this.m_eGameState = eGameState.Main;
                    this.m_nDstAllForm[eMgr.MainMgr].View(true, false);
                    break;

                case eGameState.Main:
                    this.m_eGameState = eGameState.Login;
                    this.m_nDstAllForm[eMgr.MainMgr].View(false, false);
                    this.m_nDstAllForm[eMgr.LoginMgr].View(true, false);
                    break;
            }
        }

        /// <summary>
        /// With YesNo buttons only those two results can come back, so no other case is handled;
        /// any exception, including one from Process.Start, is logged and dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DownloadVC2015()
        {
            try
            {
                string text = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(89636);
                string caption = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(89764);
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                switch (MessageBox.Show(text, caption, buttons))
                {
                    case DialogResult.Yes:
                        Debug.Log(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(89798));
                        Process.Start(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(89906));
                        break;

                    case DialogResult.No:
                        Debug.Log(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(90110));
                        break;
                }
            }
            catch (Exception exception)
            {
                Debug.Log(exception.Message);
            }
        }

        /// <summary>
        /// Calling this twice throws, because Dictionary.Add rejects the keys already present.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init()
        {
            // Tls12 is added only when the registry check succeeds; otherwise only Tls is enabled.
            if (this.IsFrameWork4_5())
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
            }
            else
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }
            ServicePointManager.DefaultConnectionLimit = 100;
            ServicePointManager.CheckCertificateRevocationList = false;
            UserData.Instance.init();
            BetData.Instance.init();
            this.m_nDstAllForm.Add(eMgr.InitMgr, new InitMgr());
            this.m_nDstAllForm.Add(eMgr.LoginMgr, new LoginMgr());
            this.m_nDstAllForm.Add(eMgr.MainMgr, new MainMgr());
            // Each manager is initialised before any of them receives a command or is shown.
            foreach (KeyValuePair<eMgr, BaseMgr> pair in this.m_nDstAllForm)
            {
                pair.Value.Init();
            }
            this.m_nDstAllForm[eMgr.InitMgr].Receive(Convert.ToUInt16(eRecv_InitMgr.M2CheckCloud), new object[0]);
            this.m_nDstAllForm[this.m_eStartShowForm].View(true, false);
        }

        /// <summary>
        /// Returns true only when the key opens and the named value is non-empty. A missing value
        /// makes GetValue return null, so ToString throws and the catch leaves the result false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsFrameWork4_5()
        {
            bool flag = false;
            try
            {
                string name = fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(89514);
                RegistryKey keyOwner = Registry.LocalMachine;
                using (RegistryKey key2 = keyOwner.OpenSubKey(name))
                {
                    if (key2 != null)
                    {
                        string str2 = key2.GetValue(fSxStKlmqHyEdGRUYu.m4bpguG5abU260W8Ln.iAGT7PZUW(89618)).ToString();
                        if (str2 != "")
                        {
                            flag = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return flag;
        }

        /// <summary>
        /// Hides the InitMgr view once the login scene is ready.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoginSceneLoadSuccess()
        {
            this.m_nDstAllForm[eMgr.InitMgr].View(false, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MainSceneLoadSuccess()
        {
            this.m_nDstAllForm[eMgr.LoginMgr].View(false, false);
        }

        /// <summary>
        /// Throws KeyNotFoundException for a key that Init did not register.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SendCmd(eMgr p_eMgr, ushort p_usCmd, params object[] p_oVal)
        {
            this.m_nDstAllForm[p_eMgr].Receive(p_usCmd, p_oVal);
        }

        /// <summary>
        /// Creates the instance on first access and returns that same object afterwards; nothing
        /// here guards against two threads creating it at once.
        /// </summary>
        public static MgrCenter Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_Instance == null)
                {
                    _Instance = new MgrCenter();
                }
                return _Instance;
            }
        }

        public eGameState P_R_E_GAMESTATE
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.m_eGameState;
            }
        }
    }
}
