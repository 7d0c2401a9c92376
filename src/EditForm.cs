/*
 * Lets the user edit an article's title, HTML body, cover picture id and source link, then stores
 * it as a materialvideo entry in the XML library at WeChatPublicClient.xmlPath. Callers fill the
 * Url, Title, Content, PicId and SourceUrl properties before the form loads, and EditForm_Load
 * copies them into the controls. Picture uploads and saving start on a new thread, but each one
 * marshals its work back to the UI thread with Invoke. So the controls are only touched on the UI
 * thread, and DoEvents is what lets the progress label paint while that thread is busy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TianFeng.Common;
using TianFeng.HtmlEditor;
using DevExpress.XtraRichEdit.UI;
using AppConfig;


namespace MP
{
    /// <summary>
    ///编辑窗体! 
    /// </summary>
    public class EditForm : BaseForm
    {
        public EditForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A non-empty Url enables the preview button. An empty Url makes SaveContent delete the
        /// entry keyed by Title before it writes the new one.
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// The title the form opened with. SaveContent matches on it, not on the edited text, when
        /// it removes the old entry.
        /// </summary>
        public string Title { get; set; }
        public string Content { get; set; }
        public string PicId { get; set; }
        public string SourceUrl { get; set; }

        private void EditForm_Load(object sender, EventArgs e)
        {
            txtTitle.Text = Title;
            htmlEdit.BodyHtml = Content;
            txtPicId.Text = PicId;
            txtUrl.Text = SourceUrl;
            lblProgress.Visible = false;

            // Hooks the HTML editor's own insert-image toolbar button, so inserting a picture
            // uploads it instead of using the editor's default behaviour.
            htmlEdit.tsbInsertImage.Click += new EventHandler(tsbInsertImage_Click);

            if (string.IsNullOrEmpty(Url))
                btnView.Enabled = false;

            // The checkbox starts checked in the designer. Clearing it when a cover id is supplied
            // makes SaveContent use that id. The CheckedChanged handler fires here too, but it
            // returns early because the box is now unchecked.
            if (!string.IsNullOrEmpty(PicId))
            {
                chkUseRemotePic.Checked = false;
            }

            // Runs on every load, so the library file and its wechat/materialvideo names are set
            // up before SaveContent opens the same path.
            new XmlHelper().Create(WeChatPublicClient.xmlPath, "element", "wechat", "materialvideo", "");
        }

        /// <summary>
        /// Keeps the two cover sources exclusive. If the cover box already holds a numeric id,
        /// checking the box shows a warning and unchecks it again. That re-entry ends at the
        /// Checked test.
        /// </summary>
        private void chkUseRemotePic_CheckedChanged(object sender, EventArgs e)
        {
            string sPicId = txtPicId.Text.Trim();
            if (!TianFeng.Common.Utils.IsNumeric(sPicId))
                return;
            if (!chkUseRemotePic.Checked)
                return;

            MP.Common.MessageDxUtil.ShowWarning("封面图已处理，无需使用正文图片！");
            txtPicId.Focus();
            chkUseRemotePic.Checked = false;
        }

        /// <summary>
        /// The thread only hands SaveContent to Invoke, so the save itself runs on the UI thread,
        /// and this thread blocks until it finishes.
        /// </summary>
        void ThreadUpload()
        {
            TianFeng.Common.Utils.ActionCallback dl = new TianFeng.Common.Utils.ActionCallback(SaveContent);
            this.Invoke(dl);
        }

        /// <summary>
        /// 提交！
        /// </summary> 
        private void btnUpload_Click(object sender, EventArgs e)
        {
            new Thread(new ThreadStart(ThreadUpload)).Start();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            ViewForm vForm = new ViewForm();
            vForm.Url = Url;
            vForm.Show();
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. DoEvents lets the progress label show before the
        /// blocking upload starts. An empty id from UploadPic means nothing is inserted. Otherwise
        /// the id is resolved to a URL and an img tag is written at the cursor. A failed upload is
        /// shown as a warning, and the progress label is hidden on every exit.
        /// </summary>
        void ThreadInsertImage(object obj)
        {
            UploadPicArgs args = (UploadPicArgs)obj;
            TianFeng.Common.Utils.ActionCallback dl = delegate()
            {
                try
                {
                    lblProgress.Visible = true;
                    Application.DoEvents();

                    string sPicId = WeChatPublicClient.UploadPic(args.content, args.picIndex, args.isUploadLocal, "");
                    if (sPicId != "")
                    {
                        string picUrl = WeChatPublicClient.GetPicUrlById(sPicId);
                        htmlEdit.InsertText("<img src=\"" + picUrl + "\" />");
                    }
                }
                catch (Exception iex)
                {
                    MP.Common.MessageDxUtil.ShowWarning("微信服务器繁忙，请稍后再试，错误提示：" + iex.Message);
                }
                finally
                {
                    lblProgress.Visible = false;
                }
            };
            this.Invoke(dl);
        }

        private void tsbInsertImage_Click(object sender, EventArgs e)
        {
            // An empty token means no logged-in account, so no upload thread is started and only a
            // warning is shown.
            if (WeChatPublicClient.token != "")
            {
                UploadPicArgs args = new UploadPicArgs();
                args.content = "";
                args.picIndex = 1;
                args.localFilePath = "";
                args.isUploadLocal = true;
                new Thread(new ParameterizedThreadStart(ThreadInsertImage)).Start(args);
            }
            else
            {
                MP.Common.MessageDxUtil.ShowWarning("微信账号登录失败！请在设置账号界面进行重新配置！");
            }
        }

        /// <summary>
        /// Only a non-empty id changes the form. With isUploadLocal set, as the button handler
        /// always sets it, the user gets a success tip and the body-picture checkbox is cleared. The
        /// id then goes into the cover box, where SaveContent expects it. A failed upload is shown
        /// as a warning and changes nothing.
        /// </summary>
        void ThreadUploadCover(object obj)
        {
            UploadPicArgs args = (UploadPicArgs)obj;
            TianFeng.Common.Utils.ActionCallback dl = delegate()
            {
                string sPicId;
                try
                {
                    sPicId = WeChatPublicClient.UploadPic(args.content, args.picIndex, args.isUploadLocal, "");
                }
                catch (Exception iex)
                {
                    MP.Common.MessageDxUtil.ShowWarning("微信服务器繁忙，请稍后再试，错误提示：" + iex.Message);
                    return;
                }
                if (sPicId == "")
                    return;

                if (args.isUploadLocal)
                {
                    MP.Common.MessageDxUtil.ShowTips("封面图上传成功！");
                    chkUseRemotePic.Checked = false;
                }
                txtPicId.Text = sPicId;
            };
            this.Invoke(dl);
        }

        private void btnUploadCover_Click(object sender, EventArgs e)
        {
            if (WeChatPublicClient.token != "")
            {
                UploadPicArgs args = new UploadPicArgs();
                args.content = "";
                args.picIndex = 1;
                args.localFilePath = "";
                args.isUploadLocal = true;
                new Thread(new ParameterizedThreadStart(ThreadUploadCover)).Start(args);
            }
            else
            {
                MP.Common.MessageDxUtil.ShowWarning("微信账号登录失败！请在设置账号界面进行重新配置！");
            }
        }

        /// <summary>
        /// Expects the stored configuration to be a string holding exactly two CRLF-separated
        /// lines, a header and a footer. Any other line count leaves the body unchanged. A missing
        /// file or a non-string object raises an exception, which is shown as a warning.
        /// </summary>
        private void btnTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                string template = (string)SerializationHelper.LoadBinary(ApplicationStartup.ConfigFilePath);
                string[] parts = Regex.Split(template, "\r\n");
                if (parts.Length == 2)
                {
                    string header = parts[0];
                    string footer = parts[1];
                    // Each pattern removes every style or script block, from its opening tag to
                    // its own closing tag, across line breaks too.
                    header = Regex.Replace(header, "<style(.*?)style>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    header = Regex.Replace(header, "<script(.*?)script>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    footer = Regex.Replace(footer, "<style(.*?)style>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    footer = Regex.Replace(footer, "<script(.*?)script>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    string body = htmlEdit.BodyHtml.Trim();
                    htmlEdit.BodyInnerHTML = header + body + footer;
                }
            }
            catch (Exception err)
            {
                MP.Common.MessageDxUtil.ShowWarning(err.Message);
            }
        }

        private void btnLocalPic_Click(object sender, EventArgs e)
        {
            PicuresForm pForm = new PicuresForm();
            pForm.Show();
        }

        /// <summary>
        /// Builds an XPath string literal for any text. For O'Brien it returns "O'Brien" in double
        /// quotes. For a'b"c, which holds both quote kinds, it returns concat('a',"'",'b"c').
        /// </summary>
        internal static string XPathLiteral(string value)
        {
            if (value == null) return "''";
            if (value.IndexOf('\'') < 0) return "'" + value + "'";
            if (value.IndexOf('"') < 0) return "\"" + value + "\"";
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Validates the inputs in order: title, body, link, then the cover source. It then
        /// rewrites the library entry. Any early return or exception still hides the progress label
        /// in the finally block.
        /// </summary>
        void SaveContent()
        {
            try
            {
                lblProgress.Visible = true;
                Application.DoEvents();

                string title = txtTitle.Text.Trim();

                string content = htmlEdit.BodyHtml;
                content = Regex.Replace(content, "<style(.*?)style>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                content = Regex.Replace(content, "<script(.*?)script>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Closing paragraph tags become line breaks. Opening p tags are left in place.
                content = Regex.Replace(content, "</p>", "<br/>", RegexOptions.IgnoreCase);

                string url = txtUrl.Text.Trim();
                // Holds the cover picture id. It may be replaced below by the id of an uploaded
                // body picture.
                string coverId = txtPicId.Text.Trim();
                string picIndex = txtPicIndex.Text.Trim();

                if (title == "")
                {
                    MP.Common.MessageDxUtil.ShowWarning("标题不能为空！");
                    txtTitle.Focus();
                    return;
                }
                if (content == "")
                {
                    MP.Common.MessageDxUtil.ShowWarning("正文不能为空！");
                    htmlEdit.Focus();
                    return;
                }
                if (url.IndexOf("http://") < 0 && url.IndexOf("https://") < 0)
                {
                    url = "";
                }
                // A numeric cover id wins. Without one, the checkbox must be ticked, and then
                // txtPicIndex must be numeric. For example, index "1" passes the body HTML and 1
                // to UploadPic. A non-numeric index is rejected before any upload.
                if (!TianFeng.Common.Utils.IsNumeric(coverId) && !chkUseRemotePic.Checked)
                {
                    MP.Common.MessageDxUtil.ShowWarning("请先进行文章封面图处理！");
                    txtPicId.Focus();
                    return;
                }
                if (chkUseRemotePic.Checked && !TianFeng.Common.Utils.IsNumeric(picIndex))
                {
                    MP.Common.MessageDxUtil.ShowWarning("请输入正确的图片序号！");
                    txtPicIndex.Focus();
                    return;
                }
                if (!TianFeng.Common.Utils.IsNumeric(coverId) && chkUseRemotePic.Checked)
                {
                    try
                    {
                        coverId = WeChatPublicClient.UploadPic(content, Utils.ObjToInt(picIndex, 0), false, "");
                    }
                    catch (Exception iex)
                    {
                        MP.Common.MessageDxUtil.ShowWarning("微信服务器繁忙，请稍后再试，错误提示：" + iex.Message);
                        return;
                    }
                    if (string.IsNullOrEmpty(coverId))
                    {
                        MP.Common.MessageDxUtil.ShowWarning("图片上传失败！请稍后重试。");
                        btnUploadCover.Focus();
                        return;
                    }
                }

                // When Url is empty, the entry whose url child equals the original Title is
                // removed, so re-saving under the same title does not leave the old copy. Renamed
                // articles keep their new title as the key.
                if (string.IsNullOrEmpty(Url))
                {
                    TianFeng.Common.XmlHelper xmlHelper = new XmlHelper(WeChatPublicClient.xmlPath);
                    xmlHelper.Delete("/wechat/materialvideo[url=" + XPathLiteral(Title) + "]", "");
                    xmlHelper.Save();
                }
                TianFeng.Common.XmlHelper xmlHelper2 = new XmlHelper(WeChatPublicClient.xmlPath);
                // The new node's url child holds the edited title. The three InsertElement calls
                // find that node again as the last one with that title (an older entry may carry
                // the same title), so the title must not change between these calls.
                xmlHelper2.InsertNode("element", "materialvideo", "url", title);
                xmlHelper2.InsertElement("/wechat/materialvideo[url=" + XPathLiteral(title) + "][last()]", "content", content);
                xmlHelper2.InsertElement("/wechat/materialvideo[url=" + XPathLiteral(title) + "][last()]", "thumb", coverId);
                xmlHelper2.InsertElement("/wechat/materialvideo[url=" + XPathLiteral(title) + "][last()]", "sourceurl", url);
                xmlHelper2.Save();

                // For a form shown with ShowDialog, setting this closes it and reports OK to the
                // caller.
                DialogResult = System.Windows.Forms.DialogResult.OK; 
            }
            catch (Exception ex)
            {
                MP.Common.MessageDxUtil.ShowError(ex.Message);
            }
            finally
            {
                lblProgress.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. chkUseRemotePic starts checked and txtPicIndex starts at "1", so a
        /// new article takes its cover from the first body picture unless an id is entered.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditForm));
            this.showBar1 = new DevExpress.XtraRichEdit.UI.ShowBar();
            this.zoomBar1 = new DevExpress.XtraRichEdit.UI.ZoomBar();
            this.documentViewsBar1 = new DevExpress.XtraRichEdit.UI.DocumentViewsBar();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.txtUrl = new DevExpress.XtraEditors.TextEdit();
            this.lblUrl = new DevExpress.XtraEditors.LabelControl();
            this.panelCover = new DevExpress.XtraEditors.PanelControl();
            this.btnUploadCover = new DevExpress.XtraEditors.SimpleButton();
            this.txtPicIndex = new DevExpress.XtraEditors.TextEdit();
            this.chkUseRemotePic = new DevExpress.XtraEditors.CheckEdit();
            this.txtPicId = new DevExpress.XtraEditors.TextEdit();
            this.lblPicId = new DevExpress.XtraEditors.LabelControl();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.btnLocalPic = new DevExpress.XtraEditors.SimpleButton();
            this.btnTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.htmlEdit = new TianFeng.HtmlEditor.HtmlEditor();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCover)).BeginInit();
            this.panelCover.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPicIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseRemotePic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPicId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // showBar1
            // 
            this.showBar1.BarName = "";
            this.showBar1.Control = null;
            this.showBar1.DockCol = 2;
            this.showBar1.DockRow = 0;
            this.showBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.showBar1.Offset = 130;
            this.showBar1.Text = "";
            // 
            // zoomBar1
            // 
            this.zoomBar1.BarName = "";
            this.zoomBar1.Control = null;
            this.zoomBar1.DockCol = 1;
            this.zoomBar1.DockRow = 0;
            this.zoomBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.zoomBar1.Offset = 141;
            this.zoomBar1.Text = "";
            // 
            // documentViewsBar1
            // 
            this.documentViewsBar1.BarName = "";
            this.documentViewsBar1.Control = null;
            this.documentViewsBar1.DockCol = 0;
            this.documentViewsBar1.DockRow = 0;
            this.documentViewsBar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.documentViewsBar1.FloatLocation = new System.Drawing.Point(444, 176);
            this.documentViewsBar1.Offset = 73;
            this.documentViewsBar1.Text = "";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.txtUrl);
            this.panelBottom.Controls.Add(this.lblUrl);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 452);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(669, 35);
            this.panelBottom.TabIndex = 4;
            // 
            // txtUrl
            // 
            this.txtUrl.EditValue = "";
            this.txtUrl.Location = new System.Drawing.Point(86, 4);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtUrl.Properties.Appearance.Options.UseFont = true;
            this.txtUrl.Size = new System.Drawing.Size(578, 26);
            this.txtUrl.TabIndex = 10;
            // 
            // lblUrl
            // 
            this.lblUrl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblUrl.Location = new System.Drawing.Point(12, 6);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(80, 19);
            this.lblUrl.TabIndex = 9;
            this.lblUrl.Text = "原文链接：";
            // 
            // panelCover
            // 
            this.panelCover.Controls.Add(this.btnUploadCover);
            this.panelCover.Controls.Add(this.txtPicIndex);
            this.panelCover.Controls.Add(this.chkUseRemotePic);
            this.panelCover.Controls.Add(this.txtPicId);
            this.panelCover.Controls.Add(this.lblPicId);
            this.panelCover.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCover.Location = new System.Drawing.Point(0, 412);
            this.panelCover.Name = "panelCover";
            this.panelCover.Size = new System.Drawing.Size(669, 39);
            this.panelCover.TabIndex = 3;
            // 
            // btnUploadCover
            // 
            this.btnUploadCover.Image = ((System.Drawing.Image)(resources.GetObject("btnUploadCover.Image")));
            this.btnUploadCover.Location = new System.Drawing.Point(276, 3);
            this.btnUploadCover.Name = "btnUploadCover";
            this.btnUploadCover.Size = new System.Drawing.Size(113, 35);
            this.btnUploadCover.TabIndex = 13;
            this.btnUploadCover.Text = "上传封面图";
            this.btnUploadCover.Click += new System.EventHandler(this.btnUploadCover_Click);
            // 
            // txtPicIndex
            // 
            this.txtPicIndex.EditValue = "1";
            this.txtPicIndex.Location = new System.Drawing.Point(513, 10);
            this.txtPicIndex.Name = "txtPicIndex";
            this.txtPicIndex.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPicIndex.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPicIndex.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtPicIndex.Size = new System.Drawing.Size(29, 20);
            this.txtPicIndex.TabIndex = 12;
            // 
            // chkUseRemotePic
            // 
            this.chkUseRemotePic.EditValue = true;
            this.chkUseRemotePic.Location = new System.Drawing.Point(395, 9);
            this.chkUseRemotePic.Name = "chkUseRemotePic";
            this.chkUseRemotePic.Properties.Caption = "使用正文图片作为封面，序号：";
            this.chkUseRemotePic.Size = new System.Drawing.Size(269, 19);
            this.chkUseRemotePic.TabIndex = 11;
            this.chkUseRemotePic.CheckedChanged += new System.EventHandler(this.chkUseRemotePic_CheckedChanged);
            // 
            // txtPicId
            // 
            this.txtPicId.EditValue = "";
            this.txtPicId.Location = new System.Drawing.Point(100, 6);
            this.txtPicId.Name = "txtPicId";
            this.txtPicId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtPicId.Properties.Appearance.Options.UseFont = true;
            this.txtPicId.Size = new System.Drawing.Size(170, 26);
            this.txtPicId.TabIndex = 10;
            // 
            // lblPicId
            // 
            this.lblPicId.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblPicId.Location = new System.Drawing.Point(12, 8);
            this.lblPicId.Name = "lblPicId";
            this.lblPicId.Size = new System.Drawing.Size(97, 19);
            this.lblPicId.TabIndex = 9;
            this.lblPicId.Text = "封面图ID：";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.btnLocalPic);
            this.panelMain.Controls.Add(this.btnTemplate);
            this.panelMain.Controls.Add(this.lblProgress);
            this.panelMain.Controls.Add(this.btnView);
            this.panelMain.Controls.Add(this.htmlEdit);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMain.Location = new System.Drawing.Point(0, 39);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(669, 373);
            this.panelMain.TabIndex = 2;
            // 
            // btnLocalPic
            // 
            this.btnLocalPic.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocalPic.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnLocalPic.Appearance.Options.UseFont = true;
            this.btnLocalPic.Appearance.Options.UseForeColor = true;
            this.btnLocalPic.Image = ((System.Drawing.Image)(resources.GetObject("btnLocalPic.Image")));
            this.btnLocalPic.Location = new System.Drawing.Point(557, 347);
            this.btnLocalPic.Name = "btnLocalPic";
            this.btnLocalPic.Size = new System.Drawing.Size(107, 23);
            this.btnLocalPic.TabIndex = 12;
            this.btnLocalPic.Text = "图片库";
            this.btnLocalPic.Click += new System.EventHandler(this.btnLocalPic_Click);
            // 
            // btnTemplate
            // 
            this.btnTemplate.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTemplate.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnTemplate.Appearance.Options.UseFont = true;
            this.btnTemplate.Appearance.Options.UseForeColor = true;
            this.btnTemplate.Image = ((System.Drawing.Image)(resources.GetObject("btnTemplate.Image")));
            this.btnTemplate.Location = new System.Drawing.Point(252, 348);
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.Size = new System.Drawing.Size(137, 23);
            this.btnTemplate.TabIndex = 12;
            this.btnTemplate.Text = "套用模板";
            this.btnTemplate.Click += new System.EventHandler(this.btnTemplate_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.lblProgress.Appearance.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProgress.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblProgress.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblProgress.Location = new System.Drawing.Point(207, 85);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(202, 29);
            this.lblProgress.TabIndex = 11;
            this.lblProgress.Text = "正在处理，请稍候...";
            // 
            // btnView
            // 
            this.btnView.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnView.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btnView.Appearance.Options.UseFont = true;
            this.btnView.Appearance.Options.UseForeColor = true;
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.Location = new System.Drawing.Point(5, 347);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(171, 24);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "查看已发布文章";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // htmlEdit
            // 
            this.htmlEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.htmlEdit.BodyInnerHTML = null;
            this.htmlEdit.BodyInnerText = null;
            this.htmlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlEdit.EnterToBR = false;
            this.htmlEdit.FontSize = TianFeng.HtmlEditor.FontSize.Two;
            this.htmlEdit.Location = new System.Drawing.Point(2, 2);
            this.htmlEdit.Name = "htmlEdit";
            this.htmlEdit.ShowStatusBar = true;
            this.htmlEdit.ShowToolBar = true;
            this.htmlEdit.ShowWb = true;
            this.htmlEdit.Size = new System.Drawing.Size(665, 369);
            this.htmlEdit.TabIndex = 0;
            this.htmlEdit.WebBrowserShortcutsEnabled = true;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnUpload);
            this.panelTop.Controls.Add(this.txtTitle);
            this.panelTop.Controls.Add(this.lblTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(669, 39);
            this.panelTop.TabIndex = 0;
            // 
            // btnUpload
            // 
            this.btnUpload.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpload.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnUpload.Appearance.Options.UseFont = true;
            this.btnUpload.Appearance.Options.UseForeColor = true;
            this.btnUpload.Image = ((System.Drawing.Image)(resources.GetObject("btnUpload.Image")));
            this.btnUpload.Location = new System.Drawing.Point(504, 4);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(160, 30);
            this.btnUpload.TabIndex = 9;
            this.btnUpload.Text = "保存";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // txtTitle
            // 
            this.txtTitle.EditValue = "";
            this.txtTitle.Location = new System.Drawing.Point(88, 7);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtTitle.Properties.Appearance.Options.UseFont = true;
            this.txtTitle.Size = new System.Drawing.Size(410, 26);
            this.txtTitle.TabIndex = 8;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(70, 19);
            this.lblTitle.TabIndex = 7;
            this.lblTitle.Text = "标题：";
            // 
            // EditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 487);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelCover);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "EditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "编辑图文素材";
            this.Load += new System.EventHandler(this.EditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCover)).EndInit();
            this.panelCover.ResumeLayout(false);
            this.panelCover.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPicIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseRemotePic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPicId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraRichEdit.UI.ShowBar showBar1;
        private DevExpress.XtraRichEdit.UI.ZoomBar zoomBar1;
        private DevExpress.XtraRichEdit.UI.DocumentViewsBar documentViewsBar1;
        private DevExpress.XtraEditors.PanelControl panelCover;
        /// <summary>
        /// Holds the numeric cover picture id that SaveContent checks with IsNumeric.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPicId;
        private DevExpress.XtraEditors.LabelControl lblPicId;
        private DevExpress.XtraEditors.TextEdit txtPicIndex;
        private DevExpress.XtraEditors.CheckEdit chkUseRemotePic;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.TextEdit txtUrl;
        private DevExpress.XtraEditors.LabelControl lblUrl;
        private DevExpress.XtraEditors.SimpleButton btnUpload;
        private TianFeng.HtmlEditor.HtmlEditor htmlEdit;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevExpress.XtraEditors.LabelControl lblProgress;
        private DevExpress.XtraEditors.SimpleButton btnUploadCover;
        private DevExpress.XtraEditors.SimpleButton btnTemplate;
        private DevExpress.XtraEditors.SimpleButton btnLocalPic;
    }
}
