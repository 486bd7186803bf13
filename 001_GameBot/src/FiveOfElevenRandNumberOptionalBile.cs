/*
 * Fills the play-name list for the current play header and binds the pick and save buttons to the
 * active strategy. The constructor reads play methods from the BetData menu entry whose title
 * contains the header text. It refills cboPlayName, hooks StartLayout, selects the first item and
 * then runs the layout helpers. PlayDenomination uses the strategy MainForm holds, or creates a
 * FiveOfElevenRandNumberDare when none is set.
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
        /// 玩法選擇類
        /// </summary>
        public partial class FiveOfElevenRandNumberOptionalBile : iPlayClass
        {
            //公用變數
            MainForm m_oMainFormObject;

            /// <summary>
            /// 11選5隨機選號-直選同復式
            /// </summary>
            /// 三個直選玩法：直選複式,前二複式,前三複式
            /// 三個組選玩法：組選前二複式,組選前三複式,組選單式
            ///
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public FiveOfElevenRandNumberOptionalBile(MainForm p_oMainFormObject)
            {
                m_oMainFormObject = p_oMainFormObject;

                ComboBox cboPlayHeader_ = m_oMainFormObject.Controls.Find("cboPlayHeader", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlaylottery = m_oMainFormObject.Controls.Find("cboPlaylottery", true).FirstOrDefault() as ComboBox;
                ComboBox cboPlayName = m_oMainFormObject.Controls.Find("cboPlayName", true).FirstOrDefault() as ComboBox;

                List<string> lsPlayMethodNameArray = new List<string>();

                // The menu entry is looked up by the header combo's text on every pass; each
                // realdata item adds its app_methodname in menu order.
                for (int iIndex = 0; iIndex < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata.Count; iIndex++)
                {
                    lsPlayMethodNameArray.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_.SelectedItem.ToString())).data.realdata[iIndex].app_methodname);
                }

                string[] PlayMethodName = lsPlayMethodNameArray.ToArray();

                cboPlayName.Items.Clear();
                cboPlayName.Items.AddRange(PlayMethodName);

                // Detaching before attaching keeps StartLayout registered only once on
                // cboPlayName, even when this class is built again on the same form.
                cboPlayName.SelectedIndexChanged -= new EventHandler(StartLayout);
                cboPlayName.SelectedIndexChanged += new EventHandler(StartLayout);
                // Clearing the items resets the selection, so choosing index 0 raises
                // SelectedIndexChanged and runs StartLayout for the first play before the calls
                // below.
                cboPlayName.SelectedIndex = 0;


                ShowHiddenAndModifyLabel();
                ShowAndHideNumericUpDown();
                ShowAndHideBar();
                AdjustControlPoint();
            }

            /// <summary>
            /// 玩法指定委派
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                Button btnClickRand = m_oMainFormObject.Controls.Find("btnClickRand", true).FirstOrDefault() as Button;

                if (MainForm.m_I_PlayGameStrategy == null)
                {
                    MainForm.m_I_PlayGameStrategy = new FiveOfElevenRandNumberDare(m_oMainFormObject);
                }

                // Execute of the strategy held at this moment is attached to both buttons; a later
                // ChoiceStrategy call does not rebind them.
                btnClickRand.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
                m_oMainFormObject.btnSaveProgramSet.Click += new EventHandler(MainForm.m_I_PlayGameStrategy.Execute);
            }

            #region【自訂函式區】
            /// <summary>
            /// 選擇玩法政策
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                MainForm.m_I_PlayGameStrategy = p_I_PlayStrategy;
            }//end ChoiceStrategy(...)
            #endregion

        }
    }

}
