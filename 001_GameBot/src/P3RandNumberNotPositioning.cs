/*
 * Sets up the main form for this play type when the class is constructed. The constructor gathers
 * the sub-play names from the BetData menu entry whose title contains the selected header play
 * type. It then resets the item combo to its first entry, refills the play-kind combo, hooks
 * StartLayout to that combo's selection change and selects the first kind. Last, it calls the
 * layout helpers that show labels, checkbox rows and spinners and move the bet button and preview
 * box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    // 遊戲類
    /// <summary>
    /// / 任选2类
    /// <create>2020/09/09</create>
    /// </summary>
    partial class P3RandNumber
    {
        /// <summary>
        /// 任選類型
        /// </summary>
        public partial class P3RandNumberNotPositioning : iPlayClass
        {
            private MainForm m_oMainFormObject;
            /// <summary>
            /// 重載构造函数
            /// </summary>
            /// <param name="p_oMainFormobject">主窗体对象</param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public P3RandNumberNotPositioning(MainForm p_oMainFormobject)
            {
                //控制新增項目
                m_oMainFormObject = p_oMainFormobject;
                ComboBox QuInterface_ComboBox_HeaderPlayTypeName_Temp
                    = m_oMainFormObject.Controls.Find("QuInterface_ComboBox_HeaderPlayTypeName", true).FirstOrDefault() as ComboBox;
                ComboBox QuInterface_ComboBox_PlayLimitName_Temp
                    = m_oMainFormObject.Controls.Find("QuInterface_ComboBox_PlayLimitName", true).FirstOrDefault() as ComboBox;
                ComboBox QuInterface_ComboBox_PlayLimitKindName_Temp
                    = m_oMainFormObject.Controls.Find("QuInterface_ComboBox_PlayLimitKindName", true).FirstOrDefault() as ComboBox;

                List<string> nLnLstTmpPlayMethodList_ = new List<string>();
                // The menu entry is matched by a substring of its title and looked up again on
                // every pass; each realdata item adds its app_methodname in order.
                for (int i = 0; i < BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(val => val.title.Contains(QuInterface_ComboBox_HeaderPlayTypeName_Temp.SelectedItem.ToString())).data.realdata.Count; i++)
                {
                    nLnLstTmpPlayMethodList_.Add(BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_menu.Find(val => val.title.Contains(QuInterface_ComboBox_HeaderPlayTypeName_Temp.SelectedItem.ToString())).data.realdata[i].app_methodname);
                }

                // 玩法次分類項目
                String[] nLaStrAccodingToPlayMethod = nLnLstTmpPlayMethodList_.ToArray();
                //重置自家菜單項目
                //品項名稱
                QuInterface_ComboBox_PlayLimitName_Temp.SelectedIndex = 0;
                //玩法選項
                QuInterface_ComboBox_PlayLimitKindName_Temp.Items.Clear();
                //新增玩法選項
                QuInterface_ComboBox_PlayLimitKindName_Temp.Items.AddRange(nLaStrAccodingToPlayMethod);

                //綁定品項選單
                QuInterface_ComboBox_PlayLimitKindName_Temp.SelectedIndexChanged += new EventHandler(StartLayout);
                //第一項
                QuInterface_ComboBox_PlayLimitKindName_Temp.SelectedIndex = 0;

                // 显示和隐藏 新的控制项目
                // 显示Label
                ShowAndModifyLabel();
                // 显示 最大最小 且隐藏 组选
                ShowAndHideBar();
                // 显示NumericUpDown
                ShowAndHideNumericUpDown();
                // 移动下注按钮
                MoveButton();
                // 移动 RichTextBox
                MoveRichtextBox();
            }
        }
    }
}
