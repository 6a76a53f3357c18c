namespace bririTro.UX_ASCOSTEL
{
    partial class POP_APTBOM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_APTBOM));
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.POP_APTBOMlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.GRID_POP = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZIP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADD_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WARRANTY_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_CHK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BTN_SEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_OK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_OKitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POP_APTBOMlayoutControl1ConvertedLayout)).BeginInit();
            this.POP_APTBOMlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(110, 11);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(817, 20);
            this.TXT_SEARCH.StyleController = this.POP_APTBOMlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 13;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // POP_APTBOMlayoutControl1ConvertedLayout
            // 
            this.POP_APTBOMlayoutControl1ConvertedLayout.Controls.Add(this.GRID_POP);
            this.POP_APTBOMlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.POP_APTBOMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SEL);
            this.POP_APTBOMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CANCEL);
            this.POP_APTBOMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_OK);
            this.POP_APTBOMlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.POP_APTBOMlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.POP_APTBOMlayoutControl1ConvertedLayout.Name = "POP_APTBOMlayoutControl1ConvertedLayout";
            this.POP_APTBOMlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.POP_APTBOMlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1137, 418);
            this.POP_APTBOMlayoutControl1ConvertedLayout.TabIndex = 15;
            // 
            // GRID_POP
            // 
            this.GRID_POP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_POP.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GRID_POP.Location = new System.Drawing.Point(7, 39);
            this.GRID_POP.MainView = this.masterView;
            this.GRID_POP.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GRID_POP.Name = "GRID_POP";
            this.GRID_POP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_CHK});
            this.GRID_POP.Size = new System.Drawing.Size(1123, 372);
            this.GRID_POP.TabIndex = 15;
            this.GRID_POP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IDID,
            this.NUM,
            this.MODE,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ZIP_CD,
            this.ADD_DC,
            this.WARRANTY_DC});
            this.masterView.DetailHeight = 377;
            this.masterView.GridControl = this.GRID_POP;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsEditForm.PopupEditFormWidth = 933;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            // 
            // IDID
            // 
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            this.IDID.OptionsColumn.AllowEdit = false;
            this.IDID.Width = 53;
            // 
            // NUM
            // 
            this.NUM.Caption = "#";
            this.NUM.DisplayFormat.FormatString = "D";
            this.NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NUM.FieldName = "NUM";
            this.NUM.Name = "NUM";
            this.NUM.UnboundDataType = typeof(int);
            this.NUM.Visible = true;
            this.NUM.VisibleIndex = 1;
            this.NUM.Width = 60;
            // 
            // MODE
            // 
            this.MODE.Caption = "상태";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Width = 66;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.Caption = "품목코드";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 2;
            this.ITEM_CD.Width = 150;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 3;
            this.ITEM_NM.Width = 336;
            // 
            // ZIP_CD
            // 
            this.ZIP_CD.Caption = "우편번호";
            this.ZIP_CD.FieldName = "ZIP_CD";
            this.ZIP_CD.Name = "ZIP_CD";
            this.ZIP_CD.Visible = true;
            this.ZIP_CD.VisibleIndex = 4;
            this.ZIP_CD.Width = 85;
            // 
            // ADD_DC
            // 
            this.ADD_DC.Caption = "주소";
            this.ADD_DC.FieldName = "ADD_DC";
            this.ADD_DC.Name = "ADD_DC";
            this.ADD_DC.Visible = true;
            this.ADD_DC.VisibleIndex = 5;
            this.ADD_DC.Width = 432;
            // 
            // WARRANTY_DC
            // 
            this.WARRANTY_DC.Caption = "보증기간";
            this.WARRANTY_DC.FieldName = "WARRANTY_DC";
            this.WARRANTY_DC.Name = "WARRANTY_DC";
            this.WARRANTY_DC.Visible = true;
            this.WARRANTY_DC.VisibleIndex = 6;
            this.WARRANTY_DC.Width = 137;
            // 
            // RI_CHK
            // 
            this.RI_CHK.AutoHeight = false;
            this.RI_CHK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RI_CHK.Name = "RI_CHK";
            this.RI_CHK.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.RI_CHK.ValueChecked = 1;
            this.RI_CHK.ValueGrayed = 0;
            this.RI_CHK.ValueUnchecked = 0;
            // 
            // BTN_SEL
            // 
            this.BTN_SEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SEL.ImageOptions.SvgImage")));
            this.BTN_SEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SEL.Location = new System.Drawing.Point(10, 10);
            this.BTN_SEL.Name = "BTN_SEL";
            this.BTN_SEL.Size = new System.Drawing.Size(90, 22);
            this.BTN_SEL.StyleController = this.POP_APTBOMlayoutControl1ConvertedLayout;
            this.BTN_SEL.TabIndex = 14;
            this.BTN_SEL.Text = "조  회";
            this.BTN_SEL.Click += new System.EventHandler(this.BTN_SEL_Click);
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CANCEL.ImageOptions.SvgImage")));
            this.BTN_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CANCEL.Location = new System.Drawing.Point(1037, 10);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(90, 22);
            this.BTN_CANCEL.StyleController = this.POP_APTBOMlayoutControl1ConvertedLayout;
            this.BTN_CANCEL.TabIndex = 2;
            this.BTN_CANCEL.Text = "취  소";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_OK.ImageOptions.SvgImage")));
            this.BTN_OK.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_OK.Location = new System.Drawing.Point(937, 10);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(90, 22);
            this.BTN_OK.StyleController = this.POP_APTBOMlayoutControl1ConvertedLayout;
            this.BTN_OK.TabIndex = 1;
            this.BTN_OK.Text = "확  인";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TXT_SEARCHitem,
            this.BTN_SELitem,
            this.BTN_OKitem,
            this.BTN_CANCELitem,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1137, 418);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(100, 0);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(827, 32);
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(0, 0);
            this.TXT_SEARCHitem.TextVisible = false;
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem.Control = this.BTN_SEL;
            this.BTN_SELitem.Location = new System.Drawing.Point(0, 0);
            this.BTN_SELitem.MaxSize = new System.Drawing.Size(100, 32);
            this.BTN_SELitem.MinSize = new System.Drawing.Size(100, 32);
            this.BTN_SELitem.Name = "BTN_SELitem";
            this.BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem.Size = new System.Drawing.Size(100, 32);
            this.BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELitem.TextVisible = false;
            // 
            // BTN_OKitem
            // 
            this.BTN_OKitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_OKitem.Control = this.BTN_OK;
            this.BTN_OKitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_OKitem.CustomizationFormText = "BTN_OKitem";
            this.BTN_OKitem.Location = new System.Drawing.Point(927, 0);
            this.BTN_OKitem.MaxSize = new System.Drawing.Size(100, 32);
            this.BTN_OKitem.MinSize = new System.Drawing.Size(100, 32);
            this.BTN_OKitem.Name = "BTN_OKitem";
            this.BTN_OKitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_OKitem.Size = new System.Drawing.Size(100, 32);
            this.BTN_OKitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_OKitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_OKitem.TextVisible = false;
            // 
            // BTN_CANCELitem
            // 
            this.BTN_CANCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_CANCELitem.Control = this.BTN_CANCEL;
            this.BTN_CANCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_CANCELitem.CustomizationFormText = "BTN_CANCELitem";
            this.BTN_CANCELitem.Location = new System.Drawing.Point(1027, 0);
            this.BTN_CANCELitem.MaxSize = new System.Drawing.Size(100, 32);
            this.BTN_CANCELitem.MinSize = new System.Drawing.Size(100, 32);
            this.BTN_CANCELitem.Name = "BTN_CANCELitem";
            this.BTN_CANCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_CANCELitem.Size = new System.Drawing.Size(100, 32);
            this.BTN_CANCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_CANCELitem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.GRID_POP;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1127, 376);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // POP_APTBOM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 418);
            this.Controls.Add(this.POP_APTBOMlayoutControl1ConvertedLayout);
            this.Name = "POP_APTBOM";
            this.Text = "아파트 선택";
            this.Load += new System.EventHandler(this.POP_APTBOM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.POP_APTBOMlayoutControl1ConvertedLayout)).EndInit();
            this.POP_APTBOMlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_POP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_OKitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CANCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraLayout.LayoutControl POP_APTBOMlayoutControl1ConvertedLayout;
        private DevExpress.XtraEditors.SimpleButton BTN_SEL;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_OK;
        private DevExpress.XtraLayout.LayoutControlItem BTN_OKitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
        private DevExpress.XtraGrid.GridControl GRID_POP;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn NUM;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ZIP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ADD_DC;
        private DevExpress.XtraGrid.Columns.GridColumn WARRANTY_DC;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_CHK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
