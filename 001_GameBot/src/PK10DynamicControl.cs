/*
 * Keeps groups of checkboxes on the main form in step with one master checkbox per group. Each
 * master handler finds its master box by name anywhere in the control tree of m_oMainFormObject,
 * then copies the master's Checked state onto every box in the group, building each member's name
 * from a prefix plus an index. Each matching cancel handler looks at its sender and, when that box
 * has just been cleared, clears the master as well, so the group stops showing as fully selected.
 * Every lookup is by string name, so renaming a control in the designer breaks a pairing only at
 * run time, not at compile time.
 */
using GameBot;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
    public partial class PK10DynamicControl
    {
        /// <summary>
        /// 第四球全不选 2018年1月8日 14:19:03
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkCancelFourthBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Controls.Find with searchAllChildren set to true walks every nested container, so
            // the box is found wherever the layout puts it. If no control has that name, or the
            // control is not a CheckBox, the result is null and the assignment below throws.
            CheckBox FourthBarAllSelect = m_oMainFormObject.Controls.Find("chkFourthBarAllSelect", true).FirstOrDefault() as CheckBox;
            // The sender is expected to be the CheckBox this handler is attached to; a sender of
            // any other type gives null here.
            CheckBox chkCancelFourthBarAllSelect = sender as CheckBox;

            // Only a change to unchecked matters. Checking the sender leaves the master as it is,
            // so the master never turns itself back on. Because Checked raises CheckedChanged only
            // when its value changes, clearing a master that is already clear does nothing
            // further.
            if (chkCancelFourthBarAllSelect.Checked == false)
                FourthBarAllSelect.Checked = false;
        }

        /// <summary>
        /// 第五球全选 2018年1月8日 14:19:53
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkFifthBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            // The master state is read from the form rather than from sender, so the result is the
            // same whichever control this handler is attached to.
            CheckBox FifthBarAllSelect = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox OneselfCheckBox;
            // Both branches walk the same ten boxes and differ only in the value written, so
            // afterwards every member matches the master.
            if (FifthBarAllSelect.Checked == true)
            {
                // The fifth-bar boxes are numbered 1 to 10, unlike the position groups further
                // down, which count 0 to 3. For example, the first pass looks up FifthNumberOfBar1
                // and the last looks up FifthNumberOfBar10.
                for (int iIndex = 1; iIndex <= 10; iIndex++)
                {
                    // The name is searched again on every pass. A missing box makes
                    // OneselfCheckBox null and the loop stops with an exception, leaving the
                    // earlier boxes already changed.
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("FifthNumberOfBar" + iIndex, true).FirstOrDefault() as CheckBox;
                    // If a member box has a handler that clears the master on uncheck, writing
                    // true here cannot trigger it, because that handler acts only on false.
                    OneselfCheckBox.Checked = true;
                }
            }
            else
            {
                for (int iIndex = 1; iIndex <= 10; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("FifthNumberOfBar" + iIndex, true).FirstOrDefault() as CheckBox;
                    // Writing false can fire each member's own CheckedChanged. A handler there
                    // that clears the master finds it already false, so no further event follows
                    // and this loop is not re-entered.
                    OneselfCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 第五球全不选 2018年1月8日 14:21:35
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkCancelFifthBarAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox FifthBarAllSelect = m_oMainFormObject.Controls.Find("chkFifthBarAllSelect", true).FirstOrDefault() as CheckBox;
            CheckBox chkCancelFifthBarAllSelect = sender as CheckBox;

            // Clearing a master that was set raises its CheckedChanged. If
            // chkFifthBarAllSelect_CheckedChanged is attached to it, that handler then clears all
            // ten FifthNumberOfBar boxes, including the sender.
            if (chkCancelFifthBarAllSelect.Checked == false)
                FifthBarAllSelect.Checked = false;
        }


        /// <summary>
        /// 第一名大小单双全选 2018年1月8日 14:23:04
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkFirstBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // The groups for the first through tenth positions all follow one pattern: a master
            // named chk plus the prefix, and four members named the prefix plus 0 to 3.
            CheckBox chkFirstBSSD = m_oMainFormObject.Controls.Find("chkFirstBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox OneselfCheckBox;
            if (chkFirstBSSD.Checked == true)
            {
                // Indices 0, 1, 2 and 3 give FirstBSSD0 to FirstBSSD3. Adding a fifth member to
                // the group means raising this bound in both branches.
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("FirstBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = true;
                }
            }
            else
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("FirstBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 第一名大小单双全不选 2018年1月8日 14:24:00
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkCancelFirstBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // The master is found by name, not passed in, so this handler only pairs correctly
            // with chkFirstBSSD as long as that name stays the same.
            CheckBox chkFirstBSSD = m_oMainFormObject.Controls.Find("chkFirstBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox chkCancelFirstBSSD = sender as CheckBox;

            // Going from unchecked to checked is ignored here, so selecting every member one by
            // one still leaves chkFirstBSSD clear.
            if (chkCancelFirstBSSD.Checked == false)
                chkFirstBSSD.Checked = false;
        }


        /// <summary>
        /// 第二名大小单双全选 2018年1月8日 14:22:20
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkSecondBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the first position, with the prefix SecondBSSD; the master is again
            // re-read from the form on each call.
            CheckBox chkSecondBSSD = m_oMainFormObject.Controls.Find("chkSecondBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox OneselfCheckBox;
            if (chkSecondBSSD.Checked == true)
            {
                // The loop writes SecondBSSD0 through SecondBSSD3 in order. A missing name throws
                // partway through, leaving the lower indices already set.
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("SecondBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = true;
                }
            }
            else
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("SecondBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = false;
                }
            }
        }


        /// <summary>
        /// 第二名大小单双全不选 2018年1月8日 14:24:40
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkCancelSecondBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // Looks up the second-position master so that clearing any paired box can drop the
            // whole-group selection.
            CheckBox chkSecondBSSD = m_oMainFormObject.Controls.Find("chkSecondBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox chkCancelSecondBSSD = sender as CheckBox;

            // Nothing happens unless the sender has just become unchecked; for example, checking
            // and then unchecking a member clears chkSecondBSSD only on the second change.
            if (chkCancelSecondBSSD.Checked == false)
                chkSecondBSSD.Checked = false;
        }


        /// <summary>
        /// 第三名大小单双全选 2018年1月8日 14:24:59
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkThirdBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // The third-position master is located by name across all nested containers of the
            // main form.
            CheckBox chkThirdBSSD = m_oMainFormObject.Controls.Find("chkThirdBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox OneselfCheckBox;
            if (chkThirdBSSD.Checked == true)
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    // Builds ThirdBSSD0 to ThirdBSSD3; each lookup scans the whole control tree
                    // again, so cost grows with the number of controls on the form.
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("ThirdBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = true;
                }
            }
            else
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("ThirdBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = false;
                }
            }
        }


        /// <summary>
        /// 第三名大小单双全不选 2018年1月8日 14:25:30
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkCancelThirdBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // The master must exist under exactly this name, or the assignment below throws.
            CheckBox chkThirdBSSD = m_oMainFormObject.Controls.Find("chkThirdBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox chkCancelThirdBSSD = sender as CheckBox;

            // Leaves the master checked when the sender turns on, so the master can only be
            // switched on by the user or by other code.
            if (chkCancelThirdBSSD.Checked == false)
                chkThirdBSSD.Checked = false;
        }


        /// <summary>
        /// 第四名大小单双全选 2018年1月8日 14:25:57
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkFourthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // The fourth-position group uses the prefix FourthBSSD with the same four-member
            // layout.
            CheckBox chkFourthBSSD = m_oMainFormObject.Controls.Find("chkFourthBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox OneselfCheckBox;
            if (chkFourthBSSD.Checked == true)
            {
                // Setting true on a member that is already true raises no event, so repeated
                // master clicks cost only the lookups.
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("FourthBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = true;
                }
            }
            else
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("FourthBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 第四名大小单双全不选 2018年1月8日 14:26:47
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkCancelFourthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // Fetches chkFourthBSSD rather than relying on sender, because sender here is the box
            // being cleared, not the master.
            CheckBox chkFourthBSSD = m_oMainFormObject.Controls.Find("chkFourthBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox chkCancelFourthBSSD = sender as CheckBox;

            // Clearing the master from here may cascade through its own handler and clear every
            // FourthBSSD box, if that handler is attached to it.
            if (chkCancelFourthBSSD.Checked == false)
                chkFourthBSSD.Checked = false;
        }

        /// <summary>
        /// 第五名大小单双全选 2018年1月8日 14:27:22
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkFifthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // The fifth-position master, chkFifthBSSD, is separate from the fifth-bar master
            // chkFifthBarAllSelect above; the two groups do not affect each other.
            CheckBox chkFifthBSSD = m_oMainFormObject.Controls.Find("chkFifthBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox OneselfCheckBox;
            if (chkFifthBSSD.Checked == true)
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    // FifthBSSD0 to FifthBSSD3 are each found and set in index order.
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("FifthBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = true;
                }
            }
            else
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("FifthBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 第五名大小单双全不选 2018年1月8日 14:28:13
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkCancelFifthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // Pairs the sender with chkFifthBSSD only by this string, so any box wired here
            // affects that master.
            CheckBox chkFifthBSSD = m_oMainFormObject.Controls.Find("chkFifthBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox chkCancelFifthBSSD = sender as CheckBox;

            // Only the unchecked case acts; a null sender would throw before this test is reached.
            if (chkCancelFifthBSSD.Checked == false)
                chkFifthBSSD.Checked = false;
        }

        /// <summary>
        /// 第六名大小单双全选 2018年1月8日 14:28:45
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkSixthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // The sixth-position master is read fresh so the loop below mirrors its current state.
            CheckBox chkSixthBSSD = m_oMainFormObject.Controls.Find("chkSixthBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox OneselfCheckBox;
            if (chkSixthBSSD.Checked == true)
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    // Writes SixthBSSD0 to SixthBSSD3; the group is assumed to have exactly four
                    // members.
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("SixthBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = true;
                }
            }
            else
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("SixthBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 第六名大小单双全不选 2018年1月8日 14:29:05
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkCancelSixthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // Same cancel rule as the other positions, applied to chkSixthBSSD.
            CheckBox chkSixthBSSD = m_oMainFormObject.Controls.Find("chkSixthBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox chkCancelSixthBSSD = sender as CheckBox;

            // Clearing the master is the only effect; the sender's own state is left untouched.
            if (chkCancelSixthBSSD.Checked == false)
                chkSixthBSSD.Checked = false;
        }

        /// <summary>
        /// 第七名大小单双全选 2018年1月8日 14:29:33
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkSeventhBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // The seventh-position group uses the prefix SeventhBSSD, and its master is found
            // anywhere in the form.
            CheckBox chkSeventhBSSD = m_oMainFormObject.Controls.Find("chkSeventhBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox OneselfCheckBox;
            if (chkSeventhBSSD.Checked == true)
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    // Member names are formed by simple concatenation, so index 2 gives
                    // SeventhBSSD2.
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("SeventhBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = true;
                }
            }
            else
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("SeventhBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 第七名大小单双全不选 2018年1月8日 14:29:56
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkCancelSeventhBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // chkSeventhBSSD must be present and be a CheckBox for this handler to run without
            // throwing.
            CheckBox chkSeventhBSSD = m_oMainFormObject.Controls.Find("chkSeventhBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox chkCancelSeventhBSSD = sender as CheckBox;

            // Clears the master only when it is needed, and a redundant clear fires no event.
            if (chkCancelSeventhBSSD.Checked == false)
                chkSeventhBSSD.Checked = false;
        }

        /// <summary>
        /// 第八名大小单双全选 2018年1月8日 14:30:28
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkEighthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // The eighth-position master drives EighthBSSD0 through EighthBSSD3.
            CheckBox chkEighthBSSD = m_oMainFormObject.Controls.Find("chkEighthBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox OneselfCheckBox;
            if (chkEighthBSSD.Checked == true)
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    // Each pass repeats the recursive search, so the order of members on the form
                    // does not matter.
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("EighthBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = true;
                }
            }
            else
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("EighthBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 第八名大小单双全不选 2018年1月8日 14:30:57
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkCancelEighthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // Locates chkEighthBSSD so that unchecking a paired box can remove the group
            // selection.
            CheckBox chkEighthBSSD = m_oMainFormObject.Controls.Find("chkEighthBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox chkCancelEighthBSSD = sender as CheckBox;

            // A sender that turns on has no effect, matching every other cancel handler here.
            if (chkCancelEighthBSSD.Checked == false)
                chkEighthBSSD.Checked = false;
        }

        /// <summary>
        /// 第九名大小单双全选 2018年1月8日 14:31:26
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkNinthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // The ninth-position master, chkNinthBSSD, is handled exactly like the others, with
            // the prefix NinthBSSD.
            CheckBox chkNinthBSSD = m_oMainFormObject.Controls.Find("chkNinthBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox OneselfCheckBox;
            if (chkNinthBSSD.Checked == true)
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    // Indices 0 to 3 give four lookups. A fifth box named NinthBSSD4 would be
                    // ignored unless the bound changes.
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("NinthBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = true;
                }
            }
            else
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("NinthBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// 第九名大小单双全不选 2018年1月8日 14:31:34
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkCancelNinthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // The master is resolved by name on each call rather than stored, so it is found even
            // if it is created after this object.
            CheckBox chkNinthBSSD = m_oMainFormObject.Controls.Find("chkNinthBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox chkCancelNinthBSSD = sender as CheckBox;

            // Acts only on the change to unchecked; the sender's new state is read after the
            // change has happened.
            if (chkCancelNinthBSSD.Checked == false)
                chkNinthBSSD.Checked = false;
        }

        /// <summary>
        /// 第十名大小单双全选 2018年1月8日 14:32:20
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkTenthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // The tenth-position master, chkTenthBSSD, controls the last of the ten position
            // groups.
            CheckBox chkTenthBSSD = m_oMainFormObject.Controls.Find("chkTenthBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox OneselfCheckBox;
            if (chkTenthBSSD.Checked == true)
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    // Sets TenthBSSD0 to TenthBSSD3 in order, to the master's current value.
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("TenthBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = true;
                }
            }
            else
            {
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    OneselfCheckBox = m_oMainFormObject.Controls.Find("TenthBSSD" + iIndex, true).FirstOrDefault() as CheckBox;
                    OneselfCheckBox.Checked = false;
                }
            }
        }


        /// <summary>
        /// 第十名大小单双全不选 2018年1月8日 14:32:50
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected internal void chkCancelTenthBSSD_CheckedChanged(object sender, EventArgs e)
        {
            // Finds chkTenthBSSD by name for the last of the cancel pairings.
            CheckBox chkTenthBSSD = m_oMainFormObject.Controls.Find("chkTenthBSSD", true).FirstOrDefault() as CheckBox;
            CheckBox chkCancelTenthBSSD = sender as CheckBox;

            // Clears the tenth-position master when the sender is unchecked, which can clear the
            // whole group if the master's own handler is attached to it.
            if (chkCancelTenthBSSD.Checked == false)
                chkTenthBSSD.Checked = false;
        }
    }

}
