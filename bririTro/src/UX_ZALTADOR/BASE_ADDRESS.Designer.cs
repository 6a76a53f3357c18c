namespace bririTro.UX_ZALTADOR
{
    partial class BASE_ADDRESS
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASE_ADDRESS));
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BASE_ADDRESSlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_SEL = new DevExpress.XtraEditors.SimpleButton();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZIP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DO_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SI_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADD_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.BASE_ADDRESSlayoutControl1ConvertedLayout)).BeginInit();
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            this.BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD.Location = new System.Drawing.Point(98, 15);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(72, 22);
            this.BTN_ADD.StyleController = this.BASE_ADDRESSlayoutControl1ConvertedLayout;
            this.BTN_ADD.TabIndex = 5;
            this.BTN_ADD.Text = "추  가";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // BASE_ADDRESSlayoutControl1ConvertedLayout
            // 
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SEL);
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_DELETE);
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD);
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.Name = "BASE_ADDRESSlayoutControl1ConvertedLayout";
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(950, 80, 650, 400);
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(933, 372);
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.TabIndex = 11;
            // 
            // BTN_SEL
            // 
            this.BTN_SEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SEL.ImageOptions.SvgImage")));
            this.BTN_SEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SEL.Location = new System.Drawing.Point(15, 15);
            this.BTN_SEL.Name = "BTN_SEL";
            this.BTN_SEL.Size = new System.Drawing.Size(73, 22);
            this.BTN_SEL.StyleController = this.BASE_ADDRESSlayoutControl1ConvertedLayout;
            this.BTN_SEL.TabIndex = 5;
            this.BTN_SEL.Text = "조  회";
            this.BTN_SEL.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(385, 16);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(253, 20);
            this.TXT_SEARCH.StyleController = this.BASE_ADDRESSlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 2;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(840, 15);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(78, 22);
            this.BTN_EXCEL.StyleController = this.BASE_ADDRESSlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // GRID
            // 
            this.GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID.Location = new System.Drawing.Point(12, 44);
            this.GRID.MainView = this.gridView;
            this.GRID.Name = "GRID";
            this.GRID.Size = new System.Drawing.Size(909, 316);
            this.GRID.TabIndex = 10;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ROW_NUM,
            this.IDID,
            this.MODE,
            this.ZIP_CD,
            this.DO_DC,
            this.SI_DC,
            this.ADD_DC});
            this.gridView.GridControl = this.GRID;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.gridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gridView.OptionsPrint.AutoWidth = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            // 
            // ROW_NUM
            // 
            this.ROW_NUM.AppearanceCell.Options.UseTextOptions = true;
            this.ROW_NUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUM.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ROW_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.ROW_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ROW_NUM.Caption = "#";
            this.ROW_NUM.DisplayFormat.FormatString = "D";
            this.ROW_NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ROW_NUM.FieldName = "ROW_NUM";
            this.ROW_NUM.Name = "ROW_NUM";
            this.ROW_NUM.OptionsColumn.AllowEdit = false;
            this.ROW_NUM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ROW_NUM", "{0:n0} 건")});
            this.ROW_NUM.UnboundDataType = typeof(int);
            this.ROW_NUM.Visible = true;
            this.ROW_NUM.VisibleIndex = 0;
            this.ROW_NUM.Width = 50;
            // 
            // IDID
            // 
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            this.IDID.OptionsColumn.AllowEdit = false;
            this.IDID.Width = 53;
            // 
            // MODE
            // 
            this.MODE.Caption = "상태";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 1;
            this.MODE.Width = 77;
            // 
            // ZIP_CD
            // 
            this.ZIP_CD.Caption = "우편번호";
            this.ZIP_CD.FieldName = "ZIP_CD";
            this.ZIP_CD.Name = "ZIP_CD";
            this.ZIP_CD.Visible = true;
            this.ZIP_CD.VisibleIndex = 2;
            this.ZIP_CD.Width = 85;
            // 
            // DO_DC
            // 
            this.DO_DC.Caption = "도명";
            this.DO_DC.FieldName = "DO_DC";
            this.DO_DC.Name = "DO_DC";
            this.DO_DC.Visible = true;
            this.DO_DC.VisibleIndex = 3;
            this.DO_DC.Width = 151;
            // 
            // SI_DC
            // 
            this.SI_DC.Caption = "시명";
            this.SI_DC.FieldName = "SI_DC";
            this.SI_DC.Name = "SI_DC";
            this.SI_DC.Visible = true;
            this.SI_DC.VisibleIndex = 4;
            this.SI_DC.Width = 153;
            // 
            // ADD_DC
            // 
            this.ADD_DC.Caption = "주소";
            this.ADD_DC.FieldName = "ADD_DC";
            this.ADD_DC.Name = "ADD_DC";
            this.ADD_DC.Visible = true;
            this.ADD_DC.VisibleIndex = 5;
            this.ADD_DC.Width = 632;
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(262, 15);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(73, 22);
            this.BTN_SAVE.StyleController = this.BASE_ADDRESSlayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 7;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(180, 15);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(72, 22);
            this.BTN_DELETE.StyleController = this.BASE_ADDRESSlayoutControl1ConvertedLayout;
            this.BTN_DELETE.TabIndex = 6;
            this.BTN_DELETE.Text = "삭  제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BTN_EXCELitem,
            this.BTN_SELitem,
            this.GRIDitem,
            this.BTN_SAVEitem,
            this.BTN_DELETEitem,
            this.BTN_ADDitem,
            this.emptySpaceItem1,
            this.TXT_SEARCHitem,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(933, 372);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.Location = new System.Drawing.Point(825, 0);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(88, 32);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(88, 32);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(88, 32);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.Control = this.BTN_SEL;
            this.BTN_SELitem.Location = new System.Drawing.Point(0, 0);
            this.BTN_SELitem.MaxSize = new System.Drawing.Size(83, 32);
            this.BTN_SELitem.MinSize = new System.Drawing.Size(83, 32);
            this.BTN_SELitem.Name = "BTN_SELitem";
            this.BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem.Size = new System.Drawing.Size(83, 32);
            this.BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELitem.TextVisible = false;
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 32);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(913, 320);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            this.BTN_SAVEitem.Control = this.BTN_SAVE;
            this.BTN_SAVEitem.Location = new System.Drawing.Point(247, 0);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(83, 32);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(83, 32);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SAVEitem.Size = new System.Drawing.Size(83, 32);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // BTN_DELETEitem
            // 
            this.BTN_DELETEitem.Control = this.BTN_DELETE;
            this.BTN_DELETEitem.Location = new System.Drawing.Point(165, 0);
            this.BTN_DELETEitem.MaxSize = new System.Drawing.Size(82, 32);
            this.BTN_DELETEitem.MinSize = new System.Drawing.Size(82, 32);
            this.BTN_DELETEitem.Name = "BTN_DELETEitem";
            this.BTN_DELETEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DELETEitem.Size = new System.Drawing.Size(82, 32);
            this.BTN_DELETEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DELETEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DELETEitem.TextVisible = false;
            // 
            // BTN_ADDitem
            // 
            this.BTN_ADDitem.Control = this.BTN_ADD;
            this.BTN_ADDitem.Location = new System.Drawing.Point(83, 0);
            this.BTN_ADDitem.MaxSize = new System.Drawing.Size(82, 32);
            this.BTN_ADDitem.MinSize = new System.Drawing.Size(82, 32);
            this.BTN_ADDitem.Name = "BTN_ADDitem";
            this.BTN_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_ADDitem.Size = new System.Drawing.Size(82, 32);
            this.BTN_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ADDitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(633, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(104, 32);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(330, 0);
            this.TXT_SEARCHitem.MaxSize = new System.Drawing.Size(303, 32);
            this.TXT_SEARCHitem.MinSize = new System.Drawing.Size(303, 32);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(303, 32);
            this.TXT_SEARCHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(737, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(88, 32);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BASE_ADDRESS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BASE_ADDRESSlayoutControl1ConvertedLayout);
            this.Name = "BASE_ADDRESS";
            this.Size = new System.Drawing.Size(933, 372);
            this.Load += new System.EventHandler(this.BASE_ADDRESS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BASE_ADDRESSlayoutControl1ConvertedLayout)).EndInit();
            this.BASE_ADDRESSlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GridLayoutManager layoutManager;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn ZIP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DO_DC;
        private DevExpress.XtraGrid.Columns.GridColumn SI_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ADD_DC;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SimpleButton BTN_SEL;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControl BASE_ADDRESSlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn ROW_NUM;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
