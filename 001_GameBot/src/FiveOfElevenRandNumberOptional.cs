/*
 * Random pick strategy for the 前一 and 任二 to 任八 plays. The constructor sizes the count spinner to
 * the selected play. Execute, run on a button click, reads the ticked balls and draws the
 * spinner's count of them at random. It then builds every combination of the play's size from that
 * draw and previews it. The constructor and SelectOptionalNumber map the play name from
 * cboPlayName to the same number, 前一 to 1 and 任二 to 任八 to 2 to 8. The spinner minimum and the
 * combination size therefore agree while the selection is unchanged. Controls are looked up by
 * name on the main form at every call rather than kept in fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class FiveOfElevenRandNumber
    {
        /// <summary>
        /// 11選5隨機選號-直選同復式
        /// //三個直選玩法：直選複式,前二複式,前三複式
        /// //三個組選玩法：組選前二複式,組選前三複式,組選單式
        /// </summary>
        public class FiveOfElevenRandNumberOptional : iPlayGameStrategy
        {
            //公用變數
            MainForm m_oMainFormObject;

            /// <summary>
            /// 建構子
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public FiveOfElevenRandNumberOptional(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                ComboBox cboPlayName = m_oMainFormObject.Controls.Find("cboPlayName", true).FirstOrDefault() as ComboBox;
                NumericUpDown numNumericForRandNumber = m_oMainFormObject.Controls.Find("numNumericForRandNumber", true).FirstOrDefault() as NumericUpDown;
                // Stays 1 when the play name matches none of the cases below, the same fallback
                // SelectOptionalNumber uses.
                int iMinValue = 1;

                switch (cboPlayName.SelectedItem.ToString())
                {
                    case "前一":
                        iMinValue = 1;
                        break;

                    case "任二":
                        iMinValue = 2;
                        break;

                    case "任三":
                        iMinValue = 3;
                        break;

                    case "任四":
                        iMinValue = 4;
                        break;

                    case "任五":
                        iMinValue = 5;
                        break;

                    case "任六":
                        iMinValue = 6;
                        break;

                    case "任七":
                        iMinValue = 7;
                        break;

                    case "任八":
                        iMinValue = 8;
                        break;
                }

                // The upper bound is the eleven balls of the game; the lower bound is the play's
                // size, since each combination needs that many drawn balls.
                numNumericForRandNumber.Maximum = 11;
                numNumericForRandNumber.Minimum = iMinValue;
                // The spinner restarts at the minimum each time this strategy is built; e.g. 任五
                // starts it at 5, with draws of 5 to 11 allowed.
                numNumericForRandNumber.Value = iMinValue;
            }

            /// <summary>
            /// 實作介面方法
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void Execute(object sender, EventArgs e)
            {
                NumericUpDown numNumericForRandNumber = m_oMainFormObject.Controls.Find("numNumericForRandNumber", true).FirstOrDefault() as NumericUpDown;
                List<string> lstAddSelectNumber = new List<string>();
                List<string[]> lstAllCombination = new List<string[]>();
                List<string> ladRandSelectNumber = new List<string>();

                int iRandSelectCount = Convert.ToInt32(numNumericForRandNumber.Value);
                int iOptionalNumber = SelectOptionalNumber(); //選出選擇玩法

                lstAddSelectNumber = SaveCheckedState(); //選擇區塊保存勾選

                // First check: fewer ticked balls than the spinner's minimum only raises an alert
                // and leaves the current preview as it was.
                if (lstAddSelectNumber.Count >= numNumericForRandNumber.Minimum)
                {
                    // Second check: the draw cannot exceed the ticked balls, because each ball can
                    // be drawn only once; here the old preview is cleared before the alert.
                    if (numNumericForRandNumber.Value <= lstAddSelectNumber.Count)
                    {
                        // The list itself is passed, and ProduceRandNumber shrinks it; Execute
                        // does not read it again afterwards.
                        ladRandSelectNumber = ProduceRandNumber(lstAddSelectNumber, iRandSelectCount); //產生亂數選號
                        // GetAllArrange keeps input order inside each combination, so sorting the
                        // draw fixes the order of every previewed line.
                        ladRandSelectNumber.Sort((a, b) => Convert.ToInt32(a).CompareTo(Convert.ToInt32(b))); //重新排序
                        string[] lsArray = ladRandSelectNumber.ToArray();

                        // Each combination holds iOptionalNumber balls; e.g. drawing 7 balls for
                        // 任五 yields C(7,5) = 21 combinations.
                        lstAllCombination = GetAllArrange(lsArray, iOptionalNumber); //計算所有組合方式
                        DisplayPreviewNumber(lstAllCombination); //預覽選號
                    }
                    else
                    {
                        ClearPreviewNumber(); //清除預覽選號
                        m_oMainFormObject.Alert("將選號碼不足，請增加選號或改變型態！");
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("選號至少五個號碼，目前只選" + numNumericForRandNumber.Minimum + "個號碼！");
                }
            }

            /// <summary>
            /// //保存目前選號玩法
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string> SaveCheckedState()
            {
                List<string> lstAddSelectNumber = new List<string>();

                // Checks the eleven boxes ckb紅色1 to ckb紅色11 and keeps each ticked ball number as
                // unpadded text, so the result is ascending and is empty when nothing is ticked.
                for (int iI = 1; iI <= 11; iI++)
                {
                    CheckBox ckb紅色 = m_oMainFormObject.Controls.Find("ckb紅色" + iI.ToString(), true).FirstOrDefault() as CheckBox;

                    switch (ckb紅色.Checked)
                    {
                        case true:
                            lstAddSelectNumber.Add(iI.ToString());
                            break;

                        default:
                            break;
                    }//end switch(...)
                }

                return lstAddSelectNumber;
            }//end SaveCheckState()

            /// <summary>
            /// 產生亂數選號
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string> ProduceRandNumber(List<string> p_nLstAddSelectNumber, int p_iRandSelectCount)
            {
                int iRandNumber = 0;
                List<string> ladRandSelectNumber = new List<string>(); //亂數選號
                // Seeding from a new Guid's hash gives each call its own seed rather than one
                // taken from the clock.
                Random myRandom = new Random(Guid.NewGuid().GetHashCode());

                ///隨機選號
                while (p_iRandSelectCount > 0)
                {
                    // The upper bound of Next is exclusive, so the index always falls inside the
                    // list as it currently stands.
                    iRandNumber = myRandom.Next(0, p_nLstAddSelectNumber.Count);
                    ladRandSelectNumber.Add(p_nLstAddSelectNumber[iRandNumber]);

                    // Removing the drawn ball prevents repeats and shrinks the caller's list; e.g.
                    // drawing 3 from 1,2,3,4,5 might take 4, then 1, then 5, leaving 2,3.
                    p_nLstAddSelectNumber.RemoveAt(iRandNumber); //移除被抽重複的選號
                    p_iRandSelectCount = p_iRandSelectCount - 1;
                }

                return ladRandSelectNumber;
            }// ProduceRandNumber()

            /// <summary>
            /// //選出選擇玩法
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private int SelectOptionalNumber()
            {
                ComboBox cboPlayName = m_oMainFormObject.Controls.Find("cboPlayName", true).FirstOrDefault() as ComboBox;
                // Defaults to 1 for any play name the switch does not list.
                int iSelectOptional = 1;
                switch (cboPlayName.SelectedItem.ToString())
                {
                    case "前一":
                        iSelectOptional = 1;
                        break;

                    case "任二":
                        iSelectOptional = 2;
                        break;

                    case "任三":
                        iSelectOptional = 3;
                        break;

                    case "任四":
                        iSelectOptional = 4;
                        break;

                    case "任五":
                        iSelectOptional = 5;
                        break;

                    case "任六":
                        iSelectOptional = 6;
                        break;

                    case "任七":
                        iSelectOptional = 7;
                        break;

                    case "任八":
                        iSelectOptional = 8;
                        break;

                    default:
                        break;
                }//end switch(...)

                return iSelectOptional;
            }//end SelectOptionalNumber()

            /// <summary>
            /// 可從陣列抽出 N 個的所有組合
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private List<string[]> GetAllArrange(string[] lsArray, int selectCount)
            {
                List<string[]> lsAll = new List<string[]>();

                int arrLength;               //陣列長度
                int[] curArray;              //目前選取的索引
                int selPos;                  //目前正在訪問的結尾位置
                int i;                       //跑迴圈用的 變數
                int tmp;                     //轉存放區用
                List<string> lsCurArray;     //目前陣列內容

                // Works like an odometer over indexes. curArray holds strictly increasing
                // positions into lsArray, starting at 0,1,…,selectCount-1. Each pass records the
                // pick and then advances, so combinations come out in lexicographic order.
                // selectCount must be at least 1 and no larger than the array length.
                arrLength = lsArray.Length;
                curArray = new int[selectCount];
                selPos = selectCount - 1;
                for (i = 0; i < selectCount; i++)
                    curArray[i] = i;

                while (true)
                {
                    // 紀錄目前選號順序
                    lsCurArray = new List<string>();
                    for (i = 0; i < selectCount; i++)
                    {
                        lsCurArray.Add(lsArray[curArray[i]]);
                    }
                    lsAll.Add(lsCurArray.ToArray());

                    // 遞增最後一位數, 沒超過就繼續
                    if (curArray[selPos] < arrLength - 1)
                    {
                        // Advances the last index while it has room, e.g. 0,1 becomes 0,2 for a
                        // three-item array.
                        curArray[selPos]++;
                        continue;
                    }

                    // 走到這, 代表最後一位數已經用過最後一個數了, 開始往前一位遞增
                    // 尋找 空白~結尾位置 最靠近結尾有跳號的地方
                    tmp = selPos;
                    // Moves tmp left past the run of consecutive indexes ending at the last slot,
                    // stopping just right of the first gap. If the run reaches slot 0, all indexes
                    // are packed at the end and every combination has been produced.
                    while (tmp > 0 && curArray[tmp - 1] == curArray[tmp] - 1)
                        tmp--;

                    // 走到這, 代表已經完成所有組合了
                    if (tmp == 0) return lsAll;

                    // 往前遞增, 並重置密集點(結尾處)到下一個位置
                    curArray[tmp - 1]++;
                    // Bumps the index before the run and repacks the rest right after it. For
                    // 1,2,3 choosing 2: 0,1 gives "1 2", then 0,2 gives "1 3". The next step turns
                    // 0,2 into 1,2, giving "2 3". The following pass finds tmp at 0 and returns
                    // three combinations.
                    for (i = tmp; i < selectCount; i++)
                        curArray[i] = curArray[i - 1] + 1;
                }
            }//end GetAllArrange()

            /// <summary>
            /// 預覽選號
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void DisplayPreviewNumber(List<string[]> p_nLnAstAllCombination_)
            {
                RichTextBox rtbPreviewResultText = m_oMainFormObject.Controls.Find("rtbPreviewResultText", true).FirstOrDefault() as RichTextBox;
                Label lblAwardText = m_oMainFormObject.Controls.Find("lblAwardText", true).FirstOrDefault() as Label;

                rtbPreviewResultText.Text = "";
                // The label shows the full combination count even when fewer lines are previewed.
                lblAwardText.Text = p_nLnAstAllCombination_.Count + "組數";

                int nForBreak = 50;

                // Only the first 50 combinations are written; e.g. 56 combinations show as 56組數
                // with 50 preview lines.
                if (p_nLnAstAllCombination_.Count > 50)
                {
                    nForBreak = 50;
                }
                else
                {
                    nForBreak = p_nLnAstAllCombination_.Count;
                }

                for (int iI = 0; iI < nForBreak; iI++)
                {
                    for (int iJ = 0; iJ < p_nLnAstAllCombination_[iI].Length; iJ++)
                    {
                        // Numbers below 10 get a leading zero, so ball 3 prints as 03 and every
                        // ball is two digits wide.
                        if (Convert.ToInt32(p_nLnAstAllCombination_[iI][iJ]) < 10)
                        {
                            rtbPreviewResultText.Text = rtbPreviewResultText.Text + "0" + p_nLnAstAllCombination_[iI][iJ] + " ";
                        }
                        else
                        {
                            rtbPreviewResultText.Text = rtbPreviewResultText.Text + p_nLnAstAllCombination_[iI][iJ] + " ";
                        }//end if(...)
                    }

                    // Cuts the space after the line's last ball before the line break is appended.
                    rtbPreviewResultText.Text = rtbPreviewResultText.Text.Substring(0, rtbPreviewResultText.Text.LastIndexOf(" "));
                    rtbPreviewResultText.Text = rtbPreviewResultText.Text + "\r\n";
                }

                // Drops the final line break so the box ends on the last combination, e.g. "01 02
                // 03\r\n01 02 04".
                rtbPreviewResultText.Text = rtbPreviewResultText.Text.Substring(0, rtbPreviewResultText.Text.LastIndexOf("\r\n"));
            }//end DisplayPreviewNumber()

            /// <summary>
            /// 清除預覽選號
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ClearPreviewNumber()
            {
                Label lblAwardText = m_oMainFormObject.Controls.Find("lblAwardText", true).FirstOrDefault() as Label;
                RichTextBox rtbPreviewResultText = m_oMainFormObject.Controls.Find("rtbPreviewResultText", true).FirstOrDefault() as RichTextBox;

                // Restores the label's default text and empties the preview, as Execute does when
                // the draw count exceeds the ticked balls.
                lblAwardText.Text = "獎金";
                rtbPreviewResultText.Text = "";
            }//end ClearPreviewNumber()

        }
    }

}
