/************************************************** 네임 스페이스 공간 **************************************************/
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CefSharp;


namespace GameBot
{
    // 프로그램 Action 클래스
    public partial class ProgramAction
    {

        /// <summary>
        /// Builds the save text and the save flag for the 11-number bars. Each visible bar in
        /// p_nudRandNumber is matched by its index to a checkbox name prefix, and boxes 1 to 11
        /// with that prefix are read. Hidden boxes are skipped. The flag is true only when every
        /// visible bar has at least one tick and the mode flags on the main form allow saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 인라인 처리를 할 수 없도록 하는 Attribute
        // 번호 확인
        private Tuple<string, bool> SaveFiveOfElevenRandNumberBarNumberCheck(List<NumericUpDown> p_nudRandNumber)
        {
            /******** 로컬 변수 선언부 ********/
            string strRandNumber = "";
            // Keeps its value from one pass to the next, and only indexes 0, 1 and 2 set a prefix.
            string strControlHeader = "";
            bool blnNumberCheck = false;
            int checkCount = 0;
            // Gets one entry per visible bar, and hidden bars add nothing. With no visible bar the
            // list stays empty, so the Contains(false) test further down passes and the flag can
            // still become true.
            List<bool> numberCheck = new List<bool>();
            // Controls.Find with true searches the whole control tree of the main form by name, so
            // the combo box may sit inside any nested container.
            ComboBox cmbGameType = this.m_oMainFormObject.Controls.Find("cboMethodTitle", true).FirstOrDefault() as ComboBox;
            ComboBox cmbBetType = this.m_oMainFormObject.Controls.Find("cboMethodName", true).FirstOrDefault() as ComboBox;
            CheckBox chkRandNumber;
            Label lblTypeAndLotteryNoInfo = this.m_oMainFormObject.Controls.Find("lblFiveOfElevenTypeAndLotteryNoInfo", true).FirstOrDefault() as Label;


            for (int s = 0; s < p_nudRandNumber.Count; s++)
            {
                switch (s)
                {
                    case 0:
                        strControlHeader = "chkFiveOfElevenRandNumberDareHeader";
                        break;
                    case 1:
                        strControlHeader = "chkFiveOfElevenRandNumberDareTail";
                        break;
                    case 2:
                        strControlHeader = "chkFiveOfElevenRandNumberDareOneFarLeft";
                        break;
                }

                // Only the Visible state of the NumericUpDown decides whether the bar takes part.
                // Its Value is not read in this method.
                if (p_nudRandNumber[s].Visible)
                {
                    for (int i = 1; i <= 11; i++)
                    {
                        // The box name is the bar prefix followed by the number, so for bar index
                        // 1 and number 7 the name is the index 1 prefix with "7" appended.
                        chkRandNumber = this.m_oMainFormObject.Controls.Find(strControlHeader + i, true).FirstOrDefault() as CheckBox;

                        if (chkRandNumber.Visible)
                        {
                            if (chkRandNumber.Checked)
                            {
                                // Numbers 1 to 9 are padded to two digits. For example, ticking 3
                                // and 11 gives "03 11".
                                if (i < 10)
                                {
                                    strRandNumber += "0" + i + " ";

                                }
                                else
                                {
                                    strRandNumber += i + " ";
                                }

                                checkCount++;
                            }
                        }
                    }

                    // checkCount counts ticks for the current bar only and is cleared below. One
                    // empty visible bar therefore records false even when other bars have ticks.
                    if (checkCount > 0)
                    {
                        blnNumberCheck = true;
                        numberCheck.Add(blnNumberCheck);
                    }
                    else
                    {
                        blnNumberCheck = false;
                        numberCheck.Add(blnNumberCheck);
                    }

                    checkCount = 0;

                    // This replaces the last " " with "|", so bars come out as "01 05|03", the form that
                    // IsSaveProgram and FiveOfElevenLoadTextFile split. A bar
                    // with nothing ticked adds no separator of its own.
                    if (strRandNumber.LastIndexOf(" ") > -1)
                    {
                        strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf(" "));
                        strRandNumber += "|";

                    }
                }
            }

            // This drops the "|" left after the last bar that has text.
            if (strRandNumber.LastIndexOf("|") > -1)
            {
                strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf("|"));
            }

