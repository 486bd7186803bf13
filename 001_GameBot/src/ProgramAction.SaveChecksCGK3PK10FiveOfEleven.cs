/*
 * Turns the numbered check boxes ticked on the main form into text, one method per play type, and
 * returns that text with a flag. Each method walks the given NumericUpDown list, one entry per
 * position. Most methods treat a position as active when its Value is above zero, and three use
 * Visible instead. For each active position the method builds control names from a prefix plus an
 * index and looks them up with Controls.Find on m_oMainFormObject at call time. Hidden boxes are
 * skipped, ticked ones are added separated by spaces, and multi-position methods put " | " between
 * positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GameBot
{

    public partial class ProgramAction
    {
        /// <summary>
        /// Handles one position. When the first counter is above zero, it reads two check box and
        /// counter pairs named by a prefix plus entries 0 and 1 of s_nAstCGBarSuffix. For each
        /// visible ticked box it appends the box text, then the paired counter's value, then a
        /// space. Two ticked boxes give "&lt;text0&gt;&lt;value0&gt; &lt;text1&gt;&lt;value1&gt;".
        /// The flag is false only when the first counter is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SaveCGRandNumberWanNiuCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            string strControlName = "";

            string strControlNameNme = "";

            bool blVisible = true;

            CheckBox ckbControl; NumericUpDown nudRandNumber;
            // Only index 0 sets the prefixes, so any later counter in the list keeps index 0's
            // prefixes and reads the same pairs again.
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        strControlName = "ckbCheckBarNum";
                        strControlNameNme = "nudNumberAmount";
                        break;
                }

                // A counter at zero skips its position entirely, even if boxes are ticked.
                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        // Find searches all nested controls. A missing name makes the cast null
                        // and the Visible check below throw, so every box prefix+suffix in the
                        // range must exist on the main form.
                        ckbControl = m_oMainFormObject.Controls.Find(strControlName + s_nAstCGBarSuffix[j], true).FirstOrDefault() as CheckBox;
                        nudRandNumber = m_oMainFormObject.Controls.Find(strControlNameNme + s_nAstCGBarSuffix[j], true).FirstOrDefault() as NumericUpDown;


                        // A hidden box is ignored whether or not it is ticked.
                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                // The text and the count are joined with no separator, and a space
                                // ends each entry.
                                strRandNumber += ckbControl.Text + nudRandNumber.Value.ToString() + " ";
                            }
                        }
                    }
                }

                // Removes the space left after the last entry.
                strRandNumber = strRandNumber.Trim();
            }

            // Reads entry 0 directly, so an empty list throws here even though the loop above ran
            // zero times.
            if (p_nudRandNumber[0].Value == 0)
            {
                blVisible = false;
            }

            return Tuple.Create(strRandNumber, blVisible);
        }
        /// <summary>
        /// Works like the two-pair version above, but each active position reads three check box
        /// and counter pairs, using suffix entries 0 to 2. The text is the concatenation of the box
        /// text and counter value for each ticked, visible box. The flag is false only when the
        /// first counter is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SaveCGRandNumberLongHuDuCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            string strControlName = "";

            string strControlNameNme = "";

            bool blVisible = true;

            CheckBox ckbControl; NumericUpDown nudRandNumber;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        strControlName = "ckbCheckBarNum";
                        strControlNameNme = "nudNumberAmount";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    // Three suffixes are read, so s_nAstCGBarSuffix must hold at least three
                    // entries.
                    for (int j = 0; j < 3; j++)
                    {
                        ckbControl = m_oMainFormObject.Controls.Find(strControlName + s_nAstCGBarSuffix[j], true).FirstOrDefault() as CheckBox;
                        nudRandNumber = m_oMainFormObject.Controls.Find(strControlNameNme + s_nAstCGBarSuffix[j], true).FirstOrDefault() as NumericUpDown;


                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                strRandNumber += ckbControl.Text + nudRandNumber.Value.ToString() + " ";
                            }
                        }
                    }
                }

                strRandNumber = strRandNumber.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                blVisible = false;
            }

            return Tuple.Create(strRandNumber, blVisible);
        }



        /// <summary>
        /// Builds text for two positions, each with its own name prefix and six boxes suffixed 0 to
        /// 5. For each visible ticked box it appends the box text. Traced with ticked texts A and B
        /// in position 0 and C in position 1, the steps are "A B " → "A B" → "A B | ", then "A B |
        /// C " → "A B | C". The flag depends only on the first counter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SaveK3RandNumberSanBuTongDareCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            string strControlName = "";
            bool blVisible = true;
            CheckBox ckbControl;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                // Cases 0 and 1 map positions to prefixes; a third or later counter would keep the
                // prefix set for index 1.
                switch (i)
                {
                    case 0: //三不同号
                        strControlName = "ez55e321ebc17";
                        break;
                    case 1: //二不同号
                        strControlName = "feeda5cbeeb5";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        // The suffix is the bare digit 0 to 5 with no padding.
                        ckbControl = m_oMainFormObject.Controls.Find(strControlName + j, true).FirstOrDefault() as CheckBox;

                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                strRandNumber += ckbControl.Text.ToString() + " ";
                            }
                        }
                    }
                }

                // The bar is added after the trim, and then only leading space is trimmed, which
                // keeps the bar's trailing space. The next position's picks therefore follow the
                // bar with a space between them.
                strRandNumber = strRandNumber.Trim();

                // A bar is added only between positions. If the last position adds nothing, the
                // Trim above leaves the string ending in "|".
                if (i < p_nudRandNumber.Count - 1)
                {
                    strRandNumber += " | ";
                }

                // Removes only leading space, so the trailing space of the last " | " stays and
                // the next position appends after "| ".
                strRandNumber = strRandNumber.TrimStart();
            }

            // Later positions do not affect the flag, so it is false whenever the first counter is
            // zero.
            if (p_nudRandNumber[0].Value == 0)
            {
                blVisible = false;
            }

            return Tuple.Create(strRandNumber, blVisible);
        }

        /// <summary>
        /// Handles one position with thirty boxes, suffixed 0 to 29. For each visible ticked box it
        /// appends the box text with every occurrence of the Replace literal removed, followed by a
        /// space. The result is trimmed once per position. The flag is false only when the first
        /// counter is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SaveK3RandNumberSanTongCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            string strControlName = "";
            bool blVisible = true;
            CheckBox ckbControl;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        strControlName = "a0eb7c835252"; //三同号通选
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    // All thirty names must exist on the form, because the loop visits every index
                    // while the position is active.
                    for (int j = 0; j < 30; j++)
                    {
                        ckbControl = m_oMainFormObject.Controls.Find(strControlName + j, true).FirstOrDefault() as CheckBox;

                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                // Text is already a string, so ToString returns the same value
                                // after the replacement.
                                strRandNumber += ckbControl.Text.Replace("三同号", "").ToString() + " ";
                            }
                        }
                    }
                }

                strRandNumber = strRandNumber.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                blVisible = false;
            }

            return Tuple.Create(strRandNumber, blVisible);
        }

        /// <summary>
        /// Handles positions separated by bars. For each ticked visible box it writes the box's
        /// index (0 to 5), not its text. Ticking boxes 0 and 4 gives "0 4". The flag is false only
        /// when the first counter is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SaveK3RandNumberBarNumberCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            string strControlName = "";
            bool blVisible = true;
            CheckBox ckbControl;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        strControlName = "w7c08a37d1d3c";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        ckbControl = m_oMainFormObject.Controls.Find(strControlName + j, true).FirstOrDefault() as CheckBox;

                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                // The written value is the loop index, so the box named with
                                // suffix 0 contributes "0".
                                strRandNumber += j + " ";
                            }
                        }
                    }
                }

                // Trim applies to the whole string, so when a position adds nothing the space
                // after the previous bar is removed first. For example, "0 4 | " becomes "0 4 |"
                // and then "0 4 | | ".
                strRandNumber = strRandNumber.Trim();

                // The last position gets no bar, so the bar count is the list count minus one.
                if (i < p_nudRandNumber.Count - 1)
                {
                    strRandNumber = strRandNumber + " | ";
                }
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                blVisible = false;
            }

            return Tuple.Create(strRandNumber, blVisible);
        }


        /// <summary>
        /// Handles one position with twenty boxes, suffixed 0 to 19, and appends the text of each
        /// visible ticked box. The result is the space-separated texts with outer spaces trimmed.
        /// The flag is false only when the first counter is zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SaveK3RandNumberHeZhiCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            string strControlName = "";
            bool blVisible = true;
            CheckBox ckbControl;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0: //和值
                        strControlName = "a3de6f0b4ead";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 20; j++)
                    {
                        ckbControl = m_oMainFormObject.Controls.Find(strControlName + j, true).FirstOrDefault() as CheckBox;

                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                strRandNumber += ckbControl.Text.ToString() + " ";
                            }
                        }
                    }
                }

                strRandNumber = strRandNumber.Trim();
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                blVisible = false;
            }

            return Tuple.Create(strRandNumber, blVisible);
        }

        /// <summary>
        /// Reads the boxes named "chkdan" plus 0 to 5 and writes each ticked visible box as its
        /// index plus one. Boxes 0 and 5 give "1 6". Positions are joined by bars as in the
        /// index-writing method above. The flag depends only on the first counter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SaveK3RandNumberCaiYiMaBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            string strControlName = "";
            bool blVisible = true;
            CheckBox ckbControl;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        strControlName = "chkdan";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        ckbControl = m_oMainFormObject.Controls.Find(strControlName + j, true).FirstOrDefault() as CheckBox;

                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                // The one-based value means suffix 0 is written as 1 and suffix 5
                                // as 6.
                                strRandNumber += (j + 1) + " ";
                            }
                        }

                    }
                }

                strRandNumber = strRandNumber.Trim();

                if (i < p_nudRandNumber.Count - 1)
                {
                    strRandNumber = strRandNumber + " | ";
                }
            }

            if (p_nudRandNumber[0].Value == 0)
            {
                blVisible = false;
            }

            return Tuple.Create(strRandNumber, blVisible);
        }


        /// <summary>
        /// Handles ten positions, each with its own prefix and four boxes suffixed 0 to 3. It
        /// writes the index of each ticked visible box. Positions are always separated by bars, so
        /// a position with a zero counter still shows as an empty slot between bars. With position
        /// 0 ticking 1 and 3 and position 1 ticking 0, the text begins "1 3 | 0 | ".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SavePK10RandNumberBSSDDuplexBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            string strControlName = "";
            bool blVisible = true;
            CheckBox ckbControl;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0: //冠军
                        strControlName = "ce9309372914";
                        break;
                    case 1: //亚军
                        strControlName = "z2e83a814c51";
                        break;
                    case 2: //第三名
                        strControlName = "icb30fbfa9f2";
                        break;
                    case 3: //第四名
                        strControlName = "nc03c51705bf";
                        break;
                    case 4: //第五名
                        strControlName = "jc2789ed5894";
                        break;
                    case 5: //第六名
                        strControlName = "h03aa1f7b0e6";
                        break;
                    case 6: //第七名
                        strControlName = "o13cb495c690";
                        break;
                    case 7: //第八名
                        strControlName = "ubeeb4d6e85a";
                        break;
                    case 8: //第九名
                        strControlName = "va521c40470f";
                        break;
                    case 9: //第十名
                        strControlName = "z2cc3179bee5";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    // Only four suffixes, 0 to 3, are checked per position.
                    for (int j = 0; j < 4; j++)
                    {
                        ckbControl = m_oMainFormObject.Controls.Find(strControlName + j, true).FirstOrDefault() as CheckBox;

                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                strRandNumber += j + " ";
                            }
                        }

                    }
                }

                // Trimming the whole string also removes the space after the previous bar when
                // this position added nothing.
                strRandNumber = strRandNumber.Trim();

                if (i < p_nudRandNumber.Count - 1)
                {
                    strRandNumber = strRandNumber + " | ";
                }
            }

            // The flag is false only when all of the first ten counters are zero, so the list
            // needs at least ten entries or this line throws.
            if (p_nudRandNumber[0].Value == 0 && p_nudRandNumber[1].Value == 0 && p_nudRandNumber[2].Value == 0 && p_nudRandNumber[3].Value == 0 && p_nudRandNumber[4].Value == 0
                && p_nudRandNumber[5].Value == 0 && p_nudRandNumber[6].Value == 0 && p_nudRandNumber[7].Value == 0 && p_nudRandNumber[8].Value == 0 && p_nudRandNumber[9].Value == 0)
            {
                blVisible = false;
            }

            return Tuple.Create(strRandNumber, blVisible);
        }


        /// <summary>
        /// Handles five positions, each with ten boxes suffixed 1 to 10. Each ticked visible box is
        /// written as a two-digit number. Position 0 ticking boxes 3 and 10 gives "03 10".
        /// Positions are joined by bars, and the flag is false only when the first five counters
        /// are all zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SavePK10RandNumberPositioningBileBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            string strControlName = "";
            bool blVisible = true;
            CheckBox ckbControl;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0: //定位胆-冠军
                        strControlName = "w10aa8e94326";
                        break;
                    case 1: //定位胆-亚军
                        strControlName = "wd53f88f1d5d";
                        break;
                    case 2: //定位胆-第三名
                        strControlName = "y2849866ebb4";
                        break;
                    case 3: //定位胆-第四名
                        strControlName = "uc933394a552";
                        break;
                    case 4: //定位胆-第五名
                        strControlName = "ic2484332d5b";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    // The loop starts at 1, so no box with suffix 0 is read for these prefixes.
                    for (int j = 1; j < 11; j++)
                    {
                        ckbControl = m_oMainFormObject.Controls.Find(strControlName + j, true).FirstOrDefault() as CheckBox;

                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                // Pads single digits so every pick is two characters: box 3
                                // becomes "03", and box 10 stays "10".
                                if (j < 10)
                                {
                                    strRandNumber = strRandNumber + "0" + j + " ";
                                }
                                else
                                {
                                    strRandNumber = strRandNumber + j + " ";
                                }
                            }
                        }
                    }
                }

                strRandNumber = strRandNumber.Trim();

                if (i < p_nudRandNumber.Count - 1)
                {
                    strRandNumber = strRandNumber + " | ";
                }
            }

            // Indexes 0 to 4 are read directly, so the list needs at least five entries.
            if (p_nudRandNumber[0].Value == 0 && p_nudRandNumber[1].Value == 0 && p_nudRandNumber[2].Value == 0 && p_nudRandNumber[3].Value == 0 && p_nudRandNumber[4].Value == 0)
            {
                blVisible = false;
            }

            return Tuple.Create(strRandNumber, blVisible);
        }

        /// <summary>
        /// Handles three positions, sharing prefixes with the first three positions of the method
        /// above. A position is active here when its counter is Visible, whatever its Value. Picks
        /// are written as two-digit numbers, and a bar is appended after each active position and
        /// trimmed at the end. Position 0 ticking 01 and 03 and position 1 ticking 10 gives "01 03
        /// | " → "01 03 | 10 | " → "01 03 | 10". The flag is true only when no visible position is
        /// left without a tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SavePK10RandNumberTheFirstDuplexBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            string strControlName = "";
            bool blVisible = false;

            // cl counts ticks within the current position and is reset after each one; li keeps
            // one entry per visible position, recording whether that position had any tick.
            int cl = 0; List<bool> li = new List<bool>();
            ComboBox cbQ1 = m_oMainFormObject.Controls.Find("cbQ1", true).FirstOrDefault() as ComboBox;
            ComboBox cbQ3 = m_oMainFormObject.Controls.Find("cbQ3", true).FirstOrDefault() as ComboBox;

            CheckBox ckbControl;
            Label lblInfo = m_oMainFormObject.Controls.Find("lblInfo", true).FirstOrDefault() as Label;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0: //定位胆-冠军
                        strControlName = "w10aa8e94326";
                        break;
                    case 1: //定位胆-亚军
                        strControlName = "wd53f88f1d5d";
                        break;
                    case 2: //定位胆-第三名
                        strControlName = "y2849866ebb4";
                        break;
                }

                // Hidden counters contribute neither text nor a bar nor an entry in li.
                if (p_nudRandNumber[i].Visible)
                {
                    for (int j = 1; j < 11; j++)
                    {
                        ckbControl = m_oMainFormObject.Controls.Find(strControlName + j, true).FirstOrDefault() as CheckBox;
                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                if (j < 10)
                                {
                                    strRandNumber = strRandNumber + "0" + j + " ";
                                }
                                else
                                {
                                    strRandNumber = strRandNumber + j + " ";
                                }
                                cl++;
                            }
                        }

                    }

                    // The blVisible set here is only a per-position value; the flag returned is
                    // recomputed from li below.
                    if (cl > 0)
                    {
                        blVisible = true;
                        li.Add(blVisible);
                    }
                    else
                    {
                        blVisible = false;
                        li.Add(blVisible);
                    }
                    cl = 0;

                    // LastIndexOf finds the space after the last pick, and Substring cuts it off
                    // before the bar is added.
                    if (strRandNumber.LastIndexOf(" ") > -1)
                    {
                        strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf(" "));
                        strRandNumber = strRandNumber + " | ";
                    }

                }
            }

            // Removes the final bar; Substring keeps everything before the last " | ".
            if (strRandNumber.LastIndexOf(" | ") > -1)
            {
                strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf(" | "));
            }

            // If no counter is visible, li stays empty and the method returns an empty string with
            // true.
            if (li.Contains(false))
            {
                blVisible = false;
            }
            else
            {
                blVisible = true;
            }

            return Tuple.Create(strRandNumber, blVisible);
        }



        /// <summary>
        /// For each visible counter, reads six boxes named with one fixed prefix plus 0 to 5 and
        /// writes the index of each ticked visible box. One visible counter with boxes 1 and 5
        /// ticked gives "1 5 " and then "1 5". The flag becomes true as soon as any ticked visible
        /// box is found. An empty list returns an empty string with false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SaveFiveOfElevenRandNumberOrderDoubleBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            bool blVisible = false;

            CheckBox ckbControl;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                if (p_nudRandNumber[i].Visible)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        // The prefix does not depend on i, so every visible counter reads the same
                        // six boxes.
                        ckbControl = m_oMainFormObject.Controls.Find("ce9309372914" + j, true).FirstOrDefault() as CheckBox;
                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                strRandNumber = strRandNumber + j + " ";
                                blVisible = true;
                            }
                        }

                    }

                    // Cuts only the trailing space after the last pick; no bar is added between
                    // counters in this method.
                    if (strRandNumber.LastIndexOf(" ") > -1)
                    {
                        strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf(" "));
                    }
                }

            }

            return Tuple.Create(strRandNumber, blVisible);
        }

        /// <summary>
        /// For each visible counter, reads seven boxes suffixed 1 to 7. Each ticked visible box is
        /// written as its suffix plus two, so the values run from 3 to 9. Box 1 gives "3" and box 7
        /// gives "9". The flag is true when any ticked visible box is found, and an empty list
        /// gives an empty string with false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SaveFiveOfElevenRandNumberGuessMedianBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            bool blVisible = false;

            CheckBox ckbControl;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                if (p_nudRandNumber[i].Visible)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        ckbControl = m_oMainFormObject.Controls.Find("j43342308862" + j, true).FirstOrDefault() as CheckBox;
                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                // The offset of two maps suffix 1 to 3 and suffix 7 to 9.
                                strRandNumber = strRandNumber + (j + 2) + " ";
                                blVisible = true;
                            }
                        }

                    }

                    if (strRandNumber.LastIndexOf(" ") > -1)
                    {
                        strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf(" "));
                    }
                }
            }

            return Tuple.Create(strRandNumber, blVisible);
        }


        /// <summary>
        /// Handles three positions, each with eleven boxes suffixed 1 to 11. Picks are written as
        /// two-digit numbers, "01" to "11". A bar follows every position, active or not, and the
        /// final bar is removed. The flag is false only when all three counters are zero, so the
        /// list needs at least three entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Tuple<string, bool> SaveFiveOfElevenRandNumberPositioningBileBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            string strControlName = "";
            bool blVisible = true;

            List<bool> li = new List<bool>();
            CheckBox ckbControl;
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0: //定位胆-前三
                        strControlName = "w10aa8e94326";
                        break;
                    case 1: //定位胆-中三
                        strControlName = "wd53f88f1d5d";
                        break;
                    case 2: //定位胆-后三
                        strControlName = "y2849866ebb4";
                        break;
                }

                // Activity here is decided by Value, not Visible.
                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 1; j < 12; j++)
                    {
                        ckbControl = m_oMainFormObject.Controls.Find(strControlName + j, true).FirstOrDefault() as CheckBox;

                        if (ckbControl.Visible)
                        {
                            if (ckbControl.Checked)
                            {
                                // Pads 1 to 9 with a leading zero; 10 and 11 already have two
                                // digits.
                                if (j < 10)
                                {
                                    strRandNumber = strRandNumber + "0" + j + " ";
                                }
                                else
                                {
                                    strRandNumber = strRandNumber + j + " ";
                                }

                            }
                        }
                    }

                    // Removes the space after the last pick before the bar is added.
                    if (strRandNumber.LastIndexOf(" ") > -1)
                    {
                        strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf(" "));
                    }
                }

                // The bar is added even for an inactive position, so it keeps its slot. Ticking 01
                // and 11 in position 0, nothing in position 1 and 05 in position 2 gives "01 11 |
                // | 05" once the final bar is stripped.
                strRandNumber += " | ";
            }

            // Only the last bar is removed, so empty middle slots stay as two bars separated by
            // two spaces.
            if (strRandNumber.LastIndexOf(" | ") > -1)
            {
                strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf(" | "));
            }

            // Indexes 0 to 2 are read directly, so fewer than three counters throws here.
            if ((p_nudRandNumber[0].Value == 0) && (p_nudRandNumber[1].Value == 0) && (p_nudRandNumber[2].Value == 0))
            {
                blVisible = false;
            }

            return Tuple.Create(strRandNumber, blVisible);
        }
    }
}
