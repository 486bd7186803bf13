/*
 * The missing half of the 时时彩 two-star random-number play and of its span strategy
 * (二星跨度, TheSecondKuaDu). The play fills the method combo from the 二星 entry of the lottery's
 * menu and installs the span strategy; the strategy draws spans from the ticked boxes and counts
 * the two-digit numbers of each span (its table), after its 3D twin P3RandNumberTheSecondDuplex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    partial class AlwaysColorRandNumber
    {
        public partial class AlwaysColorRandNumberTwoStars : iPlayClass
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberTwoStars(MainForm p_oMainFormobject)
            {
                m_oMainFormObject = p_oMainFormobject;
                // The handler is removed and re-added so a repeated build of this play attaches it
                // only once.
                ComboBox cboPlaytType = m_oMainFormObject.Controls.Find("cboPlaytType", true).FirstOrDefault() as ComboBox;
                cboPlaytType.SelectedIndexChanged -= cboPlayTypes_SelectedIndexChanged;
                cboPlaytType.SelectedIndexChanged += cboPlayTypes_SelectedIndexChanged;
                // When this changes the index, the handler fills the method combo from the
                // matching menu entry, and that chain installs the span strategy.
                cboPlaytType.SelectedIndex = 0;
                ShowAndModifyLabel();
                ShowAndHideBar();
                ShowAndHideNumericUpDown();
                MoveTextBox();
            }

            /// <summary>
            /// 目前的策略接到開始與儲存方案按鈕，未選時為二星跨度
            /// </summary>
            public void PlayDenomination()
            {
                Button btnPlayStart = m_oMainFormObject.Controls.Find("btnPlayStart", true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    // If no strategy has been chosen, the span strategy is the default. Each call
                    // adds one subscription to both buttons, so callers unhook the old one first.
                    MainForm.m_I_PlayGameStrategy = new AlwaysColorRandNumberTheSecondKuaDu(m_oMainFormObject);
                }
                btnPlayStart.Click += MainForm.m_I_PlayGameStrategy.Execute;
                m_oMainFormObject.btnSaveProgramSet.Click += MainForm.m_I_PlayGameStrategy.Execute;
            }

            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }

            private void cboPlayTypes_SelectedIndexChanged(object sender, EventArgs e)
            {
                ComboBox cboPlaytType = sender as ComboBox;
                ComboBox cboPlayParameter = m_oMainFormObject.Controls.Find("cboPlayParameter", true).FirstOrDefault() as ComboBox;
                // The first menu entry whose gtitle contains the selected type, ignoring case, is
                // used. If none matches, the first entry is the fallback.
                LotteryMenuData oMenu = BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.FirstOrDefault(oItem => oItem.data.gtitle.IndexOf(cboPlaytType.SelectedItem.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) ?? BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu[0];
                cboPlayParameter.Items.Clear();
                cboPlayParameter.Items.AddRange(oMenu.data.realdata.Select(oMethod => oMethod.app_methodname).ToArray<object>());
                cboPlayParameter.SelectedIndexChanged -= StartLayout;
                cboPlayParameter.SelectedIndexChanged += StartLayout;
                // StartLayout stays subscribed once thanks to the -=/+= pair. Selecting index 0
                // runs it when the index changes.
                cboPlayParameter.SelectedIndex = 0;
            }

            private void StartLayout(object sender, EventArgs e)
            {
                Button btnPlayStart = m_oMainFormObject.Controls.Find("btnPlayStart", true).FirstOrDefault() as Button;
                if (MainForm.m_I_PlayGameStrategy != null)
                {
                    // The current strategy's Execute is removed from both buttons before a new
                    // instance replaces it, so clicks do not reach both.
                    btnPlayStart.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                    m_oMainFormObject.btnSaveProgramSet.Click -= MainForm.m_I_PlayGameStrategy.Execute;
                }
                // This play rebuilds its layout with TwoStarsAddesValueLayout before it installs
                // the new strategy.
                TwoStarsAddesValueLayout();
                ChoiceStrategy(new AlwaysColorRandNumberTheSecondKuaDu(m_oMainFormObject));
                PlayDenomination();
                // The save handler is re-added after the strategy's Execute so it runs second on a
                // save, and the -= keeps it to a single subscription.
                m_oMainFormObject.btnSaveProgramSet.Click -= m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
                m_oMainFormObject.btnSaveProgramSet.Click += m_oMainFormObject.m_oProgramActionObject.btnSaveProgramSet_Click;
            }
        }

        public partial class AlwaysColorRandNumberTheSecondKuaDu : iPlayGameStrategy
        {
            private MainForm m_oMainFormObject;

            public AlwaysColorRandNumberTheSecondKuaDu(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;
                // The span count box is limited to 1..10, one per possible span 0..9, and starts
                // at 1.
                NumericUpDown nudCountPairNumber = m_oMainFormObject.Controls.Find("nudCountPairNumber1", true).FirstOrDefault() as NumericUpDown;
                nudCountPairNumber.Maximum = 10;
                nudCountPairNumber.Minimum = 1;
                nudCountPairNumber.Value = 1;
            }

            /// <summary>
            /// 勾選的跨度中隨機取出設定的個數，注數為各跨度的二星號碼數之和
            /// </summary>
            public void Execute(object sender, EventArgs e)
            {
                List<string[]> nLnAstCheckedState = SaveCheckedState();
                // This fails only when no span box is ticked, and then the preview is cleared
                // before the alert.
                if (!CheckCheckBoxCount(nLnAstCheckedState))
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("请至少选择1个跨度");
                    return;
                }
                if (!CheckSelectCount(nLnAstCheckedState))
                {
                    ClearPreviewNumber();
                    m_oMainFormObject.Alert("注数不能超过选号数量");
                    return;
                }
                List<string[]> nLnAstRandNumber = RandSelectNumber(nLnAstCheckedState);
                // The drawn spans and the bet count that CountNoteAmount computes from them are
                // passed together to PlayCombinations.
                PlayCombinations(nLnAstRandNumber, CountNoteAmount(nLnAstRandNumber));
            }

            /// <summary>
            /// 跨度 0..9 的勾選
            /// </summary>
            private List<string[]> SaveCheckedState()
            {
                List<string> nLstChecked = new List<string>();
                // The boxes checkbox0..checkbox9 stand for spans 0..9. Ticked ones are read in
                // ascending order.
                for (int i = 0; i < 10; i++)
                {
                    if ((m_oMainFormObject.Controls.Find("checkbox" + i, true).FirstOrDefault() as CheckBox).Checked)
                    {
                        nLstChecked.Add(i.ToString());
                    }
                }
                // The one row is wrapped in a list so the shared check and draw helpers can take
                // it.
                return new List<string[]> { nLstChecked.ToArray() };
            }

            private bool CheckCheckBoxCount(List<string[]> p_nLnAstCheckedState)
            {
                // With a single row, this passes when at least one span is ticked.
                return p_nLnAstCheckedState.All(stRow => stRow.Length >= 1);
            }
        }
    }
}