            // Any visible bar without a tick forces false. The mode checks below run only when
            // every visible bar has at least one tick.
            if (numberCheck.Contains(false))
            {
                blnNumberCheck = false;
            }
            else
            {
                blnNumberCheck = true;

                // For these two game types, saving follows m_isSaveFiveOfElevenDuplex on the main
                // form.
                if (cmbGameType.SelectedItem.ToString() == "일반단식" || cmbGameType.SelectedItem.ToString() == "파워단식")
                {
                    if (this.m_oMainFormObject.m_isSaveFiveOfElevenDuplex)
                    {
                        blnNumberCheck = true;
                    }
                    else
                    {
                        blnNumberCheck = false;
                    }
                }

                // Runs after the game-type check and overwrites its result, so in 다트 모드 only
                // m_isSaveFiveOfElevenDare counts. For example, the duplex flag false and the dare
                // flag true give true.
                if (cmbBetType.SelectedItem.ToString() == "다트 모드")
                {
                    if (this.m_oMainFormObject.m_isSaveFiveOfElevenDare)
                    {
                        blnNumberCheck = true;
                    }
                    else
                    {
                        blnNumberCheck = false;
                    }
                }
            }

            // Item1 is the joined number text and Item2 is the save flag. Callers read both from
            // the tuple.
            return Tuple.Create(strRandNumber, blnNumberCheck);
        }

        /// <summary>
        /// This returns the digits of each visible bar (space-separated, bars joined by '|', as
        /// IsSaveProgram and AlwaysColorLoadTextFile split them), and whether each bar is
        /// non-empty and the bet and game-type flags allow saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 인라인 처리를 할 수 없도록 하는 Attribute
        // 번호 확인
        private Tuple<string, bool> SaveAlwaysColorRandNumberBarNumberCheck(List<NumericUpDown> p_nudRandNumber)
        {
            /******** 로컬 변수 선언부 ********/
            string[] requiredGameType = { "그룹 선택형", "그룹 선택내역", "그룹 선택합계/조합비율", "그룹 선택합계/홀짝비율", "그룹 선택합계/고저비율", "그룹 선택6", "그룹 선택7" };
            string strRandNumber = "";
            string strControlHeader = "";
            bool blnNumberCheck = false;
            int checkCount = 0;
            // Works as in the 11-number check. Each visible bar adds one entry, and an empty list
            // lets the flag through.
            List<bool> numberCheck = new List<bool>();
            ComboBox cmbGameType = this.m_oMainFormObject.Controls.Find("cmbAlwaysColorGameType", true).FirstOrDefault() as ComboBox;
            ComboBox cmbBetType = this.m_oMainFormObject.Controls.Find("cmbAlwaysColorBetType", true).FirstOrDefault() as ComboBox;
            CheckBox chkRandNumber;


            // Indexes 0 to 4 pick the five bar prefixes. The positioning check and the
            // optional-duplex check below use the same mapping.
            for (int s = 0; s < p_nudRandNumber.Count; s++)
            {
                switch (s)
                {
                    case 0:
                        strControlHeader = "chkAlwaysColorFirstNumberBar";
                        break;
                    case 1:
                        strControlHeader = "chkAlwaysColorSecondNumberBar";
                        break;
                    case 2:
                        strControlHeader = "chkAlwaysColorThirdNumberBar";
                        break;
                    case 3:
                        strControlHeader = "chkAlwaysColorFouthNumberBar";
                        break;
                    case 4:
                        strControlHeader = "chkAlwaysColorFifthNumberBar";
                        break;
                }

                if (p_nudRandNumber[s].Visible)
                {
                    // Digits 0 to 9 are appended without padding, so ticking 0 and 7 gives "0 7".
                    // Unlike the 11-number check, a box is read whether or not it is visible.
                    for (int i = 0; i < 10; i++)
                    {
                        chkRandNumber = this.m_oMainFormObject.Controls.Find(strControlHeader + i, true).FirstOrDefault() as CheckBox;

                        if (chkRandNumber.Checked)
                        {
                            strRandNumber += i + " ";
                            checkCount++;
                        }
                    }

                    // Ticks are counted per bar and cleared after this test. Each visible bar
                    // therefore needs a tick of its own for the final flag to pass.
                    if (checkCount > 0)
                    {
                        blnNumberCheck = true;
                        numberCheck.Add(blnNumberCheck);
                    }
                    else
                    {
                        blnNumberCheck = false;
                        numberCheck.Add(blnNumberCheck);
                    }

                    checkCount = 0;

                    if (strRandNumber.LastIndexOf(" ") > -1)
                    {
                        strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf(" "));
                        strRandNumber += "|";

                    }
                }
            }

            if (strRandNumber.LastIndexOf("|") > -1)
            {
                strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf("|"));
            }

            // A visible bar without a tick makes the result false, whatever the bet or game type.
            // If no bar is visible, the list is empty and the mode rules decide.
            if (numberCheck.Contains(false))
            {
                blnNumberCheck = false;
            }
            else
            {
                blnNumberCheck = true;

                // Group rule: with bet type 타입 선택형 or 줄 선택형 and a game type listed in
                // requiredGameType, saving follows m_isSaveAlwaysColorGroup.
                if ((cmbBetType.SelectedItem.ToString() == "타입 선택형" || cmbBetType.SelectedItem.ToString() == "줄 선택형")
                    && requiredGameType.Contains(cmbGameType.SelectedItem.ToString()))
                {
                    if (this.m_oMainFormObject.m_isSaveAlwaysColorGroup)
                    {
                        blnNumberCheck = true;
                    }
                    else
                    {
                        blnNumberCheck = false;
                    }
                }

                // Random rule: with bet type 랜덤 선택형 and one of the three listed game types, saving
                // follows m_isSaveAlwaysColorRandNubmerOptional. It is checked second, so it
                // decides if both rules ever match.
                if (cmbBetType.SelectedItem.ToString() == "랜덤 선택형"
                    && (cmbGameType.SelectedItem.ToString() == "홀짝" || cmbGameType.SelectedItem.ToString() == "كى" || cmbGameType.SelectedItem.ToString() == "총합"))
                {
                    if (this.m_oMainFormObject.m_isSaveAlwaysColorRandNubmerOptional)
                    {
                        blnNumberCheck = true;
                    }
                    else
                    {
                        blnNumberCheck = false;
                    }
                }
            }

            return Tuple.Create(strRandNumber, blnNumberCheck);
        }

        /// <summary>
        /// Lists the ticked boxes among the 28 added-value boxes, chkAlwaysColorRandNumberRow0 to
        /// 27, as a comma-separated string. The boxes are read only while at least one bar in
        /// p_nudRandNumber is visible. The flag is true when at least one visible box is ticked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 인라인 처리를 할 수 없도록 하는 Attribute
        // 가산수 확인
        private Tuple<string, bool> SaveAlwaysColorRandNumberAddedValueCheck(List<NumericUpDown> p_nudRandNumber)
        {

            ComboBox cmbGameType = this.m_oMainFormObject.Controls.Find("cmbAlwaysColorGameType", true).FirstOrDefault() as ComboBox;
            string strRandNumber = "";
            string strControlHeader = "chkAlwaysColorRandNumberRow";
            bool blnAddedValueCheck = false;
            int checkCount = 0;
            CheckBox chkAddedNumber;
            // For these game types each box stands for its index plus one. Boxes 0 and 5 then give
            // "1, 6", while other game types give "0, 5".
            string[] aVaryingValueNumber = { "합계조합비율", "합계홀짝비율", "합계고저비율" };

            for (int s = 0; s < p_nudRandNumber.Count; s++)
            {
                // Each visible bar reads the same 28 boxes again, and the pass for the last
                // visible bar supplies the result. With no visible bar the result is empty text
                // and false.
                if (p_nudRandNumber[s].Visible)
                {
                    strRandNumber = "";
                    checkCount = 0;
                    for (int i = 0; i < 28; i++)
                    {
                        chkAddedNumber = this.m_oMainFormObject.Controls.Find(strControlHeader + i, true).FirstOrDefault() as CheckBox;

                        if (chkAddedNumber.Visible)
                        {
                            if (chkAddedNumber.Checked)
                            {
                                if (aVaryingValueNumber.Contains(cmbGameType.SelectedItem.ToString()))
                                {
                                    strRandNumber += (i + 1) + ", ";
                                }
                                else
                                {
                                    strRandNumber += i + ", ";
                                }

                                checkCount++;
                            }
                        }
                    }

                    // The text and the result are reset for each visible bar, so each checked
                    // box is listed once.
                    if (checkCount > 0)
                    {
                        blnAddedValueCheck = true;
                    }
                    else
                    {
                        blnAddedValueCheck = false;
                    }

                    // Only the single trailing ", " is cut.
                    if (strRandNumber.LastIndexOf(", ") > -1)
                    {
                        strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf(", "));
                    }
                }
            }



            // The text has no trailing separator, because the last ", " was cut inside the loop.
            return Tuple.Create(strRandNumber, blnAddedValueCheck);
        }

        /// <summary>
        /// Builds a per-bar digit list for the positioning choice, with bars joined by "/". A bar
        /// takes part when its NumericUpDown value is above zero, and it adds its visible ticked
        /// digits 0 to 9. The flag depends only on those values: it is false when all five are
        /// zero, and ticks are not required.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 인라인 처리를 할 수 없도록 하는 Attribute
        // 포지션 비율의 볼 시작 번호 확인
        private Tuple<string, bool> SaveAlwaysColorRandNumberPositioningBileBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            /******** 로컬 변수 선언부 ********/
            string strRandNumber = "";
            string strControlHeader = "";
            bool blnPositioningBileCheck = true;
            CheckBox chkPositioningBileNumber;

            // The text is not cleared between bars. Each bar appends to what the earlier bars
            // left.
            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        strControlHeader = "chkAlwaysColorFirstNumberBar";
                        break;
                    case 1:
                        strControlHeader = "chkAlwaysColorSecondNumberBar";
                        break;
                    case 2:
                        strControlHeader = "chkAlwaysColorThirdNumberBar";
                        break;
                    case 3:
                        strControlHeader = "chkAlwaysColorFouthNumberBar";
                        break;
                    case 4:
                        strControlHeader = "chkAlwaysColorFifthNumberBar";
                        break;
                }

                // A value of zero leaves this bar's part empty, but the separator below is still
                // added.
                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        chkPositioningBileNumber = this.m_oMainFormObject.Controls.Find(strControlHeader + j, true).FirstOrDefault() as CheckBox;

                        if (chkPositioningBileNumber.Visible)
                        {
                            if (chkPositioningBileNumber.Checked)
                            {
                                strRandNumber += j + ", ";
                            }
                        }
                    }
                }

                // Trim removes only whitespace, so a trailing comma stays. Bar 0 with 1 and 4
                // ticked and bar 1 at zero give "1, 4,//" after two bars.
                strRandNumber = strRandNumber.Trim();

                // Every bar but the last adds a separator, even a bar set to zero. Five bars
                // therefore always give four "/", and each position keeps its place in the text.
                if (i < p_nudRandNumber.Count - 1)
                {
                    strRandNumber += "/";
                }
            }

            // Indexes 0 to 4 are read directly, so the list must hold at least five items.
            if (p_nudRandNumber[0].Value == 0 && p_nudRandNumber[1].Value == 0 && p_nudRandNumber[2].Value == 0
                && p_nudRandNumber[3].Value == 0 && p_nudRandNumber[4].Value == 0)
            {
                blnPositioningBileCheck = false;
            }

            return Tuple.Create(strRandNumber, blnPositioningBileCheck);
        }

        /// <summary>
        /// Lists the labels of the ticked special-number boxes 0 to 2 (그룹, 타입, 줄) in box order. The
        /// flag is true when at least one visible box is ticked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 인라인 처리를 할 수 없도록 하는 Attribute
        // 특수수 확인
        private Tuple<string, bool> SaveAlwaysColorRandNumberSpecialNumberCheck(List<NumericUpDown> p_nudRandNumber)
        {
            /******** 로컬 변수 선언부 ********/
            string strRandNumber = "";
            bool blnSpecialNumberCheck = false;
            CheckBox chkSpecialNumber;
            string strControlHeader = "";
            int checkCount = 0;

            for (int i = 0; i <= 2; i++)
            {
                // Hidden boxes are skipped even when checked, so they add neither a label nor a
                // count.
                chkSpecialNumber = this.m_oMainFormObject.Controls.Find("chkAlwaysColorSpecialNumber" + i, true).FirstOrDefault() as CheckBox;

                if (chkSpecialNumber.Visible)
                {
                    if (chkSpecialNumber.Checked)
                    {
                        switch (i)
                        {
                            case 0:
                                strControlHeader = "그룹";
                                break;
                            case 1:
                                strControlHeader = "타입";
                                break;
                            case 2:
                                strControlHeader = "줄";
                                break;
                        }

                        strRandNumber += strControlHeader;

                        // Only the first two labels are followed by ", ". Ticking 그룹 and 줄 gives
                        // "그룹, 줄", while ticking only 그룹 gives "그룹, ", which Trim turns into
                        // "그룹,".
                        if (i < 2)
                        {
                            strRandNumber += ", ";
                        }

                        checkCount++;
                    }
                }
            }

            if (checkCount > 0)
            {
                blnSpecialNumberCheck = true;
            }

            // Trim removes the space left after a final label that came from box 0 or 1.
            strRandNumber = strRandNumber.Trim();

            return Tuple.Create(strRandNumber, blnSpecialNumberCheck);
        }

        /// <summary>
        /// Reads two groups of four boxes, chkAlwaysColorSizeNumber1 to 4 and 5 to 8, and maps each
        /// group in order to 大, 中, 小 and 特. The two groups are joined by "/". The flag is true only
        /// when each group has at least one visible tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 인라인 처리를 할 수 없도록 하는 Attribute
        // 총합크기/단복합크기 확인
        private Tuple<string, bool> SaveAlwaysColorRandNumberSizeOrSingleOrDoubleCheck(List<NumericUpDown> p_nudRandNumber)
        {
            /******** 로컬 변수 선언부 ********/
            string strRandNumber = "";
            bool blnSaveSizeOrDoubleCheck = false;
            CheckBox chkSaveSizeOrDoubleNumber;
            string strControlHeader = "";
            int checkCount = 0;
            int checkCount2 = 0;

            for (int i = 1; i <= 4; i++)
            {
                chkSaveSizeOrDoubleNumber = this.m_oMainFormObject.Controls.Find("chkAlwaysColorSizeNumber" + i, true).FirstOrDefault() as CheckBox;

                if (chkSaveSizeOrDoubleNumber.Visible)
                {
                    if (chkSaveSizeOrDoubleNumber.Checked)
                    {
                        switch (i)
                        {
                            case 1:
                                strControlHeader = "大";
                                break;
                            case 2:
                                strControlHeader = "中";
                                break;
                            case 3:
                                strControlHeader = "小";
                                break;
                            case 4:
                                strControlHeader = "特";
                                break;
                        }

                        strRandNumber += strControlHeader;

                        // Every label except the fourth of its group is followed by ", ". Ticking
                        // boxes 1, 3 and 8 gives "大, 小, " before the separator and "大, 小, /特" at
                        // the end.
                        if (i < 4)
                        {
                            strRandNumber += ", ";
                        }

                        checkCount++;
                    }
                }
            }

            // The separator is always added, so with nothing ticked the text is "/". With ticks
            // only in the first group it ends in "/".
            strRandNumber += "/";

            for (int i = 5; i <= 8; i++)
            {
                chkSaveSizeOrDoubleNumber = this.m_oMainFormObject.Controls.Find("chkAlwaysColorSizeNumber" + i, true).FirstOrDefault() as CheckBox;

                if (chkSaveSizeOrDoubleNumber.Visible)
                {
                    if (chkSaveSizeOrDoubleNumber.Checked)
                    {
                        switch (i)
                        {
                            case 5:
                                strControlHeader = "大";
                                break;
                            case 6:
                                strControlHeader = "中";
                                break;
                            case 7:
                                strControlHeader = "小";
                                break;
                            case 8:
                                strControlHeader = "特";
                                break;
                        }

                        strRandNumber += strControlHeader;

                        if (i < 8)
                        {
                            strRandNumber += ", ";
                        }

                        checkCount2++;
                    }
                }
            }

            // Both groups need a tick. Ticks only in boxes 1 to 4 keep the flag false.
            if (checkCount > 0 && checkCount2 > 0)
            {
                blnSaveSizeOrDoubleCheck = true;
            }

            // Only the outer ends are trimmed, so spaces before "/" stay in the text.
            strRandNumber = strRandNumber.Trim();

            return Tuple.Create(strRandNumber, blnSaveSizeOrDoubleCheck);
        }

        /// <summary>
        /// Builds the same per-bar text as the positioning check: bars whose value is above zero
        /// add their visible ticked digits, and the bars are joined by "/". It also counts the
        /// ticks in each bar. The game type then sets how many bars need at least one tick before
        /// the flag stays true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 인라인 처리를 할 수 없도록 하는 Attribute
        // 옵션 단복식 확인
        private Tuple<string, bool> SaveAlwaysColorRandNumberOptionalDuplexCheck(List<NumericUpDown> p_nudRandNumber)
        {
            string strRandNumber = "";
            string strControlHeader = "";
            bool blnRandNumberCheck = true;
            // Holds one tick count per bar index and is sized for the five bars.
            int[] checkCount = new int[5];
            CheckBox chkRandNumber;
            ComboBox cmbSelectedType = this.m_oMainFormObject.Controls.Find("cmbAlwaysColorGameType", true).FirstOrDefault() as ComboBox;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        strControlHeader = "chkAlwaysColorFirstNumberBar";
                        break;
                    case 1:
                        strControlHeader = "chkAlwaysColorSecondNumberBar";
                        break;
                    case 2:
                        strControlHeader = "chkAlwaysColorThirdNumberBar";
                        break;
                    case 3:
                        strControlHeader = "chkAlwaysColorFouthNumberBar";
                        break;
                    case 4:
                        strControlHeader = "chkAlwaysColorFifthNumberBar";
                        break;
                }

                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        chkRandNumber = this.m_oMainFormObject.Controls.Find(strControlHeader + j, true).FirstOrDefault() as CheckBox;


                        if (chkRandNumber.Visible)
                        {
                            if (chkRandNumber.Checked)
                            {

                                // The count is kept per bar index, so the test below can tell how
                                // many bars carry ticks.
                                checkCount[i] += 1;

                                strRandNumber += j + ", ";
                            }
                        }
                    }
                }

                // As in the positioning check, Trim keeps the trailing comma. Bar 0 with 2 ticked
                // gives "2,/" once the separator is added.
                strRandNumber = strRandNumber.Trim();

                if (i < p_nudRandNumber.Count - 1)
                {
                    strRandNumber += "/";
                }
            }

            // After the zeros are dropped, the length is the number of bars with at least one
            // tick. Ticks in bars 0 and 3 give a length of 2.
            checkCount = checkCount.Where(value => value != 0).ToArray();

            // 파워정방향 needs at least two such bars, 파워방향기대 three and 파워창조기대 four. Any other game
            // type keeps the flag true.
            switch (cmbSelectedType.SelectedItem.ToString())
            {
                case "파워정방향":
                    if (checkCount.Length < 2)
                    {
                        blnRandNumberCheck = false;
                    }
                    break;
                case "파워방향기대":
                    if (checkCount.Length < 3)
                    {
                        blnRandNumberCheck = false;
                    }
                    break;

                case "파워창조기대":
                    if (checkCount.Length < 4)
                    {
                        blnRandNumberCheck = false;
                    }
                    break;
            }

            return Tuple.Create(strRandNumber, blnRandNumberCheck);
        }

        /// <summary>
        /// Builds the number text for the three P3 position bars, prefixed chkWeiAndStar,
        /// chkWanAndStar and chkQianAndStar, from digits 0 to 9. The flag is true only when every
        /// visible bar has at least one tick. With no visible bar the list stays empty and the flag
        /// is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 인라인 처리를 할 수 없도록 하는 Attribute
        // P3 / P4 번호 확인
        private Tuple<string, bool> SaveP3RandNumberBarNumberCheck(List<NumericUpDown> p_nudRandNumber)
        {
            /******** 로컬 변수 선언부 ********/
            string strRandNumber = "";
            string strControlHeader = "";
            bool blnNumberCheck = false;
            int checkCount = 0;
            List<bool> numberCheck = new List<bool>();
            CheckBox chkRandNumber;

            for (int s = 0; s < p_nudRandNumber.Count; s++)
            {
                switch (s)
                {
                    case 0:
                        strControlHeader = "chkWeiAndStar";
                        break;
                    case 1:
                        strControlHeader = "chkWanAndStar";
                        break;
                    case 2:
                        strControlHeader = "chkQianAndStar";
                        break;
                }

                if (p_nudRandNumber[s].Visible)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        chkRandNumber = this.m_oMainFormObject.Controls.Find(strControlHeader + i, true).FirstOrDefault() as CheckBox;

                        // A box is read here whether or not it is visible.
                        if (chkRandNumber.Checked)
                        {
                            strRandNumber += i + ", ";
                            checkCount++;
                        }
                    }

                    // Ticks are counted for this bar alone and cleared afterwards. An empty
                    // visible bar records false.
                    if (checkCount > 0)
                    {
                        blnNumberCheck = true;
                        numberCheck.Add(blnNumberCheck);
                    }
                    else
                    {
                        blnNumberCheck = false;
                        numberCheck.Add(blnNumberCheck);
                    }

                    checkCount = 0;

                    // The test looks at the end of the text. If this bar added nothing, the text
                    // already ends in "/" from an earlier bar and is left as it is. Bars "3, 7"
                    // and "1" give "3, 7/1/" at this point.
                    if (strRandNumber.EndsWith(", "))
                    {
                        strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf(", "));
                        strRandNumber += "/";

                    }
                }
            }

            // Drops the last "/", so the example becomes "3, 7/1". The Replace below then turns it
            // into "3 7|1".
            if (strRandNumber.LastIndexOf("/") > -1)
            {
                strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf("/"));
            }
            // Positions are joined by '|' and digits by spaces, as IsSaveProgram and P3LoadTextFile
            // read them.
            strRandNumber = strRandNumber.Replace(", ", " ").Replace("/", "|");

            // A visible bar without a tick makes the result false. No mode flag is consulted for
            // P3.
            if (numberCheck.Contains(false))
            {
                blnNumberCheck = false;
            }
            else
            {
                blnNumberCheck = true;
            }

            return Tuple.Create(strRandNumber, blnNumberCheck);
        }

        /// <summary>
        /// Builds the positioning text for the three P3 bars. A bar whose NumericUpDown value is
        /// above zero adds its visible ticked digits, separated by ", ". The bars are joined by
        /// "/". The flag is false only when all three values are zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // 인라인 처리를 할 수 없도록 하는 Attribute
        // P3 / P4 비트 포지션 확인
        private Tuple<string, bool> SaveP3RandNumberPositioningBileBarCheck(List<NumericUpDown> p_nudRandNumber)
        {
            /******** 로컬 변수 선언부 ********/
            string strRandNumber = "";
            string strControlHeader = "";
            bool blnPositioningBileCheck = true;
            List<bool> positionBileCheck = new List<bool>();
            CheckBox chkPositioningBileNumber;

            for (int i = 0; i < p_nudRandNumber.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        strControlHeader = "chkP3FirstNumberBar";
                        break;
                    case 1:
                        strControlHeader = "chkP3SecondNumberBar";
                        break;
                    case 2:
                        strControlHeader = "chkP3ThirdNumberBar";
                        break;
                }

                // A bar set to zero adds no digits, but it still gets its separator below.
                if (p_nudRandNumber[i].Value > 0)
                {
                    for (int j = 0; j < 10; j++)
                    {
                        chkPositioningBileNumber = this.m_oMainFormObject.Controls.Find(strControlHeader + j, true).FirstOrDefault() as CheckBox;

                        if (chkPositioningBileNumber.Visible)
                        {
                            if (chkPositioningBileNumber.Checked)
                            {
                                strRandNumber += j + ", ";
                            }
                        }
                    }

                    // The trailing ", " of this bar is removed before the bar separator is added;
                    // a bar with no ticked digit leaves the earlier bars' text as it is.
                    if (strRandNumber.EndsWith(", "))
                    {
                        strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf(", "));
                    }
                }

                // Every bar adds a separator, including a zero bar, so the three positions stay
                // aligned. Bar 0 with 2 and 5, bar 1 at zero and bar 2 with 9 give "2, 5//9" once
                // the last "/" is dropped.
                strRandNumber += "/";
            }

            // The loop always ends with "/", so for a non-empty list this removes exactly that
            // final separator.
            if (strRandNumber.LastIndexOf("/") > -1)
            {
                strRandNumber = strRandNumber.Substring(0, strRandNumber.LastIndexOf("/"));
            }

            // Indexes 0 to 2 are read directly, so the list must hold at least three items.
            if (p_nudRandNumber[0].Value == 0 && p_nudRandNumber[1].Value == 0 && p_nudRandNumber[2].Value == 0)
            {
                blnPositioningBileCheck = false;
            }

            return Tuple.Create(strRandNumber, blnPositioningBileCheck);
        }
    }
}
