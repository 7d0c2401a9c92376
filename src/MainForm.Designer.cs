namespace MP {
    partial class MainForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnGraphicPost = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.btnPost = new DevExpress.XtraBars.BarButtonItem();
            this.skinGalleryItem = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.btnMemberNumber = new DevExpress.XtraBars.BarButtonItem();
            this.btnView = new DevExpress.XtraBars.BarButtonItem();
            this.btnProperty = new DevExpress.XtraBars.BarButtonItem();
            this.btnRegister = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnPostMsg = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupPost = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupSetting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupAbout = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupPreset = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.mainMenuBar = new DevExpress.XtraBars.Bar();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.groupBusiness = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.btnGraphicPost,
            this.btnSearch,
            this.btnPost,
            this.skinGalleryItem,
            this.btnMemberNumber,
            this.btnView,
            this.btnProperty,
            this.btnRegister,
            this.btnUpdate,
            this.btnHelp,
            this.btnPostMsg});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 18;
            this.ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(731, 147);
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnGraphicPost
            // 
            this.btnGraphicPost.Caption = "图文群发";
            this.btnGraphicPost.Glyph = ((System.Drawing.Image)(resources.GetObject("ef3FEaAZlN.Glyph")));
            this.btnGraphicPost.Id = 8;
            this.btnGraphicPost.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("ef3FEaAZlN.LargeGlyph")));
            this.btnGraphicPost.Name = "FraPost";
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = "查找";
            this.btnSearch.Glyph = ((System.Drawing.Image)(resources.GetObject("zOcFAUZSDj.Glyph")));
            this.btnSearch.Id = 13;
            this.btnSearch.Name = "FraSearch";
            this.btnSearch.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Search_ItemClick);
            // 
            // btnPost
            // 
            this.btnPost.Caption = "群发文本";
            this.btnPost.Glyph = ((System.Drawing.Image)(resources.GetObject("LnVFWsp2ND.Glyph")));
            this.btnPost.Id = 15;
            this.btnPost.Name = "FraPostMsg";
            this.btnPost.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnPost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Post_ItemClick);
            // 
            // skinGalleryItem
            // 
            this.skinGalleryItem.Caption = "自定义模板";
            this.skinGalleryItem.Id = 16;
            this.skinGalleryItem.Name = "自定义模板";
            this.skinGalleryItem.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.SkinGallery_GalleryItemClick);
            // 
            // btnMemberNumber
            // 
            this.btnMemberNumber.Caption = "微信账号预设";
            this.btnMemberNumber.Glyph = ((System.Drawing.Image)(resources.GetObject("qV7FYhVYDR.Glyph")));
            this.btnMemberNumber.Id = 2;
            this.btnMemberNumber.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("qV7FYhVYDR.LargeGlyph")));
            this.btnMemberNumber.Name = "FraPresetWx";
            this.btnMemberNumber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MemberNumber_ItemClick);
            // 
            // btnView
            // 
            this.btnView.Caption = "界面样式";
            this.btnView.Glyph = ((System.Drawing.Image)(resources.GetObject("AovFriQuDp.Glyph")));
            this.btnView.Id = 4;
            this.btnView.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("AovFriQuDp.LargeGlyph")));
            this.btnView.Name = "FraSkin";
            this.btnView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.View_ItemClick);
            // 
            // btnProperty
            // 
            this.btnProperty.Caption = "程序属性";
            this.btnProperty.Glyph = ((System.Drawing.Image)(resources.GetObject("cHiF3BJPq9.Glyph")));
            this.btnProperty.Id = 5;
            this.btnProperty.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("cHiF3BJPq9.LargeGlyph")));
            this.btnProperty.Name = "FraProperty";
            toolTipTitleItem1.Text = "设置程序属性";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.btnProperty.SuperTip = superToolTip1;
            this.btnProperty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Preset_ItemClick);
            // 
            // btnRegister
            // 
            this.btnRegister.Caption = "升级";
            this.btnRegister.Glyph = ((System.Drawing.Image)(resources.GetObject("Y73FtpSXch.Glyph")));
            this.btnRegister.Id = 6;
            this.btnRegister.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("Y73FtpSXch.LargeGlyph")));
            this.btnRegister.Name = "FraUpdate";
            this.btnRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Register_ItemClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "帮助";
            this.btnUpdate.Glyph = ((System.Drawing.Image)(resources.GetObject("da3F78wXH6.Glyph")));
            this.btnUpdate.Id = 7;
            this.btnUpdate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("da3F78wXH6.LargeGlyph")));
            this.btnUpdate.Name = "FraHelp";
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Update_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "功能建议";
            this.btnHelp.Glyph = ((System.Drawing.Image)(resources.GetObject("YcDFVaNCqL.Glyph")));
            this.btnHelp.Id = 17;
            this.btnHelp.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("YcDFVaNCqL.LargeGlyph")));
            this.btnHelp.Name = "FraHelpWx";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Help_ItemClick);
            // 
            // btnPostMsg
            // 
            this.btnPostMsg.Caption = "版权及合作";
            this.btnPostMsg.Glyph = ((System.Drawing.Image)(resources.GetObject("GRNFKhuFO5.Glyph")));
            this.btnPostMsg.Id = 9;
            this.btnPostMsg.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("GRNFKhuFO5.LargeGlyph")));
            this.btnPostMsg.Name = "FraReg";
            this.btnPostMsg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PostMsg_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupPost,
            this.groupSetting,
            this.groupAbout,
            this.groupPreset});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "主页";
            // 
            // groupPost
            // 
            this.groupPost.ItemLinks.Add(this.btnSearch);
            this.groupPost.ItemLinks.Add(this.btnProperty);
            this.groupPost.ItemLinks.Add(this.btnPost);
            this.groupPost.ItemLinks.Add(this.btnPostMsg);
            this.groupPost.Name = "FraGroupPost";
            this.groupPost.Text = "群发";
            // 
            // groupSetting
            // 
            this.groupSetting.ItemLinks.Add(this.btnMemberNumber);
            this.groupSetting.ItemLinks.Add(this.btnView);
            this.groupSetting.Name = "FraGroupSetting";
            this.groupSetting.Text = "设置";
            // 
            // groupAbout
            // 
            this.groupAbout.ItemLinks.Add(this.btnRegister);
            this.groupAbout.ItemLinks.Add(this.btnUpdate);
            this.groupAbout.ItemLinks.Add(this.btnHelp);
            this.groupAbout.Name = "FraGroupAbout";
            this.groupAbout.Text = "关于";
            // 
            // groupPreset
            // 
            this.groupPreset.ItemLinks.Add(this.skinGalleryItem);
            this.groupPreset.Name = "FraGroupPreset";
            this.groupPreset.Text = "预设";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Status bar";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Status bar";
            // 
            // mainMenuBar
            // 
            this.mainMenuBar.BarName = "Main menu";
            this.mainMenuBar.DockCol = 0;
            this.mainMenuBar.DockRow = 1;
            this.mainMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.mainMenuBar.OptionsBar.MultiLine = true;
            this.mainMenuBar.OptionsBar.UseWholeRow = true;
            this.mainMenuBar.Text = "Main menu";
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(731, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 617);
            this.barDockControlBottom.Size = new System.Drawing.Size(731, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 617);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(731, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 617);
            // 
            // tabbedMdiManager
            // 
            this.tabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.tabbedMdiManager.MdiParent = this;
            this.tabbedMdiManager.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TabbedMdiManager_MouseDown);
            // 
            // groupBusiness
            // 
            this.groupBusiness.Name = "FraGroupBusiness";
            // 
            // MainForm
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 617);
            this.Controls.Add(this.ribbonControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "微信公众账号群发助手 版本号：2.0.1.703";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedMdiManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BaseForm frmBase = new BaseForm();
        private System.DateTime _lastDownTime = System.DateTime.Now;
        private DevExpress.XtraTabbedMdi.XtraMdiTabPage _currPage = null;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnGraphicPost;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.Bar mainMenuBar;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager tabbedMdiManager;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupBusiness;
        private DevExpress.XtraBars.BarButtonItem btnSearch;

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupPost;
        private DevExpress.XtraBars.BarButtonItem btnPost;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinGalleryItem;

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupPreset;
        private DevExpress.XtraBars.BarButtonItem btnMemberNumber;

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupSetting;
        private DevExpress.XtraBars.BarButtonItem btnView;
        private DevExpress.XtraBars.BarButtonItem btnProperty;
        private DevExpress.XtraBars.BarButtonItem btnRegister;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;

        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupAbout; // 关于
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem btnPostMsg;


    }
}
