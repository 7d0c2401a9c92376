namespace MP
{
    partial class PicuresForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wbPics = new System.Windows.Forms.WebBrowser();
            this.PanelBtn = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // wbPics
            // 
            this.wbPics.Dock = System.Windows.Forms.DockStyle.Top;
            this.wbPics.Location = new System.Drawing.Point(0, 0);
            this.wbPics.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPics.Name = "wbPics";
            this.wbPics.Size = new System.Drawing.Size(327, 312);
            this.wbPics.TabIndex = 0;
            // 
            // PanelBtn
            // 
            this.PanelBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelBtn.Location = new System.Drawing.Point(0, 309);
            this.PanelBtn.Name = "PanelBtn";
            this.PanelBtn.Size = new System.Drawing.Size(327, 43);
            this.PanelBtn.TabIndex = 1;
            // 
            // PicuresForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 352);
            this.Controls.Add(this.PanelBtn);
            this.Controls.Add(this.wbPics);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PicuresForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择图文信息";
            this.Shown += new System.EventHandler(this.PicuresForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelBtn)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.WebBrowser wbPics;
        private DevExpress.XtraEditors.PanelControl PanelBtn;
    }
}
