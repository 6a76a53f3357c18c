namespace bririTro.UX_COM
{
    partial class NUMBERING_RULE_SIMPLE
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
            this._MAIN_GRID = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.MODE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PRE_FIX = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.PRE_FIX_NM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.PRE_FIX_SHOW = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.DELI = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.SERIAL_COUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.RI_NUM0 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.LAST_COUNT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.REMARK_DC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._MAIN_GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_NUM0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout)).BeginInit();
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // _MAIN_GRID
            // 
            this._MAIN_GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._MAIN_GRID.Location = new System.Drawing.Point(12, 44);
            this._MAIN_GRID.MainView = this.bandedGridView1;
            this._MAIN_GRID.Name = "_MAIN_GRID";
            this._MAIN_GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_NUM0});
            this._MAIN_GRID.Size = new System.Drawing.Size(1033, 442);
            this._MAIN_GRID.TabIndex = 6;
            this._MAIN_GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.MODE,
            this.PRE_FIX,
            this.PRE_FIX_NM,
            this.DELI,
            this.PRE_FIX_SHOW,
            this.SERIAL_COUNT,
            this.LAST_COUNT,
            this.REMARK_DC});
            this.bandedGridView1.GridControl = this._MAIN_GRID;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.bandedGridView1.OptionsSelection.MultiSelect = true;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.MainView_CustomDrawCell);
            this.bandedGridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.bandedGridView1_ShowingEditor);
            this.bandedGridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.MainView_CellValueChanged);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Columns.Add(this.MODE);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 72;
            // 
            // MODE
            // 
            this.MODE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Visible = true;
            this.MODE.Width = 72;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "채번";
            this.gridBand2.Columns.Add(this.PRE_FIX);
            this.gridBand2.Columns.Add(this.PRE_FIX_NM);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 312;
            // 
            // PRE_FIX
            // 
            this.PRE_FIX.AppearanceHeader.Options.UseTextOptions = true;
            this.PRE_FIX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRE_FIX.Caption = "채번코드";
            this.PRE_FIX.FieldName = "PRE_FIX";
            this.PRE_FIX.Name = "PRE_FIX";
            this.PRE_FIX.Visible = true;
            this.PRE_FIX.Width = 118;
            // 
            // PRE_FIX_NM
            // 
            this.PRE_FIX_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.PRE_FIX_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRE_FIX_NM.Caption = "채번명";
            this.PRE_FIX_NM.FieldName = "PRE_FIX_NM";
            this.PRE_FIX_NM.Name = "PRE_FIX_NM";
            this.PRE_FIX_NM.Visible = true;
            this.PRE_FIX_NM.Width = 194;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "채번표시";
            this.gridBand3.Columns.Add(this.PRE_FIX_SHOW);
            this.gridBand3.Columns.Add(this.DELI);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 217;
            // 
            // PRE_FIX_SHOW
            // 
            this.PRE_FIX_SHOW.AppearanceHeader.Options.UseTextOptions = true;
            this.PRE_FIX_SHOW.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRE_FIX_SHOW.Caption = "채번문자";
            this.PRE_FIX_SHOW.FieldName = "PRE_FIX_SHOW";
            this.PRE_FIX_SHOW.Name = "PRE_FIX_SHOW";
            this.PRE_FIX_SHOW.Visible = true;
            this.PRE_FIX_SHOW.Width = 127;
            // 
            // DELI
            // 
            this.DELI.AppearanceHeader.Options.UseTextOptions = true;
            this.DELI.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DELI.Caption = "구분자";
            this.DELI.FieldName = "DELI";
            this.DELI.Name = "DELI";
            this.DELI.Visible = true;
            this.DELI.Width = 90;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "일련번호";
            this.gridBand4.Columns.Add(this.SERIAL_COUNT);
            this.gridBand4.Columns.Add(this.LAST_COUNT);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 214;
            // 
            // SERIAL_COUNT
            // 
            this.SERIAL_COUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.SERIAL_COUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SERIAL_COUNT.Caption = "자리수";
            this.SERIAL_COUNT.ColumnEdit = this.RI_NUM0;
            this.SERIAL_COUNT.DisplayFormat.FormatString = "N0";
            this.SERIAL_COUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SERIAL_COUNT.FieldName = "SERIAL_COUNT";
            this.SERIAL_COUNT.Name = "SERIAL_COUNT";
            this.SERIAL_COUNT.Visible = true;
            this.SERIAL_COUNT.Width = 100;
            // 
            // RI_NUM0
            // 
            this.RI_NUM0.AutoHeight = false;
            this.RI_NUM0.DisplayFormat.FormatString = "N0";
            this.RI_NUM0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RI_NUM0.EditFormat.FormatString = "N0";
            this.RI_NUM0.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RI_NUM0.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.RI_NUM0.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.RI_NUM0.MaskSettings.Set("mask", "N0");
            this.RI_NUM0.Name = "RI_NUM0";
            this.RI_NUM0.UseMaskAsDisplayFormat = true;
            // 
            // LAST_COUNT
            // 
            this.LAST_COUNT.AppearanceHeader.Options.UseTextOptions = true;
            this.LAST_COUNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LAST_COUNT.Caption = "최종번호";
            this.LAST_COUNT.ColumnEdit = this.RI_NUM0;
            this.LAST_COUNT.DisplayFormat.FormatString = "N0";
            this.LAST_COUNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LAST_COUNT.FieldName = "LAST_COUNT";
            this.LAST_COUNT.Name = "LAST_COUNT";
            this.LAST_COUNT.Visible = true;
            this.LAST_COUNT.Width = 114;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "추가내역";
            this.gridBand5.Columns.Add(this.REMARK_DC);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 230;
            // 
            // REMARK_DC
            // 
            this.REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_DC.Caption = "비고";
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.Visible = true;
            this.REMARK_DC.Width = 230;
            // 
            // NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout
            // 
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.Controls.Add(this._MAIN_GRID);
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCH);
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD);
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.Controls.Add(this.BTN_DELETE);
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.Name = "NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout";
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1057, 498);
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.TabIndex = 7;
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(428, 14);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Properties.Padding = new System.Windows.Forms.Padding(2);
            this.TX_SEARCH.Size = new System.Drawing.Size(279, 24);
            this.TX_SEARCH.StyleController = this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout;
            this.TX_SEARCH.TabIndex = 7;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_SEARCH_KeyDown);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._MAIN_GRIDitem,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.emptySpaceItem3,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1057, 498);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _MAIN_GRIDitem
            // 
            this._MAIN_GRIDitem.Control = this._MAIN_GRID;
            this._MAIN_GRIDitem.Location = new System.Drawing.Point(0, 32);
            this._MAIN_GRIDitem.Name = "_MAIN_GRIDitem";
            this._MAIN_GRIDitem.Size = new System.Drawing.Size(1037, 446);
            this._MAIN_GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this._MAIN_GRIDitem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.TX_SEARCH;
            this.layoutControlItem1.Location = new System.Drawing.Point(366, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(335, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(335, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(335, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = " 검  색 ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(36, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(701, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(241, 32);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.Location = new System.Drawing.Point(12, 12);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(85, 28);
            this.BTN_SELECT.StyleController = this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 8;
            this.BTN_SELECT.Text = "조회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.BTN_SELECT;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(89, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(89, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(89, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(356, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 32);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.Location = new System.Drawing.Point(101, 12);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(85, 28);
            this.BTN_ADD.StyleController = this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout;
            this.BTN_ADD.TabIndex = 9;
            this.BTN_ADD.Text = "추가";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.BTN_ADD;
            this.layoutControlItem3.Location = new System.Drawing.Point(89, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(89, 32);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(89, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(89, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.Location = new System.Drawing.Point(190, 12);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(85, 28);
            this.BTN_DELETE.StyleController = this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout;
            this.BTN_DELETE.TabIndex = 10;
            this.BTN_DELETE.Text = "삭제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.BTN_DELETE;
            this.layoutControlItem4.Location = new System.Drawing.Point(178, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(89, 32);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(89, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(89, 32);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Location = new System.Drawing.Point(279, 12);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(85, 28);
            this.BTN_SAVE.StyleController = this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 11;
            this.BTN_SAVE.Text = "저장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BTN_SAVE;
            this.layoutControlItem5.Location = new System.Drawing.Point(267, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(89, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(89, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(89, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Location = new System.Drawing.Point(954, 12);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(91, 28);
            this.BTN_EXCEL.StyleController = this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 12;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.BTN_EXCEL;
            this.layoutControlItem6.Location = new System.Drawing.Point(942, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(95, 32);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(95, 32);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(95, 32);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // NUMBERING_RULE_SIMPLE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout);
            this.Name = "NUMBERING_RULE_SIMPLE";
            this.Size = new System.Drawing.Size(1057, 498);
            this.Load += new System.EventHandler(this.NUMBERING_RULE_SIMPLE_Load);
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_NUM0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout)).EndInit();
            this.NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl _MAIN_GRID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn MODE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_FIX;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_FIX_NM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn DELI;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn PRE_FIX_SHOW;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn SERIAL_COUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn LAST_COUNT;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_NUM0;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn REMARK_DC;
        private DevExpress.XtraLayout.LayoutControl NUMBERING_RULE_SIMPLElayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _MAIN_GRIDitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
