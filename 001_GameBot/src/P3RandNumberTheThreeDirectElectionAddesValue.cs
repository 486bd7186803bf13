/*
 * Sets up and runs a play whose numbers go from 0 to 27: the constructor sets nudRandNumber1 to
 * the range 1–28, and Execute reads the ticked boxes, checks them, and only when both checks pass
 * draws numbers, counts bets and previews the draw. Each failed check clears the outputs and
 * raises one of two alerts, "Check Select amount" when too many numbers are asked for and "Reset
 * all" when too few are ticked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class P3RandNumber
    {
        public partial class P3RandNumberTheThreeDirectElectionAddesValue : iPlayGameStrategy
        {
            /// <summary>
            /// Form whose named controls every method reads and writes; set once by the
            /// constructor.
            /// </summary>
            private MainForm m_oMainFormObject = null;

            public P3RandNumberTheThreeDirectElectionAddesValue(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                // Minimum 1 is the tick count CheckCheckBoxCount asks of each entry, so a single
                // tick is enough; Value starts at 1 inside the new range.
                NumericUpDown nudObject = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                nudObject.Maximum = 28;  //最多可購買
                nudObject.Minimum = 1;  //最少可購買
                nudObject.Value = 1;
            }

            /// <summary>
            /// The draw runs only after CheckSelectCount confirms no region asks for more numbers
            /// than it has ticked.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();  //玩家選擇的號碼
                List<string[]> nLnAstRandNumber = new List<string[]>();  //亂數選號

                nLnAstCheckedState = SaveCheckedState();

                if (CheckCheckBoxCount(nLnAstCheckedState) == true)  //確認選號是否有達最低要求
                {
                    if (CheckSelectCount(nLnAstCheckedState) == true)   //確認玩家是否下注成功
                    {
                        nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);  //亂數選號
                        CountNoteAmount(nLnAstRandNumber);  //計算有幾注號碼
                        DisplayPreviewNumber(nLnAstRandNumber); //注單預覽選號結果
                    }
                    else  //訊息通知請確認下注狀況
                    {
                        ClearPreviewNumber();

                        m_oMainFormObject.Alert("One or More Game selections\r\nNot enough number selected.\r\nCheck Select amount!");
                    }
                }
                else  //訊息通知店內下注狀況異常
                {
                    ClearPreviewNumber();

                    m_oMainFormObject.Alert("One or More Game selections\r\nNot enough number selected.\r\nReset all to start over.");
                }
            }

            /// <summary>
            /// Reads cbxNumber0_0 through cbxNumber0_27 once per visible numericUpDown; every pass
            /// reads the same prefix, so each entry in the returned list holds the same ascending
            /// list of ticked numbers as strings.
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string[]> nLnAstCheckedState = new List<string[]>();  //紀錄使用者選取的號碼
                List<string> nLstTmpCheckedNumber = new List<string>();  //每個區的號碼
                NumericUpDown nudObject = null;  //選號數量物件
                CheckBox cbxObject = null;  //號碼物件
                int iRegionCount = 0;  //區域數量
                string strRegion = "chkTotalStar";

                for (int i = 1; i <= 3; i++)  //取得所選的區域數量
                {
                    nudObject = m_oMainFormObject.Controls.Find("nudRandNumber" + i, true).FirstOrDefault() as NumericUpDown;
                    if (nudObject.Visible == true)
                    {
                        iRegionCount += 1;
                    }
                }

                for (int i = 0; i < iRegionCount; i++)  //紀錄每個區有選取的號碼
                {
                    for (int j = 0; j < 28; j++)
                    {
                        cbxObject = m_oMainFormObject.Controls.Find(strRegion + j, true).FirstOrDefault() as CheckBox;
                        if (cbxObject.Checked == true)
                        {
                            nLstTmpCheckedNumber.Add(j.ToString());
                        }
                    }

                    // ToArray copies, so the Clear below leaves the stored entry intact.
                    nLnAstCheckedState.Add(nLstTmpCheckedNumber.ToArray());

                    nLstTmpCheckedNumber.Clear();
                }

                return nLnAstCheckedState;
            }

            /// <summary>
            /// Passes when each entry has at least one tick, given the Minimum of 1 set in the
            /// constructor; an empty list passes as well.
            /// </summary>
            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudObject = m_oMainFormObject.Controls.Find("nudRandNumber1", true).FirstOrDefault() as NumericUpDown;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)
                {
                    if (p_nLnAstCheckedState[i].Length < nudObject.Minimum)  //確認選號數必須大於等於下限
                    {
                        return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Fails when numericUpDown(i+1).Value exceeds the number of ticks in entry i.
            /// </summary>
            private bool CheckSelectCount(List<string[]> p_nLnAstCheckedState)
            {
                NumericUpDown nudObject = null;

                for (int i = 0; i < p_nLnAstCheckedState.Count; i++)  //檢查選號數不大於已勾選的號碼數
                {
                    nudObject = m_oMainFormObject.Controls.Find("nudRandNumber" + (i + 1), true).FirstOrDefault() as NumericUpDown;
                    if (nudObject.Value > p_nLnAstCheckedState[i].Length)
                    {
                        return false;
                    }
                }

                return true;
            }
        }
    }
}
