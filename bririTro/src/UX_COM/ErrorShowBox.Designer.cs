namespace bririTro.UX_COM
{
    partial class ErrorShowBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorShowBox));
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BTN_FILE = new DevExpress.XtraEditors.SimpleButton();
            this.SVG_CHECK = new DevExpress.XtraEditors.SvgImageBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BTN_SHOT = new DevExpress.XtraEditors.SimpleButton();
            this.TXT_DETAIL_DC = new DevExpress.XtraEditors.MemoEdit();
            this.TXT_RESULT = new DevExpress.XtraEditors.MemoEdit();
            this.LB_TITLE = new DevExpress.XtraEditors.LabelControl();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.BTN_REPORT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CLOSE = new DevExpress.XtraEditors.SimpleButton();
            this.directXFormContainerControl1 = new DevExpress.XtraEditors.DirectXFormContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_CHECK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_DETAIL_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_RESULT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.directXFormContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl
            // 
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.labelControl2);
            this.panelControl.Controls.Add(this.BTN_FILE);
            this.panelControl.Controls.Add(this.SVG_CHECK);
            this.panelControl.Controls.Add(this.labelControl1);
            this.panelControl.Controls.Add(this.BTN_SHOT);
            this.panelControl.Controls.Add(this.TXT_DETAIL_DC);
            this.panelControl.Controls.Add(this.TXT_RESULT);
            this.panelControl.Controls.Add(this.LB_TITLE);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl.Location = new System.Drawing.Point(0, 0);
            this.panelControl.Name = "panelControl";
            this.panelControl.Padding = new System.Windows.Forms.Padding(15);
            this.panelControl.Size = new System.Drawing.Size(598, 249);
            this.panelControl.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(464, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 14);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "스크린샷";
            // 
            // BTN_FILE
            // 
            this.BTN_FILE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_FILE.Appearance.Options.UseFont = true;
            this.BTN_FILE.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BTN_FILE.ImageOptions.Image")));
            this.BTN_FILE.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.BTN_FILE.Location = new System.Drawing.Point(546, 11);
            this.BTN_FILE.Name = "BTN_FILE";
            this.BTN_FILE.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.BTN_FILE.Size = new System.Drawing.Size(42, 28);
            this.BTN_FILE.TabIndex = 10;
            this.BTN_FILE.Click += new System.EventHandler(this.BTN_FILE_Click);
            // 
            // SVG_CHECK
            // 
            this.SVG_CHECK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SVG_CHECK.Location = new System.Drawing.Point(437, 16);
            this.SVG_CHECK.Name = "SVG_CHECK";
            this.SVG_CHECK.Size = new System.Drawing.Size(21, 19);
            this.SVG_CHECK.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.SVG_CHECK.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SVG_CHECK.SvgImage")));
            this.SVG_CHECK.TabIndex = 9;
            this.SVG_CHECK.Text = "svgImageBox1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(300, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "추가 설명";
            // 
            // BTN_SHOT
            // 
            this.BTN_SHOT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SHOT.Appearance.Options.UseFont = true;
            this.BTN_SHOT.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BTN_SHOT.ImageOptions.Image")));
            this.BTN_SHOT.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.BTN_SHOT.Location = new System.Drawing.Point(510, 11);
            this.BTN_SHOT.Name = "BTN_SHOT";
            this.BTN_SHOT.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.BTN_SHOT.Size = new System.Drawing.Size(35, 28);
            this.BTN_SHOT.TabIndex = 7;
            this.BTN_SHOT.Click += new System.EventHandler(this.BTN_SHOT_Click);
            // 
            // TXT_DETAIL_DC
            // 
            this.TXT_DETAIL_DC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_DETAIL_DC.Location = new System.Drawing.Point(300, 45);
            this.TXT_DETAIL_DC.Name = "TXT_DETAIL_DC";
            this.TXT_DETAIL_DC.Properties.Appearance.Options.UseFont = true;
            this.TXT_DETAIL_DC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TXT_DETAIL_DC.Size = new System.Drawing.Size(280, 198);
            this.TXT_DETAIL_DC.TabIndex = 6;
            // 
            // TXT_RESULT
            // 
            this.TXT_RESULT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_RESULT.Location = new System.Drawing.Point(15, 45);
            this.TXT_RESULT.Name = "TXT_RESULT";
            this.TXT_RESULT.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 9F);
            this.TXT_RESULT.Properties.Appearance.Options.UseFont = true;
            this.TXT_RESULT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TXT_RESULT.Properties.ReadOnly = true;
            this.TXT_RESULT.Properties.UseReadOnlyAppearance = false;
            this.TXT_RESULT.Size = new System.Drawing.Size(270, 198);
            this.TXT_RESULT.TabIndex = 5;
            // 
            // LB_TITLE
            // 
            this.LB_TITLE.Appearance.Options.UseFont = true;
            this.LB_TITLE.Location = new System.Drawing.Point(15, 20);
            this.LB_TITLE.Name = "LB_TITLE";
            this.LB_TITLE.Size = new System.Drawing.Size(44, 14);
            this.LB_TITLE.TabIndex = 4;
            this.LB_TITLE.Text = "오류 내용";
            // 
            // panelButtons
            // 
            this.panelButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelButtons.Controls.Add(this.BTN_REPORT);
            this.panelButtons.Controls.Add(this.BTN_CLOSE);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 249);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Padding = new System.Windows.Forms.Padding(15);
            this.panelButtons.Size = new System.Drawing.Size(598, 50);
            this.panelButtons.TabIndex = 1;
            // 
            // BTN_REPORT
            // 
            this.BTN_REPORT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_REPORT.Appearance.Options.UseFont = true;
            this.BTN_REPORT.Location = new System.Drawing.Point(380, 10);
            this.BTN_REPORT.Name = "BTN_REPORT";
            this.BTN_REPORT.Size = new System.Drawing.Size(95, 30);
            this.BTN_REPORT.TabIndex = 1;
            this.BTN_REPORT.Text = "오류 신고";
            this.BTN_REPORT.Click += new System.EventHandler(this.BTN_REPORT_Click);
            // 
            // BTN_CLOSE
            // 
            this.BTN_CLOSE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CLOSE.Appearance.Options.UseFont = true;
            this.BTN_CLOSE.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CLOSE.Location = new System.Drawing.Point(485, 10);
            this.BTN_CLOSE.Name = "BTN_CLOSE";
            this.BTN_CLOSE.Size = new System.Drawing.Size(95, 30);
            this.BTN_CLOSE.TabIndex = 0;
            this.BTN_CLOSE.Text = "닫기";
            this.BTN_CLOSE.Click += new System.EventHandler(this.BTN_CLOSE_Click);
            // 
            // directXFormContainerControl1
            // 
            this.directXFormContainerControl1.Controls.Add(this.panelControl);
            this.directXFormContainerControl1.Controls.Add(this.panelButtons);
            this.directXFormContainerControl1.Location = new System.Drawing.Point(1, 31);
            this.directXFormContainerControl1.Name = "directXFormContainerControl1";
            this.directXFormContainerControl1.Size = new System.Drawing.Size(598, 299);
            this.directXFormContainerControl1.TabIndex = 0;
            // 
            // ErrorShowBox
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_CLOSE;
            this.ChildControls.Add(this.directXFormContainerControl1);
            this.ClientSize = new System.Drawing.Size(600, 331);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorShowBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "오류";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ErrorShowBox_FormClosed);
            this.Load += new System.EventHandler(this.ErrorShowBox_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropEvent);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ErrorShowBox_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_CHECK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_DETAIL_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_RESULT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtons)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.directXFormContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton BTN_REPORT;
        private DevExpress.XtraEditors.SimpleButton BTN_CLOSE;
        private DevExpress.XtraEditors.LabelControl LB_TITLE;
        private DevExpress.XtraEditors.MemoEdit TXT_RESULT;
        private DevExpress.XtraEditors.MemoEdit TXT_DETAIL_DC;
        private DevExpress.XtraEditors.SimpleButton BTN_SHOT;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DirectXFormContainerControl directXFormContainerControl1;
        private DevExpress.XtraEditors.SvgImageBox SVG_CHECK;
        private DevExpress.XtraEditors.SimpleButton BTN_FILE;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
