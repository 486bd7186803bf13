/*
 * Holds the signed-in user's state and the program's settings as one lazily created object
 * reached through Instance. init() reads the settings file that ships with the program (theme
 * colours, which lottery families are open, the project folder and the platform's limits); the
 * log-in fills the account fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using CefSharp;
using CefSharp.WinForms;

namespace GameBot
{
    /// <summary>
    /// Until init has run, the settings properties hold only their initialisers. The flags are
    /// false, the change-type arrays empty, MAX_DOUBLE_BET and OPEN_PROJECT_LIMIT zero, and the
    /// icon and prize image null.
    /// </summary>
    public class UserData
    {
        /// <summary>
        /// Stays null until Instance is first read.
        /// </summary>
        private static UserData _Instance; //唯一实例

        /// <summary>
        /// 设定档名称，与程序放在同一目录
        /// </summary>
        public const string SETTING_FILE_NAME = "GameBot.ini";

        /// <summary>
        /// Created on first read, with no settings loaded; init fills it in.
        /// </summary>
        public static UserData Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new UserData();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Raw key=value pairs from the last init. GetSetting reads only this field, so before init
        /// it sees an empty map and returns every default.
        /// </summary>
        private Dictionary<String, String> m_nDstSetting = new Dictionary<String, String>();

        /// <summary>
        /// Reads the settings file into the theme colours and flags. A colour is written as
        /// #RRGGBB or as a known colour name.
        /// </summary>
        public void init()
        {
            // If the settings file is missing, LoadSetting returns an empty map, and every
            // GetSetting call below falls back to its default.
            m_nDstSetting = LoadSetting();
            // A new dictionary on each call, so a colour removed from the file does not survive a
            // second init.
            P_R_D_ST_ALLCOLOR = new Dictionary<String, Color>();
            foreach (KeyValuePair<String, String> pair in m_nDstSetting)
            {
                // The prefix test is ordinal and case-sensitive, and Substring(6) drops exactly
                // "Color.": "Color.Button=#336699" gives the key "Button".
                // ColorTranslator.FromHtml throws on text it cannot read, which stops init and
                // leaves the later settings unset.
                if (pair.Key.StartsWith("Color.", StringComparison.Ordinal))
                {
                    P_R_D_ST_ALLCOLOR[pair.Key.Substring(6)] = ColorTranslator.FromHtml(pair.Value);
                }
            }
            // Set after the loop, so this entry replaces any file colour stored under the same
            // key.
            P_R_D_ST_ALLCOLOR[En.巴.Key] = En.巴.Value;
            // Convert.ToBoolean accepts "True" or "False" in any case. Other text, including an
            // empty value, throws FormatException. A missing key defaults to "True", leaving the
            // family open.
            P_R_PK10_ISOPEN = Convert.ToBoolean(GetSetting("PK10_ISOPEN", "True"));
            P_R_K3_ISOPEN = Convert.ToBoolean(GetSetting("K3_ISOPEN", "True"));
            P_R_CG_ISOPEN = Convert.ToBoolean(GetSetting("CG_ISOPEN", "True"));
            // Comma-separated lists. RemoveEmptyEntries drops blanks, so a missing key gives an
            // empty array and "a,,b" gives two entries. Spaces are kept, so "a, b" gives "a" and "
            // b".
            P_R_PK10_CHANGE_TYPE = GetSetting("PK10_CHANGE_TYPE", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            P_R_K3_CHANGE_TYPE = GetSetting("K3_CHANGE_TYPE", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            P_R_CG_CHANGE_TYPE = GetSetting("CG_CHANGE_TYPE", "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Parsed with the current culture's number format; a missing key gives 1000.
            P_R_I_MAX_DOUBLE_BET = Convert.ToDouble(GetSetting("MAX_DOUBLE_BET", "1000"));
            // Must be a whole number; text such as "10.5" throws. A missing key gives 10.
            P_R_I_OPEN_PROJECT_LIMIT = Convert.ToInt32(GetSetting("OPEN_PROJECT_LIMIT", "10"));
            P_R_ST_PLATFORM_TITLE = GetSetting("PLATFORM_TITLE", "");
            P_R_ST_SALTKEY_MD5 = GetSetting("SALTKEY_MD5", "");
            // A relative value is placed under the program folder: "Project" becomes "<program
            // folder>Project" plus a separator. Path.Combine returns an absolute value unchanged,
            // before the separator is added. The trailing separator lets callers append file names
            // directly.
            P_RW_ST_PROJECT_FOLDER = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GetSetting("PROJECT_FOLDER", "Project")) + Path.DirectorySeparatorChar;
            // 空白的图示与开奖底图
            Bitmap oBlank = new Bitmap(16, 16);
            // strRes.gbif is an icon made from a blank 16×16 bitmap. The prize image is a new
            // blank 16×16 bitmap on every init.
            P_R_OV_PLATFORM_ICON = strRes.gbif;
            P_R_OV_PRIZE_IMG = oBlank;
        }

        /// <summary>
        /// key=value lines of the settings file next to the program; a missing file gives no
        /// settings.
        /// </summary>
        public Dictionary<String, String> LoadSetting()
        {
            // Looked up in the program's base directory, not the working directory.
            string stPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SETTING_FILE_NAME);
            if (!File.Exists(stPath))
            {
                return new Dictionary<String, String>();
            }
            // Read as UTF-8; TextFileReadAndWrite.LoadFile turns the lines into the map.
            return new TextFileReadAndWrite().LoadFile(stPath, Encoding.UTF8);
        }

        /// <summary>
        /// Falls back to the default only when the key is absent. A key present with an empty value
        /// returns "", so "K3_ISOPEN=" reaches Convert.ToBoolean as "" and throws.
        /// </summary>
        private String GetSetting(String p_stKey, String p_stDefault)
        {
            return m_nDstSetting.ContainsKey(p_stKey) ? m_nDstSetting[p_stKey] : p_stDefault;
        }

        #region 设定
        /// <summary>
        /// Only init writes these (private set). The initialisers give empty, non-null values
        /// before it runs.
        /// </summary>
        public Dictionary<String, Color> P_R_D_ST_ALLCOLOR { get; private set; } = new Dictionary<String, Color>();
        public bool P_R_PK10_ISOPEN { get; private set; }
        public bool P_R_K3_ISOPEN { get; private set; }
        public bool P_R_CG_ISOPEN { get; private set; }
        public string[] P_R_PK10_CHANGE_TYPE { get; private set; } = new string[0];
        public string[] P_R_K3_CHANGE_TYPE { get; private set; } = new string[0];
        public string[] P_R_CG_CHANGE_TYPE { get; private set; } = new string[0];
        public double P_R_I_MAX_DOUBLE_BET { get; private set; }
        public int P_R_I_OPEN_PROJECT_LIMIT { get; private set; }
        public string P_R_ST_PLATFORM_TITLE { get; private set; } = "";
        public string P_R_ST_SALTKEY_MD5 { get; private set; } = "";
        public Icon P_R_OV_PLATFORM_ICON { get; private set; }
        public Image P_R_OV_PRIZE_IMG { get; private set; }
        /// <summary>
        /// Settable from outside; init never touches these two flags.
        /// </summary>
        public bool P_UH_ONLY { get; set; }
        public bool P_M8_ONLY { get; set; }
        /// <summary>
        /// init overwrites this with the combined path, and it stays writable afterwards.
        /// </summary>
        public string P_RW_ST_PROJECT_FOLDER { get; set; } = "";
        #endregion

        #region 浏览器
        /// <summary>
        /// Browser state; nothing in this class sets these.
        /// </summary>
        public ChromiumWebBrowser P_R_BROWSER { get; set; }
        public CefSettings P_R_CEFSETTING { get; set; }
        public string P_RW_ST_NOW_BROWSER_URL { get; set; } = "";
        public bool P_RW_IS_FIRST_SETTING { get; set; }
        #endregion

        #region 平台与登入
        /// <summary>
        /// 域名名称对应主机
        /// </summary>
        public Dictionary<String, String> P_RW_ND_ST_URL { get; set; } = new Dictionary<String, String>();
        /// <summary>
        /// Filled in by the log-in; this class only holds them, with empty-string starts.
        /// </summary>
        public string P_RW_ST_NOW_LINK_URL { get; set; } = "";
        public string P_RW_ST_NOW_LINK_WEB_URL { get; set; } = "";
        public string P_RW_ST_LOGIN_ACCOUNT { get; set; } = "";
        public string P_RW_ST_LOGIN_ENCODE_PASSWORD { get; set; } = "";
        public string P_RW_ST_LOGIN_BOTCODE { get; set; } = "";
        public string P_RW_ST_SESSIONID { get; set; } = "";
        public string P_RW_ST_NICKNAME { get; set; } = "";
        /// <summary>
        /// The balance is kept as text, starting at "0" rather than empty.
        /// </summary>
        public string P_RW_ST_AVAILABLE_BALANCE { get; set; } = "0";
        public string P_RW_ST_NOW_SELECT_LOTTERY_ID { get; set; } = "";
        #endregion

        #region 方案面板控件名称
        /// <summary>
        /// Each getter returns a fixed literal, so these behave as constants reached through the
        /// instance.
        /// </summary>
        public string NAME_METHODTITLE { get { return "cboMethodTitle"; } }
        public string NAME_BETMODE { get { return "cboBetMode"; } }
        public string NAME_DOUBLETYPE { get { return "cboDoubleType"; } }
        public string NAME_METHODNAME { get { return "cboMethodName"; } }
        public string NAME_CHANGENUMBER { get { return "cboChangeNumber"; } }
        public string NAME_NUDBETDOUBLE { get { return "numBetDouble"; } }
        /// <summary>
        /// NUMCONTIUNEDOUBLENUM returns "numContiuneDobule" and NUDCONTIUNEDOUBLE returns
        /// "numContiuneDouble". These are two different names, so each spelling must be kept as it
        /// is.
        /// </summary>
        public string NAME_NUDCONTIUNEDOUBLENUM { get { return "numContiuneDobule"; } }
        public string NAME_NUDCONTIUNEDOUBLE { get { return "numContiuneDouble"; } }
        public string NAME_NUDCONTIUNEADD { get { return "numContiuneAdd"; } }
        public string NAME_NUDFMAXDOUBLE { get { return "numRepeatDoubleMax"; } }
        public string NAME_RNDRANDOMCOUNT { get { return "nudRandNumber"; } }
        public string NAME_RTBMESSAGE { get { return "rtbLog"; } }
        public string NAME_CHKCONTIUNERDOUBLE { get { return "ckbContiuneDouble"; } }
        public string NAME_CHKFREEDOUBLE { get { return "ckbFreeDouble"; } }
        public string NAME_CHKREPEATDOUBLE { get { return "ckbRepeatDouble"; } }
        public string NAME_OVAUTOGETNUMBER { get { return "ckbAutoGetNumber"; } }
        /// <summary>
        /// NAME_LBLFIRST returns "lblBetBouble", spelled exactly as written.
        /// </summary>
        public string NAME_LBLFIRST { get { return "lblBetBouble"; } }
        public string NAME_LBLNUMBER { get { return "lblChooseNumber"; } }
        public string NAME_LBLCONTINUEW { get { return "lblContiuneDobule"; } }
        public string NAME_LBLFREEW { get { return "lblFreeDouble"; } }
        public string NAME_LBLMAXDOUBLE { get { return "lblRepeatDoubleMax"; } }
        public string NAME_LBLDOUBLETYPE { get { return "lblDoubleType"; } }
        /// <summary>
        /// The same string as UIChangeAsset.CTRL_NAME__lblK3RandNumCount.
        /// </summary>
        public string NAME_LBLBETNUM { get { return "lblBetCountAndAmount"; } }
        public string NAME_TXTFREENOW { get { return "txtFreeDouble"; } }
        public string NAME_DGVSELECT { get { return "dgvCodeRotationNumberList"; } }
        public string NAME_DGVOPENVOTE { get { return "dgvOpenVote"; } }
        /// <summary>
        /// The last three return Chinese captions rather than control-style names.
        /// </summary>
        public string NAME_RANDOMNUMBER { get { return "隨機號碼"; } }
        public string NAME_CODETRANSFORM { get { return "號碼轉換"; } }
        public string NAME_OPENVOTE { get { return "公開投注"; } }
        #endregion
    }
}
