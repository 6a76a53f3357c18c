namespace bririTro.UX_ASCOSTEL
{
    partial class M_PART_REQ_R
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_REQ_R));
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.M_PART_REQ_RlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.CBO_DEPT_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_DEPT_CD_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DEPT_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CBO_WH_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_WH_CD_FROM_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WH_CD_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.DTP_MON_FROM = new DevExpress.XtraEditors.DateEdit();
            this.DTP_MON_TO = new DevExpress.XtraEditors.DateEdit();
            this.GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE_DTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_NB_DTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIRM_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CONFIRM_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC_DTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.REQ_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_FROM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_FROM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_TO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_TO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NEED_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TRANS_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.CNT_TOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CNT_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CNT_ISU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CNT_NOT_CONFIRM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CNT_CONFIRM_NOT_ISU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CBO_DEPT_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_WH_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_MON_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_MON_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDDETAILitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_REQ_RlayoutControl1ConvertedLayout)).BeginInit();
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem1)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 48);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(72, 22);
            this.BTN_SELECT.StyleController = this.M_PART_REQ_RlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 0;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // M_PART_REQ_RlayoutControl1ConvertedLayout
            // 
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Controls.Add(this.CBO_DEPT_CD);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Controls.Add(this.CBO_WH_CD);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Controls.Add(this.DTP_MON_FROM);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Controls.Add(this.DTP_MON_TO);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Controls.Add(this.GRIDDETAIL);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Controls.Add(this.BTN_PRINT);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Name = "M_PART_REQ_RlayoutControl1ConvertedLayout";
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1117, 615);
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.TabIndex = 235;
            // 
            // CBO_DEPT_CD
            // 
            this.CBO_DEPT_CD.Location = new System.Drawing.Point(391, 15);
            this.CBO_DEPT_CD.Name = "CBO_DEPT_CD";
            this.CBO_DEPT_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_DEPT_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_DEPT_CD.Properties.DisplayMember = "DEPT_NM";
            this.CBO_DEPT_CD.Properties.NullText = "요청부서 선택";
            this.CBO_DEPT_CD.Properties.PopupView = this.CBO_DEPT_CD_VIEW;
            this.CBO_DEPT_CD.Properties.ValueMember = "DEPT_CD";
            this.CBO_DEPT_CD.Size = new System.Drawing.Size(170, 20);
            this.CBO_DEPT_CD.StyleController = this.M_PART_REQ_RlayoutControl1ConvertedLayout;
            this.CBO_DEPT_CD.TabIndex = 5;
            // 
            // CBO_DEPT_CD_VIEW
            // 
            this.CBO_DEPT_CD_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DEPT_NM_COMBO});
            this.CBO_DEPT_CD_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.CBO_DEPT_CD_VIEW.Name = "CBO_DEPT_CD_VIEW";
            this.CBO_DEPT_CD_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CBO_DEPT_CD_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // DEPT_NM_COMBO
            // 
            this.DEPT_NM_COMBO.Caption = "부서명";
            this.DEPT_NM_COMBO.FieldName = "DEPT_NM";
            this.DEPT_NM_COMBO.Name = "DEPT_NM_COMBO";
            this.DEPT_NM_COMBO.Visible = true;
            this.DEPT_NM_COMBO.VisibleIndex = 0;
            this.DEPT_NM_COMBO.Width = 150;
            // 
            // CBO_WH_CD
            // 
            this.CBO_WH_CD.Location = new System.Drawing.Point(627, 15);
            this.CBO_WH_CD.Name = "CBO_WH_CD";
            this.CBO_WH_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_WH_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_WH_CD.Properties.DisplayMember = "WH_NM";
            this.CBO_WH_CD.Properties.NullText = "반품창고 선택";
            this.CBO_WH_CD.Properties.PopupView = this.CBO_WH_CD_FROM_VIEW;
            this.CBO_WH_CD.Properties.ValueMember = "WH_CD";
            this.CBO_WH_CD.Size = new System.Drawing.Size(204, 20);
            this.CBO_WH_CD.StyleController = this.M_PART_REQ_RlayoutControl1ConvertedLayout;
            this.CBO_WH_CD.TabIndex = 6;
            // 
            // CBO_WH_CD_FROM_VIEW
            // 
            this.CBO_WH_CD_FROM_VIEW.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.WH_CD_COMBO,
            this.WH_NM_COMBO});
            this.CBO_WH_CD_FROM_VIEW.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.CBO_WH_CD_FROM_VIEW.Name = "CBO_WH_CD_FROM_VIEW";
            this.CBO_WH_CD_FROM_VIEW.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CBO_WH_CD_FROM_VIEW.OptionsView.ShowGroupPanel = false;
            // 
            // WH_CD_COMBO
            // 
            this.WH_CD_COMBO.Caption = "창고 코드";
            this.WH_CD_COMBO.FieldName = "WH_CD";
            this.WH_CD_COMBO.Name = "WH_CD_COMBO";
            this.WH_CD_COMBO.OptionsColumn.FixedWidth = true;
            this.WH_CD_COMBO.Visible = true;
            this.WH_CD_COMBO.VisibleIndex = 0;
            this.WH_CD_COMBO.Width = 80;
            // 
            // WH_NM_COMBO
            // 
            this.WH_NM_COMBO.Caption = "창고 이름";
            this.WH_NM_COMBO.FieldName = "WH_NM";
            this.WH_NM_COMBO.Name = "WH_NM_COMBO";
            this.WH_NM_COMBO.Visible = true;
            this.WH_NM_COMBO.VisibleIndex = 1;
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(245, 49);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(651, 20);
            this.TXT_SEARCH.StyleController = this.M_PART_REQ_RlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 9;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // DTP_MON_FROM
            // 
            this.DTP_MON_FROM.EditValue = null;
            this.DTP_MON_FROM.Location = new System.Drawing.Point(71, 15);
            this.DTP_MON_FROM.Name = "DTP_MON_FROM";
            this.DTP_MON_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_FROM.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_FROM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_FROM.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_FROM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_FROM.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DTP_MON_FROM.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.DTP_MON_FROM.Properties.UseMaskAsDisplayFormat = true;
            this.DTP_MON_FROM.Size = new System.Drawing.Size(116, 20);
            this.DTP_MON_FROM.StyleController = this.M_PART_REQ_RlayoutControl1ConvertedLayout;
            this.DTP_MON_FROM.TabIndex = 3;
            // 
            // DTP_MON_TO
            // 
            this.DTP_MON_TO.EditValue = null;
            this.DTP_MON_TO.Location = new System.Drawing.Point(211, 15);
            this.DTP_MON_TO.Name = "DTP_MON_TO";
            this.DTP_MON_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_TO.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_TO.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_TO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_TO.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DTP_MON_TO.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.DTP_MON_TO.Properties.UseMaskAsDisplayFormat = true;
            this.DTP_MON_TO.Size = new System.Drawing.Size(114, 20);
            this.DTP_MON_TO.StyleController = this.M_PART_REQ_RlayoutControl1ConvertedLayout;
            this.DTP_MON_TO.TabIndex = 4;
            // 
            // GRIDDETAIL
            // 
            this.GRIDDETAIL.Location = new System.Drawing.Point(12, 306);
            this.GRIDDETAIL.MainView = this.detailView;
            this.GRIDDETAIL.Name = "GRIDDETAIL";
            this.GRIDDETAIL.Size = new System.Drawing.Size(1093, 297);
            this.GRIDDETAIL.TabIndex = 12;
            this.GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView});
            // 
            // detailView
            // 
            this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE_DTL,
            this.REQ_NB_DTL,
            this.REQ_SQ,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.RCP_NB,
            this.UNIT_DC,
            this.REQ_QT,
            this.CONFIRM_YN,
            this.CONFIRM_QT,
            this.MV_QT,
            this.MV_DTD,
            this.REMARK_DC_DTL});
            this.detailView.GridControl = this.GRIDDETAIL;
            this.detailView.Name = "detailView";
            this.detailView.OptionsBehavior.Editable = false;
            this.detailView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.detailView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.detailView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.detailView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.detailView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.detailView.OptionsSelection.MultiSelect = true;
            this.detailView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.detailView.OptionsView.ColumnAutoWidth = false;
            this.detailView.OptionsView.EnableAppearanceEvenRow = true;
            this.detailView.OptionsView.ShowAutoFilterRow = true;
            this.detailView.OptionsView.ShowGroupPanel = false;
            // 
            // MODE_DTL
            // 
            this.MODE_DTL.Caption = "MODE";
            this.MODE_DTL.FieldName = "MODE";
            this.MODE_DTL.Name = "MODE_DTL";
            this.MODE_DTL.OptionsColumn.AllowEdit = false;
            this.MODE_DTL.Width = 40;
            // 
            // REQ_NB_DTL
            // 
            this.REQ_NB_DTL.AppearanceHeader.Options.UseTextOptions = true;
            this.REQ_NB_DTL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_NB_DTL.Caption = "전표번호";
            this.REQ_NB_DTL.FieldName = "REQ_NB";
            this.REQ_NB_DTL.Name = "REQ_NB_DTL";
            this.REQ_NB_DTL.OptionsColumn.AllowEdit = false;
            this.REQ_NB_DTL.Width = 93;
            // 
            // REQ_SQ
            // 
            this.REQ_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.REQ_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.REQ_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_SQ.Caption = "No.";
            this.REQ_SQ.DisplayFormat.FormatString = "#,##0";
            this.REQ_SQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REQ_SQ.FieldName = "REQ_SQ";
            this.REQ_SQ.Name = "REQ_SQ";
            this.REQ_SQ.OptionsColumn.AllowEdit = false;
            this.REQ_SQ.Visible = true;
            this.REQ_SQ.VisibleIndex = 0;
            this.REQ_SQ.Width = 42;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.OptionsColumn.AllowEdit = false;
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 1;
            this.ITEM_CD.Width = 100;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.OptionsColumn.AllowEdit = false;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 2;
            this.ITEM_NM.Width = 220;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.OptionsColumn.AllowEdit = false;
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 3;
            this.ITEM_DC.Width = 250;
            // 
            // RCP_NB
            // 
            this.RCP_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.RCP_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.OptionsColumn.AllowEdit = false;
            this.RCP_NB.Visible = true;
            this.RCP_NB.VisibleIndex = 4;
            this.RCP_NB.Width = 130;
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
            this.UNIT_DC.OptionsColumn.AllowEdit = false;
            this.UNIT_DC.Width = 59;
            // 
            // REQ_QT
            // 
            this.REQ_QT.AppearanceCell.Options.UseTextOptions = true;
            this.REQ_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REQ_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.REQ_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_QT.Caption = "요청수량";
            this.REQ_QT.DisplayFormat.FormatString = "#,##0";
            this.REQ_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REQ_QT.FieldName = "REQ_QT";
            this.REQ_QT.Name = "REQ_QT";
            this.REQ_QT.OptionsColumn.AllowEdit = false;
            this.REQ_QT.Visible = true;
            this.REQ_QT.VisibleIndex = 5;
            this.REQ_QT.Width = 80;
            // 
            // CONFIRM_YN
            // 
            this.CONFIRM_YN.AppearanceCell.Options.UseTextOptions = true;
            this.CONFIRM_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRM_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRM_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRM_YN.Caption = "확정여부";
            this.CONFIRM_YN.FieldName = "CONFIRM_YN";
            this.CONFIRM_YN.Name = "CONFIRM_YN";
            this.CONFIRM_YN.OptionsColumn.AllowEdit = false;
            this.CONFIRM_YN.Visible = true;
            this.CONFIRM_YN.VisibleIndex = 6;
            this.CONFIRM_YN.Width = 64;
            // 
            // CONFIRM_QT
            // 
            this.CONFIRM_QT.AppearanceCell.Options.UseTextOptions = true;
            this.CONFIRM_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CONFIRM_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.CONFIRM_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CONFIRM_QT.Caption = "확정수량";
            this.CONFIRM_QT.DisplayFormat.FormatString = "#,##0";
            this.CONFIRM_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CONFIRM_QT.FieldName = "CONFIRM_QT";
            this.CONFIRM_QT.Name = "CONFIRM_QT";
            this.CONFIRM_QT.OptionsColumn.AllowEdit = false;
            this.CONFIRM_QT.Visible = true;
            this.CONFIRM_QT.VisibleIndex = 7;
            this.CONFIRM_QT.Width = 80;
            // 
            // MV_QT
            // 
            this.MV_QT.AppearanceCell.Options.UseTextOptions = true;
            this.MV_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MV_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.MV_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_QT.Caption = "반품입고수량";
            this.MV_QT.DisplayFormat.FormatString = "#,##0";
            this.MV_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MV_QT.FieldName = "MV_QT";
            this.MV_QT.Name = "MV_QT";
            this.MV_QT.OptionsColumn.AllowEdit = false;
            this.MV_QT.Visible = true;
            this.MV_QT.VisibleIndex = 8;
            this.MV_QT.Width = 80;
            // 
            // MV_DTD
            // 
            this.MV_DTD.AppearanceCell.Options.UseTextOptions = true;
            this.MV_DTD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_DTD.AppearanceHeader.Options.UseTextOptions = true;
            this.MV_DTD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_DTD.Caption = "반품입고일";
            this.MV_DTD.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.MV_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.MV_DTD.FieldName = "MV_DTD";
            this.MV_DTD.Name = "MV_DTD";
            this.MV_DTD.OptionsColumn.AllowEdit = false;
            this.MV_DTD.Visible = true;
            this.MV_DTD.VisibleIndex = 9;
            this.MV_DTD.Width = 88;
            // 
            // REMARK_DC_DTL
            // 
            this.REMARK_DC_DTL.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_DC_DTL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_DC_DTL.Caption = "비  고";
            this.REMARK_DC_DTL.FieldName = "REMARK_DC";
            this.REMARK_DC_DTL.Name = "REMARK_DC_DTL";
            this.REMARK_DC_DTL.OptionsColumn.AllowEdit = false;
            this.REMARK_DC_DTL.Visible = true;
            this.REMARK_DC_DTL.VisibleIndex = 10;
            // 
            // GRID
            // 
            this.GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID.Location = new System.Drawing.Point(12, 80);
            this.GRID.MainView = this.mainView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBox1});
            this.GRID.Size = new System.Drawing.Size(1093, 222);
            this.GRID.TabIndex = 11;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainView});
            // 
            // mainView
            // 
            this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ROW_NUM,
            this.REQ_FG,
            this.MODE,
            this.REQ_NB,
            this.REQ_DT,
            this.DEPT_CD,
            this.DEPT_NM,
            this.RESNO,
            this.USER_NM,
            this.WH_FROM,
            this.WH_FROM_NM,
            this.WH_TO,
            this.WH_TO_NM,
            this.NEED_DT,
            this.TRANS_YN,
            this.CNT_TOTAL,
            this.CNT_CONFIRM,
            this.CNT_ISU,
            this.CNT_NOT_CONFIRM,
            this.CNT_CONFIRM_NOT_ISU,
            this.REMARK_DC});
            this.mainView.GridControl = this.GRID;
            this.mainView.Name = "mainView";
            this.mainView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.mainView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.mainView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.mainView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.mainView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.mainView.OptionsPrint.AutoWidth = false;
            this.mainView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.mainView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.mainView.OptionsSelection.MultiSelect = true;
            this.mainView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.mainView.OptionsView.ColumnAutoWidth = false;
            this.mainView.OptionsView.EnableAppearanceOddRow = true;
            this.mainView.OptionsView.ShowAutoFilterRow = true;
            this.mainView.OptionsView.ShowGroupPanel = false;
            this.mainView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mainView_FocusedRowChanged);
            this.mainView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.mainView_CellValueChanged);
            this.mainView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainView_KeyDown);
            this.mainView.DoubleClick += new System.EventHandler(this.mainView_DoubleClick);
            // 
            // REQ_FG
            // 
            this.REQ_FG.Caption = "REQ_FG";
            this.REQ_FG.FieldName = "REQ_FG";
            this.REQ_FG.Name = "REQ_FG";
            this.REQ_FG.Width = 55;
            // 
            // MODE
            // 
            this.MODE.Caption = "MODE";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Width = 47;
            // 
            // REQ_NB
            // 
            this.REQ_NB.AppearanceCell.Options.UseTextOptions = true;
            this.REQ_NB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.REQ_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_NB.Caption = "반납요청번호";
            this.REQ_NB.FieldName = "REQ_NB";
            this.REQ_NB.Name = "REQ_NB";
            this.REQ_NB.OptionsColumn.AllowEdit = false;
            this.REQ_NB.Visible = true;
            this.REQ_NB.VisibleIndex = 2;
            this.REQ_NB.Width = 103;
            // 
            // REQ_DT
            // 
            this.REQ_DT.AppearanceCell.Options.UseTextOptions = true;
            this.REQ_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.REQ_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_DT.Caption = "반납요청일";
            this.REQ_DT.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.REQ_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.REQ_DT.FieldName = "REQ_DT";
            this.REQ_DT.Name = "REQ_DT";
            this.REQ_DT.OptionsColumn.AllowEdit = false;
            this.REQ_DT.Visible = true;
            this.REQ_DT.VisibleIndex = 3;
            this.REQ_DT.Width = 82;
            // 
            // DEPT_CD
            // 
            this.DEPT_CD.Caption = "코드";
            this.DEPT_CD.FieldName = "DEPT_CD";
            this.DEPT_CD.Name = "DEPT_CD";
            this.DEPT_CD.OptionsColumn.AllowEdit = false;
            this.DEPT_CD.Width = 58;
            // 
            // DEPT_NM
            // 
            this.DEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.DEPT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEPT_NM.Caption = "요청부서명";
            this.DEPT_NM.FieldName = "DEPT_NM";
            this.DEPT_NM.Name = "DEPT_NM";
            this.DEPT_NM.OptionsColumn.AllowEdit = false;
            this.DEPT_NM.Visible = true;
            this.DEPT_NM.VisibleIndex = 4;
            this.DEPT_NM.Width = 152;
            // 
            // RESNO
            // 
            this.RESNO.Caption = "요청자";
            this.RESNO.FieldName = "RESNO";
            this.RESNO.Name = "RESNO";
            this.RESNO.OptionsColumn.AllowEdit = false;
            this.RESNO.Width = 79;
            // 
            // USER_NM
            // 
            this.USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.USER_NM.Caption = "요청자";
            this.USER_NM.FieldName = "USER_NM";
            this.USER_NM.Name = "USER_NM";
            this.USER_NM.OptionsColumn.AllowEdit = false;
            this.USER_NM.Visible = true;
            this.USER_NM.VisibleIndex = 5;
            this.USER_NM.Width = 88;
            // 
            // WH_FROM
            // 
            this.WH_FROM.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_FROM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_FROM.Caption = "출고창고";
            this.WH_FROM.FieldName = "WH_FROM";
            this.WH_FROM.Name = "WH_FROM";
            this.WH_FROM.OptionsColumn.AllowEdit = false;
            this.WH_FROM.Visible = true;
            this.WH_FROM.VisibleIndex = 6;
            this.WH_FROM.Width = 63;
            // 
            // WH_FROM_NM
            // 
            this.WH_FROM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_FROM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_FROM_NM.Caption = "반품 출고 창고명";
            this.WH_FROM_NM.FieldName = "WH_FROM_NM";
            this.WH_FROM_NM.Name = "WH_FROM_NM";
            this.WH_FROM_NM.OptionsColumn.AllowEdit = false;
            this.WH_FROM_NM.Visible = true;
            this.WH_FROM_NM.VisibleIndex = 7;
            this.WH_FROM_NM.Width = 155;
            // 
            // WH_TO
            // 
            this.WH_TO.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_TO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_TO.Caption = "입고창고";
            this.WH_TO.FieldName = "WH_TO";
            this.WH_TO.Name = "WH_TO";
            this.WH_TO.OptionsColumn.AllowEdit = false;
            this.WH_TO.Visible = true;
            this.WH_TO.VisibleIndex = 8;
            this.WH_TO.Width = 66;
            // 
            // WH_TO_NM
            // 
            this.WH_TO_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_TO_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_TO_NM.Caption = "반품 입고 창고명";
            this.WH_TO_NM.FieldName = "WH_TO_NM";
            this.WH_TO_NM.Name = "WH_TO_NM";
            this.WH_TO_NM.OptionsColumn.AllowEdit = false;
            this.WH_TO_NM.Visible = true;
            this.WH_TO_NM.VisibleIndex = 9;
            this.WH_TO_NM.Width = 143;
            // 
            // NEED_DT
            // 
            this.NEED_DT.AppearanceCell.Options.UseTextOptions = true;
            this.NEED_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NEED_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.NEED_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NEED_DT.Caption = "이동희망일";
            this.NEED_DT.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.NEED_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.NEED_DT.FieldName = "NEED_DT";
            this.NEED_DT.Name = "NEED_DT";
            this.NEED_DT.OptionsColumn.AllowEdit = false;
            this.NEED_DT.Width = 80;
            // 
            // TRANS_YN
            // 
            this.TRANS_YN.AppearanceCell.Options.UseTextOptions = true;
            this.TRANS_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRANS_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.TRANS_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRANS_YN.Caption = "수송여부";
            this.TRANS_YN.ColumnEdit = this.repositoryItemComboBox1;
            this.TRANS_YN.FieldName = "TRANS_YN";
            this.TRANS_YN.Name = "TRANS_YN";
            this.TRANS_YN.Width = 55;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // CNT_TOTAL
            // 
            this.CNT_TOTAL.AppearanceCell.Options.UseTextOptions = true;
            this.CNT_TOTAL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CNT_TOTAL.AppearanceHeader.Options.UseTextOptions = true;
            this.CNT_TOTAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CNT_TOTAL.Caption = "신청건수";
            this.CNT_TOTAL.DisplayFormat.FormatString = "#,##0";
            this.CNT_TOTAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CNT_TOTAL.FieldName = "CNT_TOTAL";
            this.CNT_TOTAL.Name = "CNT_TOTAL";
            this.CNT_TOTAL.OptionsColumn.AllowEdit = false;
            this.CNT_TOTAL.Width = 60;
            // 
            // CNT_CONFIRM
            // 
            this.CNT_CONFIRM.AppearanceCell.Options.UseTextOptions = true;
            this.CNT_CONFIRM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CNT_CONFIRM.AppearanceHeader.Options.UseTextOptions = true;
            this.CNT_CONFIRM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CNT_CONFIRM.Caption = "확정";
            this.CNT_CONFIRM.DisplayFormat.FormatString = "#,##0";
            this.CNT_CONFIRM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CNT_CONFIRM.FieldName = "CNT_CONFIRM";
            this.CNT_CONFIRM.Name = "CNT_CONFIRM";
            this.CNT_CONFIRM.OptionsColumn.AllowEdit = false;
            this.CNT_CONFIRM.Width = 60;
            // 
            // CNT_ISU
            // 
            this.CNT_ISU.AppearanceCell.Options.UseTextOptions = true;
            this.CNT_ISU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CNT_ISU.AppearanceHeader.Options.UseTextOptions = true;
            this.CNT_ISU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CNT_ISU.Caption = "입고";
            this.CNT_ISU.DisplayFormat.FormatString = "#,##0";
            this.CNT_ISU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CNT_ISU.FieldName = "CNT_ISU";
            this.CNT_ISU.Name = "CNT_ISU";
            this.CNT_ISU.OptionsColumn.AllowEdit = false;
            this.CNT_ISU.Width = 60;
            // 
            // CNT_NOT_CONFIRM
            // 
            this.CNT_NOT_CONFIRM.AppearanceCell.Options.UseTextOptions = true;
            this.CNT_NOT_CONFIRM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CNT_NOT_CONFIRM.AppearanceHeader.Options.UseTextOptions = true;
            this.CNT_NOT_CONFIRM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CNT_NOT_CONFIRM.Caption = "미확정";
            this.CNT_NOT_CONFIRM.DisplayFormat.FormatString = "#,##0";
            this.CNT_NOT_CONFIRM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CNT_NOT_CONFIRM.FieldName = "CNT_NOT_CONFIRM";
            this.CNT_NOT_CONFIRM.Name = "CNT_NOT_CONFIRM";
            this.CNT_NOT_CONFIRM.OptionsColumn.AllowEdit = false;
            this.CNT_NOT_CONFIRM.Visible = true;
            this.CNT_NOT_CONFIRM.VisibleIndex = 10;
            this.CNT_NOT_CONFIRM.Width = 60;
            // 
            // CNT_CONFIRM_NOT_ISU
            // 
            this.CNT_CONFIRM_NOT_ISU.AppearanceCell.Options.UseTextOptions = true;
            this.CNT_CONFIRM_NOT_ISU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CNT_CONFIRM_NOT_ISU.AppearanceHeader.Options.UseTextOptions = true;
            this.CNT_CONFIRM_NOT_ISU.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CNT_CONFIRM_NOT_ISU.Caption = "확정미입고";
            this.CNT_CONFIRM_NOT_ISU.DisplayFormat.FormatString = "#,##0";
            this.CNT_CONFIRM_NOT_ISU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CNT_CONFIRM_NOT_ISU.FieldName = "CNT_CONFIRM_NOT_ISU";
            this.CNT_CONFIRM_NOT_ISU.Name = "CNT_CONFIRM_NOT_ISU";
            this.CNT_CONFIRM_NOT_ISU.OptionsColumn.AllowEdit = false;
            this.CNT_CONFIRM_NOT_ISU.Visible = true;
            this.CNT_CONFIRM_NOT_ISU.VisibleIndex = 11;
            this.CNT_CONFIRM_NOT_ISU.Width = 70;
            // 
            // REMARK_DC
            // 
            this.REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_DC.Caption = "비고";
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.Visible = true;
            this.REMARK_DC.VisibleIndex = 12;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            this.BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD.Location = new System.Drawing.Point(97, 48);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(82, 22);
            this.BTN_ADD.StyleController = this.M_PART_REQ_RlayoutControl1ConvertedLayout;
            this.BTN_ADD.TabIndex = 2;
            this.BTN_ADD.Text = "반납신청";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(906, 48);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_EXCEL.StyleController = this.M_PART_REQ_RlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // BTN_PRINT
            // 
            this.BTN_PRINT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_PRINT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PRINT.ImageOptions.SvgImage")));
            this.BTN_PRINT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PRINT.Location = new System.Drawing.Point(1009, 48);
            this.BTN_PRINT.Name = "BTN_PRINT";
            this.BTN_PRINT.Size = new System.Drawing.Size(93, 22);
            this.BTN_PRINT.StyleController = this.M_PART_REQ_RlayoutControl1ConvertedLayout;
            this.BTN_PRINT.TabIndex = 9;
            this.BTN_PRINT.Text = "반품신청서";
            this.BTN_PRINT.Click += new System.EventHandler(this.BTN_PRINT_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_DEPT_CDitem,
            this.CBO_WH_CDitem,
            this.DTP_MON_FROMitem,
            this.DTP_MON_TOitem,
            this.GRIDDETAILitem,
            this.GRIDitem,
            this.TXT_SEARCHitem,
            this.BTN_SELECTitem,
            this.BTN_ADDitem,
            this.emptySpaceItem1,
            this.BTN_EXCELitem,
            this.BTN_EXCELitem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1117, 615);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // CBO_DEPT_CDitem
            // 
            this.CBO_DEPT_CDitem.Control = this.CBO_DEPT_CD;
            this.CBO_DEPT_CDitem.Location = new System.Drawing.Point(320, 0);
            this.CBO_DEPT_CDitem.MaxSize = new System.Drawing.Size(236, 30);
            this.CBO_DEPT_CDitem.MinSize = new System.Drawing.Size(236, 30);
            this.CBO_DEPT_CDitem.Name = "CBO_DEPT_CDitem";
            this.CBO_DEPT_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_DEPT_CDitem.Size = new System.Drawing.Size(236, 30);
            this.CBO_DEPT_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_DEPT_CDitem.Text = "요청부서";
            this.CBO_DEPT_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_DEPT_CDitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_WH_CDitem
            // 
            this.CBO_WH_CDitem.Control = this.CBO_WH_CD;
            this.CBO_WH_CDitem.Location = new System.Drawing.Point(556, 0);
            this.CBO_WH_CDitem.MaxSize = new System.Drawing.Size(270, 30);
            this.CBO_WH_CDitem.MinSize = new System.Drawing.Size(270, 30);
            this.CBO_WH_CDitem.Name = "CBO_WH_CDitem";
            this.CBO_WH_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_WH_CDitem.Size = new System.Drawing.Size(270, 30);
            this.CBO_WH_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_WH_CDitem.Text = "반품 창고";
            this.CBO_WH_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_WH_CDitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // DTP_MON_FROMitem
            // 
            this.DTP_MON_FROMitem.Control = this.DTP_MON_FROM;
            this.DTP_MON_FROMitem.Location = new System.Drawing.Point(0, 0);
            this.DTP_MON_FROMitem.MaxSize = new System.Drawing.Size(182, 30);
            this.DTP_MON_FROMitem.MinSize = new System.Drawing.Size(182, 30);
            this.DTP_MON_FROMitem.Name = "DTP_MON_FROMitem";
            this.DTP_MON_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_MON_FROMitem.Size = new System.Drawing.Size(182, 30);
            this.DTP_MON_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_MON_FROMitem.Text = "요청기간";
            this.DTP_MON_FROMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_MON_FROMitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // DTP_MON_TOitem
            // 
            this.DTP_MON_TOitem.Control = this.DTP_MON_TO;
            this.DTP_MON_TOitem.Location = new System.Drawing.Point(182, 0);
            this.DTP_MON_TOitem.MaxSize = new System.Drawing.Size(138, 30);
            this.DTP_MON_TOitem.MinSize = new System.Drawing.Size(138, 30);
            this.DTP_MON_TOitem.Name = "DTP_MON_TOitem";
            this.DTP_MON_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_MON_TOitem.Size = new System.Drawing.Size(138, 30);
            this.DTP_MON_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_MON_TOitem.Text = "~";
            this.DTP_MON_TOitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.DTP_MON_TOitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_MON_TOitem.TextSize = new System.Drawing.Size(9, 14);
            this.DTP_MON_TOitem.TextToControlDistance = 5;
            // 
            // GRIDDETAILitem
            // 
            this.GRIDDETAILitem.Control = this.GRIDDETAIL;
            this.GRIDDETAILitem.Location = new System.Drawing.Point(0, 294);
            this.GRIDDETAILitem.Name = "GRIDDETAILitem";
            this.GRIDDETAILitem.Size = new System.Drawing.Size(1097, 301);
            this.GRIDDETAILitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDDETAILitem.TextVisible = false;
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 68);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(1097, 226);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(174, 30);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(717, 38);
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.Location = new System.Drawing.Point(0, 30);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(82, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(82, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(82, 38);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // BTN_ADDitem
            // 
            this.BTN_ADDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_ADDitem.Control = this.BTN_ADD;
            this.BTN_ADDitem.Location = new System.Drawing.Point(82, 30);
            this.BTN_ADDitem.MaxSize = new System.Drawing.Size(92, 32);
            this.BTN_ADDitem.MinSize = new System.Drawing.Size(92, 32);
            this.BTN_ADDitem.Name = "BTN_ADDitem";
            this.BTN_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_ADDitem.Size = new System.Drawing.Size(92, 38);
            this.BTN_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ADDitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(826, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(271, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem.Location = new System.Drawing.Point(891, 30);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // BTN_EXCELitem1
            // 
            this.BTN_EXCELitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem1.Control = this.BTN_PRINT;
            this.BTN_EXCELitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem1.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem1.Location = new System.Drawing.Point(994, 30);
            this.BTN_EXCELitem1.MaxSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem1.MinSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem1.Name = "BTN_EXCELitem1";
            this.BTN_EXCELitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem1.Size = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem1.Text = "BTN_EXCELitem";
            this.BTN_EXCELitem1.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem1.TextVisible = false;
            // 
            // ROW_NUM
            // 
            this.ROW_NUM.AppearanceCell.Options.UseTextOptions = true;
            this.ROW_NUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.ROW_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUM.Caption = "№";
            this.ROW_NUM.FieldName = "ROW_NUM";
            this.ROW_NUM.Name = "ROW_NUM";
            this.ROW_NUM.OptionsColumn.AllowEdit = false;
            this.ROW_NUM.OptionsFilter.AllowFilter = false;
            this.ROW_NUM.Visible = true;
            this.ROW_NUM.VisibleIndex = 1;
            // 
            // M_PART_REQ_R
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.M_PART_REQ_RlayoutControl1ConvertedLayout);
            this.Name = "M_PART_REQ_R";
            this.Size = new System.Drawing.Size(1117, 615);
            this.Load += new System.EventHandler(this.M_PART_REQ_R_Load);
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_REQ_RlayoutControl1ConvertedLayout)).EndInit();
            this.M_PART_REQ_RlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView mainView;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_FG;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_NB;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_DT;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn WH_FROM;
        private DevExpress.XtraGrid.Columns.GridColumn WH_FROM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn WH_TO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_TO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn NEED_DT;
        private DevExpress.XtraGrid.Columns.GridColumn TRANS_YN;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn CNT_TOTAL;
        private DevExpress.XtraGrid.Columns.GridColumn CNT_CONFIRM;
        private DevExpress.XtraGrid.Columns.GridColumn CNT_ISU;
        private DevExpress.XtraGrid.Columns.GridColumn CNT_NOT_CONFIRM;
        private DevExpress.XtraGrid.Columns.GridColumn CNT_CONFIRM_NOT_ISU;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraEditors.DateEdit DTP_MON_TO;
        private DevExpress.XtraEditors.DateEdit DTP_MON_FROM;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_DEPT_CD;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_DEPT_CD_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM_COMBO;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_WH_CD;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_WH_CD_FROM_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM_COMBO;
        private DevExpress.XtraGrid.GridControl GRIDDETAIL;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        private DevExpress.XtraGrid.Columns.GridColumn MODE_DTL;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_NB_DTL;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_QT;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIRM_YN;
        private DevExpress.XtraGrid.Columns.GridColumn CONFIRM_QT;
        private DevExpress.XtraGrid.Columns.GridColumn MV_QT;
        private DevExpress.XtraGrid.Columns.GridColumn MV_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC_DTL;
        private DevExpress.XtraLayout.LayoutControl M_PART_REQ_RlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem CBO_DEPT_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_MON_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_MON_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDDETAILitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraEditors.SimpleButton BTN_PRINT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem1;
        private DevExpress.XtraGrid.Columns.GridColumn ROW_NUM;
    }
}
