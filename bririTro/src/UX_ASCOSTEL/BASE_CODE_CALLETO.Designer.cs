namespace bririTro.UX_ASCOSTEL
{
    partial class BASE_CODE_CALLETO
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TextEdit TX_L_CD;
        private DevExpress.XtraLayout.LayoutControl BASE_CODE_COSTELlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TX_L_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDDETAILitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_FIND;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD_BATCH;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem1;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem2;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn G_CD;
        private DevExpress.XtraGrid.Columns.GridColumn G_NM;
        private DevExpress.XtraGrid.GridControl GRIDDETAIL;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn G_CD_DETAIL;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn KEY_CD;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASE_CODE_CALLETO));
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TX_L_CD = new DevExpress.XtraEditors.TextEdit();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.G_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.G_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.G_CD_DETAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KEY_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_FIND = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ADD_BATCH = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDDETAILitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_L_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELitem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.BASE_CODE_COSTELlayoutControl1ConvertedLayout)).BeginInit();
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_L_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_L_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem2)).BeginInit();
            this.SuspendLayout();
            // 
            // BASE_CODE_COSTELlayoutControl1ConvertedLayout
            // 
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Controls.Add(this.TX_L_CD);
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Controls.Add(this.GRIDDETAIL);
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD);
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Controls.Add(this.BTN_DELETE);
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Controls.Add(this.BTN_FIND);
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD_BATCH);
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Name = "BASE_CODE_COSTELlayoutControl1ConvertedLayout";
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1200, 600);
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.TabIndex = 88;
            // 
            // TX_L_CD
            // 
            this.TX_L_CD.Location = new System.Drawing.Point(581, 19);
            this.TX_L_CD.Name = "TX_L_CD";
            this.TX_L_CD.Size = new System.Drawing.Size(246, 20);
            this.TX_L_CD.StyleController = this.BASE_CODE_COSTELlayoutControl1ConvertedLayout;
            this.TX_L_CD.TabIndex = 87;
            this.TX_L_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_L_CD_KeyDown);
            // 
            // GRID
            // 
            this.GRID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.GRID.Location = new System.Drawing.Point(12, 50);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.Size = new System.Drawing.Size(365, 538);
            this.GRID.TabIndex = 75;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.G_CD,
            this.G_NM});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.Click += new System.EventHandler(this.masterView_Click);
            // 
            // G_CD
            // 
            this.G_CD.Caption = "그룹코드";
            this.G_CD.FieldName = "G_CD";
            this.G_CD.Name = "G_CD";
            this.G_CD.OptionsColumn.AllowEdit = false;
            this.G_CD.Visible = true;
            this.G_CD.VisibleIndex = 0;
            this.G_CD.Width = 114;
            // 
            // G_NM
            // 
            this.G_NM.Caption = "그룹명";
            this.G_NM.FieldName = "G_NM";
            this.G_NM.Name = "G_NM";
            this.G_NM.OptionsColumn.AllowEdit = false;
            this.G_NM.Visible = true;
            this.G_NM.VisibleIndex = 1;
            this.G_NM.Width = 132;
            // 
            // GRIDDETAIL
            // 
            this.GRIDDETAIL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GRIDDETAIL.Location = new System.Drawing.Point(381, 50);
            this.GRIDDETAIL.MainView = this.detailView;
            this.GRIDDETAIL.Name = "GRIDDETAIL";
            this.GRIDDETAIL.Size = new System.Drawing.Size(807, 538);
            this.GRIDDETAIL.TabIndex = 11;
            this.GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView});
            // 
            // detailView
            // 
            this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE,
            this.G_CD_DETAIL,
            this.IDID,
            this.DISP_SQ,
            this.L_CD,
            this.M_CD,
            this.S_CD,
            this.SS_CD,
            this.KEY_CD,
            this.REMARK_DC});
            this.detailView.GridControl = this.GRIDDETAIL;
            this.detailView.Name = "detailView";
            this.detailView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.detailView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.detailView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.detailView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.detailView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.detailView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.detailView.OptionsPrint.AutoWidth = false;
            this.detailView.OptionsSelection.MultiSelect = true;
            this.detailView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.detailView.OptionsView.ColumnAutoWidth = false;
            this.detailView.OptionsView.EnableAppearanceOddRow = true;
            this.detailView.OptionsView.ShowAutoFilterRow = true;
            this.detailView.OptionsView.ShowGroupPanel = false;
            this.detailView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.detailView_CellValueChanged);
            // 
            // MODE
            // 
            this.MODE.Caption = "MODE";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 0;
            this.MODE.Width = 51;
            // 
            // G_CD_DETAIL
            // 
            this.G_CD_DETAIL.Caption = "코드그룹";
            this.G_CD_DETAIL.FieldName = "G_CD";
            this.G_CD_DETAIL.Name = "G_CD_DETAIL";
            this.G_CD_DETAIL.Width = 62;
            // 
            // IDID
            // 
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            this.IDID.Width = 58;
            // 
            // DISP_SQ
            // 
            this.DISP_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.DISP_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISP_SQ.Caption = "순번";
            this.DISP_SQ.FieldName = "DISP_SQ";
            this.DISP_SQ.Name = "DISP_SQ";
            this.DISP_SQ.Visible = true;
            this.DISP_SQ.VisibleIndex = 1;
            this.DISP_SQ.Width = 78;
            // 
            // L_CD
            // 
            this.L_CD.Caption = "대";
            this.L_CD.FieldName = "L_CD";
            this.L_CD.Name = "L_CD";
            this.L_CD.Visible = true;
            this.L_CD.VisibleIndex = 2;
            this.L_CD.Width = 124;
            // 
            // M_CD
            // 
            this.M_CD.Caption = "중";
            this.M_CD.FieldName = "M_CD";
            this.M_CD.Name = "M_CD";
            this.M_CD.Visible = true;
            this.M_CD.VisibleIndex = 3;
            this.M_CD.Width = 116;
            // 
            // S_CD
            // 
            this.S_CD.Caption = "소";
            this.S_CD.FieldName = "S_CD";
            this.S_CD.Name = "S_CD";
            this.S_CD.Visible = true;
            this.S_CD.VisibleIndex = 4;
            this.S_CD.Width = 163;
            // 
            // SS_CD
            // 
            this.SS_CD.Caption = "상세분류";
            this.SS_CD.FieldName = "SS_CD";
            this.SS_CD.Name = "SS_CD";
            this.SS_CD.Visible = true;
            this.SS_CD.VisibleIndex = 5;
            this.SS_CD.Width = 147;
            // 
            // KEY_CD
            // 
            this.KEY_CD.Caption = "KEY";
            this.KEY_CD.FieldName = "KEY_CD";
            this.KEY_CD.Name = "KEY_CD";
            this.KEY_CD.Visible = true;
            this.KEY_CD.VisibleIndex = 6;
            this.KEY_CD.Width = 120;
            // 
            // REMARK_DC
            // 
            this.REMARK_DC.Caption = "비고";
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.Visible = true;
            this.REMARK_DC.VisibleIndex = 7;
            this.REMARK_DC.Width = 200;
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(1092, 18);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_EXCEL.StyleController = this.BASE_CODE_COSTELlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 18);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(85, 22);
            this.BTN_SELECT.StyleController = this.BASE_CODE_COSTELlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 5;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(912, 18);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(66, 22);
            this.BTN_SAVE.StyleController = this.BASE_CODE_COSTELlayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 7;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            this.BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD.Location = new System.Drawing.Point(384, 18);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(68, 22);
            this.BTN_ADD.StyleController = this.BASE_CODE_COSTELlayoutControl1ConvertedLayout;
            this.BTN_ADD.TabIndex = 5;
            this.BTN_ADD.Text = "추  가";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(462, 18);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(67, 22);
            this.BTN_DELETE.StyleController = this.BASE_CODE_COSTELlayoutControl1ConvertedLayout;
            this.BTN_DELETE.TabIndex = 6;
            this.BTN_DELETE.Text = "삭  제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // BTN_FIND
            // 
            this.BTN_FIND.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_FIND.ImageOptions.SvgImage")));
            this.BTN_FIND.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_FIND.Location = new System.Drawing.Point(837, 18);
            this.BTN_FIND.Name = "BTN_FIND";
            this.BTN_FIND.Size = new System.Drawing.Size(65, 22);
            this.BTN_FIND.StyleController = this.BASE_CODE_COSTELlayoutControl1ConvertedLayout;
            this.BTN_FIND.TabIndex = 5;
            this.BTN_FIND.Text = "검  색";
            this.BTN_FIND.Click += new System.EventHandler(this.BTN_FIND_Click);
            // 
            // BTN_ADD_BATCH
            // 
            this.BTN_ADD_BATCH.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD_BATCH.ImageOptions.SvgImage")));
            this.BTN_ADD_BATCH.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD_BATCH.Location = new System.Drawing.Point(988, 18);
            this.BTN_ADD_BATCH.Name = "BTN_ADD_BATCH";
            this.BTN_ADD_BATCH.Size = new System.Drawing.Size(94, 22);
            this.BTN_ADD_BATCH.StyleController = this.BASE_CODE_COSTELlayoutControl1ConvertedLayout;
            this.BTN_ADD_BATCH.TabIndex = 5;
            this.BTN_ADD_BATCH.Text = "Batch 추가";
            this.BTN_ADD_BATCH.Click += new System.EventHandler(this.BTN_ADD_BATCH_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GRIDitem,
            this.GRIDDETAILitem,
            this.TX_L_CDitem,
            this.emptySpaceItem1,
            this.BTN_SELitem,
            this.BTN_ADDitem,
            this.BTN_DELETEitem,
            this.BTN_SAVEitem,
            this.BTN_EXCELitem,
            this.BTN_SELitem1,
            this.BTN_SELitem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1200, 600);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 38);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(369, 542);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // GRIDDETAILitem
            // 
            this.GRIDDETAILitem.Control = this.GRIDDETAIL;
            this.GRIDDETAILitem.Location = new System.Drawing.Point(369, 38);
            this.GRIDDETAILitem.Name = "GRIDDETAILitem";
            this.GRIDDETAILitem.Size = new System.Drawing.Size(811, 542);
            this.GRIDDETAILitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDDETAILitem.TextVisible = false;
            // 
            // TX_L_CDitem
            // 
            this.TX_L_CDitem.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.TX_L_CDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_L_CDitem.Control = this.TX_L_CD;
            this.TX_L_CDitem.Location = new System.Drawing.Point(524, 0);
            this.TX_L_CDitem.MinSize = new System.Drawing.Size(96, 24);
            this.TX_L_CDitem.Name = "TX_L_CDitem";
            this.TX_L_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_L_CDitem.Size = new System.Drawing.Size(298, 38);
            this.TX_L_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_L_CDitem.Text = "대분류";
            this.TX_L_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_L_CDitem.TextSize = new System.Drawing.Size(30, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(95, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(274, 38);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem.Control = this.BTN_SELECT;
            this.BTN_SELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELitem.CustomizationFormText = "BTN_SELitem";
            this.BTN_SELitem.Location = new System.Drawing.Point(0, 0);
            this.BTN_SELitem.MaxSize = new System.Drawing.Size(95, 38);
            this.BTN_SELitem.MinSize = new System.Drawing.Size(95, 38);
            this.BTN_SELitem.Name = "BTN_SELitem";
            this.BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem.Size = new System.Drawing.Size(95, 38);
            this.BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELitem.TextVisible = false;
            // 
            // BTN_ADDitem
            // 
            this.BTN_ADDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_ADDitem.Control = this.BTN_ADD;
            this.BTN_ADDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_ADDitem.CustomizationFormText = "BTN_ADDitem";
            this.BTN_ADDitem.Location = new System.Drawing.Point(369, 0);
            this.BTN_ADDitem.MaxSize = new System.Drawing.Size(78, 38);
            this.BTN_ADDitem.MinSize = new System.Drawing.Size(78, 38);
            this.BTN_ADDitem.Name = "BTN_ADDitem";
            this.BTN_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_ADDitem.Size = new System.Drawing.Size(78, 38);
            this.BTN_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ADDitem.TextVisible = false;
            // 
            // BTN_DELETEitem
            // 
            this.BTN_DELETEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_DELETEitem.Control = this.BTN_DELETE;
            this.BTN_DELETEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_DELETEitem.CustomizationFormText = "BTN_DELETEitem";
            this.BTN_DELETEitem.Location = new System.Drawing.Point(447, 0);
            this.BTN_DELETEitem.MaxSize = new System.Drawing.Size(77, 38);
            this.BTN_DELETEitem.MinSize = new System.Drawing.Size(77, 38);
            this.BTN_DELETEitem.Name = "BTN_DELETEitem";
            this.BTN_DELETEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DELETEitem.Size = new System.Drawing.Size(77, 38);
            this.BTN_DELETEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DELETEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DELETEitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            this.BTN_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SAVEitem.Control = this.BTN_SAVE;
            this.BTN_SAVEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SAVEitem.CustomizationFormText = "BTN_SAVEitem";
            this.BTN_SAVEitem.Location = new System.Drawing.Point(897, 0);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SAVEitem.Size = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem.Location = new System.Drawing.Point(1077, 0);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // BTN_SELitem1
            // 
            this.BTN_SELitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem1.Control = this.BTN_FIND;
            this.BTN_SELitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELitem1.CustomizationFormText = "BTN_SELitem";
            this.BTN_SELitem1.Location = new System.Drawing.Point(822, 0);
            this.BTN_SELitem1.MaxSize = new System.Drawing.Size(75, 38);
            this.BTN_SELitem1.MinSize = new System.Drawing.Size(75, 38);
            this.BTN_SELitem1.Name = "BTN_SELitem1";
            this.BTN_SELitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem1.Size = new System.Drawing.Size(75, 38);
            this.BTN_SELitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELitem1.Text = "BTN_SELitem";
            this.BTN_SELitem1.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELitem1.TextVisible = false;
            // 
            // BTN_SELitem2
            // 
            this.BTN_SELitem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem2.Control = this.BTN_ADD_BATCH;
            this.BTN_SELitem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELitem2.CustomizationFormText = "BTN_SELitem";
            this.BTN_SELitem2.Location = new System.Drawing.Point(973, 0);
            this.BTN_SELitem2.MaxSize = new System.Drawing.Size(104, 38);
            this.BTN_SELitem2.MinSize = new System.Drawing.Size(104, 38);
            this.BTN_SELitem2.Name = "BTN_SELitem2";
            this.BTN_SELitem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem2.Size = new System.Drawing.Size(104, 38);
            this.BTN_SELitem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELitem2.Text = "BTN_SELitem";
            this.BTN_SELitem2.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELitem2.TextVisible = false;
            // 
            // BASE_CODE_CALLETO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BASE_CODE_COSTELlayoutControl1ConvertedLayout);
            this.Name = "BASE_CODE_CALLETO";
            this.Size = new System.Drawing.Size(1200, 600);
            this.Load += new System.EventHandler(this.BASE_CODE_CALLETO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BASE_CODE_COSTELlayoutControl1ConvertedLayout)).EndInit();
            this.BASE_CODE_COSTELlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_L_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_L_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
