/*
 * Builds an HTML preview list of one page of stored picture articles and shows it in the embedded
 * browser, with pager buttons in the bottom panel. Loading starts on a new thread from the form's
 * Shown event (during Load, Mono's InvokeRequired still answers false on other threads) and
 * from each pager click, but every load is marshalled back onto the UI thread before any work is
 * done. Each load rebuilds both the browser content and the pager buttons for the requested page.
 */
namespace MP
{
    using DevExpress.XtraEditors;
    using MP.Common;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Windows.Forms;
    using TianFeng.Common;

    /// <summary>
    /// 选择列表项
    /// </summary>
    public partial class PicuresForm : BaseForm
    {
        public PicuresForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载图文信息
        /// </summary>
        private void PicuresForm_Load(object sender, EventArgs e)
        {
            // The first page is requested as a boxed int, while pager clicks pass a string, so
            // LoadPageThread must accept both.
            Thread thread = new Thread(new ParameterizedThreadStart(this.LoadPageThread));
            thread.Start(1);
        }
        /// <summary>
        /// 加载图文信息数据
        /// </summary>
        private void LoadPageThread(object page)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the worker thread until this call finishes on the UI thread, so
                // the list fetch and the HTML building also run there.
                base.Invoke(new TianFeng.Common.Utils.ActionCallback(() => this.LoadPageThread(page)));
            }
            else
            {
                try
                {
                    int currentPage = TianFeng.Common.Utils.ObjToInt(page, 0);
                    string html = "<div class=\"appmsg_edit_preview\">" + ((Environment.NewLine + Environment.NewLine + Environment.NewLine) + "<button class=\"btn btn_primary\" onclick=\"location.href = '{URL}'; return false;\">选择图文</button></div>");
                    int totalCount = 0;
                    // totalCount is filled by the call and then drives the pager buttons.
                    List<KeyValuePair<string, string>> picList = WeChatPublicClient.GetPicList(TianFeng.Common.Utils.ObjToInt(page, 0), out totalCount);
                    foreach (KeyValuePair<string, string> pair in picList)
                    {
                        // The picture's address (Value) and id (Key) are HTML-encoded before
                        // being spliced into the markup, so quotes or angle brackets in them
                        // cannot break the surrounding tags or attribute.
                        string[] itemParts = new string[] { 
                            @"<a class=""appmsg_content_img_wrp linkWrp"" target=""_blank"" ></a>" + Environment.NewLine + @"<div class=""appmsg_content_img_itemWrp"" style=""position: relative; overflow: hidden; "">" + Environment.NewLine + @"    <div class=""js_appmsg_hd"" style=""font-size: 12px;  margin: 5px 5px; color: #138aca;display:inline-block; width:300px;height:20px;overflow:hidden; "">", 
                            System.Net.WebUtility.HtmlEncode(pair.Value), 
                            @"</div>" + Environment.NewLine + @"    <div class=""appmsg_content_img_mask"" style=""width: 100%; top: 0; left: 0; height: 100%;background-color: #fff; filter: alpha(opacity=1); -moz-opacity: 0.01; opacity: 0.01; position: absolute; cursor: pointer; z-index: 1;display:none;background-color:#E8F5FF; filter: alpha(opacity:50,finishopacity:50); opacity: 0.5;""></div>" + Environment.NewLine + @"    <div class=""cover_appmsg_item"" style=""position: absolute; "">" + Environment.NewLine + @"        <img data-src=""", 
                            System.Net.WebUtility.HtmlEncode(pair.Key), 
                            @""" src=""http://mmbiz.qpic.cn/mmbiz/"" class=""js_appmsg_thumb"" style=""height: 182px; width: 311px;"">" + Environment.NewLine + @"    </div>" + Environment.NewLine + @"    <div class=""appmsg_content_img_desc"">" + Environment.NewLine + @"        <p class=""appmsg_content_img_title"" style=""display:none;"">天枫公众账号</p>" + Environment.NewLine + @"        <span class=""appmsg_content_img_thumb"" style=""display:none;"">" + Environment.NewLine + @"            <img data-src=""http://mmbiz.qpic.cn/mmbiz/?""  src=""http://mmbiz.qpic.cn/mmbiz/"">" + Environment.NewLine + @"        </span>" + Environment.NewLine + @"    </div>" + Environment.NewLine + "</div>"
                         };
                        html = html + string.Concat(itemParts);
                    }
                    // The requested page number and the returned total are handed over with
                    // PanelBtn, so the buttons are redrawn for the page being shown.
                    MP.Common.Utils.Pager(5, currentPage, totalCount, this.PanelBtn, new EventHandler(this.PageButton_Click), null, null);
                    html = html + "</div></body></html>";
                    // Assigning DocumentText replaces the whole preview, so nothing from the
                    // previous page is kept.
                    this.wbPics.DocumentText = html;
                }
                catch (Exception ex)
                {
                    // On any failure the message is shown and the browser keeps its previous
                    // content.
                    MessageDxUtil.ShowError(ex.Message);
                }
            }
        }
        /// <summary>
        /// 翻页
        /// </summary>
        private void PageButton_Click(object sender, EventArgs e)
        {
            Thread thread = new Thread(new ParameterizedThreadStart(this.LoadPageThread));
            // The button caption is stripped down to its number; for example, a caption of
            // "图文信息（共3页）" becomes "3".
            thread.Start(((SimpleButton) sender).Text.Trim().Replace("图文信息（共", "").Replace("页）", ""));            
        }
    }
}
