/*
 * Creates a fixed set of labels through one dynamic-control executor, putting most on the
 * program-detail panel and the rest on the bet-number panel passed in. Every label is built with
 * the same call shape: a font size, a colour looked up by key in the user's colour table, a run of
 * numeric arguments, either a number or a caption string, and then the parent panel. Labels
 * captured in a shared temporary are hidden right after they are created, except one that is
 * switched on. The others keep whatever visibility the executor gives them.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace GameBot
{
    public partial class AlwaysColorDynamicControl
    {
        /// <summary>
        /// The attribute stops the JIT from inlining this method, so it always runs as its own
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void AlwaysColorLabel(Panel p_pnlBetNumber)
        {

            #region [always 顏色開始區塊]

            // The arguments travel as an untyped object array, so the compiler checks neither
            // their count nor their types. Exec fixes what each slot means, and a value in the
            // wrong position still builds but goes wrong only at run time. This is the only label
            // with a 12-point font.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 12.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_at"], 0, 2, 760, 74, 21, 0, 1804, m_oMainFormObject.pnlProgramDetail });
            // These five calls differ only in their numeric arguments. The first stays at 320
            // while the second rises by 59 each time (29, 88, 147, 206, 265), and none of them is
            // hidden afterwards.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 320, 29, 4252, 72, 20, 17, 4282, m_oMainFormObject.pnlProgramDetail });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 320, 88, 4298, 72, 20, 5, 4326, m_oMainFormObject.pnlProgramDetail });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 320, 147, 4342, 72, 20, 6, 4384, m_oMainFormObject.pnlProgramDetail });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 320, 206, 4400, 72, 20, 7, 4428, m_oMainFormObject.pnlProgramDetail });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 320, 265, 734, 72, 20, 0, 4444, m_oMainFormObject.pnlProgramDetail });
            // Each returned label is held here only long enough to set its visibility. The next
            // call overwrites it, and the method keeps no other reference.
            Label lblTemp;

            // From here on, the ninth slot can carry a literal caption string instead of a number.
            // These four labels are hidden at once and stay out of view until something sets
            // Visible.
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 320, 400, 284, 72, 20, 0, "edit", m_oMainFormObject.pnlProgramDetail });
            lblTemp.Visible = false;
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 378, 365, 1410, 72, 20, 0, "菜單歷史進單 ", m_oMainFormObject.pnlProgramDetail });
            lblTemp.Visible = false;
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 320, 400, 864, 72, 20, 0, "local", m_oMainFormObject.pnlProgramDetail });
            lblTemp.Visible = false;
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 450, 400, 900, 72, 20, 0, "one min open", m_oMainFormObject.pnlProgramDetail });
            lblTemp.Visible = false;

            // These five labels go on the bet-number panel rather than the detail panel, and their
            // second numeric argument steps by 60 (33 to 273). As with the first group, their
            // visibility is left as Exec sets it.
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 3, 33, 17422, 44, 20, 5, 17756, p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 3, 93, 17446, 44, 20, 6, 17768, p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 3, 153, 17472, 44, 20, 7, 4614, p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 3, 213, 1360, 44, 20, 8, 4626, p_pnlBetNumber });
            m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 3, 273, 1376, 44, 20, 9, 4638, p_pnlBetNumber });
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 4, 550, 1448, 72, 20, 17, 4650, m_oMainFormObject.pnlProgramDetail });
            lblTemp.Visible = false;
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 4, 580, 1490, 72, 20, 19, 4666, m_oMainFormObject.pnlProgramDetail });
            lblTemp.Visible = false;
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 4, 26, 1520, 72, 20, 1, 4682, m_oMainFormObject.pnlProgramDetail });
            lblTemp.Visible = false;
            // This is the only 9-point label and the only one with an empty caption string.
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 9.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_at"], -3, 175, 1552, 107, 17, 15, "", p_pnlBetNumber });
            lblTemp.Visible = false;
            // Visible is set to true explicitly here, which makes this the one captured label that
            // the method leaves shown.
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_at"], 390, 318, 1592, 72, 20, 0, "當前順位", m_oMainFormObject.pnlProgramDetail });
            lblTemp.Visible = true;
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_at"], 70, 4, 1640, 72, 20, 0, "全速動作", m_oMainFormObject.pnlProgramDetail });
            lblTemp.Visible = false;

            // This call passes 243 where most others pass 72 or 44, alongside the longest caption.
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_at"], 3, 6, 1682, 243, 20, 78, "下注失敗請聯系總控或者重启平台", p_pnlBetNumber });
            lblTemp.Visible = false;
            // The two draw labels go on the bet-number panel and both start hidden. This one uses
            // the P_at colour and the next one uses P_bpl.
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_at"], 5, 333, 1728, 35, 20, 1, "開獎", p_pnlBetNumber });
            lblTemp.Visible = false;
            lblTemp = m_oDynamicControlExec.Exec(Convert.ToUInt16(eExec_DynamicControl.Label), new object[] { 10.0F, UserData.Instance.P_R_D_ST_ALLCOLOR["P_bpl"], 5, 358, 1768, 72, 20, 4, "開獎結果", p_pnlBetNumber });
            lblTemp.Visible = false;

            #endregion
        }
    }
}
