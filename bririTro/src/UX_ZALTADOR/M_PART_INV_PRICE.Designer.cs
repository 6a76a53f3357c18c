namespace bririTro.UX_ZALTADOR
{
    partial class M_PART_INV_PRICE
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_INV_PRICE));
            this.M_PART_INV_PRICElayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.LBL_TOTAL = new DevExpress.XtraEditors.TextEdit();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.CBO_WH = new DevExpress.XtraEditors.LookUpEdit();
            this.CHK_NOT_ZERO = new DevExpress.XtraEditors.CheckEdit();
            this.BTN_RESET = new DevExpress.XtraEditors.SimpleButton();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRICE_UM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OHND_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LBL_TOTALitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CBO_WHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CHK_NOT_ZEROitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_RESETitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_INV_PRICElayoutControl)).BeginInit();
            this.M_PART_INV_PRICElayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBL_TOTAL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NOT_ZERO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBL_TOTALitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NOT_ZEROitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_RESETitem)).BeginInit();
            this.SuspendLayout();
            // 
            // M_PART_INV_PRICElayoutControl
            // 
            this.M_PART_INV_PRICElayoutControl.Controls.Add(this.BTN_SELECT);
            this.M_PART_INV_PRICElayoutControl.Controls.Add(this.TXT_SEARCH);
            this.M_PART_INV_PRICElayoutControl.Controls.Add(this.LBL_TOTAL);
            this.M_PART_INV_PRICElayoutControl.Controls.Add(this.BTN_EXCEL);
            this.M_PART_INV_PRICElayoutControl.Controls.Add(this.CBO_WH);
            this.M_PART_INV_PRICElayoutControl.Controls.Add(this.CHK_NOT_ZERO);
            this.M_PART_INV_PRICElayoutControl.Controls.Add(this.BTN_RESET);
            this.M_PART_INV_PRICElayoutControl.Controls.Add(this.GRID);
            this.M_PART_INV_PRICElayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M_PART_INV_PRICElayoutControl.Location = new System.Drawing.Point(0, 0);
            this.M_PART_INV_PRICElayoutControl.Name = "M_PART_INV_PRICElayoutControl";
            this.M_PART_INV_PRICElayoutControl.Root = this.layoutControlGroup1;
            this.M_PART_INV_PRICElayoutControl.Size = new System.Drawing.Size(932, 603);
            this.M_PART_INV_PRICElayoutControl.TabIndex = 0;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 18);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(65, 22);
            this.BTN_SELECT.StyleController = this.M_PART_INV_PRICElayoutControl;
            this.BTN_SELECT.TabIndex = 0;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(222, 19);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(523, 20);
            this.TXT_SEARCH.StyleController = this.M_PART_INV_PRICElayoutControl;
            this.TXT_SEARCH.TabIndex = 1;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // LBL_TOTAL
            // 
            this.LBL_TOTAL.Location = new System.Drawing.Point(752, 19);
            this.LBL_TOTAL.Name = "LBL_TOTAL";
            this.LBL_TOTAL.Properties.Appearance.Options.UseTextOptions = true;
            this.LBL_TOTAL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LBL_TOTAL.Properties.ReadOnly = true;
            this.LBL_TOTAL.Size = new System.Drawing.Size(65, 20);
            this.LBL_TOTAL.StyleController = this.M_PART_INV_PRICElayoutControl;
            this.LBL_TOTAL.TabIndex = 2;
            this.LBL_TOTAL.TabStop = false;
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(824, 18);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_EXCEL.StyleController = this.M_PART_INV_PRICElayoutControl;
            this.BTN_EXCEL.TabIndex = 3;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // CBO_WH
            // 
            this.CBO_WH.Location = new System.Drawing.Point(55, 53);
            this.CBO_WH.Name = "CBO_WH";
            this.CBO_WH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_WH.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WH_NM", "창고명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_WH.Properties.DisplayMember = "WH_NM";
            this.CBO_WH.Properties.NullText = "";
            this.CBO_WH.Properties.ValueMember = "WH_CD";
            this.CBO_WH.Size = new System.Drawing.Size(206, 20);
            this.CBO_WH.StyleController = this.M_PART_INV_PRICElayoutControl;
            this.CBO_WH.TabIndex = 4;
            // 
            // CHK_NOT_ZERO
            // 
            this.CHK_NOT_ZERO.Location = new System.Drawing.Point(271, 53);
            this.CHK_NOT_ZERO.Name = "CHK_NOT_ZERO";
            this.CHK_NOT_ZERO.Properties.Caption = "재고 0 제외";
            this.CHK_NOT_ZERO.Size = new System.Drawing.Size(114, 20);
            this.CHK_NOT_ZERO.StyleController = this.M_PART_INV_PRICElayoutControl;
            this.CHK_NOT_ZERO.TabIndex = 5;
            // 
            // BTN_RESET
            // 
            this.BTN_RESET.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_RESET.ImageOptions.SvgImage")));
            this.BTN_RESET.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_RESET.Location = new System.Drawing.Point(90, 18);
            this.BTN_RESET.Name = "BTN_RESET";
            this.BTN_RESET.Size = new System.Drawing.Size(82, 22);
            this.BTN_RESET.StyleController = this.M_PART_INV_PRICElayoutControl;
            this.BTN_RESET.TabIndex = 6;
            this.BTN_RESET.Text = "초기화";
            this.BTN_RESET.Click += new System.EventHandler(this.BTN_RESET_Click);
            // 
            // GRID
            // 
            this.GRID.Location = new System.Drawing.Point(12, 80);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.Size = new System.Drawing.Size(908, 511);
            this.GRID.TabIndex = 7;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NUM,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.PRICE_UM,
            this.OHND_QT,
            this.UNIT_DC});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsBehavior.ReadOnly = true;
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.masterView_CustomUnboundColumnData);
            // 
            // NUM
            // 
            this.NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NUM.Caption = "#";
            this.NUM.DisplayFormat.FormatString = "D";
            this.NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NUM.FieldName = "NUM";
            this.NUM.Name = "NUM";
            this.NUM.OptionsColumn.AllowEdit = false;
            this.NUM.OptionsFilter.AllowAutoFilter = false;
            this.NUM.UnboundDataType = typeof(int);
            this.NUM.Visible = true;
            this.NUM.VisibleIndex = 0;
            this.NUM.Width = 51;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceCell.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 1;
            this.ITEM_CD.Width = 130;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceCell.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 2;
            this.ITEM_NM.Width = 250;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceCell.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 3;
            this.ITEM_DC.Width = 230;
            // 
            // PRICE_UM
            // 
            this.PRICE_UM.AppearanceCell.Options.UseTextOptions = true;
            this.PRICE_UM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PRICE_UM.AppearanceHeader.Options.UseTextOptions = true;
            this.PRICE_UM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRICE_UM.Caption = "소비자가";
            this.PRICE_UM.DisplayFormat.FormatString = "#,##0";
            this.PRICE_UM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PRICE_UM.FieldName = "PRICE_UM";
            this.PRICE_UM.Name = "PRICE_UM";
            this.PRICE_UM.Visible = true;
            this.PRICE_UM.VisibleIndex = 4;
            this.PRICE_UM.Width = 100;
            // 
            // OHND_QT
            // 
            this.OHND_QT.AppearanceCell.Options.UseTextOptions = true;
            this.OHND_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OHND_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.OHND_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OHND_QT.Caption = "현재고";
            this.OHND_QT.DisplayFormat.FormatString = "#,##0";
            this.OHND_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OHND_QT.FieldName = "OHND_QT";
            this.OHND_QT.Name = "OHND_QT";
            this.OHND_QT.Visible = true;
            this.OHND_QT.VisibleIndex = 5;
            this.OHND_QT.Width = 90;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.AppearanceCell.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.Width = 61;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BTN_SELECTitem,
            this.TXT_SEARCHitem,
            this.LBL_TOTALitem,
            this.BTN_EXCELitem,
            this.layoutControlGroup2,
            this.GRIDitem,
            this.BTN_RESETitem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(932, 603);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELECTitem.Location = new System.Drawing.Point(0, 0);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(75, 38);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(75, 38);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(75, 38);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(167, 0);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(573, 38);
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // LBL_TOTALitem
            // 
            this.LBL_TOTALitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LBL_TOTALitem.Control = this.LBL_TOTAL;
            this.LBL_TOTALitem.Location = new System.Drawing.Point(740, 0);
            this.LBL_TOTALitem.MaxSize = new System.Drawing.Size(69, 38);
            this.LBL_TOTALitem.MinSize = new System.Drawing.Size(69, 38);
            this.LBL_TOTALitem.Name = "LBL_TOTALitem";
            this.LBL_TOTALitem.Size = new System.Drawing.Size(69, 38);
            this.LBL_TOTALitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LBL_TOTALitem.TextSize = new System.Drawing.Size(0, 0);
            this.LBL_TOTALitem.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.Location = new System.Drawing.Point(809, 0);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Expanded = false;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_WHitem,
            this.CHK_NOT_ZEROitem,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 38);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(912, 30);
            this.layoutControlGroup2.Text = "상세검색";
            // 
            // CBO_WHitem
            // 
            this.CBO_WHitem.Control = this.CBO_WH;
            this.CBO_WHitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_WHitem.MaxSize = new System.Drawing.Size(256, 30);
            this.CBO_WHitem.MinSize = new System.Drawing.Size(256, 30);
            this.CBO_WHitem.Name = "CBO_WHitem";
            this.CBO_WHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_WHitem.Size = new System.Drawing.Size(256, 30);
            this.CBO_WHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_WHitem.Text = "창  고";
            this.CBO_WHitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // CHK_NOT_ZEROitem
            // 
            this.CHK_NOT_ZEROitem.Control = this.CHK_NOT_ZERO;
            this.CHK_NOT_ZEROitem.Location = new System.Drawing.Point(256, 0);
            this.CHK_NOT_ZEROitem.MaxSize = new System.Drawing.Size(124, 30);
            this.CHK_NOT_ZEROitem.MinSize = new System.Drawing.Size(124, 30);
            this.CHK_NOT_ZEROitem.Name = "CHK_NOT_ZEROitem";
            this.CHK_NOT_ZEROitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CHK_NOT_ZEROitem.Size = new System.Drawing.Size(124, 30);
            this.CHK_NOT_ZEROitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CHK_NOT_ZEROitem.TextSize = new System.Drawing.Size(0, 0);
            this.CHK_NOT_ZEROitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(380, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(508, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 68);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(912, 515);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // BTN_RESETitem
            // 
            this.BTN_RESETitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_RESETitem.Control = this.BTN_RESET;
            this.BTN_RESETitem.Location = new System.Drawing.Point(75, 0);
            this.BTN_RESETitem.MaxSize = new System.Drawing.Size(92, 30);
            this.BTN_RESETitem.MinSize = new System.Drawing.Size(92, 30);
            this.BTN_RESETitem.Name = "BTN_RESETitem";
            this.BTN_RESETitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 4, 4);
            this.BTN_RESETitem.Size = new System.Drawing.Size(92, 38);
            this.BTN_RESETitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_RESETitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_RESETitem.TextVisible = false;
            // 
            // M_PART_INV_PRICE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.M_PART_INV_PRICElayoutControl);
            this.Name = "M_PART_INV_PRICE";
            this.Size = new System.Drawing.Size(932, 603);
            this.Load += new System.EventHandler(this.M_PART_INV_PRICE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_INV_PRICElayoutControl)).EndInit();
            this.M_PART_INV_PRICElayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBL_TOTAL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NOT_ZERO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBL_TOTALitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NOT_ZEROitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_RESETitem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl M_PART_INV_PRICElayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.TextEdit LBL_TOTAL;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.LookUpEdit CBO_WH;
        private DevExpress.XtraEditors.CheckEdit CHK_NOT_ZERO;
        private DevExpress.XtraEditors.SimpleButton BTN_RESET;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn NUM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_UM;
        private DevExpress.XtraGrid.Columns.GridColumn OHND_QT;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem LBL_TOTALitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WHitem;
        private DevExpress.XtraLayout.LayoutControlItem CHK_NOT_ZEROitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_RESETitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
    }
}
