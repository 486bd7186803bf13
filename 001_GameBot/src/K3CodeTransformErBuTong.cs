/*
 * Fills the play combo box with the method names of the menu entry that matches the selected
 * header, and resets the play-type combo. It then wires a shared static SelectedIndexChanged
 * handler so that selecting the first entry runs StartLayout. PlayDenomination hooks the current
 * strategy's Execute onto two buttons, creating a single-play strategy if none was chosen;
 * ChoiceStrategy sets that strategy beforehand.
 */
using CefSharp;
using CefSharp.WinForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.CompilerServices;

namespace GameBot
{
    internal partial class K3CodeTransform //For轉換用
    {
        public partial class K3CodeTransformErBuTong : iPlayClass
        {

            //二不同號(複選/單選)
            private MainForm m_oMainFormObject;
            
            /// <summary>
            /// Static so that a later instance can detach the handler an earlier instance attached
            /// to the same combo box.
            /// </summary>
            private static EventHandler s_evStartLayout;
            [MethodImpl(MethodImplOptions.NoInlining)]

            public K3CodeTransformErBuTong(MainForm p_oMainFormobject)
            {

                m_oMainFormObject = p_oMainFormobject;
                var cboPlayHeader_Object = m_oMainFormObject.Controls.Find(StringResource.Get(4846), true).FirstOrDefault() as ComboBox;
                var cboPlayType_Object = m_oMainFormObject.Controls.Find(StringResource.Get(4876), true).FirstOrDefault() as ComboBox;
                var cboPlay_Object = m_oMainFormObject.Controls.Find(StringResource.Get(4904), true).FirstOrDefault() as ComboBox;
                List<string> tempListS = new List<string>();
                
                // Each pass repeats the menu lookup for the first app_menu entry whose title
                // contains the header's selected text. If none matches, Find returns null and the
                // property access throws. With three realdata items, the list gets their three
                // app_methodname values in order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_Object.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    tempListS.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(x => x.title.Contains(cboPlayHeader_Object.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }
                
                string[] _result_ = tempListS.ToArray();
                cboPlayType_Object.SelectedIndex = 0;

                // Detached before Clear, because clearing a combo that has a selection raises
                // SelectedIndexChanged and would otherwise run the previous handler against an
                // emptied list.
                cboPlay_Object.SelectedIndexChanged -= s_evStartLayout;
                cboPlay_Object.Items.Clear();
                cboPlay_Object.Items.AddRange(_result_);

                // The handler is attached before the selection is set so StartLayout runs once for
                // the initial layout. Each new instance replaces the previous one's handler.
                // An empty realdata list makes setting index 0 throw.
                s_evStartLayout = new EventHandler(StartLayout);
                cboPlay_Object.SelectedIndexChanged += s_evStartLayout;
                cboPlay_Object.SelectedIndex = 0;
                ChangePanelSize();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void PlayDenomination()
            {
                Button Button_Object = m_oMainFormObject.Controls.Find(StringResource.Get(2804), true).FirstOrDefault() as Button;
                Button Button_Object_1 = m_oMainFormObject.Controls.Find(StringResource.Get(2856), true).FirstOrDefault() as Button;
                // A strategy set earlier by ChoiceStrategy is kept; only a missing one gets the
                // single-play default.
                if (m_I_PlayStrategy == null)
                {

                    m_I_PlayStrategy = new K3CodeTransformErBuTongSinglePlay(m_oMainFormObject);
                }
                // The delegate binds whichever strategy instance is current now, so a later
                // ChoiceStrategy call does not change what these buttons run.
                Button_Object.Click += m_I_PlayStrategy.Execute;
                Button_Object_1.Click += m_I_PlayStrategy.Execute;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void ChoiceStrategy(iPlayGameStrategy p_I_PlayStrategy)
            {
                m_I_PlayStrategy = p_I_PlayStrategy;
            }
        } //二不同號(複選/單選)
    } //For轉換用
}
