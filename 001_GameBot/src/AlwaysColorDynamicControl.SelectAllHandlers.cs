/*
 * Event handlers for a WinForms form reached through m_oMainFormObject, each looking its controls
 * up by name with a recursive Controls.Find on every call rather than keeping references. Several
 * groups of numbered checkboxes are paired with a header box: the header handler sets every member
 * of its group to the header's state, and the member handler clears the header when a member is
 * unchecked. A bet-number grid has its own header checkbox that fills the first column, and the
 * cell-click handler uses m_bSkipOpenVoteSelectAll to clear that header without the rows being
 * rewritten. One handler keeps a maximum multiple from falling below the minimum, and another
 * moves the grid's header checkbox as the grid scrolls.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GameBot
{
  /// <summary>
  /// 영역 내 항상 동적으로 표시되어야 할 컨트롤의 동작을 정의합니다.
  /// </summary>
  public partial class AlwaysColorDynamicControl
  {
    /// <summary>
    /// Guard shared by the two grid handlers below: the cell-click handler holds it true only
    /// around its own change to the header box, so the header handler returns early for that one
    /// event; it is false at every other time.
    /// </summary>
    private bool m_bSkipOpenVoteSelectAll;

    /// <summary>
    /// 최대 배수가 최소 배수보다 작아지지 않도록 보정
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void nudLimitMaxMultiple_ValueChanged(object sender, EventArgs e)
    {
      NumericUpDown nudLimitMaxMultiple = sender as NumericUpDown;
      // Find searches all nested controls and FirstOrDefault takes the first match; if no control
      // has this name, the as-cast yields null and the comparison below throws.
      NumericUpDown nudLimitMinMultiple = m_oMainFormObject.Controls.Find("nudLimitMinMultiple", true).FirstOrDefault() as NumericUpDown;

      // Only the maximum is corrected, and only by raising it to the minimum; for example min 3
      // and a new max of 2 gives max 3.
      if (nudLimitMaxMultiple.Value < nudLimitMinMultiple.Value)
      {
        // Assigning Value raises ValueChanged again, but on that pass max equals min, so the
        // condition is false and the recursion stops after one step.
        nudLimitMaxMultiple.Value = nudLimitMinMultiple.Value;
      }
    }

    /// <summary>
    /// 스크롤바 포지션에 따라 하위 체크박스 포지션 정의
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void dgvOpenVoteBetNumberList_Scroll(object sender, ScrollEventArgs e)
    {
      CheckBox chkOpenVoteSelectAll = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
      // At a scroll position of exactly 6 neither branch runs and the box keeps its last position:
      // scrolling 7 to 6 leaves it at -10, scrolling 5 to 6 leaves it at 5.
      if (e.NewValue > 6)
      {
        // A negative Left places the box partly outside its parent's left edge.
        chkOpenVoteSelectAll.Left = -10;
      }
      else if (e.NewValue <= 5)
      {
        chkOpenVoteSelectAll.Left = 5;
      }
    }

    /// <summary>
    /// 목록 상단 체크박스와 체크박스 처리
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkOpenVoteSelectAll_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkOpenVoteSelectAll = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
      // The grid is found by name here, while the handler's sender is not used.
      DataGridView dgvOpenVoteBetNumberList = m_oMainFormObject.Controls.Find("dgvOpenVoteBetNumberList", true).FirstOrDefault() as DataGridView;

      // When the cell-click handler below clears the header, the rows and the clicked cell's
      // pending edit are left as they are.
      if (m_bSkipOpenVoteSelectAll) return;
      // RefreshEdit reloads the current cell from its stored value when it is in edit mode, so the
      // row values written below are also shown in a cell being edited; the second call after the
      // loop does the same with the new values.
      dgvOpenVoteBetNumberList.RefreshEdit();
      // Every row's first cell is set to the header state, including when the header is cleared here.
      foreach (DataGridViewRow oDataGridViewRow in dgvOpenVoteBetNumberList.Rows)
        oDataGridViewRow.Cells[0].Value = ((CheckBox)dgvOpenVoteBetNumberList.Controls.Find("chkOpenVoteSelectAll", true)[0]).Checked;
      dgvOpenVoteBetNumberList.RefreshEdit();
    }

    /// <summary>
    /// 체크박스 셀 클릭시 처리
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void dgvOpenVoteBetNumberList_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      // Unlike the other handlers, the grid comes from sender, so this handler works on whichever
      // grid raised the event.
      DataGridView dgvOpenVoteBetNumberList = sender as DataGridView;
      CheckBox chkOpenVoteSelectAll = m_oMainFormObject.Controls.Find("chkOpenVoteSelectAll", true).FirstOrDefault() as CheckBox;
      // RowIndex -1 is the column-header row, whose clicks are ignored.
      if (!e.RowIndex.Equals(-1))
      {
        // The column test uses the current cell, not e.ColumnIndex, and only the first column, the
        // one the header handler fills, is handled.
        if (dgvOpenVoteBetNumberList.CurrentCell.ColumnIndex == 0)
        {
          // Passing true selects the cell's whole content when the editing control opens.
          dgvOpenVoteBetNumberList.BeginEdit(true);
          // The value is read right after BeginEdit and before EndEdit commits. When it is true,
          // the header box is cleared while the other rows keep their values.
          if ((bool) dgvOpenVoteBetNumberList.CurrentCell.Value)
          {
            // The flag has to be set before Checked changes, because CheckedChanged is raised
            // synchronously inside the assignment; it is cleared right after so later header
            // clicks fill the rows again.
            m_bSkipOpenVoteSelectAll = true;
            chkOpenVoteSelectAll.Checked = false;
            m_bSkipOpenVoteSelectAll = false;
          }
          // EndEdit commits the toggled cell value; when a row goes from unchecked to checked the
          // header is left as it was, so checking every row by hand never checks the header.
          dgvOpenVoteBetNumberList.EndEdit();
        }
      }
    }




    /// <summary>
    /// 100만 value 전체 선택시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkMillonAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      // The same select-all pattern is repeated below for each group, differing only in the
      // control names and the index range.
      CheckBox chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox temp;

      if (chkMillonAllSelect.Checked)
      {
        // Members are found by concatenated names chkMillonNumber0 to chkMillonNumber9; a missing
        // index makes temp null and the assignment throws.
        for (int i = 0; i < 10; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkMillonNumber" + i, true).FirstOrDefault() as CheckBox;
          // Each assignment that changes a member raises that member's CheckedChanged event;
          // unchanged members raise nothing.
          temp.Checked = true;
        }
      }
      else
      {
        // The else branch runs whenever the header ends up unchecked, including when it is cleared
        // by the member handler below.
        for (int i = 0; i < 10; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkMillonNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = false;
        }
      }
    }

    /// <summary>
    /// 100만 value 한 가지라도 선택 해제시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkMillonCancelAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkMillonAllSelect = m_oMainFormObject.Controls.Find("chkMillonAllSelect", true).FirstOrDefault() as CheckBox;
      // The sender is cast rather than found by name, so this one handler can serve every member
      // box of the group.
      CheckBox checkBoxSender = sender as CheckBox;
      // Only unchecking reacts: checking members never checks the header, even when all ten become
      // checked.
      if (!checkBoxSender.Checked)
      {
        // Assigning false raises the header's CheckedChanged only if it was checked, so unchecking
        // a second member after the header is already clear changes nothing further.
        chkMillonAllSelect.Checked = false;
      }
    }




    /// <summary>
    /// 천 value 전체 선택시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkThousandAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkThousandAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox temp;

      if (chkThousandAllSelect.Checked)
      {
        // Ten boxes, chkThousandNumber0 to chkThousandNumber9, follow the same lookup-and-set rule
        // as the group above.
        for (int i = 0; i < 10; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkThousandNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = true;
        }
      }
      else
      {
        for (int i = 0; i < 10; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkThousandNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = false;
        }
      }
    }

    /// <summary>
    /// 천 value 한 가지라도 선택 해제시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkThousandCancelAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkThousandAllSelect = m_oMainFormObject.Controls.Find("chkThousandAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox checkBoxSender = sender as CheckBox;
      // Same rule as the other groups: a member turning unchecked clears this group's header, and
      // a member turning checked is ignored.
      if (!checkBoxSender.Checked)
      {
        chkThousandAllSelect.Checked = false;
      }
    }



    /// <summary>
    /// 백 value 전체 선택시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkHundredAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox temp;

      if (chkHundredAllSelect.Checked)
      {
        // Indices 0 to 9 again, here for the chkHundredNumber boxes.
        for (int i = 0; i < 10; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkHundredNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = true;
        }
      }
      else
      {
        for (int i = 0; i < 10; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkHundredNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = false;
        }
      }
    }

    /// <summary>
    /// 백 value 한 가지라도 선택 해제시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkHundredCancelAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkHundredAllSelect = m_oMainFormObject.Controls.Find("chkHundredAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox checkBoxSender = sender as CheckBox;
      // Checking state is read from the sender after the change, so false means the member has
      // just been cleared.
      if (!checkBoxSender.Checked)
      {
        chkHundredAllSelect.Checked = false;
      }
    }




    /// <summary>
    /// 십 value 전체 선택시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkTenAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox temp;

      if (chkTenAllSelect.Checked)
      {
        // Ten boxes, chkTenNumber0 to chkTenNumber9.
        for (int i = 0; i < 10; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkTenNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = true;
        }
      }
      else
      {
        for (int i = 0; i < 10; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkTenNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = false;
        }
      }
    }

    /// <summary>
    /// 십 value 한 가지라도 선택 해제시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkTenCancelAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkTenAllSelect = m_oMainFormObject.Controls.Find("chkTenAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox checkBoxSender = sender as CheckBox;
      // Only an unchecked member affects chkTenAllSelect.
      if (!checkBoxSender.Checked)
      {
        chkTenAllSelect.Checked = false;
      }
    }




    /// <summary>
    /// 일 value 전체 선택시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkDigitsAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox temp;

      if (chkDigitsAllSelect.Checked)
      {
        // Ten boxes, chkDigitsNumber0 to chkDigitsNumber9.
        for (int i = 0; i < 10; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkDigitsNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = true;
        }
      }
      else
      {
        for (int i = 0; i < 10; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkDigitsNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = false;
        }
      }
    }

    /// <summary>
    /// 일 value 한 가지라도 선택 해제시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkDigitsCancelAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkDigitsAllSelect = m_oMainFormObject.Controls.Find("chkDigitsAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox checkBoxSender = sender as CheckBox;
      // Clearing any one digit box clears chkDigitsAllSelect.
      if (!checkBoxSender.Checked)
      {
        chkDigitsAllSelect.Checked = false;
      }
    }




    /// <summary>
    /// 특수 value 전체 선택시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkSpecialNumberAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkSpecialNumberAllSelect = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox temp;

      if (chkSpecialNumberAllSelect.Checked)
      {
        // This group has only three members, chkSpecialNumber0 to chkSpecialNumber2; changing the
        // bound without adding or removing the named boxes makes the lookup return null or skip a
        // box.
        for (int i = 0; i < 3; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = true;
        }
      }
      else
      {
        for (int i = 0; i < 3; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkSpecialNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = false;
        }
      }
    }

    /// <summary>
    /// 특수 value 한 가지라도 선택 해제시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkSpecialNumberCancelAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkSpecialNumberAllSelect = m_oMainFormObject.Controls.Find("chkSpecialNumberAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox checkBoxSender = sender as CheckBox;
      // Clearing any of the three special boxes clears chkSpecialNumberAllSelect.
      if (!checkBoxSender.Checked)
      {
        chkSpecialNumberAllSelect.Checked = false;
      }
    }





    /// <summary>
    /// 한줄 All value 전체 선택시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkSizeAllSelectOne_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkSizeAllSelectOne = m_oMainFormObject.Controls.Find("chkSizeAllSelectOne", true).FirstOrDefault() as CheckBox;
      CheckBox temp;

      if (chkSizeAllSelectOne.Checked)
      {
        // This header covers chkSizeNumber1 to chkSizeNumber4; the loop starts at 1, so no
        // chkSizeNumber0 is ever set here.
        for (int i = 1; i < 5; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = true;
        }
      }
      else
      {
        for (int i = 1; i < 5; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = false;
        }
      }
    }

    /// <summary>
    /// 한줄 All value 한 가지라도 선택 해제시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkSizeCancelAllSelectOne_CheckedChanged(object sender, EventArgs e)
    {
      // This member handler clears only the first size header, so it belongs on boxes 1 to 4.
      CheckBox chkSizeAllSelectOne = m_oMainFormObject.Controls.Find("chkSizeAllSelectOne", true).FirstOrDefault() as CheckBox;
      CheckBox checkBoxSender = sender as CheckBox;
      if (!checkBoxSender.Checked)
      {
        chkSizeAllSelectOne.Checked = false;
      }
    }


    /// <summary>
    /// 사이즈 All value 전체 선택시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkSizeAllSelectTwo_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkSizeAllSelectTwo = m_oMainFormObject.Controls.Find("chkSizeAllSelectTwo", true).FirstOrDefault() as CheckBox;
      CheckBox temp;

      if (chkSizeAllSelectTwo.Checked)
      {
        // The second size header covers chkSizeNumber5 to chkSizeNumber8, the range right after
        // the first header's, so the two headers split the numbered size boxes into 1–4 and 5–8
        // without overlap.
        for (int i = 5; i < 9; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = true;
        }
      }
      else
      {
        for (int i = 5; i < 9; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkSizeNumber" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = false;
        }
      }
    }

    /// <summary>
    /// 사이즈 All value 한 가지라도 선택 해제시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkSizeCancelAllSelectTwo_CheckedChanged(object sender, EventArgs e)
    {
      // This member handler clears only the second size header, so it belongs on boxes 5 to 8.
      CheckBox chkSizeAllSelectTwo = m_oMainFormObject.Controls.Find("chkSizeAllSelectTwo", true).FirstOrDefault() as CheckBox;
      CheckBox checkBoxSender = sender as CheckBox;
      if (!checkBoxSender.Checked)
      {
        chkSizeAllSelectTwo.Checked = false;
      }
    }






    /// <summary>
    /// 추가배율 (All) 전체 선택시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkAddedValueAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox temp;

      if (chkAddedValueAllSelect.Checked)
      {
        // The largest group: 28 boxes, chkAddedValue0 to chkAddedValue27, each found by a separate
        // recursive search of the whole form.
        for (int i = 0; i < 28; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = true;
        }
      }
      else
      {
        for (int i = 0; i < 28; i++)
        {
          temp = m_oMainFormObject.Controls.Find("chkAddedValue" + i, true).FirstOrDefault() as CheckBox;
          temp.Checked = false;
        }
      }
    }

    /// <summary>
    /// 추가배율 (All) 한 가지라도 선택 해제시
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void chkCancelAddedValueAllSelect_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox chkAddedValueAllSelect = m_oMainFormObject.Controls.Find("chkAddedValueAllSelect", true).FirstOrDefault() as CheckBox;
      CheckBox checkBoxSender = sender as CheckBox;
      // As in the other groups, a member turning unchecked clears chkAddedValueAllSelect, and
      // turning checked leaves it as it is.
      if (!checkBoxSender.Checked)
      {
        chkAddedValueAllSelect.Checked = false;
      }
    }
  }
}
