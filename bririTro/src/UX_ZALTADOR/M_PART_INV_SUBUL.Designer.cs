namespace bririTro.UX_ZALTADOR;

partial class M_PART_INV_SUBUL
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_INV_SUBUL));
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
        this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
        this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
        this.GRID = new DevExpress.XtraGrid.GridControl();
        this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.IO_DT = new DevExpress.XtraGrid.Columns.GridColumn();
        this.IO_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
        this.WH_CD = new DevExpress.XtraGrid.Columns.GridColumn();
        this.WH_NM = new DevExpress.XtraGrid.Columns.GridColumn();
        this.IO_NB = new DevExpress.XtraGrid.Columns.GridColumn();
        this.IO_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
        this.IO_FG = new DevExpress.XtraGrid.Columns.GridColumn();
        this.IO_FG_NM = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
        this.IN_QT = new DevExpress.XtraGrid.Columns.GridColumn();
        this.OUT_QT = new DevExpress.XtraGrid.Columns.GridColumn();
        this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
        this.IDID_SOURCE = new DevExpress.XtraGrid.Columns.GridColumn();
        this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
        this.TBL_NM = new DevExpress.XtraGrid.Columns.GridColumn();
        this.TBL_NM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
        this.DTP_FROM = new DevExpress.XtraEditors.DateEdit();
        this.DTP_TO = new DevExpress.XtraEditors.DateEdit();
        this.CBO_WH = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.CBO_WH_CD_TO_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.WH_CD_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
        this.WH_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
        this.CBO_ITEM_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.CBO_ITEM_CD_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.ITEM_CD_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ITEM_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ITEM_DC_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
        this.UNIT_DC_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
        this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.DTP_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
        this.DTP_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
        this.CBO_WH_CD_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
        this.CBO_ITEM_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
        this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
        this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
        this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
        this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize)(this.M_PART_INV_SUBULlayoutControl1ConvertedLayout)).BeginInit();
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DTP_TO.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DTP_TO.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CBO_WH.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO_VIEW)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CD.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CD_VIEW)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DTP_FROMitem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DTP_TOitem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CDitem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
        this.SuspendLayout();
        // 
        // M_PART_INV_SUBULlayoutControl1ConvertedLayout
        // 
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Controls.Add(this.DTP_FROM);
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Controls.Add(this.DTP_TO);
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Controls.Add(this.CBO_WH);
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Controls.Add(this.CBO_ITEM_CD);
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Name = "M_PART_INV_SUBULlayoutControl1ConvertedLayout";
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1147, 479);
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.TabIndex = 266;
        // 
        // BTN_SELECT
        // 
        this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
        this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        this.BTN_SELECT.Location = new System.Drawing.Point(15, 48);
        this.BTN_SELECT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.BTN_SELECT.Name = "BTN_SELECT";
        this.BTN_SELECT.Size = new System.Drawing.Size(65, 22);
        this.BTN_SELECT.StyleController = this.M_PART_INV_SUBULlayoutControl1ConvertedLayout;
        this.BTN_SELECT.TabIndex = 5;
        this.BTN_SELECT.Text = "조  회";
        this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
        // 
        // TXT_SEARCH
        // 
        this.TXT_SEARCH.Location = new System.Drawing.Point(146, 49);
        this.TXT_SEARCH.Name = "TXT_SEARCH";
        this.TXT_SEARCH.Size = new System.Drawing.Size(883, 20);
        this.TXT_SEARCH.StyleController = this.M_PART_INV_SUBULlayoutControl1ConvertedLayout;
        this.TXT_SEARCH.TabIndex = 209;
        this.TXT_SEARCH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyUp);
        // 
        // GRID
        // 
        this.GRID.Location = new System.Drawing.Point(12, 80);
        this.GRID.MainView = this.masterView;
        this.GRID.Name = "GRID";
        this.GRID.Size = new System.Drawing.Size(1123, 387);
        this.GRID.TabIndex = 240;
        this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.masterView});
        // 
        // masterView
        // 
        this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.IO_DT,
        this.IO_DTD,
        this.WH_CD,
        this.WH_NM,
        this.IO_NB,
        this.IO_SQ,
        this.IO_FG,
        this.IO_FG_NM,
        this.ITEM_CD,
        this.ITEM_NM,
        this.ITEM_DC,
        this.IN_QT,
        this.OUT_QT,
        this.UNIT_DC,
        this.IDID_SOURCE,
        this.IDID,
        this.TBL_NM,
        this.TBL_NM_NM});
        this.masterView.GridControl = this.GRID;
        this.masterView.Name = "masterView";
        this.masterView.OptionsBehavior.Editable = false;
        this.masterView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
        this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
        this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
        this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
        this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
        this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
        this.masterView.OptionsPrint.AutoWidth = false;
        this.masterView.OptionsSelection.MultiSelect = true;
        this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
        this.masterView.OptionsView.ColumnAutoWidth = false;
        this.masterView.OptionsView.EnableAppearanceOddRow = true;
        this.masterView.OptionsView.ShowGroupPanel = false;
        this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyDown);
        // 
        // IO_DT
        // 
        this.IO_DT.AppearanceHeader.Options.UseTextOptions = true;
        this.IO_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.IO_DT.Caption = "일자";
        this.IO_DT.FieldName = "IO_DT";
        this.IO_DT.Name = "IO_DT";
        this.IO_DT.OptionsColumn.AllowEdit = false;
        this.IO_DT.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.IO_DT.Width = 68;
        // 
        // IO_DTD
        // 
        this.IO_DTD.AppearanceCell.Options.UseTextOptions = true;
        this.IO_DTD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.IO_DTD.AppearanceHeader.Options.UseTextOptions = true;
        this.IO_DTD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.IO_DTD.Caption = "일자";
        this.IO_DTD.DisplayFormat.FormatString = "d";
        this.IO_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.IO_DTD.FieldName = "IO_DTD";
        this.IO_DTD.Name = "IO_DTD";
        this.IO_DTD.OptionsColumn.AllowEdit = false;
        this.IO_DTD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.IO_DTD.Visible = true;
        this.IO_DTD.VisibleIndex = 0;
        this.IO_DTD.Width = 82;
        // 
        // WH_CD
        // 
        this.WH_CD.AppearanceHeader.Options.UseTextOptions = true;
        this.WH_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.WH_CD.Caption = "창고코드";
        this.WH_CD.FieldName = "WH_CD";
        this.WH_CD.Name = "WH_CD";
        this.WH_CD.OptionsColumn.AllowEdit = false;
        this.WH_CD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.WH_CD.Width = 60;
        // 
        // WH_NM
        // 
        this.WH_NM.AppearanceHeader.Options.UseTextOptions = true;
        this.WH_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.WH_NM.Caption = "창고";
        this.WH_NM.FieldName = "WH_NM";
        this.WH_NM.Name = "WH_NM";
        this.WH_NM.OptionsColumn.AllowEdit = false;
        this.WH_NM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.WH_NM.Visible = true;
        this.WH_NM.VisibleIndex = 1;
        this.WH_NM.Width = 138;
        // 
        // IO_NB
        // 
        this.IO_NB.AppearanceHeader.Options.UseTextOptions = true;
        this.IO_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.IO_NB.Caption = "수불번호";
        this.IO_NB.FieldName = "IO_NB";
        this.IO_NB.Name = "IO_NB";
        this.IO_NB.OptionsColumn.AllowEdit = false;
        this.IO_NB.Visible = true;
        this.IO_NB.VisibleIndex = 2;
        this.IO_NB.Width = 118;
        // 
        // IO_SQ
        // 
        this.IO_SQ.AppearanceHeader.Options.UseTextOptions = true;
        this.IO_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.IO_SQ.Caption = "순번";
        this.IO_SQ.FieldName = "IO_SQ";
        this.IO_SQ.Name = "IO_SQ";
        this.IO_SQ.OptionsColumn.AllowEdit = false;
        this.IO_SQ.Visible = true;
        this.IO_SQ.VisibleIndex = 3;
        this.IO_SQ.Width = 55;
        // 
        // IO_FG
        // 
        this.IO_FG.AppearanceHeader.Options.UseTextOptions = true;
        this.IO_FG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.IO_FG.Caption = "구분";
        this.IO_FG.FieldName = "IO_FG";
        this.IO_FG.Name = "IO_FG";
        this.IO_FG.OptionsColumn.AllowEdit = false;
        this.IO_FG.Width = 33;
        // 
        // IO_FG_NM
        // 
        this.IO_FG_NM.AppearanceHeader.Options.UseTextOptions = true;
        this.IO_FG_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.IO_FG_NM.Caption = "구분";
        this.IO_FG_NM.FieldName = "IO_FG_NM";
        this.IO_FG_NM.Name = "IO_FG_NM";
        this.IO_FG_NM.OptionsColumn.AllowEdit = false;
        this.IO_FG_NM.Visible = true;
        this.IO_FG_NM.VisibleIndex = 4;
        this.IO_FG_NM.Width = 58;
        // 
        // ITEM_CD
        // 
        this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
        this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ITEM_CD.Caption = "품번";
        this.ITEM_CD.FieldName = "ITEM_CD";
        this.ITEM_CD.Name = "ITEM_CD";
        this.ITEM_CD.OptionsColumn.AllowEdit = false;
        this.ITEM_CD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.ITEM_CD.Visible = true;
        this.ITEM_CD.VisibleIndex = 5;
        this.ITEM_CD.Width = 127;
        // 
        // ITEM_NM
        // 
        this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
        this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ITEM_NM.Caption = "품명";
        this.ITEM_NM.FieldName = "ITEM_NM";
        this.ITEM_NM.Name = "ITEM_NM";
        this.ITEM_NM.OptionsColumn.AllowEdit = false;
        this.ITEM_NM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.ITEM_NM.Visible = true;
        this.ITEM_NM.VisibleIndex = 6;
        this.ITEM_NM.Width = 283;
        // 
        // ITEM_DC
        // 
        this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
        this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ITEM_DC.Caption = "규격";
        this.ITEM_DC.FieldName = "ITEM_DC";
        this.ITEM_DC.Name = "ITEM_DC";
        this.ITEM_DC.OptionsColumn.AllowEdit = false;
        this.ITEM_DC.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.ITEM_DC.Visible = true;
        this.ITEM_DC.VisibleIndex = 7;
        this.ITEM_DC.Width = 231;
        // 
        // IN_QT
        // 
        this.IN_QT.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(0, 0, 122);
        this.IN_QT.AppearanceCell.Options.UseForeColor = true;
        this.IN_QT.AppearanceHeader.Options.UseTextOptions = true;
        this.IN_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.IN_QT.Caption = "입고수량";
        this.IN_QT.DisplayFormat.FormatString = "#,##0";
        this.IN_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.IN_QT.FieldName = "IN_QT";
        this.IN_QT.Name = "IN_QT";
        this.IN_QT.OptionsColumn.AllowEdit = false;
        this.IN_QT.Visible = true;
        this.IN_QT.VisibleIndex = 8;
        this.IN_QT.Width = 70;
        // 
        // OUT_QT
        // 
        this.OUT_QT.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(122, 0, 0);
        this.OUT_QT.AppearanceCell.Options.UseForeColor = true;
        this.OUT_QT.AppearanceHeader.Options.UseTextOptions = true;
        this.OUT_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.OUT_QT.Caption = "출고수량";
        this.OUT_QT.DisplayFormat.FormatString = "#,##0";
        this.OUT_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.OUT_QT.FieldName = "OUT_QT";
        this.OUT_QT.Name = "OUT_QT";
        this.OUT_QT.OptionsColumn.AllowEdit = false;
        this.OUT_QT.Visible = true;
        this.OUT_QT.VisibleIndex = 9;
        this.OUT_QT.Width = 70;
        // 
        // UNIT_DC
        // 
        this.UNIT_DC.AppearanceHeader.Options.UseTextOptions = true;
        this.UNIT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.UNIT_DC.Caption = "단위";
        this.UNIT_DC.FieldName = "UNIT_DC";
        this.UNIT_DC.Name = "UNIT_DC";
        this.UNIT_DC.OptionsColumn.AllowEdit = false;
        this.UNIT_DC.Width = 35;
        // 
        // IDID_SOURCE
        // 
        this.IDID_SOURCE.Caption = "IDID_SOURCE";
        this.IDID_SOURCE.FieldName = "IDID_SOURCE";
        this.IDID_SOURCE.Name = "IDID_SOURCE";
        this.IDID_SOURCE.Width = 89;
        // 
        // IDID
        // 
        this.IDID.Caption = "IDID";
        this.IDID.FieldName = "IDID";
        this.IDID.Name = "IDID";
        this.IDID.Width = 57;
        // 
        // TBL_NM
        // 
        this.TBL_NM.Caption = "TBL_NM";
        this.TBL_NM.FieldName = "TBL_NM";
        this.TBL_NM.Name = "TBL_NM";
        this.TBL_NM.Width = 103;
        // 
        // TBL_NM_NM
        // 
        this.TBL_NM_NM.AppearanceHeader.Options.UseTextOptions = true;
        this.TBL_NM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.TBL_NM_NM.Caption = "처리분류";
        this.TBL_NM_NM.FieldName = "TBL_NM_NM";
        this.TBL_NM_NM.Name = "TBL_NM_NM";
        this.TBL_NM_NM.Visible = true;
        this.TBL_NM_NM.VisibleIndex = 10;
        this.TBL_NM_NM.Width = 132;
        // 
        // DTP_FROM
        // 
        this.DTP_FROM.EditValue = null;
        this.DTP_FROM.Location = new System.Drawing.Point(71, 15);
        this.DTP_FROM.Name = "DTP_FROM";
        this.DTP_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.DTP_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.DTP_FROM.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
        this.DTP_FROM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.DTP_FROM.Properties.EditFormat.FormatString = "yyyy-MM-dd";
        this.DTP_FROM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.DTP_FROM.Properties.Mask.EditMask = "yyyy-MM-dd";
        this.DTP_FROM.Size = new System.Drawing.Size(104, 20);
        this.DTP_FROM.StyleController = this.M_PART_INV_SUBULlayoutControl1ConvertedLayout;
        this.DTP_FROM.TabIndex = 264;
        // 
        // DTP_TO
        // 
        this.DTP_TO.EditValue = null;
        this.DTP_TO.Location = new System.Drawing.Point(199, 15);
        this.DTP_TO.Name = "DTP_TO";
        this.DTP_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.DTP_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.DTP_TO.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
        this.DTP_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.DTP_TO.Properties.EditFormat.FormatString = "yyyy-MM-dd";
        this.DTP_TO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.DTP_TO.Properties.Mask.EditMask = "yyyy-MM-dd";
        this.DTP_TO.Size = new System.Drawing.Size(103, 20);
        this.DTP_TO.StyleController = this.M_PART_INV_SUBULlayoutControl1ConvertedLayout;
        this.DTP_TO.TabIndex = 241;
        // 
        // CBO_WH
        // 
        this.CBO_WH.Location = new System.Drawing.Point(368, 15);
        this.CBO_WH.Name = "CBO_WH";
        this.CBO_WH.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        this.CBO_WH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.CBO_WH.Properties.DisplayMember = "WH_NM";
        this.CBO_WH.Properties.NullText = "창고 선택";
        this.CBO_WH.Properties.PopupView = this.CBO_WH_CD_TO_VIEW;
        this.CBO_WH.Properties.ValueMember = "WH_CD";
        this.CBO_WH.Size = new System.Drawing.Size(139, 20);
        this.CBO_WH.StyleController = this.M_PART_INV_SUBULlayoutControl1ConvertedLayout;
        this.CBO_WH.TabIndex = 270;
        // 
        // CBO_WH_CD_TO_VIEW
        // 
        this.CBO_WH_CD_TO_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.WH_CD_COMBO,
        this.WH_NM_COMBO});
        this.CBO_WH_CD_TO_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.CBO_WH_CD_TO_VIEW.Name = "CBO_WH_CD_TO_VIEW";
        this.CBO_WH_CD_TO_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.CBO_WH_CD_TO_VIEW.OptionsView.ShowGroupPanel = false;
        // 
        // WH_CD_COMBO
        // 
        this.WH_CD_COMBO.Caption = "창고 코드";
        this.WH_CD_COMBO.FieldName = "WH_CD";
        this.WH_CD_COMBO.Name = "WH_CD_COMBO";
        this.WH_CD_COMBO.OptionsColumn.FixedWidth = true;
        this.WH_CD_COMBO.Visible = true;
        this.WH_CD_COMBO.VisibleIndex = 0;
        // 
        // WH_NM_COMBO
        // 
        this.WH_NM_COMBO.Caption = "창고 이름";
        this.WH_NM_COMBO.FieldName = "WH_NM";
        this.WH_NM_COMBO.Name = "WH_NM_COMBO";
        this.WH_NM_COMBO.Visible = true;
        this.WH_NM_COMBO.VisibleIndex = 1;
        // 
        // CBO_ITEM_CD
        // 
        this.CBO_ITEM_CD.Location = new System.Drawing.Point(573, 15);
        this.CBO_ITEM_CD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.CBO_ITEM_CD.Name = "CBO_ITEM_CD";
        this.CBO_ITEM_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        this.CBO_ITEM_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.CBO_ITEM_CD.Properties.DisplayMember = "ITEM_NM";
        this.CBO_ITEM_CD.Properties.NullText = "품목 선택";
        this.CBO_ITEM_CD.Properties.PopupView = this.CBO_ITEM_CD_VIEW;
        this.CBO_ITEM_CD.Properties.ValueMember = "ITEM_CD";
        this.CBO_ITEM_CD.Size = new System.Drawing.Size(217, 20);
        this.CBO_ITEM_CD.StyleController = this.M_PART_INV_SUBULlayoutControl1ConvertedLayout;
        this.CBO_ITEM_CD.TabIndex = 272;
        // 
        // CBO_ITEM_CD_VIEW
        // 
        this.CBO_ITEM_CD_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.ITEM_CD_COMBO,
        this.ITEM_NM_COMBO,
        this.ITEM_DC_COMBO,
        this.UNIT_DC_COMBO});
        this.CBO_ITEM_CD_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.CBO_ITEM_CD_VIEW.Name = "CBO_ITEM_CD_VIEW";
        this.CBO_ITEM_CD_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.CBO_ITEM_CD_VIEW.OptionsView.ShowGroupPanel = false;
        // 
        // ITEM_CD_COMBO
        // 
        this.ITEM_CD_COMBO.Caption = "품목코드";
        this.ITEM_CD_COMBO.FieldName = "ITEM_CD";
        this.ITEM_CD_COMBO.Name = "ITEM_CD_COMBO";
        this.ITEM_CD_COMBO.OptionsColumn.FixedWidth = true;
        this.ITEM_CD_COMBO.Visible = true;
        this.ITEM_CD_COMBO.VisibleIndex = 0;
        this.ITEM_CD_COMBO.Width = 80;
        // 
        // ITEM_NM_COMBO
        // 
        this.ITEM_NM_COMBO.Caption = "품목명";
        this.ITEM_NM_COMBO.FieldName = "ITEM_NM";
        this.ITEM_NM_COMBO.Name = "ITEM_NM_COMBO";
        this.ITEM_NM_COMBO.Visible = true;
        this.ITEM_NM_COMBO.VisibleIndex = 1;
        this.ITEM_NM_COMBO.Width = 160;
        // 
        // ITEM_DC_COMBO
        // 
        this.ITEM_DC_COMBO.Caption = "품목규격";
        this.ITEM_DC_COMBO.FieldName = "ITEM_DC";
        this.ITEM_DC_COMBO.Name = "ITEM_DC_COMBO";
        this.ITEM_DC_COMBO.OptionsColumn.FixedWidth = true;
        this.ITEM_DC_COMBO.Visible = true;
        this.ITEM_DC_COMBO.VisibleIndex = 2;
        this.ITEM_DC_COMBO.Width = 117;
        // 
        // UNIT_DC_COMBO
        // 
        this.UNIT_DC_COMBO.Caption = "단위";
        this.UNIT_DC_COMBO.FieldName = "UNIT_DC";
        this.UNIT_DC_COMBO.Name = "UNIT_DC_COMBO";
        this.UNIT_DC_COMBO.OptionsColumn.FixedWidth = true;
        this.UNIT_DC_COMBO.Visible = true;
        this.UNIT_DC_COMBO.VisibleIndex = 3;
        this.UNIT_DC_COMBO.Width = 50;
        // 
        // BTN_EXCEL
        // 
        this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
        this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        this.BTN_EXCEL.Location = new System.Drawing.Point(1039, 48);
        this.BTN_EXCEL.Name = "BTN_EXCEL";
        this.BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
        this.BTN_EXCEL.StyleController = this.M_PART_INV_SUBULlayoutControl1ConvertedLayout;
        this.BTN_EXCEL.TabIndex = 9;
        this.BTN_EXCEL.Text = "Excel";
        this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
        // 
        // layoutControlGroup1
        // 
        this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroup1.GroupBordersVisible = false;
        this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.DTP_FROMitem,
        this.DTP_TOitem,
        this.CBO_WH_CD_TOitem,
        this.CBO_ITEM_CDitem,
        this.emptySpaceItem1,
        this.BTN_SELitem,
        this.TXT_SEARCHitem,
        this.GRIDitem,
        this.BTN_EXCELitem});
        this.layoutControlGroup1.Name = "layoutControlGroup1";
        this.layoutControlGroup1.Size = new System.Drawing.Size(1147, 479);
        this.layoutControlGroup1.TextVisible = false;
        // 
        // DTP_FROMitem
        // 
        this.DTP_FROMitem.Control = this.DTP_FROM;
        this.DTP_FROMitem.Location = new System.Drawing.Point(0, 0);
        this.DTP_FROMitem.MaxSize = new System.Drawing.Size(170, 30);
        this.DTP_FROMitem.MinSize = new System.Drawing.Size(170, 30);
        this.DTP_FROMitem.Name = "DTP_FROMitem";
        this.DTP_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        this.DTP_FROMitem.Size = new System.Drawing.Size(170, 30);
        this.DTP_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.DTP_FROMitem.Text = "수불 기간";
        this.DTP_FROMitem.TextLocation = DevExpress.Utils.Locations.Left;
        this.DTP_FROMitem.TextSize = new System.Drawing.Size(44, 14);
        // 
        // DTP_TOitem
        // 
        this.DTP_TOitem.Control = this.DTP_TO;
        this.DTP_TOitem.Location = new System.Drawing.Point(170, 0);
        this.DTP_TOitem.MaxSize = new System.Drawing.Size(127, 30);
        this.DTP_TOitem.MinSize = new System.Drawing.Size(127, 30);
        this.DTP_TOitem.Name = "DTP_TOitem";
        this.DTP_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        this.DTP_TOitem.Size = new System.Drawing.Size(127, 30);
        this.DTP_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.DTP_TOitem.Text = "~";
        this.DTP_TOitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
        this.DTP_TOitem.TextLocation = DevExpress.Utils.Locations.Left;
        this.DTP_TOitem.TextSize = new System.Drawing.Size(9, 14);
        this.DTP_TOitem.TextToControlDistance = 5;
        // 
        // CBO_WH_CD_TOitem
        // 
        this.CBO_WH_CD_TOitem.Control = this.CBO_WH;
        this.CBO_WH_CD_TOitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
        this.CBO_WH_CD_TOitem.CustomizationFormText = "창  고";
        this.CBO_WH_CD_TOitem.Location = new System.Drawing.Point(297, 0);
        this.CBO_WH_CD_TOitem.MaxSize = new System.Drawing.Size(205, 30);
        this.CBO_WH_CD_TOitem.MinSize = new System.Drawing.Size(205, 30);
        this.CBO_WH_CD_TOitem.Name = "CBO_WH_CD_TOitem";
        this.CBO_WH_CD_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        this.CBO_WH_CD_TOitem.Size = new System.Drawing.Size(205, 30);
        this.CBO_WH_CD_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.CBO_WH_CD_TOitem.Text = "창  고";
        this.CBO_WH_CD_TOitem.TextLocation = DevExpress.Utils.Locations.Left;
        this.CBO_WH_CD_TOitem.TextSize = new System.Drawing.Size(44, 14);
        // 
        // CBO_ITEM_CDitem
        // 
        this.CBO_ITEM_CDitem.Control = this.CBO_ITEM_CD;
        this.CBO_ITEM_CDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
        this.CBO_ITEM_CDitem.CustomizationFormText = "품  목";
        this.CBO_ITEM_CDitem.Location = new System.Drawing.Point(502, 0);
        this.CBO_ITEM_CDitem.MaxSize = new System.Drawing.Size(283, 30);
        this.CBO_ITEM_CDitem.MinSize = new System.Drawing.Size(283, 30);
        this.CBO_ITEM_CDitem.Name = "CBO_ITEM_CDitem";
        this.CBO_ITEM_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        this.CBO_ITEM_CDitem.Size = new System.Drawing.Size(283, 30);
        this.CBO_ITEM_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.CBO_ITEM_CDitem.Text = "품  목";
        this.CBO_ITEM_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
        this.CBO_ITEM_CDitem.TextSize = new System.Drawing.Size(44, 14);
        // 
        // emptySpaceItem1
        // 
        this.emptySpaceItem1.AllowHotTrack = false;
        this.emptySpaceItem1.Location = new System.Drawing.Point(785, 0);
        this.emptySpaceItem1.Name = "emptySpaceItem1";
        this.emptySpaceItem1.Size = new System.Drawing.Size(342, 30);
        this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        // 
        // BTN_SELitem
        // 
        this.BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        this.BTN_SELitem.Control = this.BTN_SELECT;
        this.BTN_SELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
        this.BTN_SELitem.CustomizationFormText = "BTN_SELitem";
        this.BTN_SELitem.Location = new System.Drawing.Point(0, 30);
        this.BTN_SELitem.MaxSize = new System.Drawing.Size(75, 38);
        this.BTN_SELitem.MinSize = new System.Drawing.Size(75, 38);
        this.BTN_SELitem.Name = "BTN_SELitem";
        this.BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        this.BTN_SELitem.Size = new System.Drawing.Size(75, 38);
        this.BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
        this.BTN_SELitem.TextVisible = false;
        // 
        // TXT_SEARCHitem
        // 
        this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
        this.TXT_SEARCHitem.Location = new System.Drawing.Point(75, 30);
        this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
        this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        this.TXT_SEARCHitem.Size = new System.Drawing.Size(949, 38);
        this.TXT_SEARCHitem.Text = "검  색";
        this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
        this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(44, 14);
        // 
        // GRIDitem
        // 
        this.GRIDitem.Control = this.GRID;
        this.GRIDitem.Location = new System.Drawing.Point(0, 68);
        this.GRIDitem.Name = "GRIDitem";
        this.GRIDitem.Size = new System.Drawing.Size(1127, 391);
        this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
        this.GRIDitem.TextVisible = false;
        // 
        // BTN_EXCELitem
        // 
        this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        this.BTN_EXCELitem.Control = this.BTN_EXCEL;
        this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
        this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
        this.BTN_EXCELitem.Location = new System.Drawing.Point(1024, 30);
        this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
        this.BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
        this.BTN_EXCELitem.Name = "BTN_EXCELitem";
        this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
        this.BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
        this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
        this.BTN_EXCELitem.TextVisible = false;
        // 
        // M_PART_INV_SUBUL
        // 
        this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
        this.Appearance.Options.UseFont = true;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.M_PART_INV_SUBULlayoutControl1ConvertedLayout);
        this.Name = "M_PART_INV_SUBUL";
        this.Size = new System.Drawing.Size(1147, 479);
        this.Load += new System.EventHandler(this.M_PART_INV_SUBUL_Load);
        ((System.ComponentModel.ISupportInitialize)(this.M_PART_INV_SUBULlayoutControl1ConvertedLayout)).EndInit();
        this.M_PART_INV_SUBULlayoutControl1ConvertedLayout.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DTP_TO.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DTP_TO.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CBO_WH.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO_VIEW)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CD.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CD_VIEW)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DTP_FROMitem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DTP_TOitem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CDitem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
        this.ResumeLayout(false);
    }

    private DevExpress.XtraLayout.LayoutControl M_PART_INV_SUBULlayoutControl1ConvertedLayout;
    private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
    private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
    private DevExpress.XtraGrid.GridControl GRID;
    private DevExpress.XtraGrid.Views.Grid.GridView masterView;
    private DevExpress.XtraEditors.DateEdit DTP_FROM;
    private DevExpress.XtraEditors.DateEdit DTP_TO;
    private DevExpress.XtraEditors.SearchLookUpEdit CBO_WH;
    private DevExpress.XtraGrid.Views.Grid.GridView CBO_WH_CD_TO_VIEW;
    private DevExpress.XtraGrid.Columns.GridColumn WH_CD_COMBO;
    private DevExpress.XtraGrid.Columns.GridColumn WH_NM_COMBO;
    private DevExpress.XtraEditors.SearchLookUpEdit CBO_ITEM_CD;
    private DevExpress.XtraGrid.Views.Grid.GridView CBO_ITEM_CD_VIEW;
    private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD_COMBO;
    private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM_COMBO;
    private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC_COMBO;
    private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC_COMBO;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem DTP_FROMitem;
    private DevExpress.XtraLayout.LayoutControlItem DTP_TOitem;
    private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_TOitem;
    private DevExpress.XtraLayout.LayoutControlItem CBO_ITEM_CDitem;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
    private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
    private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
    private DevExpress.XtraGrid.Columns.GridColumn IO_DT;
    private DevExpress.XtraGrid.Columns.GridColumn IO_DTD;
    private DevExpress.XtraGrid.Columns.GridColumn WH_CD;
    private DevExpress.XtraGrid.Columns.GridColumn WH_NM;
    private DevExpress.XtraGrid.Columns.GridColumn IO_NB;
    private DevExpress.XtraGrid.Columns.GridColumn IO_SQ;
    private DevExpress.XtraGrid.Columns.GridColumn IO_FG;
    private DevExpress.XtraGrid.Columns.GridColumn IO_FG_NM;
    private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
    private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
    private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
    private DevExpress.XtraGrid.Columns.GridColumn IN_QT;
    private DevExpress.XtraGrid.Columns.GridColumn OUT_QT;
    private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
    private DevExpress.XtraGrid.Columns.GridColumn IDID_SOURCE;
    private DevExpress.XtraGrid.Columns.GridColumn IDID;
    private DevExpress.XtraGrid.Columns.GridColumn TBL_NM;
    private DevExpress.XtraGrid.Columns.GridColumn TBL_NM_NM;
    private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
    private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
}
