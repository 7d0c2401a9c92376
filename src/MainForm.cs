/*
 * Hosts the main ribbon window. At construction it applies the saved skin and fills the skin
 * gallery, and on load it appends the licence status to the title. Ribbon buttons either open
 * modal dialogs or pass a new form to ShowMdiForm, which docks it as a tab unless a tab with the
 * button's caption already exists. The tab manager's mouse handler pairs presses through the
 * shared _lastDownTime and _currPage fields to close a tab on double-click.
 */
using System;
using System.Windows.Forms;

using MP.Properties;

using TianFeng.Common;
using Utils = TianFeng.Common.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using MP.Common;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraTabbedMdi;

namespace MP
{
////
// 主界面
////
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MainForm()
        {
            TitleForm(this);
            InitializeComponent();
            // 设置默认皮肤;
            UserLookAndFeel.Default.SetSkinStyle(Settings.Default.SkinName);

            // Binds the gallery to the skin list; SkinGallery_GalleryItemClick later reads the
            // checked item from it to save the choice.
            SkinHelper.InitSkinGallery(skinGalleryItem, true);
        }

        /// <summary>
        /// 窗体标题
        /// </summary>
        private void TitleForm(Form form)
        {
            form.Text = (string)AppConfig.ApplicationStartup.DefaultCaption;
        }

        #region 授权信息

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The label is added first, so every outcome below, including a caught exception,
            // leaves it in the title.
            this.Text = this.Text + "    授权状态：";

            try
            {
                if (!RSAHelper.CheckIsReg(AppConfig.ApplicationStartup.DefaultCaption,
                        "<registration-param-1>", "<registration-param-2>", "<registration-param-3>",
                        "<registration-param-4>", "<registration-param-5>"))
                {
                    this.Text = this.Text + "未注册";
                    return;
                }

                // A negative difference is treated as expired: for -3 the title ends with 已过期：3天,
                // and for 12 it ends with 剩余：12天.
                int days = Utils.StrDateDiffDays(RSAHelper.expireDate, RSAHelper.startDate, 0);
                if (days < 0)
                {
                    btnRegister.Enabled = false;
                    this.Text = this.Text + "已过期：" + (-days) + "天";
                }
                else
                {
                    this.Text = this.Text + "剩余：" + days + "天";
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 鼠标双击MDI标签关闭窗体

        // 鼠标单击双击判定
        private void TabbedMdiManager_MouseDown(object sender, MouseEventArgs e)
        {
            var manager = sender as XtraTabbedMdiManager;
            var currPage = manager.SelectedPage;
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            var now = DateTime.Now;
            TimeSpan ts = now.Subtract(_lastDownTime);
            // Two left presses within 300 ms count as a double-click, but the selected page must
            // also match the one recorded at the first press, so a press that switched tabs cannot
            // close the newly shown tab.
            if (ts.TotalMilliseconds < 300) // 双击
            {
                // 还有其他子窗口时关闭当前窗口
                if (this.MdiChildren.Length > 1 && currPage.Equals(_currPage))
                {
                    // Runs only when another child remains, so the last open tab is never closed
                    // this way.
                    this.ActiveMdiChild.Close();
                }
                // 移动时延
                _lastDownTime = now.AddMinutes(-1);
                // _lastDownTime was moved a minute back, so a third quick press starts a new pair
                // instead of closing another tab.
                return;
            }

            // Records this press as the first half of a possible double-click.
            _lastDownTime = now;
            _currPage = currPage;
        }

        #endregion

        private void ShowMdiForm(XtraForm form, BarButtonItem item)
        {
            // This count is taken before Show, so it is the index the new form's page will get; it
            // is used at the end to select that page.
            int pageCount = tabbedMdiManager.Pages.Count;

            // 检查是否打开了该窗体
            foreach (XtraMdiTabPage mdi in tabbedMdiManager.Pages)
            {
                // Open tabs are matched by caption, so each button keeps at most one tab; a repeat
                // click only selects the existing tab, and the new form is never shown.
                if (item.Caption == mdi.Text)
                {
                    tabbedMdiManager.SelectedPage = mdi;
                    return;
                }
            }

            // 设置背景色（用于框选）
            form.BackColor = this.BackColor;
            // 设置窗体父级
            form.MdiParent = this;
            form.Text = item.Caption;
            // 显示窗体
            form.Show();
            // The page exists only after Show, so the tab icon is set afterwards from the button's
            // glyph.
            tabbedMdiManager.Pages[form].Image = item.Glyph;
            tabbedMdiManager.SelectedPage = tabbedMdiManager.Pages[pageCount];
        }

        #region 皮肤

        private void SkinGallery_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            string skinName = string.Empty;
            if (skinGalleryItem.Gallery == null)
            {
                return;
            }

            // Takes the first checked item's caption and strips 皮肤, giving the name the
            // constructor passes to SetSkinStyle on the next start.
            skinName = skinGalleryItem.Gallery.GetCheckedItems()[0].Caption;
            skinName = skinName.Replace("皮肤", "");
            // Declining keeps the new skin for this session only and leaves Settings unchanged.
            if (MessageDxUtil.ShowTips("界面样式已更改，是否保存为默认样式？") != DialogResult.OK)
            {
                return;
            }
            Settings.Default.SkinName = skinName;
            Settings.Default.Save();
        }

        #endregion

        #region 账号特征码

        private void MemberNumber_ItemClick(object sender, ItemClickEventArgs e)
        {
            MessageDxUtil.ShowTips(WeChatPublicClient.GetMemberNum());
        }

        #endregion

        #region 查找

        private void Search_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new SearchForm();
            // The clicked button's caption and glyph become the tab's title and icon.
            this.ShowMdiForm(form, e.Item as BarButtonItem);
        }

        #endregion

        #region 群发

        private void Post_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new PostForm();
            this.ShowMdiForm(form, e.Item as BarButtonItem);
        }

        #endregion

        #region 公众平台

        private void View_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new ViewForm();
            // The dashboard page is opened with the client's current token appended as a query
            // parameter.
            form.Url = "https://mp.weixin.qq.com/cgi-bin/home?t=home/index&token=" + WeChatPublicClient.token;
            form.ShowDialog();
        }

        #endregion

        #region 程序属性

        private void Preset_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new PresetForm();
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            MessageDxUtil.ShowTips("属性保存完毕!");
        }

        #endregion

        #region 升级

        private void Update_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateHelper.OpenUpdateForm("http://mp.update.example/update");
        }

        #endregion

        #region 注册

        private void Register_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new RegForm();
            if (form.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            MessageDxUtil.ShowTips("注册成功，请重新启动软件!");
            // The application exits after a successful registration, so the licence check in
            // MainForm_Load runs again on the next start.
            Application.Exit();
        }

        #endregion

        #region 功能建议

        private void Help_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new HelpForm();
            form.ShowDialog();
        }

        #endregion

        #region 群发文本

        private void PostMsg_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new PostMsgForm();
            this.ShowMdiForm(form, e.Item as BarButtonItem);
        }

        #endregion

    }
}
