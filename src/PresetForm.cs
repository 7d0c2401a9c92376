/*
 * Lets the user edit two HTML blocks, restoring them from a binary config file when the form loads
 * and writing them back, joined by a separator line, when the save button is clicked. Both the
 * save and load paths strip the same two regex patterns from each block. At load, each editor's
 * insert-image toolbar button is hooked to a handler that uploads a picture and inserts text built
 * around the returned URL into the editor picked by a marker string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AppConfig;
using MP.Common;
using Resources;
using TianFeng.Common;

namespace MP
{
    public class PresetForm : BaseForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private TianFeng.HtmlEditor.HtmlEditor HtmlEditor1;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private TianFeng.HtmlEditor.HtmlEditor HtmlEditor2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        /// <summary>
        /// Busy indicator that is hidden at load and shown only while UploadPicture runs.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;

        public PresetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the saved text as the first block, a newline, the separator text, a newline, then
        /// the second block, and serializes it as one string. Setting DialogResult to OK closes the
        /// modal dialog; any exception is shown as a warning and leaves the dialog open with the
        /// edits intact.
        /// </summary>
        void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string header = HtmlEditor1.BodyHtml;

                string footer = HtmlEditor2.BodyHtml;

                header = Regex.Replace(header, StringTable.Get(154), "", RegexOptions.IgnoreCase);
                header = Regex.Replace(header, StringTable.Get(194), "", RegexOptions.IgnoreCase);

                footer = Regex.Replace(footer, StringTable.Get(154), "", RegexOptions.IgnoreCase);
                footer = Regex.Replace(footer, StringTable.Get(194), "", RegexOptions.IgnoreCase);

                SerializationHelper.SaveBinary(ApplicationStartup.ConfigFilePath, header + Environment.NewLine + StringTable.Get(6842) + Environment.NewLine + footer);

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageDxUtil.ShowWarning(ex.Message);
            }
        }

        void PresetForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Any failure here, such as a missing file or a stored object that is not a
                // string, is swallowed by the empty catch and leaves both editors blank.
                string text = (string)SerializationHelper.LoadBinary(ApplicationStartup.ConfigFilePath);

                string[] parts = Regex.Split(text, StringTable.Get(122), RegexOptions.None);

                // Only a split into exactly two parts is applied; any other count leaves the
                // editors untouched.
                if (parts.Length == 2)
                {
                    string header = parts[0];
                    string footer = parts[1];

                    header = Regex.Replace(header, StringTable.Get(154), "", RegexOptions.IgnoreCase);
                    header = Regex.Replace(header, StringTable.Get(194), "", RegexOptions.IgnoreCase);

                    footer = Regex.Replace(footer, StringTable.Get(154), "", RegexOptions.IgnoreCase);
                    footer = Regex.Replace(footer, StringTable.Get(194), "", RegexOptions.IgnoreCase);

                    this.HtmlEditor1.BodyHtml = header;
                    this.HtmlEditor2.BodyHtml = footer;
                }
            }
            catch (Exception)
            { }

            this.label1.Visible = false;

            // These handlers are attached after the try block, so image insertion still works when
            // loading failed.
            this.HtmlEditor1.tsbInsertImage.Click += new EventHandler(InsertImageIntoEditor1);
            this.HtmlEditor2.tsbInsertImage.Click += new EventHandler(InsertImageIntoEditor2);
        }

        /// <summary>
        /// Runs on the worker thread started by the insert-image handlers, but all of its work is
        /// passed to Invoke, so the upload itself runs on the UI thread and blocks it until it
        /// finishes. A failed upload is shown as a warning.
        /// </summary>
        void UploadPicture(object state)
        {
            UploadPicArgs args = (UploadPicArgs)state;

            TianFeng.Common.Utils.ActionCallback callback = new TianFeng.Common.Utils.ActionCallback(
                delegate ()
                {
                    try
                    {
                        this.label1.Visible = true;
                        // Pumps pending messages so the busy label paints before the blocking upload
                        // call.
                        Application.DoEvents();

                        string mediaId = WeChatPublicClient.UploadPic(args.content, args.picIndex, args.isUploadLocal, "");

                        // An empty media id means nothing is inserted, but the label is still hidden
                        // afterwards.
                        if (mediaId != "")
                        {
                            string url = WeChatPublicClient.GetPicUrlById(mediaId);

                            string msg = StringTable.Get(29800) + url + StringTable.Get(29824);

                            // The marker set by InsertImageIntoEditor1 selects the first editor; any
                            // other value, including the one set by InsertImageIntoEditor2, goes to
                            // the second editor.
                            if (args.targetEditor == StringTable.Get(440))
                                this.HtmlEditor1.InsertText(msg);
                            else
                                this.HtmlEditor2.InsertText(msg);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageDxUtil.ShowWarning("微信服务器繁忙，请稍后再试，错误提示：" + ex.Message);
                    }
                    finally
                    {
                        this.label1.Visible = false;
                    }
                });

            this.Invoke(callback);
        }

        void InsertImageIntoEditor1(object sender, EventArgs e)
        {
            // With an empty token the user gets a warning and no thread is started.
            if (WeChatPublicClient.token == "")
            {
                MessageDxUtil.ShowWarning(StringTable.Get(108));
                return;
            }

            // Only targetEditor differs between the two handlers, and it decides in UploadPicture
            // which editor receives the result.
            UploadPicArgs args = new UploadPicArgs();
            args.targetEditor = StringTable.Get(440);
            args.content = "";
            args.picIndex = 1;
            args.localFilePath = "";
            args.isUploadLocal = true;

            new System.Threading.Thread(new ParameterizedThreadStart(this.UploadPicture)).Start(args);
        }

        void InsertImageIntoEditor2(object sender, EventArgs e)
        {
            if (WeChatPublicClient.token == "")
            {
                MessageDxUtil.ShowWarning(StringTable.Get(108));
                return;
            }

            UploadPicArgs args = new UploadPicArgs();
            args.targetEditor = StringTable.Get(6870);
            args.content = "";
            args.picIndex = 1;
            args.localFilePath = "";
            args.isUploadLocal = true;

            new System.Threading.Thread(new ParameterizedThreadStart(this.UploadPicture)).Start(args);
        }

        void simpleButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens PicuresForm modally, so this dialog waits until it is closed.
        /// </summary>
        void simpleButton2_Click(object sender, EventArgs e)
        {
            new PicuresForm().ShowDialog();
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three sections are all docked Top and added to the form last to first, so
        /// groupControl4 sits at y 0, groupControl5 at 240 and panel1 at 503. Their heights total
        /// 556 pixels, leaving 5 pixels spare in the 561-pixel client area.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PresetForm));
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.HtmlEditor2 = new TianFeng.HtmlEditor.HtmlEditor();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.HtmlEditor1 = new TianFeng.HtmlEditor.HtmlEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.simpleButton2);
            this.groupControl5.Controls.Add(this.HtmlEditor2);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl5.Location = new System.Drawing.Point(0, 240);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(539, 263);
            this.groupControl5.TabIndex = 46;
            this.groupControl5.Text = "已上传至微信素材库";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Appearance.Options.UseForeColor = true;
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(652))));
            this.simpleButton2.Location = new System.Drawing.Point(427, 0);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(107, 23);
            this.simpleButton2.TabIndex = 49;
            this.simpleButton2.Text = "查看内容";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // HtmlEditor2
            // 
            this.HtmlEditor2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HtmlEditor2.BodyInnerHTML = null;
            this.HtmlEditor2.BodyInnerText = null;
            this.HtmlEditor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlEditor2.EnterToBR = false;
            this.HtmlEditor2.FontSize = TianFeng.HtmlEditor.FontSize.Four;
            this.HtmlEditor2.Location = new System.Drawing.Point(2, 22);
            this.HtmlEditor2.Name = "HtmlEditor2";
            this.HtmlEditor2.ShowStatusBar = false;
            this.HtmlEditor2.ShowToolBar = true;
            this.HtmlEditor2.ShowWb = true;
            this.HtmlEditor2.Size = new System.Drawing.Size(535, 239);
            this.HtmlEditor2.TabIndex = 0;
            this.HtmlEditor2.WebBrowserShortcutsEnabled = true;
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.label1);
            this.groupControl4.Controls.Add(this.HtmlEditor1);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl4.Location = new System.Drawing.Point(0, 0);
            this.groupControl4.Name = StringTable.Get(6954);
            this.groupControl4.Size = new System.Drawing.Size(539, 240);
            this.groupControl4.TabIndex = 45;
            this.groupControl4.Text = StringTable.Get(6984);
            // 
            // label1
            // 
            this.label1.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.label1.Appearance.Font = new System.Drawing.Font("华文彩云", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.label1.Location = new System.Drawing.Point(158, 189);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(202, 29);
            this.label1.TabIndex = 48;
            this.label1.Text = "正在提交内容请稍等...";
            // 
            // HtmlEditor1
            // 
            this.HtmlEditor1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.HtmlEditor1.BodyInnerHTML = null;
            this.HtmlEditor1.BodyInnerText = null;
            this.HtmlEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlEditor1.EnterToBR = false;
            this.HtmlEditor1.FontSize = TianFeng.HtmlEditor.FontSize.Four;
            this.HtmlEditor1.Location = new System.Drawing.Point(2, 22);
            this.HtmlEditor1.Name = "HtmlEditor1";
            this.HtmlEditor1.ShowStatusBar = false;
            this.HtmlEditor1.ShowToolBar = true;
            this.HtmlEditor1.ShowWb = true;
            this.HtmlEditor1.Size = new System.Drawing.Size(535, 216);
            this.HtmlEditor1.TabIndex = 0;
            this.HtmlEditor1.WebBrowserShortcutsEnabled = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButton3);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 503);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(539, 53);
            this.panel1.TabIndex = 47;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(3226))));
            this.simpleButton3.Location = new System.Drawing.Point(275, 6);
            this.simpleButton3.Name = StringTable.Get(3258);
            this.simpleButton3.Size = new System.Drawing.Size(118, 40);
            this.simpleButton3.TabIndex = 0;
            this.simpleButton3.Text = StringTable.Get(7052);
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(7064))));
            this.simpleButton1.Location = new System.Drawing.Point(141, 6);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(118, 40);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "从素材库中选择图片";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // PresetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 561);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PresetForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(7152);
            this.Load += new System.EventHandler(this.PresetForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
