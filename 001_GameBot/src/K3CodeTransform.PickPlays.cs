/*
 * 快三号码转换：猜不出（一/二/三不出）、猜一码、跨度。勾选的号码以 '&' 连接成投注号码，按玩法
 * 计算注数，依按钮文字新增一行或改写当前行（至多 30 行），点选列表的行则还原勾选。
 * 与和值、半顺等玩法相同的流程，写入同一个号码转换列表。
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class K3CodeTransform
    {
        /// <summary>
        /// 勾选号码玩法的共用流程：号码框名称前缀、号码框数量和每个号码组合的个数
        /// </summary>
        public class K3CodeTransformPickRule
        {
            /// <summary>
            /// The form that every control lookup and alert goes through. Controls.Find is called
            /// with true, so the grid and the check boxes may sit inside nested containers.
            /// </summary>
            private MainForm m_oMainFormObject;
            /// <summary>
            /// Box i is found by this prefix plus i, so boxes named prefix0 up to prefix(count-1)
            /// must all exist. Every lookup casts without a null test.
            /// </summary>
            private string m_stCheckBoxName;
            private int m_iCheckBoxCount;
            /// <summary>
            /// This is the combination size k used in CountNoteAmount. It is also the smallest
            /// number of ticks that gives a nonzero bet count.
            /// </summary>
            private int m_iPickCount;

            public K3CodeTransformPickRule(MainForm p_oMainFormObject, string p_stCheckBoxName, int p_iCheckBoxCount, int p_iPickCount)
            {
                m_oMainFormObject = p_oMainFormObject;
                m_stCheckBoxName = p_stCheckBoxName;
                m_iCheckBoxCount = p_iCheckBoxCount;
                m_iPickCount = p_iPickCount;
            }

            /// <summary>
            /// 注数：从勾选的 n 个号码中取 k 个的组合数
            /// </summary>
            public static int CountNoteAmount(int p_iSelectCount, int p_iPickCount)
            {
                // Fewer ticks than k give 0, and Execute shows that as its too-few-picks alert. A
                // k of 0 gives 1.
                if (p_iPickCount < 0 || p_iSelectCount < p_iPickCount)
                {
                    return 0;
                }
                long lAmount = 1;
                for (int i = 1; i <= p_iPickCount; i++)
                {
                    // After step i, lAmount equals C(n-k+i, i), so multiplying before dividing
                    // keeps every division exact. For example, 4 ticks with k 2 give 1*3/1 = 3,
                    // then 3*4/2 = 6.
                    lAmount = lAmount * (p_iSelectCount - p_iPickCount + i) / i;
                }
                return (int)lAmount;
            }

            public void Execute(object sender, EventArgs e)
            {
                // The button's text, not the button object, chooses between adding and editing.
                // Any other text passes the checks but changes nothing.
                Button btnOperation = sender as Button;
                DataGridView dgvBetNumber = m_oMainFormObject.Controls.Find(stMessage.stDataGridViewBetNumber, true).FirstOrDefault() as DataGridView;
                List<string> nLstSelected = SaveCheckedState();
                int iNoteAmount = CountNoteAmount(nLstSelected.Count, m_iPickCount);
                // Zero means fewer ticks than the combination size. For example, one tick in the
                // pick-two game gives 0.
                if (iNoteAmount == 0)
                {
                    m_oMainFormObject.Alert(stMessage.stBetNumberNull);
                    return;
                }
                // An edit needs an existing row to overwrite. This check runs before the bet
                // string is built.
                if (dgvBetNumber.RowCount < 1 && btnOperation.Text == stMessage.stEditBet)
                {
                    m_oMainFormObject.Alert(stMessage.staddBetNumberFirstRows);
                    return;
                }
                // Texts are joined in box order, so ticks on 1, 3 and 6 give 1&3&6. The cell-click
                // handler splits on the same '&'.
                string stBetNumber = string.Join("&", nLstSelected);
                switch (btnOperation.Text)
                {
                    case stMessage.stAddBet:
                        // Only adding is capped at thirty rows. Editing never grows the grid.
                        if (dgvBetNumber.RowCount >= 30)
                        {
                            m_oMainFormObject.Alert(stMessage.stDataGridViewBetNumberMax);
                            break;
                        }
                        // RowCount+1 is read before the row is added, so rows are numbered from 1.
                        dgvBetNumber.Rows.Add(dgvBetNumber.RowCount + 1, stBetNumber, iNoteAmount);
                        dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Selected = true;
                        // Setting CurrentCell moves CurrentRow to the new row. The edit branch
                        // later reads CurrentRow to choose which row to overwrite.
                        dgvBetNumber.CurrentCell = dgvBetNumber.Rows[dgvBetNumber.RowCount - 1].Cells[1];
                        ClearCheckBoxValue();
                        break;
                    case stMessage.stEditBet:
                        dgvBetNumber.Rows[dgvBetNumber.CurrentRow.Index].Cells[1].Value = stBetNumber;
                        // Column 0, the sequence number, keeps its old value.
                        dgvBetNumber.Rows[dgvBetNumber.CurrentRow.Index].Cells[2].Value = iNoteAmount;
                        ClearCheckBoxValue();
                        break;
                }
            }

            /// <summary>
            /// 点选列表的行：依该行的号码还原勾选
            /// </summary>
            public void dgvCodeRotationNumberList_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                DataGridView dgvBetNumber = sender as DataGridView;
                // Header clicks arrive with row index -1.
                if (e.RowIndex.Equals(-1))
                {
                    return;
                }
                ClearCheckBoxValue();
                // The text comes from the grid's current row, not from e.RowIndex. Only the part
                // before the first '|' is read.
                string[] stArrBetNumber = dgvBetNumber.CurrentRow.Cells[1].Value.ToString().Split('|')[0].Split('&');
                for (int i = 0; i < m_iCheckBoxCount; i++)
                {
                    CheckBox chkNumber = m_oMainFormObject.Controls.Find(m_stCheckBoxName + i, true).FirstOrDefault() as CheckBox;
                    // Each box is set by an exact text match. A token that matches no box text
                    // ticks nothing.
                    chkNumber.Checked = stArrBetNumber.Contains(chkNumber.Text);
                }
            }

            /// <summary>
            /// Scans the boxes in index order and keeps the texts of the ticked ones. No ticks give
            /// an empty list.
            /// </summary>
            private List<string> SaveCheckedState()
            {
                List<string> nLstSelected = new List<string>();
                for (int i = 0; i < m_iCheckBoxCount; i++)
                {
                    CheckBox chkNumber = m_oMainFormObject.Controls.Find(m_stCheckBoxName + i, true).FirstOrDefault() as CheckBox;
                    if (chkNumber.Checked)
                    {
                        nLstSelected.Add(chkNumber.Text);
                    }
                }
                return nLstSelected;
            }

            public void ClearCheckBoxValue()
            {
                for (int i = 0; i < m_iCheckBoxCount; i++)
                {
                    CheckBox chkNumber = m_oMainFormObject.Controls.Find(m_stCheckBoxName + i, true).FirstOrDefault() as CheckBox;
                    chkNumber.Checked = false;
                }
            }
        }

        /// <summary>
        /// 快三一不出玩法：每个勾选的号码一注
        /// </summary>
        public partial class K3CodeTransformCaiOneBuChuPlay
        {
            public void Execute(object sender, EventArgs e)
            {
                // A new rule object is built on each click. The rule keeps only its constructor
                // values, so this behaves the same as a stored one. It reads the same six ckbYBCC_
                // boxes as the two- and three-number classes, with a pick size of 1.
                new K3CodeTransformPickRule(m_oMainFormObject, "ckbYBCC_", 6, 1).Execute(sender, e);
            }

            private void ClearCheckBoxValue()
            {
                new K3CodeTransformPickRule(m_oMainFormObject, "ckbYBCC_", 6, 1).ClearCheckBoxValue();
            }
        }

        /// <summary>
        /// 快三二不出玩法：勾选号码中每两个一注
        /// </summary>
        public class K3CodeTransformCaiTwoBuChuPlay : K3CodeTransformPickRule, iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Four ticked boxes give C(4,2) = 6 bets.
            /// </summary>
            public K3CodeTransformCaiTwoBuChuPlay(MainForm p_oMainFormObject) : base(p_oMainFormObject, "ckbYBCC_", 6, 2)
            {
            }
        }

        /// <summary>
        /// 快三三不出玩法：勾选号码中每三个一注
        /// </summary>
        public class K3CodeTransformCaiThreeBuChuPlay : K3CodeTransformPickRule, iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Four ticks give 4 bets and six give 20. Fewer than three give 0, which raises the
            /// alert.
            /// </summary>
            public K3CodeTransformCaiThreeBuChuPlay(MainForm p_oMainFormObject) : base(p_oMainFormObject, "ckbYBCC_", 6, 3)
            {
            }
        }

        /// <summary>
        /// 快三猜一码玩法：号码框 chkNum_0..5（1 至 6），每个号码一注
        /// </summary>
        public class K3CodeTransformCaiYiMaPlay : K3CodeTransformPickRule, iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// A pick size of 1 makes the bet count equal to the number of ticked boxes.
            /// </summary>
            public K3CodeTransformCaiYiMaPlay(MainForm p_oMainFormObject) : base(p_oMainFormObject, "chkNum_", 6, 1)
            {
            }
        }

        /// <summary>
        /// 快三跨度玩法：跨度框 chkNumberArray0..5（0 至 5），每个跨度一注
        /// </summary>
        public class K3CodeTransformKauDuPlay : K3CodeTransformPickRule, iPlayGameStrategy, iCodeTransformCellClick
        {
            /// <summary>
            /// Three ticked span boxes give three bets, one for each span.
            /// </summary>
            public K3CodeTransformKauDuPlay(MainForm p_oMainFormObject) : base(p_oMainFormObject, "chkNumberArray", 6, 1)
            {
            }
        }
    }
}
