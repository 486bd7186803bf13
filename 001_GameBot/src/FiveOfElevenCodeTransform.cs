/*
 * Runs the banker-and-companion bet form for numbers 1 to 11. Checkboxes chkDareCode1..11 hold
 * banker numbers and chkGutCode1..11 hold companion numbers. chkDareCode_CheckedChanged stops a
 * number from being both and caps the bankers, tracking the count in the shared field
 * s_iCurrentlyCount. Execute reads the boxes through SaveCheckedState, builds the row text with
 * BetNumber and counts combinations with NotRepeatAssemble and GetAllArrange, then adds or edits a
 * row in dgvCodeRotationNumberList. Clicking a row re-checks its numbers, and the nested factory
 * classes each build one play-type handler for a given main form.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

namespace GameBot
{
    public partial class FiveOfElevenCodeTransform
    {
        public partial class FiveOfElevenCodeTransformDare : iPlayGameStrategy, iCodeTransformCellClick, iDareCodeCheckedChanged
        {
            /// <summary>
            /// 設置右下datagridview被選取的checkbox
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                // 使用 sender 參數，因為不同大盤，會有不同的dgvInformation1。
                DataGridView dgvInformation = sender as DataGridView;

                //不是標題列
                if (!e.RowIndex.Equals(-1))
                {
                    // With at least one row the clicked row's bet is restored; otherwise the else
                    // branch only clears the checkboxes.
                    if (dgvInformation.RowCount > 0)
                    {
                        //底碼
                        CheckBox oGutCode = null;
                        //選號跳數
                        string stSelectedJumper = "";
                        //選號號碼
                        string stSelectedNumber = "";
                        //第1碼和第2碼的CheckBox名稱
                        string stCheckBoxName = "";
                        //Datagridview選號號碼+跳數
                        List<string[]> nLnAstSelectedNumber = new List<string[]>();

                        //獲取datagridview被點選所在列選號資料和跳數
                        stSelectedJumper = dgvInformation.CurrentRow.Cells[1].Value.ToString();
                        // The bet text in column 1 is split on '∏' (banker and drag) or '|' (one
                        // group a position). Segment 0 feeds the chkDareCode boxes and segment 1
                        // the chkGutCode boxes; the split result is the list's only entry.
                        nLnAstSelectedNumber.Add(stSelectedJumper.Split('∏', '|'));
                        //清空選號
                        ClearCheckBoxValue();

                        // Each segment index picks a checkbox prefix: 0 gives chkDareCode and 1
                        // gives chkGutCode. Any later segment keeps the previous prefix, since the
                        // switch has no other case.
                        for (int iy = 0; iy < nLnAstSelectedNumber[0].Length; iy++)
                        {
                            switch (iy)
                            {
                                case 0:
                                    stCheckBoxName = "chkDareCode";
                                    break;
                                case 1:
                                    stCheckBoxName = "chkGutCode";
                                    break;
                            }

                            // Empty segments are skipped; otherwise each '&'-separated number is
                            // mapped to its checkbox.
                            if (!string.IsNullOrEmpty(nLnAstSelectedNumber[0][iy]))
                            {
                                string[] stLnSelectedNumber = nLnAstSelectedNumber[0][iy].Split('&');
                                for (int iy2 = 0; iy2 < stLnSelectedNumber.Length; iy2++)
                                {
                                    //轉換成資料庫內的選號號碼(單選)
                                    if (Convert.ToInt32(stLnSelectedNumber[iy2]) < 10)
                                    {
                                        // Values below 10 drop their first character, so a padded
                                        // "03" becomes "3" and matches the box name suffix, as in
                                        // chkDareCode3. This expects the two-digit padding that
                                        // BetNumber writes.
                                        stSelectedNumber = stLnSelectedNumber[iy2].Substring(1);
                                    }
                                    else
                                    {
                                        stSelectedNumber = stLnSelectedNumber[iy2];
                                    }
                                    // Setting Checked to true raises CheckedChanged, so the banker
                                    // rules in chkDareCode_CheckedChanged run for each restored
                                    // number.
                                    oGutCode = m_oMainFormObject.Controls.Find(stCheckBoxName + stSelectedNumber, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                                    oGutCode.Checked = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no rows, a click only resets the selection.
                        ClearCheckBoxValue();
                    }
                }
            }

            /// <summary>
            /// 限制膽的選取
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            public void chkDareCode_CheckedChanged(object sender, EventArgs e)
            {
                // Handles CheckedChanged for both banker and companion boxes. The sender's Name
                // tells which kind changed.
                CheckBox chkDareCode = sender as CheckBox;
                System.Windows.Forms.NumericUpDown nudReboundGameTheFirstPeriodNumber = m_oMainFormObject.Controls.Find("nudReboundGameTheFirstPeriodNumber", true).FirstOrDefault() as System.Windows.Forms.NumericUpDown;
                System.Windows.Forms.NumericUpDown nudReboundGameTheSecondPeriodNumber = m_oMainFormObject.Controls.Find("nudReboundGameTheSecondPeriodNumber", true).FirstOrDefault() as System.Windows.Forms.NumericUpDown;
                CheckBox chkRebound;
                // Bankers are capped at one less than s_iDareMinSelectCount, which leaves room for
                // at least one companion in each combination.
                int iDareCodeCount = s_iDareMinSelectCount - 1;

                // Detaches this handler from all 22 boxes so the Checked changes made below do not
                // re-enter it. Because of that, the counter is adjusted by hand here; the loop at
                // the end reattaches the handler.
                for (int i = 1; i <= 11; i++)
                {
                    chkRebound = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chkRebound.CheckedChanged -= new System.EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);

                    chkRebound = m_oMainFormObject.Controls.Find("chkGutCode" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chkRebound.CheckedChanged -= new System.EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                }

                if (chkDareCode.Checked)
                {
                    // The number is parsed from the box's Text. If Text lacks the searched name,
                    // IndexOf gives -1 and Substring(0) takes the whole Text, which must then
                    // parse as an integer.
                    int iReboundNumber = 0;

                    //定位膽
                    if (chkDareCode.Name.IndexOf("chkDareCode") > -1)
                    {
                        //膽碼的號碼
                        iReboundNumber = Convert.ToInt32(chkDareCode.Text.Substring((chkDareCode.Text.IndexOf("chkDareCode") + 1)));

                        // A number cannot be both banker and companion, so checking banker n
                        // unchecks companion n. chkTheSecondPosition is cleared as well.
                        CheckBox chkGutCodeRebound = m_oMainFormObject.Controls.Find("chkGutCode" + iReboundNumber, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkGutCodeRebound.Checked = false;

                        chkGutCodeRebound = m_oMainFormObject.Controls.Find("chkTheSecondPosition", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        chkGutCodeRebound.Checked = false;

                        //選取數累加
                        s_iCurrentlyCount++;

                        //限制選取
                        if (s_iCurrentlyCount == iDareCodeCount)
                        {
                            // Reaching the cap remembers this box as the one to drop if another
                            // banker is checked.
                            m_chkLastGutCodeNumber = chkDareCode;
                        }

                        // Example with the cap at 2: the second pick makes the count 2 and is
                        // remembered. A third pick makes it 3, so this branch unchecks the
                        // remembered box, remembers the new one and brings the count back to 2.
                        if (s_iCurrentlyCount > iDareCodeCount)
                        {
                            // With handlers detached, unchecking the remembered box does not
                            // decrement the counter by itself, hence the manual decrement below.
                            m_chkLastGutCodeNumber.Checked = false;
                            m_chkLastGutCodeNumber = chkDareCode;
                            //取消一個選取數
                            s_iCurrentlyCount--;
                        }
                    }
                    //定膽
                    else
                    {

                        //膽碼的號碼
                        iReboundNumber = Convert.ToInt32(chkDareCode.Text.Substring((chkDareCode.Text.IndexOf("chkGutCode") + 1)));

                        // Checking companion n unchecks banker n if it was set and lowers the
                        // banker count, floored at zero.
                        CheckBox chkDareCodeRebound = m_oMainFormObject.Controls.Find("chkDareCode" + iReboundNumber, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        if (chkDareCodeRebound.Checked)
                        {
                            chkDareCodeRebound.Checked = false;

                            //取消一個選取數
                            if (s_iCurrentlyCount > 0)
                            { s_iCurrentlyCount--; }
                        }

                    }
                }
                else
                {
                    // Only an unchecked banker lowers the count; unchecking a companion changes
                    // nothing here.
                    if (chkDareCode.Name.IndexOf("chkDareCode") > -1)
                    {
                        //取消一個選取數
                        if (s_iCurrentlyCount > 0)
                        { s_iCurrentlyCount--; }
                    }
                }

                // Reattaches the handler to every box so the next user change is handled again.
                for (int i = 1; i <= 11; i++)
                {
                    chkRebound = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chkRebound.CheckedChanged += new System.EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);

                    chkRebound = m_oMainFormObject.Controls.Find("chkGutCode" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chkRebound.CheckedChanged += new System.EventHandler(MainForm.m_I_DareCodeCheckedChanged.chkDareCode_CheckedChanged);
                }
            }


            /// <summary>
            /// Serves both the add (加 入) and edit (修 改) buttons, telling them apart by their Text.
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                //使用 sender 參數，因為不同大盤有不同的按鈕。
                System.Windows.Forms.Button btn = sender as Button;
                DataGridView dgvInformation = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as System.Windows.Forms.DataGridView;

                // Index 0 holds the checked banker numbers and index 1 the companion numbers, both
                // ascending and unpadded.
                List<string[]> nLnAstSelectedNumber = SaveCheckedState();

                // A bet needs at least one banker, at least one companion and
                // s_iDareMinSelectCount numbers in total.
                if (nLnAstSelectedNumber[0].Length != 0 &&
                     nLnAstSelectedNumber[1].Length != 0 &&
                    (nLnAstSelectedNumber[0].Length + nLnAstSelectedNumber[1].Length) >= s_iDareMinSelectCount)
                {
                    // Editing needs an existing row to overwrite.
                    if (dgvInformation.RowCount < 1 && btn.Text == "修 改")
                    {
                        m_oMainFormObject.Alert("注單列表是空列，請重新選擇");
                        return;
                    }
                    string stBetnumber = BetNumber(nLnAstSelectedNumber);
                    // The number of combinations becomes the note count stored in column 2.
                    List<string> p_stLSTLasBet = NotRepeatAssemble(nLnAstSelectedNumber);
                    switch (btn.Text)
                    {
                        case "加 入":
                            // The list holds at most 30 rows.
                            if (dgvInformation.RowCount < 30)
                            {
                                AddBetNumber(stBetnumber, p_stLSTLasBet.Count);
                            }
                            else
                            {
                                m_oMainFormObject.Alert("注單列表最多為三十筆，請重新選擇");
                            }
                            break;
                        case "修 改":
                            // Overwrites the current row instead of appending one.
                            EditBetNumber(stBetnumber, p_stLSTLasBet.Count);
                            break;
                    }
                }
                else
                {
                    m_oMainFormObject.Alert("請選取" + s_iDareMinSelectCount + "個號碼");
                }
            }

            /// <summary>
            /// 加入注單
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void AddBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvInformation = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as System.Windows.Forms.DataGridView;
                // Column 0 gets RowCount + 1, read before the add, as a 1-based serial. Column 1
                // gets the bet text and column 2 the combination count.
                dgvInformation.Rows.Add(new object[]{(dgvInformation.RowCount + 1),
                                                      p_stBetnumber,
                                                      p_iNoteCount
                                                      });
                // Selecting the new last row and making it current means a following edit targets
                // this row.
                dgvInformation.Rows[dgvInformation.RowCount - 1].Selected = true;
                dgvInformation.CurrentCell = dgvInformation.Rows[dgvInformation.RowCount - 1].Cells[1];
                ClearCheckBoxValue();
            }

            /// <summary>
            /// 編輯注單
            /// </summary>
            /// <param name="p_stBetnumber"></param>
            /// <param name="p_iNoteCount"></param>
            private void EditBetNumber(string p_stBetnumber, int p_iNoteCount)
            {
                DataGridView dgvInformation = m_oMainFormObject.Controls.Find("dgvCodeRotationNumberList", true).FirstOrDefault() as System.Windows.Forms.DataGridView;
                // Only the bet text and the count are replaced; the serial in column 0 stays.
                if (dgvInformation.RowCount > 0)
                {
                    // 修改 資料。
                    dgvInformation.Rows[dgvInformation.CurrentRow.Index].Cells[1].Value = p_stBetnumber;
                    dgvInformation.Rows[dgvInformation.CurrentRow.Index].Cells[2].Value = p_iNoteCount;
                    ClearCheckBoxValue();
                }
            }

            /// <summary>
            /// 保存選號位置(二維陣列List)
            /// </summary>
            /// <returns></returns>
            private List<string[]> SaveCheckedState()
            {
                // Builds two arrays: first the checked chkDareCode numbers, then the checked
                // chkGutCode numbers. Each is scanned from 1 to 11, so the results come out
                // ascending.
                List<string[]> nLnAstSelectedNumber = new List<string[]>();
                List<string> stSelectedNumber = new List<string>();
                string stCheckBoxName = "";

                for (int i1 = 1; i1 <= 2; i1++)
                {
                    switch (i1)
                    {
                        case 1:
                            stCheckBoxName = "chkDareCode";
                            break;
                        case 2:
                            stCheckBoxName = "chkGutCode";
                            break;
                    }
                    for (int i = 1; i <= 11; i++)
                    {
                        System.Windows.Forms.CheckBox chkNumberButton = m_oMainFormObject.Controls.Find(stCheckBoxName + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                        if (chkNumberButton.Checked)
                        {
                            stSelectedNumber.Add(i.ToString());
                        }
                    }
                    // ToArray copies the buffer, so clearing it afterwards leaves the stored array
                    // intact for the next prefix.
                    nLnAstSelectedNumber.Add(stSelectedNumber.ToArray());
                    stSelectedNumber.Clear();
                }

                return nLnAstSelectedNumber;
            }

            /// <summary>
            /// 清空所有選號
            /// </summary>
            private void ClearCheckBoxValue()
            {
                // Unchecks the two position boxes and all 22 number boxes. While
                // chkDareCode_CheckedChanged is attached, each banker that was checked lowers
                // s_iCurrentlyCount as it is cleared, bringing the count back toward zero.
                CheckBox chk = m_oMainFormObject.Controls.Find("chkTheFirstPosition", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chk.Checked = false;

                chk = m_oMainFormObject.Controls.Find("chkTheSecondPosition", true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                chk.Checked = false;

                for (int i = 1; i <= 11; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkDareCode" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chk.Checked = false;
                }

                for (int i = 1; i <= 11; i++)
                {
                    chk = m_oMainFormObject.Controls.Find("chkGutCode" + i, true).FirstOrDefault() as System.Windows.Forms.CheckBox;
                    chk.Checked = false;
                }
            }

            /// <summary>
            /// 選取號碼
            /// </summary>
            /// <returns></returns>
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Builds the row text. Numbers are padded to two digits, joined by '&' within a
                // group, and the two groups are separated by '∏'. Example: bankers {3} and
                // companions {5, 11} give "03∏05&11".
                string p_stBetnumber = "";
                for (int i = 0; i < 2; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        if (Convert.ToInt32(p_nLnAstSelectedNumber[i][j]) < 10)
                        {
                            p_stBetnumber = p_stBetnumber + "0" + p_nLnAstSelectedNumber[i][j];
                        }
                        else
                        {
                            p_stBetnumber += p_nLnAstSelectedNumber[i][j];
                        }

                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        { p_stBetnumber += "&"; }
                    }
                    // Only the first group is followed by the separator.
                    if (i < 1)
                    { p_stBetnumber += "∏"; }
                }

                return p_stBetnumber;
            }

            /// <summary>
            /// 產生不重复組合號碼
            /// </summary>
            /// <returns></returns>
            private List<string> NotRepeatAssemble(List<string[]> p_nLnAstSelectedNumber)
            {
                List<string> p_stLSTLasBet = new List<string>();
                List<string[]> stLnSelectArray = new List<string[]>();
                List<string[]> p_nLnLsgArray = new List<string[]>();
                string newp_stLSTLasBet;
                string p_stLSTLasBet1 = "";
                // iArrayCount is how many companions each combination needs to reach
                // s_iDareMinSelectCount numbers.
                int iArrayCount = s_iDareMinSelectCount - p_nLnAstSelectedNumber[0].Length;


                // Every combination starts with all bankers, unpadded and each followed by a
                // comma.
                for (int i = 0; i < p_nLnAstSelectedNumber[0].Length; i++)
                {
                    p_stLSTLasBet1 += p_nLnAstSelectedNumber[0][i];
                    p_stLSTLasBet1 += ",";
                }

                // Execute's total check makes this hold for its calls; if it did not, the list
                // would stay empty and the count would be 0.
                if (p_nLnAstSelectedNumber[1].Length >= iArrayCount)
                {
                    // Example with s_iDareMinSelectCount at 5, bankers {1, 2} and companions {4,
                    // 6, 8, 9}: iArrayCount is 3, giving "1,2,4,6,8", "1,2,4,6,9", "1,2,4,8,9" and
                    // "1,2,6,8,9", so the count is 4.
                    p_nLnLsgArray = GetAllArrange(p_nLnAstSelectedNumber[1], iArrayCount);
                    for (int i = 0; i < p_nLnLsgArray.Count; i++)
                    {
                        newp_stLSTLasBet = p_stLSTLasBet1;
                        for (int j = 0; j < p_nLnLsgArray[i].Length; j++)
                        {
                            newp_stLSTLasBet += p_nLnLsgArray[i][j];
                            if (j < p_nLnLsgArray[i].Length - 1)
                            {
                                newp_stLSTLasBet += ",";
                            }
                        }
                        p_stLSTLasBet.Add(newp_stLSTLasBet);
                    }
                }

                return p_stLSTLasBet;
            }

            /// <summary>
            /// 獲取選取號碼所有組合
            /// </summary>
            /// <param name="lsArray">原陣列</param>
            /// <param name="selectCount"></param>
            /// <returns></returns>
            private List<string[]> GetAllArrange(string[] lsArray, int selectCount)
            {
                // Lists every selectCount-element combination of lsArray in lexicographic index
                // order. The current combination is kept as strictly increasing indices in
                // arrayNumber.
                List<string[]> p_nLnAstArray = new List<string[]>();
                int arrayCount = lsArray.Length;
                int[] arrayNumber = new int[selectCount];//實作由左到右,累加數字元素的順序
                int next = selectCount - 1;
                // Starts from the first combination, indices 0 to selectCount - 1.
                for (int i = 0; i < selectCount; i++)
                {
                    arrayNumber[i] = i;
                }

                while (true)
                {
                    // Records the combination named by the current indices before stepping to the
                    // next one.
                    List<string> p_nLsgArray = new List<string>();
                    for (int k = 0; k < selectCount; k++)
                    {
                        p_nLsgArray.Add(lsArray[arrayNumber[k]]);
                    }

                    p_nLnAstArray.Add(p_nLsgArray.ToArray());

                    //最後一個數字元素,是否已經走到陣列的最右邊
                    if (arrayNumber[next] < arrayCount - 1)
                    {
                        // Moves the last index right while it has room.
                        arrayNumber[next]++;
                    }
                    else
                    {
                        //從右開始算，防止選取出的多個元素連號，而出現的重複排列
                        int t = next;
                        // Once the last index is at the end, this walks left over indices that sit
                        // right next to their right neighbour. Those indices are all at their
                        // highest possible positions.
                        while (t > 0 && arrayNumber[t - 1] == arrayNumber[t] - 1)
                        {
                            t--;
                        }
                        // If every index is packed against the right end, the last combination has
                        // already been recorded.
                        if (t == 0) return p_nLnAstArray;
                        // Bumps the rightmost index that can still move and resets all indices
                        // after it to consecutive values. Example with four items and selectCount
                        // 2: [0,1], [0,2], [0,3], [1,2], [1,3], [2,3], then stop, six in all.
                        arrayNumber[t - 1]++;
                        for (int k = t; k < selectCount; k++)
                        {
                            arrayNumber[k] = arrayNumber[k - 1] + 1;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 前三玩法類別
        /// </summary>
        public class FiveOfElevenCodeTransformTheFirstThreePlayClass : iProducePlayClass
        {
            /// <param name="p_oMainFormobject">主窗體物件</param>
            /// <returns></returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new FiveOfElevenCodeTransformTheFirstThree tied to the given main form
                // on every call.
                return new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformTheFirstThree(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 前二定位膽玩法類別
        /// </summary>
        public class FiveOfElevenCodeTransformTheFirstTwoPlayClass : iProducePlayClass
        {
            /// <param name="p_oMainFormobject">主窗體物件</param>
            /// <returns></returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new FiveOfElevenCodeTransformTheFirstTwo tied to the given main form.
                return new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformTheFirstTwo(p_oMainFormobject);
            }
        }

        /// <summary>
        /// 不定位玩法玩法類別
        /// </summary>
        public class FiveOfElevenCodeTransformIndefinitePositionPlayClass : iProducePlayClass
        {
            /// <param name="p_oMainFormobject">主窗體物件</param>
            /// <returns></returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new FiveOfElevenCodeTransformIndefinitePosition tied to the given main
                // form.
                return new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformIndefinitePosition(p_oMainFormobject);
            }
        }
        /// <summary>
        /// 定位膽玩法類別
        /// </summary>
        public class FiveOfElevenCodeTransformPositioningBilePlayClass : iProducePlayClass
        {
            /// <param name="p_oMainFormobject">主窗體物件</param>
            /// <returns></returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new FiveOfElevenCodeTransformPositioningBile tied to the given main
                // form.
                return new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformPositioningBile(p_oMainFormobject);
            }
        }
        /// <summary>
        /// 設膽玩法類別
        /// </summary>
        public class FiveOfElevenCodeTransformTasteTypePlayClass : iProducePlayClass
        {
            /// <param name="p_oMainFormobject">主窗體物件</param>
            /// <returns></returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new FiveOfElevenCodeTransformTasteType tied to the given main form.
                return new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformTasteType(p_oMainFormobject);
            }
        }
        /// <summary>
        /// 任選2複式選法類別
        /// </summary>
        public class FiveOfElevenCodeTransformOptionalDuplexPlayClass : iProducePlayClass
        {
            /// <param name="p_oMainFormobject">主窗體物件</param>
            /// <returns></returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new FiveOfElevenCodeTransformOptionalDuplex tied to the given main
                // form.
                return new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformOptionalDuplex(p_oMainFormobject);
            }
        }
        /// <summary>
        /// 任选2胆拖选法类别
        /// </summary>
        public class FiveOfElevenCodeTransformOptionalBilePlayClass : iProducePlayClass
        {
            /// <param name="p_oMainFormobject">主窗體物件</param>
            /// <returns></returns>
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                // Returns a new FiveOfElevenCodeTransformOptionalBile tied to the given main form.
                return new FiveOfElevenCodeTransform.FiveOfElevenCodeTransformOptionalBile(p_oMainFormobject);
            }
        }
    }
}
