/*
 * The command and state enums shared by the managers, the executors and the main window.
 */
namespace GameBot
{
    /// <summary>
    /// No member has an explicit value, so each enum numbers its members from 0 in declared order.
    /// Reordering members changes the numbers behind them.
    /// </summary>
    public enum eMgr
    {
        InitMgr,
        LoginMgr,
        MainMgr
    }

    public enum eGameState
    {
        init,
        Login,
        Main
    }

    /// <summary>
    /// These enums are backed by ushort; the others use the default int.
    /// </summary>
    public enum eRecv_InitMgr : ushort
    {
        M2CheckCloud
    }

    public enum eRecv_MainMgr : ushort
    {
        /// <summary>
        /// The F2 commands are 0 to 3 in this order.
        /// </summary>
        F2FailStop,
        F2PauseStop,
        F2FakeBet,
        F2AutoBet
    }

    public enum eExec_DynamicControl : ushort
    {
        Label,
        ComboBox,
        CheckBox,
        TextBox,
        RichtextBox,
        NumericUpDown,
        Button,
        RadioButton,
        PictureBox,
        ToolTip,
        Panel
    }

    public enum eExec_ExtenFile : ushort
    {
        SetIniFileContent100,
        GetIniFileContentByBetDetail
    }

    public enum eExec_Crypt : ushort
    {
        MD5_Encode
    }

    /// <summary>
    /// Numbered 0 to 7 in declared order.
    /// </summary>
    public enum eMainForm_Set
    {
        AddBetList,
        ClearProject,
        StopAutoBet,
        UpdateFakeOrReal,
        UpdateFakeRealChangeCash,
        UpdateBetList,
        UpdateOnTimeWin,
        UpdateAccountBalance
    }

    public enum eUpdateUI
    {
        SetButtonBackColor,
        SetButtonMouseOverBackColor,
        SetButtonForeColor,
        SetButtonBorderColor,
        SetLabelColor,
        AddBettingHistory,
        AddProject
    }

    /// <summary>
    /// Error is 0, so an unassigned eBetState field reads as Error.
    /// </summary>
    public enum eBetState
    {
        Error,
        WaitBet,
        WaitCheck,
        NoneCheck
    }
}
