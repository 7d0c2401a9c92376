/*
 * Grid and paging helpers shared by the forms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace MP.Common
{
    public static class Utils
    {
        /// <summary>
        /// 分页按钮：先放一个“图文信息（共N页）”按钮，再放各页的页码按钮，当前页不可点。
        /// A click on any of them goes to the handler, which reads the page from the caption.
        /// </summary>
        public static void Pager(int pageSize, int currentPage, int totalCount, Control panel, EventHandler click, Image image, Font font)
        {
            panel.Controls.Clear();
            int pageCount = (totalCount + pageSize - 1) / pageSize;
            int left = 5;
            for (int page = 0; page <= pageCount; page++)
            {
                SimpleButton button = new SimpleButton();
                button.Text = page == 0 ? "图文信息（共" + pageCount + "页）" : page.ToString();
                button.Enabled = page != currentPage;
                button.Image = image;
                if (font != null)
                    button.Font = font;
                button.Size = new Size(page == 0 ? 120 : 30, 25);
                button.Location = new Point(left, 8);
                button.Click += click;
                panel.Controls.Add(button);
                left += button.Width + 5;
            }
        }

        /// <summary>
        /// 清空表格的数据
        /// </summary>
        public static void ClearRows(GridView view)
        {
            view.GridControl.DataSource = null;
        }
    }
}
