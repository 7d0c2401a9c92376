/*
 * Shows the locally saved articles in a grid with a tick column and drives sending them. LoadData
 * reads the materialvideo entries that EditForm writes from the XML file at WeChatPublicClient.xmlPath into a fresh table and
 * binds it to the grid. Adding, editing and deleting all change that file and then call LoadData
 * again, so the grid always mirrors the file. The post, preview and site-test buttons each start
 * RunPost on a new thread with a different message argument. RunPost runs its whole body back on
 * the UI thread, where it gathers the ticked rows, checks the licence and the row limit, and calls
 * WeChatPublicClient.Post.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MP.Common;
using TianFeng.Common;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Threading;
using Resources;

namespace MP
{
    /// <summary>
    /// The grid's "Select" column is the only selection state that the send and delete actions
    /// read, and every control is created in InitializeComponent.
    /// </summary>
    public class PostForm : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.PanelControl panelTips;
        private DevExpress.XtraEditors.LabelControl lblTips;
        private DevExpress.XtraEditors.LabelControl lblWaiting;
        private DevExpress.XtraEditors.SimpleButton btnSiteTest;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnPost;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnClearLocal;
        private DevExpress.XtraEditors.SimpleButton btnEdit;

        public PostForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes the grid read-only with multi-select and hides the waiting label before the first
        /// load fills the grid.
        /// </summary>
        private void PostForm_Load(object sender, EventArgs e)
        {
            gridView.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.MultiSelect = true;
            lblWaiting.Visible = false;
            LoadData();
        }
        /// <summary>
        /// Rebuilds the grid from scratch, so anything ticked before the call is lost and every row
        /// starts unticked.
        /// </summary>
        void LoadData()
        {
            try
            {
                MP.Common.Utils.ClearRows(gridView);

                DataSet ds = new DataSet();
                DataTable dt = new DataTable();

                // If the file is missing or unreadable, or has no materialvideo entry, dt ends up null
                // and the method returns, leaving the grid cleared and empty.
                try
                {
                    ds.ReadXml(WeChatPublicClient.xmlPath);
                    dt = ds.Tables["materialvideo"];
                }
                catch 
                {
                    ds = null;
                    dt = null;
                }

                if (ds == null || dt == null)
                {
                    return;
                }

                // Each file row is copied with a leading false, which fills the tick column,
                // followed by the entry's url (the title), content, thumb and sourceurl in that order.
                DataTable dtMedia = DataTableHelper.CreateTable("wx.mp.group.v0.2.media");
                foreach (DataRow dr in dt.Rows)
                {
                    dtMedia.Rows.Add(false, dr["url"], dr["content"], dr["thumb"], dr["sourceurl"]);
                }

                // A new DataView over a new table replaces the previous data source, so no rows
                // from the last load survive.
                this.gridControl.DataSource = new DataView(dtMedia);
                this.gridControl.Refresh();
                this.gridControl.RefreshDataSource();


                // Sets widths by column position and assumes at least three columns; if there are
                // fewer, the resulting exception is caught below and shown as an error.
                for (int i = 0; i < this.gridView.Columns.Count; i++)
                {
                    this.gridView.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    this.gridView.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                }
                this.gridView.Columns[0].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                this.gridView.Columns[0].Width = 40;
                this.gridView.Columns[1].Width = 150;
                this.gridView.Columns[2].Width = 250;

            }
            catch (Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// Passes each mouse press to FormClass.XGridViewMouseDown in multiple-choice mode (1) with
        /// the "Select" field name; the returned row index is not used here.
        /// </summary>
        private void gridControl_MouseDown(object sender, MouseEventArgs e)
        {
            FormClass fc = new FormClass();
            fc.XGridViewMouseDown(gridView, e, 1, "Select");
        }
        //双击打开
        private void gridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click outside any data row, such as on a header or empty space, opens
            // nothing.
            GridHitInfo ghi = this.gridView.CalcHitInfo(new Point(e.X, e.Y));
            if (!ghi.InRow)
            {
                return;
            }
            lblWaiting.Visible = true;
            Application.DoEvents();

            int rowIndex = ghi.RowHandle;//行
            if (rowIndex < 0)
            {
                return;
            }
            string Id = "";//返回的Id
            string Url = "";//返回的Url
            string PicId = "";

            string SourceUrl = "";//原文URL
            // If any field lookup throws, that field and the ones after it keep their empty-string
            // defaults, and the editor still opens.
            try
            {
                Id = gridView.GetRowCellValue(rowIndex, "Id").ToString();
                Url = gridView.GetRowCellValue(rowIndex, "Url").ToString();
                PicId = gridView.GetRowCellValue(rowIndex, "PicId").ToString();

                SourceUrl = gridView.GetRowCellValue(rowIndex, "SourceUrl").ToString();
            }
            catch 
            { 
            }
            EditForm fm = new EditForm();
            fm.Url = "";
            fm.Title = Id;
            fm.PicId = PicId;

            fm.SourceUrl = SourceUrl;
            string Content = Regex.Replace(Url, @"https:", "http:", RegexOptions.IgnoreCase);
            fm.Content = Content;
            lblWaiting.Visible = false;

            // Only an OK result shows the tip and reloads; a cancelled edit leaves the grid as it
            // is.
            DialogResult result = fm.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            MessageDxUtil.ShowTips(StringTable.Get(22366));
            LoadData();
        }
        #region 按钮事件
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// obj is the message text: an empty string for a mass send, the chosen user for a preview,
        /// and a fixed test sentence for the site test.
        /// </summary>
        private void RunPost(object obj)
        {
            TianFeng.Common.Utils.ActionCallback post = delegate
            {
                string msg = obj.ToString();
                try
                {
                    lblWaiting.Visible = true;
                    Application.DoEvents();

                    int postCount = 0;
                    DataTable dtSel = DataTableHelper.CreateTable("wx.mp.group.sel.v1");
                    // Walks the visible rows in order and copies Id, Url, PicId and SourceUrl of
                    // each ticked row into dtSel, counting them in postCount.
                    for (int i = 0; i < gridView.RowCount; i++)
                    {
                        bool check = Convert.ToBoolean(gridView.GetRowCellValue(i, "Select"));
                        if (check)
                        {
                            postCount += 1;
                            string Id = "";
                            string url = "";
                            string picid = "";
                            string sourceUrl = "";
                            try
                            {
                                Id = gridView.GetRowCellValue(i, "Id").ToString();
                                url = gridView.GetRowCellValue(i, "Url").ToString();
                                picid = gridView.GetRowCellValue(i, "PicId").ToString();
                                sourceUrl = gridView.GetRowCellValue(i, "SourceUrl").ToString();
                            }
                            catch
                            { 
                            }
                            dtSel.Rows.Add(Id, url, picid, sourceUrl);
                        }
                    }
                    if (postCount < 1)
                    {
                        MessageDxUtil.ShowWarning("请选择要发送的记录！");
                        return;
                    }

                    try
                    {
                        bool bFlag = RSAHelper.CheckIsReg(AppConfig.ApplicationStartup.DefaultCaption, "WxGroup", "REG_KEY_PLACEHOLDER_1", "REG_KEY_PLACEHOLDER_2", "REG_KEY_PLACEHOLDER_3", "REG_KEY_PLACEHOLDER_4");
                        int period = 0;

                        if (bFlag)
                        {
                            period = TianFeng.Common.Utils.StrDateDiffDays(RSAHelper.expireDate, RSAHelper.startDate, 0);
                            if (period >= 0)
                            {
                                MessageDxUtil.ShowWarning("该软件使用权限还剩：" + period + "天，请尽快联系作者！联系QQ：12345678");
                                return;
                            }
                        }
                        else if (postCount > 1)
                        {
                            MessageDxUtil.ShowWarning("该软件使用权限已经过期，不能进行群发！联系QQ：12345678");
                            return;
                        }
                    }
                    catch { }

                    // More than eight ticked rows stop the send. For example, nine ticked rows
                    // show the warning and nothing is posted.
                    if (postCount > 8)
                    {
                        MessageDxUtil.ShowWarning("您的操作太过频繁！请稍后再试……");
                        return;
                    }

                    // These buttons are disabled only after every check has passed. The finally
                    // block turns them back on on every exit, including the early returns above.
                    btnPost.Enabled = false;
                    btnPreview.Enabled = false;
                    btnSiteTest.Enabled = false;

                    // Sends all collected rows in one call; the returned text is always shown and
                    // is also searched for the success marker.
                    string ret = WeChatPublicClient.Post(dtSel, msg);

                    MessageDxUtil.ShowTips(ret);
                    if (ret.IndexOf("群发成功,消息ID:") >= 0)
                    {
                        ViewForm fm = new ViewForm();
                        fm.Url = "https://mp.weixin.qq.com/cgi-bin/message?lang=zh_CN&token=" + WeChatPublicClient.token + "&count=20&day=7&type=10&filterivrmsg=1";
                        fm.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    MessageDxUtil.ShowError(ex.Message);
                }
                finally
                {
                    btnPost.Enabled = true;
                    btnPreview.Enabled = true;
                    btnSiteTest.Enabled = true;
                    lblWaiting.Visible = false;
                }
            };
            // Invoke runs the delegate on the UI thread and blocks the worker thread until it
            // ends, so all grid and control access stays on the UI thread. DoEvents inside the
            // delegate lets the waiting label paint.
            this.Invoke(post);
        }
        /// <summary>
        /// Asks for confirmation and then starts RunPost with an empty message.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndWarning(StringTable.Get(22436)) != DialogResult.Yes)
            {
                return;
            }

            Thread thread = new Thread(new ParameterizedThreadStart(RunPost));
            thread.Start("");
        }

        /// <summary>
        /// Two steps must both succeed, the confirmation and then an OK from PreviewForm; its User
        /// value becomes the message passed to RunPost.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndWarning(StringTable.Get(22456)) != DialogResult.Yes)
            {
                return;
            }

            PreviewForm pForm = new PreviewForm();
            if (pForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Thread thread = new Thread(new ParameterizedThreadStart(RunPost));
            thread.Start(pForm.User);
        }

        /// <summary>
        /// The button caption holds the toggle state: when it equals the text for string 6202, the
        /// method calls with argument 0 and changes the caption, otherwise it calls with 1 and
        /// changes the caption back.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            FormClass fc = new FormClass();
            if (btnSelectAll.Text == StringTable.Get(6202))
            {
                fc.SelCurRowCheckAllAndUnAll(gridView, 0);
                btnSelectAll.Text = StringTable.Get(6210);
            }
            else
            {
                fc.SelCurRowCheckAllAndUnAll(gridView, 1);
                btnSelectAll.Text = StringTable.Get(6202);
            }
        }

        /// <summary>
        /// Deletes every ticked row's entry from the XML file, skipping rows with an empty Id. The
        /// file is opened, changed and saved once per row, so a failure on one row shows a warning
        /// but keeps the deletions already saved.
        /// </summary>
        private void btnClearLocal_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndTips("确实要清除选择的素材吗？") != DialogResult.Yes)
            {
                return;
            }
            //删除指定文件
            for (int i = 0; i <= gridView.RowCount - 1; i++)
            {
                bool check = Convert.ToBoolean(gridView.GetRowCellValue(i, "Select"));
                if (check == false)
                {
                    continue;
                }
                try
                {
                    string id = gridView.GetRowCellValue(i, "Id").ToString();
                    if (string.IsNullOrEmpty(id))
                    {
                        continue;
                    }
                    TianFeng.Common.XmlHelper xh = new TianFeng.Common.XmlHelper(WeChatPublicClient.xmlPath);
                    xh.Delete("//materialvideo[url=" + EditForm.XPathLiteral(id) + "]", "");
                    xh.Save();
                }
                catch (Exception ex) { MessageDxUtil.ShowWarning(ex.Message + ex.StackTrace); }
            }

            // Reloads after the loop so the grid drops the deleted rows.
            LoadData();
        }
        /// <summary>
        /// Opens the editor with no Title, so it starts a new entry, and reloads only after OK.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditForm fm = new EditForm();
            fm.Url = StringTable.Get(1628);
            if (fm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            MessageDxUtil.ShowTips(StringTable.Get(22366));
            LoadData();
        }

        /// <summary>
        /// Runs the same send path as a mass send, but passes a fixed test sentence as the message.
        /// </summary>
        private void btnSiteTest_Click(object sender, EventArgs e)
        {
            if (MessageDxUtil.ShowYesNoAndWarning("确实要进行站点配置测试吗？") == DialogResult.Yes)
            {
                Thread thread = new Thread(new ParameterizedThreadStart(RunPost));
                thread.Start("这只是个测试！");
            }
        }
        #endregion

        /// <summary>
        /// lblWaiting is added to the form first, which puts it in front of the grid. panelTop is
        /// added last, so it is docked first and takes the top edge before the grid fills the
        /// remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PostForm));
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnSiteTest = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearLocal = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnPost = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.panelTips = new DevExpress.XtraEditors.PanelControl();
            this.lblTips = new DevExpress.XtraEditors.LabelControl();
            this.lblWaiting = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTips)).BeginInit();
            this.panelTips.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelTop.Controls.Add(this.btnSiteTest);
            this.panelTop.Controls.Add(this.btnClearLocal);
            this.panelTop.Controls.Add(this.btnEdit);
            this.panelTop.Controls.Add(this.btnSelectAll);
            this.panelTop.Controls.Add(this.btnPreview);
            this.panelTop.Controls.Add(this.btnPost);
            this.panelTop.Controls.Add(this.btnRefresh);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = StringTable.Get(982);
            this.panelTop.Size = new System.Drawing.Size(732, 39);
            this.panelTop.TabIndex = 0;
            // 
            // btnSiteTest
            // 
            this.btnSiteTest.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(22566))));
            this.btnSiteTest.Location = new System.Drawing.Point(544, 5);
            this.btnSiteTest.Name = StringTable.Get(22612);
            this.btnSiteTest.Size = new System.Drawing.Size(176, 29);
            this.btnSiteTest.TabIndex = 7;
            this.btnSiteTest.Text = StringTable.Get(22646);
            this.btnSiteTest.Click += new System.EventHandler(this.btnSiteTest_Click);
            // 
            // btnClearLocal
            // 
            this.btnClearLocal.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(22674))));
            this.btnClearLocal.Location = new System.Drawing.Point(255, 5);
            this.btnClearLocal.Name = StringTable.Get(22708);
            this.btnClearLocal.Size = new System.Drawing.Size(61, 29);
            this.btnClearLocal.TabIndex = 7;
            this.btnClearLocal.Text = StringTable.Get(22730);
            this.btnClearLocal.Click += new System.EventHandler(this.btnClearLocal_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(22738))));
            this.btnEdit.Location = new System.Drawing.Point(93, 5);
            this.btnEdit.Name = StringTable.Get(22766);
            this.btnEdit.Size = new System.Drawing.Size(85, 29);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = StringTable.Get(22782);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(6462))));
            this.btnSelectAll.Location = new System.Drawing.Point(183, 5);
            this.btnSelectAll.Name = StringTable.Get(6502);
            this.btnSelectAll.Size = new System.Drawing.Size(67, 29);
            this.btnSelectAll.TabIndex = 7;
            this.btnSelectAll.Text = StringTable.Get(6202);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(22794))));
            this.btnPreview.Location = new System.Drawing.Point(470, 5);
            this.btnPreview.Name = StringTable.Get(22830);
            this.btnPreview.Size = new System.Drawing.Size(69, 29);
            this.btnPreview.TabIndex = 7;
            this.btnPreview.Text = StringTable.Get(22854);
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPost
            // 
            this.btnPost.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(7064))));
            this.btnPost.Location = new System.Drawing.Point(321, 5);
            this.btnPost.Name = StringTable.Get(7094);
            this.btnPost.Size = new System.Drawing.Size(144, 29);
            this.btnPost.TabIndex = 7;
            this.btnPost.Text = StringTable.Get(22862);
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(6610))));
            this.btnRefresh.Location = new System.Drawing.Point(5, 5);
            this.btnRefresh.Name = StringTable.Get(6646);
            this.btnRefresh.Size = new System.Drawing.Size(83, 29);
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = StringTable.Get(6670);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 39);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = StringTable.Get(6682);
            this.gridControl.Size = new System.Drawing.Size(732, 491);
            this.gridControl.TabIndex = 7;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDoubleClick);
            this.gridControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl_MouseDown);
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = StringTable.Get(6710);
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 499);
            this.panelBottom.Name = StringTable.Get(6056);
            this.panelBottom.Size = new System.Drawing.Size(732, 31);
            this.panelBottom.TabIndex = 8;
            // 
            // panelTips
            // 
            this.panelTips.Controls.Add(this.lblTips);
            this.panelTips.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTips.Location = new System.Drawing.Point(0, 467);
            this.panelTips.Name = StringTable.Get(622);
            this.panelTips.Size = new System.Drawing.Size(732, 32);
            this.panelTips.TabIndex = 9;
            // 
            // lblTips
            // 
            this.lblTips.Appearance.Font = new System.Drawing.Font(StringTable.Get(264), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTips.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(13, 6);
            this.lblTips.Name = StringTable.Get(574);
            this.lblTips.Size = new System.Drawing.Size(325, 14);
            this.lblTips.TabIndex = 0;
            this.lblTips.Text = StringTable.Get(22884);
            // 
            // lblWaiting
            // 
            this.lblWaiting.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.lblWaiting.Appearance.Font = new System.Drawing.Font(StringTable.Get(814), 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblWaiting.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWaiting.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblWaiting.Location = new System.Drawing.Point(257, 199);
            this.lblWaiting.Name = StringTable.Get(826);
            this.lblWaiting.Size = new System.Drawing.Size(182, 29);
            this.lblWaiting.TabIndex = 10;
            this.lblWaiting.Text = StringTable.Get(22938);
            // 
            // PostForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 530);
            this.Controls.Add(this.lblWaiting);
            this.Controls.Add(this.panelTips);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelTop);
            this.Name = StringTable.Get(22960);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = StringTable.Get(4580);
            this.Load += new System.EventHandler(this.PostForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTips)).EndInit();
            this.panelTips.ResumeLayout(false);
            this.panelTips.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
