/*
 * Lists the followers' messages of the last days, optionally filtered by a keyword, a page of 20
 * at a time, and answers the ticked ones: PostMsg goes to each ticked row with the typed text,
 * then the number of replies that succeeded is shown. No ticked row or an empty text is refused.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MP.Common;

namespace MP
{
    /// <summary>
    /// Shared state is currentPage and pageCount, set by LoadPage after each successful fetch and
    /// read by the previous and next buttons. Every load rereads the day and keyword fields, so
    /// editing them and then pressing next pages through the new filter. The grid's mouse-down goes
    /// to a shared helper with the Select column, which the send handler scans twice: once to count
    /// ticked rows, once to send.
    /// </summary>
    public class PostMsgForm : BaseForm
    {
        private PanelControl panelTop;
        private LabelControl lblDay;
        private TextEdit txtDay;
        private LabelControl lblKeyword;
        private TextEdit txtKeyword;
        private SimpleButton btnLoad;
        private SimpleButton btnPrev;
        private SimpleButton btnNext;
        private LabelControl lblPage;
        private GridControl gridControl;
        private GridView gridView;
        private PanelControl panelBottom;
        private TextEdit txtContent;
        private SimpleButton btnSend;
        private int currentPage = 1;
        private int pageCount = 1;

        public PostMsgForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载指定页的互动信息
        /// </summary>
        private void LoadPage(int page)
        {
            try
            {
                int total;
                DataTable dt = WeChatPublicClient.GetInteractionUser(TianFeng.Common.Utils.ObjToInt(txtDay.Text.Trim(), 7), txtKeyword.Text.Trim(), page, out total);
                gridControl.DataSource = dt;
                // State changes only after the fetch returns, so a failure leaves the current
                // page, the page count and the button states as they were.
                currentPage = page;
                // Pages of 20 are rounded up: 45 rows give (45+19)/20 = 3 pages; 0 rows give 0,
                // raised to 1 so the label never shows zero pages.
                pageCount = Math.Max(1, (total + 19) / 20);
                lblPage.Text = "第" + page + "页/共" + pageCount + "页，共" + total + "条";
                btnPrev.Enabled = page > 1;
                btnNext.Enabled = page < pageCount;
            }
            catch (Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadPage(1);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // There is no bounds check here: LoadPage enables previous only above page 1 and next
            // only below pageCount, and both buttons start disabled.
            LoadPage(currentPage - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            LoadPage(currentPage + 1);
        }

        private void gridControl_MouseDown(object sender, MouseEventArgs e)
        {
            new FormClass().XGridViewMouseDown(gridView, e, 1, "Select");
        }

        /// <summary>
        /// 回复选中的消息
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            string content = txtContent.Text.Trim();
            int count = 0;
            int success = 0;
            for (int i = 0; i < gridView.RowCount; i++)
            {
                // Convert.ToBoolean treats a null cell as unticked.
                if (Convert.ToBoolean(gridView.GetRowCellValue(i, "Select")))
                    count++;
            }
            if (count == 0)
            {
                MessageDxUtil.ShowWarning("请选择要回复的消息！");
                return;
            }
            // The selection check runs first, so with nothing ticked and no text only the
            // selection warning appears.
            if (content == "")
            {
                MessageDxUtil.ShowWarning("回复内容不能为空！");
                return;
            }
            for (int i = 0; i < gridView.RowCount; i++)
            {
                if (!Convert.ToBoolean(gridView.GetRowCellValue(i, "Select")))
                    continue;
                string ret = WeChatPublicClient.PostMsg(gridView.GetRowCellValue(i, "FakeId").ToString(), gridView.GetRowCellValue(i, "MsgId").ToString(), content);
                // Only the reply string "0" counts as success; any other answer counts as a
                // failure and the loop moves on to the next ticked row.
                if (ret == "0")
                    success++;
            }
            MessageDxUtil.ShowTips("回复完成：成功" + success + "条，共" + count + "条。");
        }

        private void InitializeComponent()
        {
            this.panelTop = new PanelControl();
            this.lblDay = new LabelControl();
            this.txtDay = new TextEdit();
            this.lblKeyword = new LabelControl();
            this.txtKeyword = new TextEdit();
            this.btnLoad = new SimpleButton();
            this.btnPrev = new SimpleButton();
            this.btnNext = new SimpleButton();
            this.lblPage = new LabelControl();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.panelBottom = new PanelControl();
            this.txtContent = new TextEdit();
            this.btnSend = new SimpleButton();
            this.SuspendLayout();
            this.lblDay.Location = new Point(10, 12);
            this.lblDay.Text = "最近天数：";
            this.txtDay.EditValue = "7";
            this.txtDay.Location = new Point(75, 9);
            this.txtDay.Size = new Size(40, 21);
            this.lblKeyword.Location = new Point(125, 12);
            this.lblKeyword.Text = "关键字：";
            this.txtKeyword.Location = new Point(180, 9);
            this.txtKeyword.Size = new Size(140, 21);
            this.btnLoad.Location = new Point(330, 6);
            this.btnLoad.Size = new Size(70, 27);
            this.btnLoad.Text = "加载";
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.btnPrev.Enabled = false;
            this.btnPrev.Location = new Point(405, 6);
            this.btnPrev.Size = new Size(70, 27);
            this.btnPrev.Text = "上一页";
            this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
            this.btnNext.Enabled = false;
            this.btnNext.Location = new Point(480, 6);
            this.btnNext.Size = new Size(70, 27);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.lblPage.Location = new Point(560, 12);
            this.panelTop.Controls.AddRange(new Control[] { lblDay, txtDay, lblKeyword, txtKeyword, btnLoad, btnPrev, btnNext, lblPage });
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Size = new Size(760, 40);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.MouseDown += new MouseEventHandler(this.gridControl_MouseDown);
            this.gridView.GridControl = this.gridControl;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.txtContent.Dock = DockStyle.Fill;
            this.txtContent.Multiline = true;
            this.btnSend.Dock = DockStyle.Right;
            this.btnSend.Size = new Size(100, 70);
            this.btnSend.Text = "回复选中消息";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.panelBottom.Controls.Add(this.txtContent);
            this.panelBottom.Controls.Add(this.btnSend);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Size = new Size(760, 80);
            this.ClientSize = new Size(760, 500);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "PostMsgForm";
            this.ShowIcon = false;
            this.Text = "版权及合作";
            this.ResumeLayout(false);
        }
    }
}
