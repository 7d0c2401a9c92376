/*
 * Searches public accounts by keyword through WeChatPublicClient.Search and shows one page of
 * results at a time; the previous and next buttons move between pages. An empty keyword is
 * refused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MP.Common;

namespace MP
{
    /// <summary>
    /// Keeps the page that last loaded without error in currentPage, and the previous and next
    /// buttons step one page from it.
    /// </summary>
    public class SearchForm : BaseForm
    {
        private PanelControl panelTop;
        private LabelControl lblKeyword;
        private TextEdit txtKeyword;
        private SimpleButton btnSearch;
        private SimpleButton btnPrev;
        private SimpleButton btnNext;
        private LabelControl lblPage;
        private GridControl gridControl;
        private GridView gridView;
        /// <summary>
        /// Starts at 1 and only LoadPage changes it, after Search returns; a refused or failed load
        /// leaves the paging where it was.
        /// </summary>
        private int currentPage = 1;

        public SearchForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询指定页
        /// </summary>
        private void LoadPage(int page)
        {
            string keyword = txtKeyword.Text.Trim();
            // The check runs on every load, paging included, so clearing the box and then pressing
            // next shows the warning instead of fetching.
            if (keyword == "")
            {
                MessageDxUtil.ShowWarning("请输入要查找的关键字！");
                return;
            }
            try
            {
                gridControl.DataSource = WeChatPublicClient.Search(keyword, 0, page);
                // This runs only after Search has returned, so an exception skips it and the label
                // and buttons keep describing the last good page.
                currentPage = page;
                lblPage.Text = "第" + page + "页";
                // On page 1 the previous button is disabled, so the buttons never request page 0.
                btnPrev.Enabled = page > 1;
                // Next stays enabled only while the loaded page shows at least five rows. For
                // example, a page that shows 3 rows disables it.
                btnNext.Enabled = gridView.RowCount >= 5;
            }
            catch (Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadPage(1);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            LoadPage(currentPage - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            LoadPage(currentPage + 1);
        }

        private void InitializeComponent()
        {
            this.panelTop = new PanelControl();
            this.lblKeyword = new LabelControl();
            this.txtKeyword = new TextEdit();
            this.btnSearch = new SimpleButton();
            this.btnPrev = new SimpleButton();
            this.btnNext = new SimpleButton();
            this.lblPage = new LabelControl();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.SuspendLayout();
            this.lblKeyword.Location = new Point(10, 12);
            this.lblKeyword.Text = "关键字：";
            this.txtKeyword.Location = new Point(70, 9);
            this.txtKeyword.Size = new Size(200, 21);
            this.btnSearch.Location = new Point(280, 6);
            this.btnSearch.Size = new Size(75, 27);
            this.btnSearch.Text = "查找";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnPrev.Enabled = false;
            this.btnPrev.Location = new Point(365, 6);
            this.btnPrev.Size = new Size(75, 27);
            this.btnPrev.Text = "上一页";
            this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
            this.btnNext.Enabled = false;
            this.btnNext.Location = new Point(445, 6);
            this.btnNext.Size = new Size(75, 27);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.lblPage.Location = new Point(530, 12);
            this.panelTop.Controls.AddRange(new Control[] { lblKeyword, txtKeyword, btnSearch, btnPrev, btnNext, lblPage });
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Size = new Size(700, 40);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridView.GridControl = this.gridControl;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.AcceptButton = this.btnSearch;
            this.ClientSize = new Size(700, 450);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelTop);
            this.Name = "SearchForm";
            this.ShowIcon = false;
            this.Text = "查找";
            this.ResumeLayout(false);
        }
    }
}
