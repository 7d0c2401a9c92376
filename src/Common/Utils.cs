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
        /// 分页按钮：先放一个“图文信息（共N页）”按钮，再放当前页附近、面板放得下的页码按钮，当前页不可点。
        /// A click on any of them goes to the handler, which reads the page from the caption.
        /// </summary>
        public static void Pager(int pageSize, int currentPage, int totalCount, Control panel, EventHandler click, Image image, Font font)
        {
            while (panel.Controls.Count > 0)
                panel.Controls[0].Dispose();
            int pageCount = (totalCount + pageSize - 1) / pageSize;
            // After the 120-pixel count button, page buttons take 35 pixels each.
            int fit = Math.Max(1, (panel.Width - 130) / 35);
            int first = Math.Max(1, Math.Min(currentPage - fit / 2, pageCount - fit + 1));
            int last = Math.Min(pageCount, first + fit - 1);
            int left = 5;
            for (int page = first - 1; page <= last; page++)
            {
                bool count = page == first - 1;
                SimpleButton button = new SimpleButton();
                button.Text = count ? "图文信息（共" + pageCount + "页）" : page.ToString();
                button.Enabled = count || page != currentPage;
                button.Image = image;
                if (font != null)
                    button.Font = font;
                button.Size = new Size(count ? 120 : 30, 25);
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
