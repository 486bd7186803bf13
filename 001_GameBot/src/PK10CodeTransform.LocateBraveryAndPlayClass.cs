/*
 * Reads five rows of ten numbered checkboxes on the main form, turns the checked numbers into a
 * dash-separated bet string and a bet count, and unchecks those controls again; it also defines
 * small factories that each build one play class around a given main form. SaveCheckedState
 * produces the list of five string arrays that BetNumber and CountNoteAmount both expect: index 0
 * to 4 is one row, each holding its checked numbers as text from 1 to 10 in ascending order. Every
 * control lookup searches the whole form tree by name, so each named checkbox must exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

///
///號碼轉換區
///
namespace GameBot
{
    public partial class PK10CodeTransform
    {
        public partial class PK10CodeTransformLocateBravery : iPlayGameStrategy, iCodeTransformCellClick
        {
            ///
            ///儲存被勾選的號碼
            ///
            private List<string[]> SaveCheckedState()
            {
                List<string[]> tmpArray_list = new List<string[]>();
                // One buffer is reused for all five rows; ToArray copies it before Clear below, so
                // rows already added are not emptied.
                List<string> tmp_list = new List<string>();
                string Name = "";

                for (int i = 1; i <= 5; i++)
                {
                    // Picks the control name prefix for row i; the checkboxes of that row are
                    // named with this prefix followed by 1 to 10.
                    switch (i)
                    {
                        case 1:
                            Name = "定位膽第一個選項號碼";
                            break;
                        case 2:
                            Name = "定位膽第二個選項號碼";
                            break;
                        case 3:
                            Name = "定位膽第三個選項號碼";
                            break;
                        case 4:
                            Name = "定位膽第四個選項號碼";
                            break;
                        case 5:
                            Name = "定位膽第五個選項號碼";
                            break;
                    }
                    for (int j1 = 1; j1 < 11; j1++)
                    {
                        CheckBox box = m_oMainFormObject.Controls.Find(Name + j1, true).FirstOrDefault() as CheckBox;
                        // A missing control yields null from the as-cast, and reading Checked then
                        // throws.
                        if (box.Checked == true)
                            tmp_list.Add(j1.ToString());
                    }

                    // A row with no checks still adds an empty array, so the result always holds
                    // exactly five entries.
                    tmpArray_list.Add(tmp_list.ToArray());
                    tmp_list.Clear();
                }
                return tmpArray_list;
            }
            ///
            ///清空UI上的勾選框
            ///
            private void ClearCheckBoxValue()
            {
                // Unchecks the five single option boxes first, then each of the fifty numbered
                // boxes in the five row loops below.
                CheckBox box = m_oMainFormObject.Controls.Find("定位膽清除", true).FirstOrDefault() as CheckBox;
                box.Checked = false; //定位膽清除UI清除

                box = m_oMainFormObject.Controls.Find("定位膽大", true).FirstOrDefault() as CheckBox;
                box.Checked = false; //定位膽大UI清除
                box = m_oMainFormObject.Controls.Find("定位膽小", true).FirstOrDefault() as CheckBox;
                box.Checked = false; //定位膽小UI清除
                box = m_oMainFormObject.Controls.Find("定位膽單", true).FirstOrDefault() as CheckBox;
                box.Checked = false; //定位膽單UI清除
                box = m_oMainFormObject.Controls.Find("定位膽雙", true).FirstOrDefault() as CheckBox;
                box.Checked = false; //定位膽雙UI清除

                for (int i = 1; i < 11; i++)
                {
                    box = m_oMainFormObject.Controls.Find("定位膽第一個選項號碼" + i, true).FirstOrDefault() as CheckBox;
                    box.Checked = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    box = m_oMainFormObject.Controls.Find("定位膽第二個選項號碼" + i, true).FirstOrDefault() as CheckBox;
                    box.Checked = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    box = m_oMainFormObject.Controls.Find("定位膽第三個選項號碼" + i, true).FirstOrDefault() as CheckBox;
                    box.Checked = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    box = m_oMainFormObject.Controls.Find("定位膽第四個選項號碼" + i, true).FirstOrDefault() as CheckBox;
                    box.Checked = false;
                }
                for (int i = 1; i < 11; i++)
                {
                    box = m_oMainFormObject.Controls.Find("定位膽第五個選項號碼" + i, true).FirstOrDefault() as CheckBox;
                    box.Checked = false;
                }
            }
            ///
            ///將號碼組合並整理
            ///
            private string BetNumber(List<string[]> p_nLnAstSelectedNumber)
            {
                // Builds rows of comma-joined two-digit numbers separated by dashes, e.g. rows
                // {1,10},{},{3},{},{} give "01,10--03--".
                string tmp = "";

                // Reads exactly indices 0 to 4, so the list needs at least five rows, as
                // SaveCheckedState supplies.
                for (int i = 0; i < 5; i++)
                {
                    for (int j = 0; j < p_nLnAstSelectedNumber[i].Length; j++)
                    {
                        // Numbers below 10 get a leading zero so every entry is two digits, e.g.
                        // "7" becomes "07" while "10" stays; a non-numeric entry makes
                        // Convert.ToInt32 throw.
                        if ((Convert.ToInt32(p_nLnAstSelectedNumber[i][j])) < 10)
                        {
                            tmp += "0" + p_nLnAstSelectedNumber[i][j];
                        }
                        else
                        {
                            tmp += p_nLnAstSelectedNumber[i][j];
                        }
                        // A comma goes only between entries, never after the last one of a row.
                        if (j < p_nLnAstSelectedNumber[i].Length - 1)
                        {
                            tmp += ",";
                        }
                    }
                    // The dash is added even after an empty row, so the string always contains
                    // four dashes.
                    if (i < 4)
                    {
                        tmp += "-";
                    }
                }
                return tmp;
            }
            ///
            ///計算共注數
            ///
            private int CountNoteAmount(List<string[]> nLnAstSelectedNumber)
            {
                int number = 0;

                for (int i = 0; i < 5; i++)
                {
                    // Each checked number counts as one bet, so rows {1,10},{},{3},{},{} give 2 +
                    // 0 + 1 = 3.
                    number += nLnAstSelectedNumber[i].Length;
                }
                return number;
            }
        }
        /// <summary>
        /// Each factory below only constructs its play class with the given main form and returns
        /// it as an iPlayClass, so callers can pick a play type without naming the concrete class.
        /// </summary>
        public class PK10CodeTransformTheFirstThreePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10CodeTransform.PK10CodeTransformTheFirstThree(p_oMainFormobject);
            }
        }
        public class PK10CodeTransformTheFirstTwoPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10CodeTransform.PK10CodeTransformTheFirstTwo(p_oMainFormobject);
            }
        }
        public class PK10CodeTransformTheFirstOnePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10CodeTransform.PK10CodeTransformTheFirstOne(p_oMainFormobject);
            }
        }
        public class PK10CodeTransformBSSDPlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10CodeTransform.PK10CodeTransformBSSD(p_oMainFormobject);
            }
        }
        public class PK10CodeTransformPositioningBilePlayClass : iProducePlayClass
        {
            public iPlayClass ProducePlayClass(MainForm p_oMainFormobject)
            {
                return new PK10CodeTransform.PK10CodeTransformPositioningBile(p_oMainFormobject);
            }
        }
    }
}
