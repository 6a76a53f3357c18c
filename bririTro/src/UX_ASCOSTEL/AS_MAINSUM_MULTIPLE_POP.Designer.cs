namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MAINSUM_MULTIPLE_POP
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSUM_MULTIPLE_POP));
            this.LBL_TITLE = new DevExpress.XtraEditors.LabelControl();
            this.LBL_MASTER = new DevExpress.XtraEditors.LabelControl();
            this.BTN_APPEND = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_NEW = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.SEP = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.SEP)).BeginInit();
            this.SuspendLayout();
            // 
            // LBL_TITLE
            // 
            this.LBL_TITLE.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.LBL_TITLE.Appearance.ForeColor = System.Drawing.Color.FromArgb(17, 24, 39);
            this.LBL_TITLE.Location = new System.Drawing.Point(24, 12);
            this.LBL_TITLE.Name = "LBL_TITLE";
            this.LBL_TITLE.Size = new System.Drawing.Size(172, 21);
            this.LBL_TITLE.TabIndex = 0;
            this.LBL_TITLE.Text = "추가 방식을 선택하세요";
            // 
            // LBL_MASTER
            // 
            this.LBL_MASTER.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.25F);
            this.LBL_MASTER.Appearance.ForeColor = System.Drawing.Color.FromArgb(107, 114, 128);
            this.LBL_MASTER.Appearance.Options.UseFont = true;
            this.LBL_MASTER.Appearance.Options.UseForeColor = true;
            this.LBL_MASTER.Location = new System.Drawing.Point(24, 50);
            this.LBL_MASTER.Name = "LBL_MASTER";
            this.LBL_MASTER.Size = new System.Drawing.Size(0, 13);
            this.LBL_MASTER.TabIndex = 1;
            // 
            // BTN_APPEND
            // 
            this.BTN_APPEND.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.BTN_APPEND.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.BTN_APPEND.Appearance.ForeColor = System.Drawing.Color.White;
            this.BTN_APPEND.Appearance.Options.UseBackColor = true;
            this.BTN_APPEND.Appearance.Options.UseFont = true;
            this.BTN_APPEND.Appearance.Options.UseForeColor = true;
            this.BTN_APPEND.Appearance.Options.UseTextOptions = true;
            this.BTN_APPEND.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BTN_APPEND.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.BTN_APPEND.AppearanceHovered.Options.UseBackColor = true;
            this.BTN_APPEND.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(29, 78, 216);
            this.BTN_APPEND.AppearancePressed.Options.UseBackColor = true;
            this.BTN_APPEND.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.BTN_APPEND.ImageOptions.ImageToTextIndent = 14;
            this.BTN_APPEND.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_APPEND.ImageOptions.SvgImage")));
            this.BTN_APPEND.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.BTN_APPEND.Location = new System.Drawing.Point(24, 83);
            this.BTN_APPEND.Name = "BTN_APPEND";
            this.BTN_APPEND.Size = new System.Drawing.Size(244, 46);
            this.BTN_APPEND.TabIndex = 3;
            this.BTN_APPEND.Text = "선택된 다량접수에 추가";
            this.BTN_APPEND.Click += new System.EventHandler(this.BTN_APPEND_Click);
            // 
            // BTN_NEW
            // 
            this.BTN_NEW.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            this.BTN_NEW.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.BTN_NEW.Appearance.ForeColor = System.Drawing.Color.FromArgb(31, 41, 55);
            this.BTN_NEW.Appearance.Options.UseBackColor = true;
            this.BTN_NEW.Appearance.Options.UseFont = true;
            this.BTN_NEW.Appearance.Options.UseForeColor = true;
            this.BTN_NEW.Appearance.Options.UseTextOptions = true;
            this.BTN_NEW.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.BTN_NEW.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(243, 244, 246);
            this.BTN_NEW.AppearanceHovered.Options.UseBackColor = true;
            this.BTN_NEW.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(229, 231, 235);
            this.BTN_NEW.AppearancePressed.Options.UseBackColor = true;
            this.BTN_NEW.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.BTN_NEW.ImageOptions.ImageToTextIndent = 14;
            this.BTN_NEW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_NEW.ImageOptions.SvgImage")));
            this.BTN_NEW.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.BTN_NEW.Location = new System.Drawing.Point(24, 135);
            this.BTN_NEW.Name = "BTN_NEW";
            this.BTN_NEW.Size = new System.Drawing.Size(244, 46);
            this.BTN_NEW.TabIndex = 4;
            this.BTN_NEW.Text = "완전 신규 다량접수로 추가";
            this.BTN_NEW.Click += new System.EventHandler(this.BTN_NEW_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BTN_CANCEL.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.BTN_CANCEL.Appearance.ForeColor = System.Drawing.Color.FromArgb(107, 114, 128);
            this.BTN_CANCEL.Appearance.Options.UseBackColor = true;
            this.BTN_CANCEL.Appearance.Options.UseFont = true;
            this.BTN_CANCEL.Appearance.Options.UseForeColor = true;
            this.BTN_CANCEL.AppearanceHovered.ForeColor = System.Drawing.Color.FromArgb(55, 65, 81);
            this.BTN_CANCEL.AppearanceHovered.Options.UseForeColor = true;
            this.BTN_CANCEL.Location = new System.Drawing.Point(24, 187);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(244, 32);
            this.BTN_CANCEL.TabIndex = 5;
            this.BTN_CANCEL.Text = "취소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // SEP
            // 
            this.SEP.LineColor = System.Drawing.Color.FromArgb(229, 231, 235);
            this.SEP.LineThickness = 1;
            this.SEP.Location = new System.Drawing.Point(24, 51);
            this.SEP.Name = "SEP";
            this.SEP.Size = new System.Drawing.Size(245, 10);
            this.SEP.TabIndex = 2;
            // 
            // AS_MAINSUM_MULTIPLE_POP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(295, 232);
            this.Controls.Add(this.LBL_TITLE);
            this.Controls.Add(this.LBL_MASTER);
            this.Controls.Add(this.SEP);
            this.Controls.Add(this.BTN_APPEND);
            this.Controls.Add(this.BTN_NEW);
            this.Controls.Add(this.BTN_CANCEL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AS_MAINSUM_MULTIPLE_POP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "추가 방식 선택";
            this.Load += new System.EventHandler(this.AS_MAINSUM_MULTIPLE_POP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SEP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
