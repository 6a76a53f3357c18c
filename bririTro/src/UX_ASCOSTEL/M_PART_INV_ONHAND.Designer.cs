namespace bririTro.UX_ASCOSTEL
{
    partial class M_PART_INV_ONHAND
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_INV_ONHAND));
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.CBO_ITEM_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_ITEM_CD_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ITEM_CD_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBO_WH = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_WH_CD_TO_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WH_CD_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHK_NOT_ZERO = new DevExpress.XtraEditors.CheckEdit();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WH_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INV_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GOOD_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BAD_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SPACE_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CBO_WH_CD_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CHK_NOT_ZEROitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_ITEM_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout)).BeginInit();
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CD_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NOT_ZERO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NOT_ZEROitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CDitem)).BeginInit();
            this.SuspendLayout();
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(130, 49);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(734, 20);
            this.TXT_SEARCH.StyleController = this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 209;
            this.TXT_SEARCH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyUp);
            // 
            // M_PART_INV_ONHANDlayoutControl1ConvertedLayout
            // 
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.Controls.Add(this.CBO_ITEM_CD);
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.Controls.Add(this.CBO_WH);
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.Controls.Add(this.CHK_NOT_ZERO);
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.Name = "M_PART_INV_ONHANDlayoutControl1ConvertedLayout";
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(879, 479);
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.TabIndex = 272;
            // 
            // CBO_ITEM_CD
            // 
            this.CBO_ITEM_CD.Location = new System.Drawing.Point(260, 15);
            this.CBO_ITEM_CD.Name = "CBO_ITEM_CD";
            this.CBO_ITEM_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_ITEM_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ITEM_CD.Properties.DisplayMember = "ITEM_NM";
            this.CBO_ITEM_CD.Properties.NullText = "품목 선택";
            this.CBO_ITEM_CD.Properties.PopupView = this.CBO_ITEM_CD_VIEW;
            this.CBO_ITEM_CD.Properties.ValueMember = "ITEM_CD";
            this.CBO_ITEM_CD.Size = new System.Drawing.Size(155, 20);
            this.CBO_ITEM_CD.StyleController = this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout;
            this.CBO_ITEM_CD.TabIndex = 271;
            // 
            // CBO_ITEM_CD_VIEW
            // 
            this.CBO_ITEM_CD_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ITEM_CD_COMBO,
            this.ITEM_NM_COMBO,
            this.ITEM_DC_COMBO,
            this.UNIT_DC});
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
            // UNIT_DC
            // 
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.OptionsColumn.FixedWidth = true;
            this.UNIT_DC.Visible = true;
            this.UNIT_DC.VisibleIndex = 3;
            this.UNIT_DC.Width = 50;
            // 
            // CBO_WH
            // 
            this.CBO_WH.Location = new System.Drawing.Point(55, 15);
            this.CBO_WH.Name = "CBO_WH";
            this.CBO_WH.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_WH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_WH.Properties.DisplayMember = "WH_NM";
            this.CBO_WH.Properties.NullText = "창고 선택";
            this.CBO_WH.Properties.PopupView = this.CBO_WH_CD_TO_VIEW;
            this.CBO_WH.Properties.ValueMember = "WH_CD";
            this.CBO_WH.Size = new System.Drawing.Size(155, 20);
            this.CBO_WH.StyleController = this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout;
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
            // CHK_NOT_ZERO
            // 
            this.CHK_NOT_ZERO.EditValue = true;
            this.CHK_NOT_ZERO.Location = new System.Drawing.Point(425, 15);
            this.CHK_NOT_ZERO.Name = "CHK_NOT_ZERO";
            this.CHK_NOT_ZERO.Properties.Caption = "재고보유 품목조회";
            this.CHK_NOT_ZERO.Size = new System.Drawing.Size(122, 20);
            this.CHK_NOT_ZERO.StyleController = this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout;
            this.CHK_NOT_ZERO.TabIndex = 268;
            // 
            // GRID
            // 
            this.GRID.Location = new System.Drawing.Point(12, 80);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.Size = new System.Drawing.Size(855, 387);
            this.GRID.TabIndex = 240;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.masterView.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WH_CD,
            this.WH_NM,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.INV_QT,
            this.GOOD_QT,
            this.BAD_QT,
            this.SPACE_DC});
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
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowFooter = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            // 
            // WH_CD
            // 
            this.WH_CD.Caption = "창고코드";
            this.WH_CD.FieldName = "WH_CD";
            this.WH_CD.Name = "WH_CD";
            this.WH_CD.OptionsColumn.AllowEdit = false;
            this.WH_CD.Visible = true;
            this.WH_CD.VisibleIndex = 0;
            this.WH_CD.Width = 63;
            // 
            // WH_NM
            // 
            this.WH_NM.Caption = "창고";
            this.WH_NM.FieldName = "WH_NM";
            this.WH_NM.Name = "WH_NM";
            this.WH_NM.OptionsColumn.AllowEdit = false;
            this.WH_NM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "WH_NM", "{0:n0} 건")});
            this.WH_NM.Visible = true;
            this.WH_NM.VisibleIndex = 1;
            this.WH_NM.Width = 169;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.OptionsColumn.AllowEdit = false;
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 2;
            this.ITEM_CD.Width = 137;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.OptionsColumn.AllowEdit = false;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 3;
            this.ITEM_NM.Width = 291;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.OptionsColumn.AllowEdit = false;
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 4;
            this.ITEM_DC.Width = 279;
            // 
            // INV_QT
            // 
            this.INV_QT.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(122)))));
            this.INV_QT.AppearanceCell.Options.UseForeColor = true;
            this.INV_QT.Caption = "재고수량";
            this.INV_QT.DisplayFormat.FormatString = "#,##0";
            this.INV_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.INV_QT.FieldName = "INV_QT";
            this.INV_QT.Name = "INV_QT";
            this.INV_QT.OptionsColumn.AllowEdit = false;
            this.INV_QT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "INV_QT", "{0:n0}")});
            this.INV_QT.Visible = true;
            this.INV_QT.VisibleIndex = 5;
            this.INV_QT.Width = 82;
            // 
            // GOOD_QT
            // 
            this.GOOD_QT.Caption = "양품";
            this.GOOD_QT.DisplayFormat.FormatString = "#,##0";
            this.GOOD_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.GOOD_QT.FieldName = "GOOD_QT";
            this.GOOD_QT.Name = "GOOD_QT";
            this.GOOD_QT.OptionsColumn.AllowEdit = false;
            this.GOOD_QT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "GOOD_QT", "{0:n0}")});
            this.GOOD_QT.Visible = true;
            this.GOOD_QT.VisibleIndex = 6;
            this.GOOD_QT.Width = 89;
            // 
            // BAD_QT
            // 
            this.BAD_QT.Caption = "불량";
            this.BAD_QT.DisplayFormat.FormatString = "#,##0";
            this.BAD_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BAD_QT.FieldName = "BAD_QT";
            this.BAD_QT.Name = "BAD_QT";
            this.BAD_QT.OptionsColumn.AllowEdit = false;
            this.BAD_QT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BAD_QT", "{0:n0}")});
            this.BAD_QT.Visible = true;
            this.BAD_QT.VisibleIndex = 7;
            this.BAD_QT.Width = 88;
            // 
            // SPACE_DC
            // 
            this.SPACE_DC.Caption = " ";
            this.SPACE_DC.FieldName = "SPACE_DC";
            this.SPACE_DC.Name = "SPACE_DC";
            this.SPACE_DC.OptionsColumn.AllowEdit = false;
            this.SPACE_DC.Visible = true;
            this.SPACE_DC.VisibleIndex = 8;
            this.SPACE_DC.Width = 68;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 48);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(65, 22);
            this.BTN_SELECT.StyleController = this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 5;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_WH_CD_TOitem,
            this.CHK_NOT_ZEROitem,
            this.TXT_SEARCHitem,
            this.GRIDitem,
            this.emptySpaceItem1,
            this.BTN_SELitem,
            this.CBO_ITEM_CDitem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(879, 479);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // CBO_WH_CD_TOitem
            // 
            this.CBO_WH_CD_TOitem.Control = this.CBO_WH;
            this.CBO_WH_CD_TOitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_WH_CD_TOitem.MaxSize = new System.Drawing.Size(205, 30);
            this.CBO_WH_CD_TOitem.MinSize = new System.Drawing.Size(205, 30);
            this.CBO_WH_CD_TOitem.Name = "CBO_WH_CD_TOitem";
            this.CBO_WH_CD_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_WH_CD_TOitem.Size = new System.Drawing.Size(205, 30);
            this.CBO_WH_CD_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_WH_CD_TOitem.Text = "창  고";
            this.CBO_WH_CD_TOitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_WH_CD_TOitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // CHK_NOT_ZEROitem
            // 
            this.CHK_NOT_ZEROitem.Control = this.CHK_NOT_ZERO;
            this.CHK_NOT_ZEROitem.Location = new System.Drawing.Point(410, 0);
            this.CHK_NOT_ZEROitem.Name = "CHK_NOT_ZEROitem";
            this.CHK_NOT_ZEROitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CHK_NOT_ZEROitem.Size = new System.Drawing.Size(132, 30);
            this.CHK_NOT_ZEROitem.TextSize = new System.Drawing.Size(0, 0);
            this.CHK_NOT_ZEROitem.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(75, 30);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(784, 38);
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 68);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(859, 391);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(542, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(317, 30);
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
            // CBO_ITEM_CDitem
            // 
            this.CBO_ITEM_CDitem.Control = this.CBO_ITEM_CD;
            this.CBO_ITEM_CDitem.Location = new System.Drawing.Point(205, 0);
            this.CBO_ITEM_CDitem.MaxSize = new System.Drawing.Size(205, 30);
            this.CBO_ITEM_CDitem.MinSize = new System.Drawing.Size(205, 30);
            this.CBO_ITEM_CDitem.Name = "CBO_ITEM_CDitem";
            this.CBO_ITEM_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_ITEM_CDitem.Size = new System.Drawing.Size(205, 30);
            this.CBO_ITEM_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ITEM_CDitem.Text = "품  목";
            this.CBO_ITEM_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_ITEM_CDitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // M_PART_INV_ONHAND
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout);
            this.Name = "M_PART_INV_ONHAND";
            this.Size = new System.Drawing.Size(879, 479);
            this.Load += new System.EventHandler(this.M_PART_INV_ONHAND_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout)).EndInit();
            this.M_PART_INV_ONHANDlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CD_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TO_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NOT_ZERO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NOT_ZEROitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM_CDitem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn INV_QT;
        private DevExpress.XtraGrid.Columns.GridColumn GOOD_QT;
        private DevExpress.XtraGrid.Columns.GridColumn BAD_QT;
        private DevExpress.XtraGrid.Columns.GridColumn SPACE_DC;
        private DevExpress.XtraEditors.CheckEdit CHK_NOT_ZERO;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_WH;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_WH_CD_TO_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM_COMBO;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_ITEM_CD;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_ITEM_CD_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraLayout.LayoutControl M_PART_INV_ONHANDlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem CHK_NOT_ZEROitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ITEM_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
    }
}
