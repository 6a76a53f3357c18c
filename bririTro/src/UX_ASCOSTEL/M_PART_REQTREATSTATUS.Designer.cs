namespace bririTro.UX_ASCOSTEL
{
    partial class M_PART_REQTREATSTATUS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_REQTREATSTATUS));
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.CBO_DEPT_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_DEPT_CD_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DEPT_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DTP_MON_FROM = new DevExpress.XtraEditors.DateEdit();
            this.DTP_MON_TO = new DevExpress.XtraEditors.DateEdit();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_FROM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_FROM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_TO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_TO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE_DETAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_NB_DETAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MV_DTD_DETAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_NB_DETAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REQ_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC_DETAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitContainer1item = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Panel1item = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DTP_MON_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_MON_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_DEPT_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Panel2item = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GRIDDETAILitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ISU_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ISU_CANCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout)).BeginInit();
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel2item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ISU_CANCELitem)).BeginInit();
            this.SuspendLayout();
            // 
            // M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout
            // 
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.CBO_DEPT_CD);
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.DTP_MON_FROM);
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.DTP_MON_TO);
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.GRIDDETAIL);
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_PRINT);
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ISU_CANCEL);
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Name = "M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout";
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1064, 552);
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.TabIndex = 207;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 48);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(85, 22);
            this.BTN_SELECT.StyleController = this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 12;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(155, 49);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(585, 20);
            this.TXT_SEARCH.StyleController = this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 205;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // CBO_DEPT_CD
            // 
            this.CBO_DEPT_CD.Location = new System.Drawing.Point(386, 15);
            this.CBO_DEPT_CD.Name = "CBO_DEPT_CD";
            this.CBO_DEPT_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_DEPT_CD.Properties.DisplayMember = "DEPT_NM";
            this.CBO_DEPT_CD.Properties.NullText = "요청부서 선택";
            this.CBO_DEPT_CD.Properties.PopupView = this.CBO_DEPT_CD_VIEW;
            this.CBO_DEPT_CD.Properties.ValueMember = "DEPT_CD";
            this.CBO_DEPT_CD.Size = new System.Drawing.Size(141, 20);
            this.CBO_DEPT_CD.StyleController = this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout;
            this.CBO_DEPT_CD.TabIndex = 243;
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
            this.DTP_MON_FROM.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_MON_FROM.Size = new System.Drawing.Size(117, 20);
            this.DTP_MON_FROM.StyleController = this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout;
            this.DTP_MON_FROM.TabIndex = 1;
            // 
            // DTP_MON_TO
            // 
            this.DTP_MON_TO.EditValue = null;
            this.DTP_MON_TO.Location = new System.Drawing.Point(213, 15);
            this.DTP_MON_TO.Name = "DTP_MON_TO";
            this.DTP_MON_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_TO.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_TO.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_MON_TO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_MON_TO.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_MON_TO.Size = new System.Drawing.Size(107, 20);
            this.DTP_MON_TO.StyleController = this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout;
            this.DTP_MON_TO.TabIndex = 2;
            // 
            // GRID
            // 
            this.GRID.Location = new System.Drawing.Point(12, 80);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GRID.Size = new System.Drawing.Size(1040, 199);
            this.GRID.TabIndex = 20;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE,
            this.ROW_NUM,
            this.MV_NB,
            this.MV_DTD,
            this.DEPT_CD,
            this.DEPT_NM,
            this.RESNO,
            this.USER_NM,
            this.WH_FROM,
            this.WH_FROM_NM,
            this.WH_TO,
            this.WH_TO_NM,
            this.REQ_NB,
            this.REMARK_DC});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.masterView_FocusedRowChanged);
            this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyDown);
            // 
            // MODE
            // 
            this.MODE.Caption = "MODE";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Width = 47;
            // 
            // ROW_NUM
            // 
            this.ROW_NUM.AppearanceCell.Options.UseTextOptions = true;
            this.ROW_NUM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.ROW_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUM.Caption = "No";
            this.ROW_NUM.FieldName = "ROW_NUM";
            this.ROW_NUM.Name = "ROW_NUM";
            this.ROW_NUM.OptionsColumn.AllowEdit = false;
            this.ROW_NUM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ROW_NUM.Visible = true;
            this.ROW_NUM.VisibleIndex = 1;
            this.ROW_NUM.Width = 51;
            // 
            // MV_NB
            // 
            this.MV_NB.AppearanceCell.Options.UseTextOptions = true;
            this.MV_NB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.MV_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_NB.Caption = "출고번호";
            this.MV_NB.FieldName = "MV_NB";
            this.MV_NB.Name = "MV_NB";
            this.MV_NB.OptionsColumn.AllowEdit = false;
            this.MV_NB.Visible = true;
            this.MV_NB.VisibleIndex = 2;
            this.MV_NB.Width = 120;
            // 
            // MV_DTD
            // 
            this.MV_DTD.AppearanceCell.Options.UseTextOptions = true;
            this.MV_DTD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_DTD.AppearanceHeader.Options.UseTextOptions = true;
            this.MV_DTD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_DTD.Caption = "출고일";
            this.MV_DTD.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.MV_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.MV_DTD.FieldName = "MV_DTD";
            this.MV_DTD.Name = "MV_DTD";
            this.MV_DTD.OptionsColumn.AllowEdit = false;
            this.MV_DTD.Visible = true;
            this.MV_DTD.VisibleIndex = 3;
            this.MV_DTD.Width = 82;
            // 
            // DEPT_CD
            // 
            this.DEPT_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.DEPT_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEPT_CD.Caption = "코드";
            this.DEPT_CD.FieldName = "DEPT_CD";
            this.DEPT_CD.Name = "DEPT_CD";
            this.DEPT_CD.OptionsColumn.AllowEdit = false;
            this.DEPT_CD.Visible = true;
            this.DEPT_CD.VisibleIndex = 4;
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
            this.DEPT_NM.VisibleIndex = 5;
            this.DEPT_NM.Width = 143;
            // 
            // RESNO
            // 
            this.RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RESNO.Caption = "요청자";
            this.RESNO.FieldName = "RESNO";
            this.RESNO.Name = "RESNO";
            this.RESNO.OptionsColumn.AllowEdit = false;
            this.RESNO.Visible = true;
            this.RESNO.VisibleIndex = 6;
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
            this.USER_NM.VisibleIndex = 7;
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
            this.WH_FROM.VisibleIndex = 8;
            this.WH_FROM.Width = 57;
            // 
            // WH_FROM_NM
            // 
            this.WH_FROM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_FROM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_FROM_NM.Caption = "출고창고명";
            this.WH_FROM_NM.FieldName = "WH_FROM_NM";
            this.WH_FROM_NM.Name = "WH_FROM_NM";
            this.WH_FROM_NM.OptionsColumn.AllowEdit = false;
            this.WH_FROM_NM.Visible = true;
            this.WH_FROM_NM.VisibleIndex = 9;
            this.WH_FROM_NM.Width = 185;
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
            this.WH_TO.VisibleIndex = 10;
            this.WH_TO.Width = 59;
            // 
            // WH_TO_NM
            // 
            this.WH_TO_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_TO_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_TO_NM.Caption = "입고창고명";
            this.WH_TO_NM.FieldName = "WH_TO_NM";
            this.WH_TO_NM.Name = "WH_TO_NM";
            this.WH_TO_NM.OptionsColumn.AllowEdit = false;
            this.WH_TO_NM.Visible = true;
            this.WH_TO_NM.VisibleIndex = 11;
            this.WH_TO_NM.Width = 155;
            // 
            // REQ_NB
            // 
            this.REQ_NB.Caption = "REQ_NB";
            this.REQ_NB.FieldName = "REQ_NB";
            this.REQ_NB.Name = "REQ_NB";
            this.REQ_NB.OptionsColumn.AllowEdit = false;
            this.REQ_NB.Width = 77;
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
            this.repositoryItemCheckEdit1.ValueChecked = "Y";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // GRIDDETAIL
            // 
            this.GRIDDETAIL.Location = new System.Drawing.Point(12, 283);
            this.GRIDDETAIL.MainView = this.detailView;
            this.GRIDDETAIL.Name = "GRIDDETAIL";
            this.GRIDDETAIL.Size = new System.Drawing.Size(1040, 257);
            this.GRIDDETAIL.TabIndex = 190;
            this.GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView});
            // 
            // detailView
            // 
            this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE_DETAIL,
            this.MV_NB_DETAIL,
            this.MV_SQ,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.UNIT_DC,
            this.REQ_QT,
            this.MV_QT,
            this.MV_DTD_DETAIL,
            this.REQ_NB_DETAIL,
            this.REQ_SQ,
            this.REMARK_DC_DETAIL});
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
            this.detailView.OptionsView.ShowGroupPanel = false;
            // 
            // MODE_DETAIL
            // 
            this.MODE_DETAIL.Caption = "MODE";
            this.MODE_DETAIL.FieldName = "MODE";
            this.MODE_DETAIL.Name = "MODE_DETAIL";
            this.MODE_DETAIL.Width = 40;
            // 
            // MV_NB_DETAIL
            // 
            this.MV_NB_DETAIL.AppearanceHeader.Options.UseTextOptions = true;
            this.MV_NB_DETAIL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_NB_DETAIL.Caption = "전표번호";
            this.MV_NB_DETAIL.FieldName = "MV_NB";
            this.MV_NB_DETAIL.Name = "MV_NB_DETAIL";
            this.MV_NB_DETAIL.Width = 93;
            // 
            // MV_SQ
            // 
            this.MV_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.MV_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.MV_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_SQ.Caption = "No";
            this.MV_SQ.DisplayFormat.FormatString = "#,##0";
            this.MV_SQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MV_SQ.FieldName = "MV_SQ";
            this.MV_SQ.Name = "MV_SQ";
            this.MV_SQ.Visible = true;
            this.MV_SQ.VisibleIndex = 0;
            this.MV_SQ.Width = 47;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 1;
            this.ITEM_CD.Width = 128;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 2;
            this.ITEM_NM.Width = 262;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 3;
            this.ITEM_DC.Width = 237;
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
            this.UNIT_DC.Width = 59;
            // 
            // REQ_QT
            // 
            this.REQ_QT.AppearanceCell.Options.UseTextOptions = true;
            this.REQ_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.REQ_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_QT.Caption = "요청수량";
            this.REQ_QT.DisplayFormat.FormatString = "#,##0";
            this.REQ_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REQ_QT.FieldName = "REQ_QT";
            this.REQ_QT.Name = "REQ_QT";
            this.REQ_QT.Visible = true;
            this.REQ_QT.VisibleIndex = 4;
            this.REQ_QT.Width = 80;
            // 
            // MV_QT
            // 
            this.MV_QT.AppearanceCell.Options.UseTextOptions = true;
            this.MV_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.MV_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_QT.Caption = "출고수량";
            this.MV_QT.DisplayFormat.FormatString = "#,##0";
            this.MV_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MV_QT.FieldName = "MV_QT";
            this.MV_QT.Name = "MV_QT";
            this.MV_QT.Visible = true;
            this.MV_QT.VisibleIndex = 5;
            this.MV_QT.Width = 80;
            // 
            // MV_DTD_DETAIL
            // 
            this.MV_DTD_DETAIL.AppearanceCell.Options.UseTextOptions = true;
            this.MV_DTD_DETAIL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_DTD_DETAIL.AppearanceHeader.Options.UseTextOptions = true;
            this.MV_DTD_DETAIL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MV_DTD_DETAIL.Caption = "출고일";
            this.MV_DTD_DETAIL.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.MV_DTD_DETAIL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.MV_DTD_DETAIL.FieldName = "MV_DTD";
            this.MV_DTD_DETAIL.Name = "MV_DTD_DETAIL";
            this.MV_DTD_DETAIL.Width = 100;
            // 
            // REQ_NB_DETAIL
            // 
            this.REQ_NB_DETAIL.AppearanceHeader.Options.UseTextOptions = true;
            this.REQ_NB_DETAIL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_NB_DETAIL.Caption = "요청번호";
            this.REQ_NB_DETAIL.FieldName = "REQ_NB";
            this.REQ_NB_DETAIL.Name = "REQ_NB_DETAIL";
            this.REQ_NB_DETAIL.Visible = true;
            this.REQ_NB_DETAIL.VisibleIndex = 6;
            this.REQ_NB_DETAIL.Width = 100;
            // 
            // REQ_SQ
            // 
            this.REQ_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.REQ_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REQ_SQ.Caption = "REQ_SQ";
            this.REQ_SQ.FieldName = "REQ_SQ";
            this.REQ_SQ.Name = "REQ_SQ";
            this.REQ_SQ.Width = 54;
            // 
            // REMARK_DC_DETAIL
            // 
            this.REMARK_DC_DETAIL.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_DC_DETAIL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_DC_DETAIL.Caption = "비  고";
            this.REMARK_DC_DETAIL.FieldName = "REMARK_DC";
            this.REMARK_DC_DETAIL.Name = "REMARK_DC_DETAIL";
            this.REMARK_DC_DETAIL.Visible = true;
            this.REMARK_DC_DETAIL.VisibleIndex = 7;
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(853, 48);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_EXCEL.StyleController = this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // BTN_PRINT
            // 
            this.BTN_PRINT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_PRINT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PRINT.ImageOptions.SvgImage")));
            this.BTN_PRINT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PRINT.Location = new System.Drawing.Point(956, 48);
            this.BTN_PRINT.Name = "BTN_PRINT";
            this.BTN_PRINT.Size = new System.Drawing.Size(93, 22);
            this.BTN_PRINT.StyleController = this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout;
            this.BTN_PRINT.TabIndex = 9;
            this.BTN_PRINT.Text = "출고내역서";
            this.BTN_PRINT.Click += new System.EventHandler(this.BTN_PRINT_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitContainer1item});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1064, 552);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // splitContainer1item
            // 
            this.splitContainer1item.GroupBordersVisible = false;
            this.splitContainer1item.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Panel1item,
            this.Panel2item});
            this.splitContainer1item.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1item.Name = "splitContainer1item";
            this.splitContainer1item.Size = new System.Drawing.Size(1044, 532);
            this.splitContainer1item.Text = " ";
            // 
            // Panel1item
            // 
            this.Panel1item.GroupBordersVisible = false;
            this.Panel1item.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.DTP_MON_FROMitem,
            this.DTP_MON_TOitem,
            this.CBO_DEPT_CDitem,
            this.emptySpaceItem4,
            this.BTN_SELECTitem,
            this.layoutControlItem1,
            this.GRIDitem,
            this.BTN_EXCELitem,
            this.BTN_EXCELitem1,
            this.BTN_ISU_CANCELitem});
            this.Panel1item.Location = new System.Drawing.Point(0, 0);
            this.Panel1item.Name = "Panel1item";
            this.Panel1item.Size = new System.Drawing.Size(1044, 271);
            this.Panel1item.Text = " ";
            // 
            // DTP_MON_FROMitem
            // 
            this.DTP_MON_FROMitem.Control = this.DTP_MON_FROM;
            this.DTP_MON_FROMitem.Location = new System.Drawing.Point(0, 0);
            this.DTP_MON_FROMitem.MaxSize = new System.Drawing.Size(183, 30);
            this.DTP_MON_FROMitem.MinSize = new System.Drawing.Size(183, 30);
            this.DTP_MON_FROMitem.Name = "DTP_MON_FROMitem";
            this.DTP_MON_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_MON_FROMitem.Size = new System.Drawing.Size(183, 30);
            this.DTP_MON_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_MON_FROMitem.Text = "출고 기간";
            this.DTP_MON_FROMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_MON_FROMitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // DTP_MON_TOitem
            // 
            this.DTP_MON_TOitem.Control = this.DTP_MON_TO;
            this.DTP_MON_TOitem.Location = new System.Drawing.Point(183, 0);
            this.DTP_MON_TOitem.MaxSize = new System.Drawing.Size(132, 30);
            this.DTP_MON_TOitem.MinSize = new System.Drawing.Size(132, 30);
            this.DTP_MON_TOitem.Name = "DTP_MON_TOitem";
            this.DTP_MON_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_MON_TOitem.Size = new System.Drawing.Size(132, 30);
            this.DTP_MON_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_MON_TOitem.Text = "~";
            this.DTP_MON_TOitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.DTP_MON_TOitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_MON_TOitem.TextSize = new System.Drawing.Size(10, 20);
            this.DTP_MON_TOitem.TextToControlDistance = 5;
            // 
            // CBO_DEPT_CDitem
            // 
            this.CBO_DEPT_CDitem.Control = this.CBO_DEPT_CD;
            this.CBO_DEPT_CDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_DEPT_CDitem.CustomizationFormText = "요청부서";
            this.CBO_DEPT_CDitem.Location = new System.Drawing.Point(315, 0);
            this.CBO_DEPT_CDitem.MaxSize = new System.Drawing.Size(207, 30);
            this.CBO_DEPT_CDitem.MinSize = new System.Drawing.Size(207, 30);
            this.CBO_DEPT_CDitem.Name = "CBO_DEPT_CDitem";
            this.CBO_DEPT_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_DEPT_CDitem.Size = new System.Drawing.Size(207, 30);
            this.CBO_DEPT_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_DEPT_CDitem.Text = "요청부서";
            this.CBO_DEPT_CDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_DEPT_CDitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(522, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(522, 30);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELECTitem.CustomizationFormText = "BTN_SELECTitem";
            this.BTN_SELECTitem.Location = new System.Drawing.Point(0, 30);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(95, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(95, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(95, 38);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.TXT_SEARCH;
            this.layoutControlItem1.Location = new System.Drawing.Point(95, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(640, 38);
            this.layoutControlItem1.Text = "검  색";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(40, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 68);
            this.GRIDitem.MinSize = new System.Drawing.Size(104, 24);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(1044, 203);
            this.GRIDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem.Location = new System.Drawing.Point(838, 30);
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
            this.BTN_EXCELitem1.Location = new System.Drawing.Point(941, 30);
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
            // Panel2item
            // 
            this.Panel2item.GroupBordersVisible = false;
            this.Panel2item.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GRIDDETAILitem});
            this.Panel2item.Location = new System.Drawing.Point(0, 271);
            this.Panel2item.Name = "Panel2item";
            this.Panel2item.Size = new System.Drawing.Size(1044, 261);
            this.Panel2item.Text = " ";
            // 
            // GRIDDETAILitem
            // 
            this.GRIDDETAILitem.Control = this.GRIDDETAIL;
            this.GRIDDETAILitem.Location = new System.Drawing.Point(0, 0);
            this.GRIDDETAILitem.MinSize = new System.Drawing.Size(104, 24);
            this.GRIDDETAILitem.Name = "GRIDDETAILitem";
            this.GRIDDETAILitem.Size = new System.Drawing.Size(1044, 261);
            this.GRIDDETAILitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.GRIDDETAILitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDDETAILitem.TextVisible = false;
            // 
            // BTN_ISU_CANCEL
            // 
            this.BTN_ISU_CANCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.BTN_ISU_CANCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ISU_CANCEL.Location = new System.Drawing.Point(750, 48);
            this.BTN_ISU_CANCEL.Name = "BTN_ISU_CANCEL";
            this.BTN_ISU_CANCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_ISU_CANCEL.StyleController = this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout;
            this.BTN_ISU_CANCEL.TabIndex = 212;
            this.BTN_ISU_CANCEL.Text = "출고 취소";
            this.BTN_ISU_CANCEL.Click += new System.EventHandler(this.BTN_ISU_CANCEL_Click);
            // 
            // BTN_ISU_CANCELitem
            // 
            this.BTN_ISU_CANCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_ISU_CANCELitem.Control = this.BTN_ISU_CANCEL;
            this.BTN_ISU_CANCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_ISU_CANCELitem.CustomizationFormText = "BTN_ISU_CANCELitem";
            this.BTN_ISU_CANCELitem.Location = new System.Drawing.Point(735, 30);
            this.BTN_ISU_CANCELitem.MaxSize = new System.Drawing.Size(103, 32);
            this.BTN_ISU_CANCELitem.MinSize = new System.Drawing.Size(103, 32);
            this.BTN_ISU_CANCELitem.Name = "BTN_ISU_CANCELitem";
            this.BTN_ISU_CANCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_ISU_CANCELitem.Size = new System.Drawing.Size(103, 38);
            this.BTN_ISU_CANCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ISU_CANCELitem.Text = "BTN_ISU_CANCELitem";
            this.BTN_ISU_CANCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ISU_CANCELitem.TextVisible = false;
            // 
            // M_PART_REQTREATSTATUS
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout);
            this.Name = "M_PART_REQTREATSTATUS";
            this.Size = new System.Drawing.Size(1064, 552);
            this.Load += new System.EventHandler(this.M_PART_REQTREATSTATUS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout)).EndInit();
            this.M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CD_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel1item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Panel2item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ISU_CANCELitem)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl M_PART_REQTREATSTATUSlayoutControl1ConvertedLayout;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_DEPT_CD;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_DEPT_CD_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM_COMBO;
        private DevExpress.XtraEditors.DateEdit DTP_MON_FROM;
        private DevExpress.XtraEditors.DateEdit DTP_MON_TO;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.GridControl GRIDDETAIL;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup splitContainer1item;
        private DevExpress.XtraLayout.LayoutControlGroup Panel1item;
        private DevExpress.XtraLayout.LayoutControlItem DTP_MON_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_MON_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_DEPT_CDitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlGroup Panel2item;
        private DevExpress.XtraLayout.LayoutControlItem GRIDDETAILitem;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn ROW_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn MV_NB;
        private DevExpress.XtraGrid.Columns.GridColumn MV_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn WH_FROM;
        private DevExpress.XtraGrid.Columns.GridColumn WH_FROM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn WH_TO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_TO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_NB;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn MODE_DETAIL;
        private DevExpress.XtraGrid.Columns.GridColumn MV_NB_DETAIL;
        private DevExpress.XtraGrid.Columns.GridColumn MV_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_QT;
        private DevExpress.XtraGrid.Columns.GridColumn MV_QT;
        private DevExpress.XtraGrid.Columns.GridColumn MV_DTD_DETAIL;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_NB_DETAIL;
        private DevExpress.XtraGrid.Columns.GridColumn REQ_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC_DETAIL;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_PRINT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem1;
        private DevExpress.XtraEditors.SimpleButton BTN_ISU_CANCEL;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ISU_CANCELitem;
    }
}
