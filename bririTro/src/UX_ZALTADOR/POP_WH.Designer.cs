namespace bririTro.UX_ZALTADOR {
    partial class POP_WH {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_WH));
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.POP_WHlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.GRID_POP = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WH_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRID_POPitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_OKitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.POP_WHlayoutControl1ConvertedLayout)).BeginInit();
            this.POP_WHlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POPitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage")));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CANCEL.Location = new System.Drawing.Point(181, 12);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(74, 22);
            this.BTN_CANCEL.StyleController = this.POP_WHlayoutControl1ConvertedLayout;
            this.BTN_CANCEL.TabIndex = 2;
            this.BTN_CANCEL.Text = "취소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // POP_WHlayoutControl1ConvertedLayout
            // 
            this.POP_WHlayoutControl1ConvertedLayout.Controls.Add(this.GRID_POP);
            this.POP_WHlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.POP_WHlayoutControl1ConvertedLayout.Controls.Add(this.BTN_OK);
            this.POP_WHlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CANCEL);
            this.POP_WHlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.POP_WHlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.POP_WHlayoutControl1ConvertedLayout.Name = "POP_WHlayoutControl1ConvertedLayout";
            this.POP_WHlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.POP_WHlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(347, 431);
            this.POP_WHlayoutControl1ConvertedLayout.TabIndex = 62;
            // 
            // GRID_POP
            // 
            this.GRID_POP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_POP.Location = new System.Drawing.Point(12, 38);
            this.GRID_POP.MainView = this.masterView;
            this.GRID_POP.Name = "GRID_POP";
            this.GRID_POP.Size = new System.Drawing.Size(323, 381);
            this.GRID_POP.TabIndex = 3;
            this.GRID_POP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WH_CD,
            this.WH_NM});
            this.masterView.GridControl = this.GRID_POP;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.DoubleClick += new System.EventHandler(this.masterView_DoubleClick);
            // 
            // WH_CD
            // 
            this.WH_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_CD.Caption = "창고";
            this.WH_CD.FieldName = "WH_CD";
            this.WH_CD.Name = "WH_CD";
            this.WH_CD.OptionsColumn.AllowEdit = false;
            this.WH_CD.Visible = true;
            this.WH_CD.VisibleIndex = 0;
            this.WH_CD.Width = 66;
            // 
            // WH_NM
            // 
            this.WH_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_NM.Caption = "창고명";
            this.WH_NM.FieldName = "WH_NM";
            this.WH_NM.Name = "WH_NM";
            this.WH_NM.OptionsColumn.AllowEdit = false;
            this.WH_NM.Visible = true;
            this.WH_NM.VisibleIndex = 1;
            this.WH_NM.Width = 164;
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(12, 12);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(165, 22);
            this.TXT_SEARCH.StyleController = this.POP_WHlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 61;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_OK.ImageOptions.SvgImage")));
            this.BTN_OK.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_OK.Location = new System.Drawing.Point(259, 12);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(76, 22);
            this.BTN_OK.StyleController = this.POP_WHlayoutControl1ConvertedLayout;
            this.BTN_OK.TabIndex = 1;
            this.BTN_OK.Text = "확인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TXT_SEARCHitem,
            this.GRID_POPitem,
            this.BTN_OKitem,
            this.BTN_CANCELitem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(347, 431);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(0, 0);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(169, 26);
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(0, 0);
            this.TXT_SEARCHitem.TextVisible = false;
            // 
            // GRID_POPitem
            // 
            this.GRID_POPitem.Control = this.GRID_POP;
            this.GRID_POPitem.Location = new System.Drawing.Point(0, 26);
            this.GRID_POPitem.Name = "GRID_POPitem";
            this.GRID_POPitem.Size = new System.Drawing.Size(327, 385);
            this.GRID_POPitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_POPitem.TextVisible = false;
            // 
            // BTN_OKitem
            // 
            this.BTN_OKitem.Control = this.BTN_OK;
            this.BTN_OKitem.Location = new System.Drawing.Point(247, 0);
            this.BTN_OKitem.MaxSize = new System.Drawing.Size(80, 26);
            this.BTN_OKitem.MinSize = new System.Drawing.Size(80, 26);
            this.BTN_OKitem.Name = "BTN_OKitem";
            this.BTN_OKitem.Size = new System.Drawing.Size(80, 26);
            this.BTN_OKitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_OKitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_OKitem.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            this.BTN_CANCELitem.Control = this.BTN_CANCEL;
            this.BTN_CANCELitem.Location = new System.Drawing.Point(169, 0);
            this.BTN_CANCELitem.MaxSize = new System.Drawing.Size(78, 26);
            this.BTN_CANCELitem.MinSize = new System.Drawing.Size(78, 26);
            this.BTN_CANCELitem.Name = "BTN_CANCELitem";
            this.BTN_CANCELitem.Size = new System.Drawing.Size(78, 26);
            this.BTN_CANCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem.TextVisible = false;
            // 
            // POP_WH
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(347, 431);
            this.Controls.Add(this.POP_WHlayoutControl1ConvertedLayout);
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("POP_WH.IconOptions.Image")));
            this.Name = "POP_WH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "창고코드";
            this.Load += new System.EventHandler(this.POP_WH_Load);
            ((System.ComponentModel.ISupportInitialize)(this.POP_WHlayoutControl1ConvertedLayout)).EndInit();
            this.POP_WHlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POPitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraLayout.LayoutControl POP_WHlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRID_POPitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_OKitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
    }
}
