/*
 * Ticks or unticks checkbox cells in one column of a DevExpress GridView. The mouse-down handler
 * finds the row under the cursor and, on a left click, passes its handle to the toggle method.
 * That method flips the clicked row's value and, in single-choice mode, clears every other row. A
 * separate method sets the whole column to true or false. The class keeps no state and works
 * directly on the grid it is given.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Windows.Forms;

namespace MP
{
    ///<summary>
    /// 窗界父类：各个窗体所使用的公共方法
    /// </summary>

    public class FormClass
    {
        /// <summary>
        /// 设置当前行的选择状态
        /// </summary>
        /// <param name="XGridView">XGridView</param>
        /// <param name="e">MouseEventArgs</param>
        /// <param name="nType">0=单选，其它=多选</param>
        /// <param name="strFieldName">选择列的字段名</param>
        /// <returns>当前行</returns>
        public int XGridViewMouseDown(GridView XGridView, MouseEventArgs e, int nType, string strFieldName = "选择")
        {
            var CurRow = -1;
            GridHitInfo gInfo = XGridView.CalcHitInfo(e.Location);
            if (gInfo.InRow)
            {
                CurRow = gInfo.RowHandle;
            }
            // Only a click on a row (a non-negative row handle) with the left button leads to a
            // toggle; elsewhere -1 is returned.
            if (CurRow >= 0 && e.Button == MouseButtons.Left)
            {
                SetCurRowCheck(XGridView, CurRow, nType, strFieldName);
            }
            return CurRow;
        }

        /// <summary>
        /// 设置当前行Check的状态
        /// </summary>
        /// <param name="XGridView">XGridView</param>
        /// <param name="nCurRow">当前行</param>
        /// <param name="nType">0=单选，其它=多选</param>
        /// <param name="strFieldName">选择列的字段名</param>
        public void SetCurRowCheck(GridView XGridView, int nCurRow, int nType, string strFieldName = "选择")
        {
            // Single-choice example: with row 1 checked and a click on row 2, row 1 becomes false
            // and row 2 becomes true. Multiple-choice mode leaves the other rows untouched.
            for (var arrIndex = 0; arrIndex <= XGridView.RowCount - 1; arrIndex++)
            {
                if (arrIndex == nCurRow)
                {
                    // A null cell converts to false, so an unset row becomes checked.
                    var boolIsChecked = Convert.ToBoolean(XGridView.GetRowCellValue(arrIndex, strFieldName));
                    XGridView.SetRowCellValue(arrIndex, strFieldName, !boolIsChecked);
                }
                else if (nType == 0)
                {
                    XGridView.SetRowCellValue(arrIndex, strFieldName, false);
                }
            }
        }

        /// <summary>
        /// 全选全非
        /// </summary>
        /// <param name="XGridView">XGridView</param>
        /// <param name="nType">0=全选，其它=全非</param>
        public void SelCurRowCheckAllAndUnAll(GridView XGridView, int nType)
        {
            for (var arrIndex = 0; arrIndex <= XGridView.RowCount - 1; arrIndex++)
            {
                if (nType == 0)
                {
                    // Writes the tick column named Select, the one the grids' tables carry.
                    XGridView.SetRowCellValue(arrIndex, "Select", true);
                }
                else
                {
                    XGridView.SetRowCellValue(arrIndex, "Select", false);
                }
            }
        }

    }
}
