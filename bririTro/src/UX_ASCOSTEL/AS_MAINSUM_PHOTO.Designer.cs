namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MAINSUM_PHOTO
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSUM_PHOTO));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.BTN_ADD_PHOTO = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE_PHOTO = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_UPLOAD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.LBL_COUNT = new DevExpress.XtraEditors.LabelControl();
            this.LBL_STATUS = new DevExpress.XtraEditors.LabelControl();
            this.PANEL_TOP = new DevExpress.XtraEditors.PanelControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.PANEL_BOTTOM = new DevExpress.XtraEditors.PanelControl();
            this.PROGRESS_UPLOAD = new DevExpress.XtraEditors.ProgressBarControl();
            this.GALLERY = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            ((System.ComponentModel.ISupportInitialize)(this.PANEL_TOP)).BeginInit();
            this.PANEL_TOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANEL_BOTTOM)).BeginInit();
            this.PANEL_BOTTOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PROGRESS_UPLOAD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GALLERY)).BeginInit();
            this.GALLERY.SuspendLayout();
            this.SuspendLayout();
            // 
            // BTN_ADD_PHOTO
            // 
            this.BTN_ADD_PHOTO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD_PHOTO.ImageOptions.SvgImage")));
            this.BTN_ADD_PHOTO.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_ADD_PHOTO.Location = new System.Drawing.Point(8, 7);
            this.BTN_ADD_PHOTO.Name = "BTN_ADD_PHOTO";
            this.BTN_ADD_PHOTO.Size = new System.Drawing.Size(100, 28);
            this.BTN_ADD_PHOTO.TabIndex = 0;
            this.BTN_ADD_PHOTO.Text = "사진 추가";
            this.BTN_ADD_PHOTO.Click += new System.EventHandler(this.BTN_ADD_PHOTO_Click);
            // 
            // BTN_DELETE_PHOTO
            // 
            this.BTN_DELETE_PHOTO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE_PHOTO.ImageOptions.SvgImage")));
            this.BTN_DELETE_PHOTO.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_DELETE_PHOTO.Location = new System.Drawing.Point(114, 7);
            this.BTN_DELETE_PHOTO.Name = "BTN_DELETE_PHOTO";
            this.BTN_DELETE_PHOTO.Size = new System.Drawing.Size(100, 28);
            this.BTN_DELETE_PHOTO.TabIndex = 1;
            this.BTN_DELETE_PHOTO.Text = "선택 삭제";
            this.BTN_DELETE_PHOTO.Click += new System.EventHandler(this.BTN_DELETE_PHOTO_Click);
            // 
            // BTN_UPLOAD
            // 
            this.BTN_UPLOAD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_UPLOAD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_UPLOAD.ImageOptions.SvgImage")));
            this.BTN_UPLOAD.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_UPLOAD.Location = new System.Drawing.Point(674, 7);
            this.BTN_UPLOAD.Name = "BTN_UPLOAD";
            this.BTN_UPLOAD.Size = new System.Drawing.Size(88, 28);
            this.BTN_UPLOAD.TabIndex = 3;
            this.BTN_UPLOAD.Text = "업로드";
            this.BTN_UPLOAD.Click += new System.EventHandler(this.BTN_UPLOAD_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage")));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BTN_CANCEL.Location = new System.Drawing.Point(768, 7);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(88, 28);
            this.BTN_CANCEL.TabIndex = 4;
            this.BTN_CANCEL.Text = "닫기";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // LBL_COUNT
            // 
            this.LBL_COUNT.Location = new System.Drawing.Point(224, 14);
            this.LBL_COUNT.Name = "LBL_COUNT";
            this.LBL_COUNT.Size = new System.Drawing.Size(35, 14);
            this.LBL_COUNT.TabIndex = 2;
            this.LBL_COUNT.Text = "총 0 장";
            // 
            // LBL_STATUS
            // 
            this.LBL_STATUS.Location = new System.Drawing.Point(8, 12);
            this.LBL_STATUS.Name = "LBL_STATUS";
            this.LBL_STATUS.Size = new System.Drawing.Size(20, 14);
            this.LBL_STATUS.TabIndex = 0;
            this.LBL_STATUS.Text = "대기";
            // 
            // PANEL_TOP
            // 
            this.PANEL_TOP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PANEL_TOP.Controls.Add(this.svgImageBox1);
            this.PANEL_TOP.Controls.Add(this.BTN_ADD_PHOTO);
            this.PANEL_TOP.Controls.Add(this.BTN_DELETE_PHOTO);
            this.PANEL_TOP.Controls.Add(this.LBL_COUNT);
            this.PANEL_TOP.Controls.Add(this.BTN_UPLOAD);
            this.PANEL_TOP.Controls.Add(this.BTN_CANCEL);
            this.PANEL_TOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.PANEL_TOP.Location = new System.Drawing.Point(0, 0);
            this.PANEL_TOP.Name = "PANEL_TOP";
            this.PANEL_TOP.Size = new System.Drawing.Size(864, 44);
            this.PANEL_TOP.TabIndex = 0;
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.svgImageBox1.Location = new System.Drawing.Point(643, 9);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(25, 25);
            this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            toolTipTitleItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolTipTitleItem1.Appearance.Options.UseFont = true;
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "사진 전송 안내";
            toolTipItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.svgImageBox1.SuperTip = superToolTip1;
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 703;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // PANEL_BOTTOM
            // 
            this.PANEL_BOTTOM.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PANEL_BOTTOM.Controls.Add(this.LBL_STATUS);
            this.PANEL_BOTTOM.Controls.Add(this.PROGRESS_UPLOAD);
            this.PANEL_BOTTOM.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PANEL_BOTTOM.Location = new System.Drawing.Point(0, 556);
            this.PANEL_BOTTOM.Name = "PANEL_BOTTOM";
            this.PANEL_BOTTOM.Size = new System.Drawing.Size(864, 36);
            this.PANEL_BOTTOM.TabIndex = 2;
            // 
            // PROGRESS_UPLOAD
            // 
            this.PROGRESS_UPLOAD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PROGRESS_UPLOAD.Location = new System.Drawing.Point(200, 8);
            this.PROGRESS_UPLOAD.Name = "PROGRESS_UPLOAD";
            this.PROGRESS_UPLOAD.Size = new System.Drawing.Size(656, 20);
            this.PROGRESS_UPLOAD.TabIndex = 1;
            // 
            // GALLERY
            // 
            this.GALLERY.AllowDrop = true;
            this.GALLERY.Controls.Add(this.galleryControlClient1);
            this.GALLERY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GALLERY.Gallery.AllowFilter = false;
            this.GALLERY.Gallery.AllowMarqueeSelection = true;
            this.GALLERY.Gallery.ColumnCount = 4;
            this.GALLERY.Gallery.ImageSize = new System.Drawing.Size(180, 160);
            this.GALLERY.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.Multiple;
            this.GALLERY.Gallery.ShowGroupCaption = false;
            this.GALLERY.Gallery.ShowItemText = true;
            this.GALLERY.Gallery.ItemDoubleClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.GALLERY_Gallery_ItemDoubleClick);
            this.GALLERY.Location = new System.Drawing.Point(0, 44);
            this.GALLERY.Name = "GALLERY";
            this.GALLERY.Size = new System.Drawing.Size(864, 512);
            this.GALLERY.TabIndex = 1;
            this.GALLERY.DragDrop += new System.Windows.Forms.DragEventHandler(this.GALLERY_InternalDragDrop);
            this.GALLERY.DragEnter += new System.Windows.Forms.DragEventHandler(this.GALLERY_DragEnter);
            this.GALLERY.DragOver += new System.Windows.Forms.DragEventHandler(this.GALLERY_DragOver);
            this.GALLERY.DragLeave += new System.EventHandler(this.GALLERY_DragLeave);
            this.GALLERY.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GALLERY_MouseDown);
            this.GALLERY.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GALLERY_MouseMove);
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.GALLERY;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(843, 508);
            // 
            // AS_MAINSUM_PHOTO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 592);
            this.Controls.Add(this.GALLERY);
            this.Controls.Add(this.PANEL_BOTTOM);
            this.Controls.Add(this.PANEL_TOP);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "AS_MAINSUM_PHOTO";
            this.Text = "사진 관리";
            this.Load += new System.EventHandler(this.AS_MAINSUM_PHOTO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PANEL_TOP)).EndInit();
            this.PANEL_TOP.ResumeLayout(false);
            this.PANEL_TOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PANEL_BOTTOM)).EndInit();
            this.PANEL_BOTTOM.ResumeLayout(false);
            this.PANEL_BOTTOM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PROGRESS_UPLOAD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GALLERY)).EndInit();
            this.GALLERY.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BTN_ADD_PHOTO;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE_PHOTO;
        private DevExpress.XtraEditors.SimpleButton BTN_UPLOAD;
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraEditors.LabelControl LBL_COUNT;
        private DevExpress.XtraEditors.LabelControl LBL_STATUS;
        private DevExpress.XtraEditors.PanelControl PANEL_TOP;
        private DevExpress.XtraEditors.PanelControl PANEL_BOTTOM;
        private DevExpress.XtraBars.Ribbon.GalleryControl GALLERY;
        private DevExpress.XtraEditors.ProgressBarControl PROGRESS_UPLOAD;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
    }
}
