namespace bririTro.UX_ZALTADOR
{
    partial class M_PART_INV_OUT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M_PART_INV_OUT));
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.CBO_ISU_FG = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_WH_CD_FROM = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_WH_CD_FROM_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.WH_CD_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_NM_COMBO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OUT_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OUT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_DEPT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ISU_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_ISU_FG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ISU_FG_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WH_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_WH = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.WH_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NUM_DTL_ADD_CNT = new DevExpress.XtraEditors.SpinEdit();
            this.BTN_ADD_SUB = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE_SUB = new DevExpress.XtraEditors.SimpleButton();
            this.GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE_DTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OUT_NB_DTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OUT_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_ITEM = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OUT_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC_DTL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DTP_MON_FROM = new DevExpress.XtraEditors.DateEdit();
            this.DTP_MON_TO = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CBO_ISU_FGitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_WH_CD_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.NUM_DTL_ADD_CNTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ADDitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DELETEitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GRIDDETAILitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_INV_OUTlayoutControl1ConvertedLayout)).BeginInit();
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ISU_FG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DEPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ISU_FG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_WH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_DTL_ADD_CNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ITEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ISU_FGitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_DTL_ADD_CNTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // M_PART_INV_OUTlayoutControl1ConvertedLayout
            // 
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.CBO_ISU_FG);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.CBO_WH_CD_FROM);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_DELETE);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.NUM_DTL_ADD_CNT);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD_SUB);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_DELETE_SUB);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.GRIDDETAIL);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.DTP_MON_FROM);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Controls.Add(this.DTP_MON_TO);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Name = "M_PART_INV_OUTlayoutControl1ConvertedLayout";
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1106, 631);
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.TabIndex = 231;
            // 
            // CBO_ISU_FG
            // 
            this.CBO_ISU_FG.Location = new System.Drawing.Point(390, 15);
            this.CBO_ISU_FG.Name = "CBO_ISU_FG";
            this.CBO_ISU_FG.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_ISU_FG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ISU_FG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_ISU_FG.Properties.DisplayMember = "Text";
            this.CBO_ISU_FG.Properties.NullText = "출고구분 선택";
            this.CBO_ISU_FG.Properties.ValueMember = "Value";
            this.CBO_ISU_FG.Size = new System.Drawing.Size(141, 20);
            this.CBO_ISU_FG.StyleController = this.M_PART_INV_OUTlayoutControl1ConvertedLayout;
            this.CBO_ISU_FG.TabIndex = 3;
            // 
            // CBO_WH_CD_FROM
            // 
            this.CBO_WH_CD_FROM.Location = new System.Drawing.Point(597, 15);
            this.CBO_WH_CD_FROM.Name = "CBO_WH_CD_FROM";
            this.CBO_WH_CD_FROM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_WH_CD_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_WH_CD_FROM.Properties.DisplayMember = "WH_NM";
            this.CBO_WH_CD_FROM.Properties.NullText = "출고창고 선택";
            this.CBO_WH_CD_FROM.Properties.PopupView = this.CBO_WH_CD_FROM_VIEW;
            this.CBO_WH_CD_FROM.Properties.ValueMember = "WH_CD";
            this.CBO_WH_CD_FROM.Size = new System.Drawing.Size(169, 20);
            this.CBO_WH_CD_FROM.StyleController = this.M_PART_INV_OUTlayoutControl1ConvertedLayout;
            this.CBO_WH_CD_FROM.TabIndex = 4;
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
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 49);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(65, 22);
            this.BTN_SELECT.StyleController = this.M_PART_INV_OUTlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 5;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            this.BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD.Location = new System.Drawing.Point(90, 49);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(68, 22);
            this.BTN_ADD.StyleController = this.M_PART_INV_OUTlayoutControl1ConvertedLayout;
            this.BTN_ADD.TabIndex = 6;
            this.BTN_ADD.Text = "추  가";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(168, 49);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(67, 22);
            this.BTN_DELETE.StyleController = this.M_PART_INV_OUTlayoutControl1ConvertedLayout;
            this.BTN_DELETE.TabIndex = 7;
            this.BTN_DELETE.Text = "삭  제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(245, 49);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(66, 22);
            this.BTN_SAVE.StyleController = this.M_PART_INV_OUTlayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 8;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(377, 50);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(714, 20);
            this.TXT_SEARCH.StyleController = this.M_PART_INV_OUTlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 10;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // GRID
            // 
            this.GRID.Location = new System.Drawing.Point(12, 81);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_DEPT,
            this.RI_WH,
            this.RI_ISU_FG});
            this.GRID.Size = new System.Drawing.Size(1082, 307);
            this.GRID.TabIndex = 20;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ROW_NUM,
            this.MODE,
            this.OUT_NB,
            this.OUT_DT,
            this.DEPT_CD,
            this.DEPT_NM,
            this.RESNO,
            this.USER_NM,
            this.ISU_FG,
            this.ISU_FG_NM,
            this.WH_CD,
            this.WH_NM,
            this.REMARK_DC});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.masterView_BeforeLeaveRow);
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.masterView_FocusedRowChanged);
            this.masterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanged);
            this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyDown);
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
            this.ROW_NUM.Width = 58;
            // 
            // MODE
            // 
            this.MODE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODE.Caption = "MODE";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 2;
            this.MODE.Width = 59;
            // 
            // OUT_NB
            // 
            this.OUT_NB.AppearanceCell.Options.UseTextOptions = true;
            this.OUT_NB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OUT_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.OUT_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OUT_NB.Caption = "출고번호";
            this.OUT_NB.FieldName = "OUT_NB";
            this.OUT_NB.Name = "OUT_NB";
            this.OUT_NB.OptionsColumn.AllowEdit = false;
            this.OUT_NB.Visible = true;
            this.OUT_NB.VisibleIndex = 3;
            this.OUT_NB.Width = 144;
            // 
            // OUT_DT
            // 
            this.OUT_DT.AppearanceCell.Options.UseTextOptions = true;
            this.OUT_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OUT_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.OUT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OUT_DT.Caption = "출고일";
            this.OUT_DT.DisplayFormat.FormatString = "d";
            this.OUT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.OUT_DT.FieldName = "OUT_DT";
            this.OUT_DT.Name = "OUT_DT";
            this.OUT_DT.Visible = true;
            this.OUT_DT.VisibleIndex = 4;
            this.OUT_DT.Width = 135;
            // 
            // DEPT_CD
            // 
            this.DEPT_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.DEPT_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.DEPT_NM.Caption = "출고부서명";
            this.DEPT_NM.ColumnEdit = this.RI_DEPT;
            this.DEPT_NM.FieldName = "DEPT_NM";
            this.DEPT_NM.Name = "DEPT_NM";
            this.DEPT_NM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.DEPT_NM.Visible = true;
            this.DEPT_NM.VisibleIndex = 5;
            this.DEPT_NM.Width = 207;
            // 
            // RI_DEPT
            // 
            this.RI_DEPT.AutoHeight = false;
            this.RI_DEPT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.RI_DEPT.Name = "RI_DEPT";
            this.RI_DEPT.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.RI_DEPT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RI_DEPT_ButtonClick);
            // 
            // RESNO
            // 
            this.RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.USER_NM.Caption = "작성자";
            this.USER_NM.FieldName = "USER_NM";
            this.USER_NM.Name = "USER_NM";
            this.USER_NM.OptionsColumn.AllowEdit = false;
            this.USER_NM.Visible = true;
            this.USER_NM.VisibleIndex = 6;
            this.USER_NM.Width = 98;
            // 
            // ISU_FG
            // 
            this.ISU_FG.AppearanceHeader.Options.UseTextOptions = true;
            this.ISU_FG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ISU_FG.Caption = "출고구분";
            this.ISU_FG.ColumnEdit = this.RI_ISU_FG;
            this.ISU_FG.FieldName = "ISU_FG";
            this.ISU_FG.Name = "ISU_FG";
            this.ISU_FG.Visible = true;
            this.ISU_FG.VisibleIndex = 7;
            this.ISU_FG.Width = 105;
            // 
            // RI_ISU_FG
            // 
            this.RI_ISU_FG.AutoHeight = false;
            this.RI_ISU_FG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_ISU_FG.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.RI_ISU_FG.DisplayMember = "Text";
            this.RI_ISU_FG.Name = "RI_ISU_FG";
            this.RI_ISU_FG.NullText = "";
            this.RI_ISU_FG.ValueMember = "Value";
            // 
            // ISU_FG_NM
            // 
            this.ISU_FG_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ISU_FG_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ISU_FG_NM.Caption = "출고구분";
            this.ISU_FG_NM.FieldName = "ISU_FG_NM";
            this.ISU_FG_NM.Name = "ISU_FG_NM";
            this.ISU_FG_NM.Width = 79;
            // 
            // WH_CD
            // 
            this.WH_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_CD.Caption = "출고창고";
            this.WH_CD.ColumnEdit = this.RI_WH;
            this.WH_CD.FieldName = "WH_CD";
            this.WH_CD.Name = "WH_CD";
            this.WH_CD.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.WH_CD.Visible = true;
            this.WH_CD.VisibleIndex = 8;
            this.WH_CD.Width = 87;
            // 
            // RI_WH
            // 
            this.RI_WH.AutoHeight = false;
            this.RI_WH.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.RI_WH.Name = "RI_WH";
            this.RI_WH.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RI_WH_ButtonClick);
            // 
            // WH_NM
            // 
            this.WH_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.WH_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.WH_NM.Caption = "출고창고명";
            this.WH_NM.ColumnEdit = this.RI_WH;
            this.WH_NM.FieldName = "WH_NM";
            this.WH_NM.Name = "WH_NM";
            this.WH_NM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.WH_NM.Visible = true;
            this.WH_NM.VisibleIndex = 9;
            this.WH_NM.Width = 253;
            // 
            // REMARK_DC
            // 
            this.REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_DC.Caption = "비고";
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.MaxWidth = 250;
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.Visible = true;
            this.REMARK_DC.VisibleIndex = 10;
            this.REMARK_DC.Width = 250;
            // 
            // NUM_DTL_ADD_CNT
            // 
            this.NUM_DTL_ADD_CNT.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUM_DTL_ADD_CNT.Location = new System.Drawing.Point(15, 396);
            this.NUM_DTL_ADD_CNT.Name = "NUM_DTL_ADD_CNT";
            this.NUM_DTL_ADD_CNT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NUM_DTL_ADD_CNT.Properties.IsFloatValue = false;
            this.NUM_DTL_ADD_CNT.Properties.Mask.EditMask = "N00";
            this.NUM_DTL_ADD_CNT.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NUM_DTL_ADD_CNT.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUM_DTL_ADD_CNT.Size = new System.Drawing.Size(50, 20);
            this.NUM_DTL_ADD_CNT.StyleController = this.M_PART_INV_OUTlayoutControl1ConvertedLayout;
            this.NUM_DTL_ADD_CNT.TabIndex = 196;
            // 
            // BTN_ADD_SUB
            // 
            this.BTN_ADD_SUB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD_SUB.ImageOptions.SvgImage")));
            this.BTN_ADD_SUB.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD_SUB.Location = new System.Drawing.Point(75, 395);
            this.BTN_ADD_SUB.Name = "BTN_ADD_SUB";
            this.BTN_ADD_SUB.Size = new System.Drawing.Size(83, 22);
            this.BTN_ADD_SUB.StyleController = this.M_PART_INV_OUTlayoutControl1ConvertedLayout;
            this.BTN_ADD_SUB.TabIndex = 197;
            this.BTN_ADD_SUB.Text = "품목추가";
            this.BTN_ADD_SUB.Click += new System.EventHandler(this.BTN_ADD_SUB_Click);
            // 
            // BTN_DELETE_SUB
            // 
            this.BTN_DELETE_SUB.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE_SUB.ImageOptions.SvgImage")));
            this.BTN_DELETE_SUB.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE_SUB.Location = new System.Drawing.Point(168, 395);
            this.BTN_DELETE_SUB.Name = "BTN_DELETE_SUB";
            this.BTN_DELETE_SUB.Size = new System.Drawing.Size(87, 22);
            this.BTN_DELETE_SUB.StyleController = this.M_PART_INV_OUTlayoutControl1ConvertedLayout;
            this.BTN_DELETE_SUB.TabIndex = 198;
            this.BTN_DELETE_SUB.Text = "품목삭제";
            this.BTN_DELETE_SUB.Click += new System.EventHandler(this.BTN_DELETE_SUB_Click);
            // 
            // GRIDDETAIL
            // 
            this.GRIDDETAIL.Location = new System.Drawing.Point(12, 424);
            this.GRIDDETAIL.MainView = this.detailView;
            this.GRIDDETAIL.Name = "GRIDDETAIL";
            this.GRIDDETAIL.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_ITEM});
            this.GRIDDETAIL.Size = new System.Drawing.Size(1082, 195);
            this.GRIDDETAIL.TabIndex = 190;
            this.GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView});
            // 
            // detailView
            // 
            this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE_DTL,
            this.OUT_NB_DTL,
            this.OUT_SQ,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.UNIT_DC,
            this.OUT_QT,
            this.IDID,
            this.REMARK_DC_DTL});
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
            this.detailView.OptionsView.ShowGroupPanel = false;
            this.detailView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.detailView_CellValueChanged);
            this.detailView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.detailView_KeyDown);
            // 
            // MODE_DTL
            // 
            this.MODE_DTL.AppearanceHeader.Options.UseTextOptions = true;
            this.MODE_DTL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODE_DTL.Caption = "MODE";
            this.MODE_DTL.FieldName = "MODE";
            this.MODE_DTL.Name = "MODE_DTL";
            this.MODE_DTL.OptionsColumn.AllowEdit = false;
            this.MODE_DTL.Visible = true;
            this.MODE_DTL.VisibleIndex = 0;
            this.MODE_DTL.Width = 50;
            // 
            // OUT_NB_DTL
            // 
            this.OUT_NB_DTL.AppearanceHeader.Options.UseTextOptions = true;
            this.OUT_NB_DTL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OUT_NB_DTL.Caption = "전표번호";
            this.OUT_NB_DTL.FieldName = "OUT_NB";
            this.OUT_NB_DTL.Name = "OUT_NB_DTL";
            this.OUT_NB_DTL.OptionsColumn.AllowEdit = false;
            this.OUT_NB_DTL.Width = 93;
            // 
            // OUT_SQ
            // 
            this.OUT_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.OUT_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OUT_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.OUT_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OUT_SQ.Caption = "#";
            this.OUT_SQ.DisplayFormat.FormatString = "#,##0";
            this.OUT_SQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OUT_SQ.FieldName = "OUT_SQ";
            this.OUT_SQ.Name = "OUT_SQ";
            this.OUT_SQ.OptionsColumn.AllowEdit = false;
            this.OUT_SQ.Visible = true;
            this.OUT_SQ.VisibleIndex = 1;
            this.OUT_SQ.Width = 44;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.ColumnEdit = this.RI_ITEM;
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 2;
            this.ITEM_CD.Width = 143;
            // 
            // RI_ITEM
            // 
            this.RI_ITEM.AutoHeight = false;
            this.RI_ITEM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.RI_ITEM.Name = "RI_ITEM";
            this.RI_ITEM.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RI_ITEM_ButtonClick);
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "품명";
            this.ITEM_NM.ColumnEdit = this.RI_ITEM;
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 3;
            this.ITEM_NM.Width = 264;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 4;
            this.ITEM_DC.Width = 325;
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
            // OUT_QT
            // 
            this.OUT_QT.AppearanceCell.Options.UseTextOptions = true;
            this.OUT_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OUT_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.OUT_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OUT_QT.Caption = "출고수량";
            this.OUT_QT.DisplayFormat.FormatString = "#,##0";
            this.OUT_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.OUT_QT.FieldName = "OUT_QT";
            this.OUT_QT.Name = "OUT_QT";
            this.OUT_QT.Visible = true;
            this.OUT_QT.VisibleIndex = 5;
            this.OUT_QT.Width = 96;
            // 
            // IDID
            // 
            this.IDID.AppearanceHeader.Options.UseTextOptions = true;
            this.IDID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            this.IDID.OptionsColumn.AllowEdit = false;
            this.IDID.Width = 42;
            // 
            // REMARK_DC_DTL
            // 
            this.REMARK_DC_DTL.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_DC_DTL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_DC_DTL.Caption = "비  고";
            this.REMARK_DC_DTL.FieldName = "REMARK_DC";
            this.REMARK_DC_DTL.MaxWidth = 250;
            this.REMARK_DC_DTL.Name = "REMARK_DC_DTL";
            this.REMARK_DC_DTL.Visible = true;
            this.REMARK_DC_DTL.VisibleIndex = 6;
            this.REMARK_DC_DTL.Width = 250;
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
            this.DTP_MON_FROM.Size = new System.Drawing.Size(112, 20);
            this.DTP_MON_FROM.StyleController = this.M_PART_INV_OUTlayoutControl1ConvertedLayout;
            this.DTP_MON_FROM.TabIndex = 14;
            // 
            // DTP_MON_TO
            // 
            this.DTP_MON_TO.EditValue = null;
            this.DTP_MON_TO.Location = new System.Drawing.Point(207, 15);
            this.DTP_MON_TO.Name = "DTP_MON_TO";
            this.DTP_MON_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_MON_TO.Size = new System.Drawing.Size(117, 20);
            this.DTP_MON_TO.StyleController = this.M_PART_INV_OUTlayoutControl1ConvertedLayout;
            this.DTP_MON_TO.TabIndex = 15;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_ISU_FGitem,
            this.CBO_WH_CD_TOitem,
            this.emptySpaceItem2,
            this.BTN_SELitem,
            this.BTN_ADDitem,
            this.BTN_DELETEitem,
            this.BTN_SAVEitem,
            this.TXT_SEARCHitem,
            this.GRIDitem,
            this.NUM_DTL_ADD_CNTitem,
            this.BTN_ADDitem1,
            this.BTN_DELETEitem1,
            this.emptySpaceItem1,
            this.GRIDDETAILitem,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1106, 631);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // CBO_ISU_FGitem
            // 
            this.CBO_ISU_FGitem.Control = this.CBO_ISU_FG;
            this.CBO_ISU_FGitem.Location = new System.Drawing.Point(319, 0);
            this.CBO_ISU_FGitem.MaxSize = new System.Drawing.Size(207, 31);
            this.CBO_ISU_FGitem.MinSize = new System.Drawing.Size(207, 31);
            this.CBO_ISU_FGitem.Name = "CBO_ISU_FGitem";
            this.CBO_ISU_FGitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_ISU_FGitem.Size = new System.Drawing.Size(207, 31);
            this.CBO_ISU_FGitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ISU_FGitem.Text = "출고 구분";
            this.CBO_ISU_FGitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_ISU_FGitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // CBO_WH_CD_TOitem
            // 
            this.CBO_WH_CD_TOitem.Control = this.CBO_WH_CD_FROM;
            this.CBO_WH_CD_TOitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_WH_CD_TOitem.CustomizationFormText = "출고 창고";
            this.CBO_WH_CD_TOitem.Location = new System.Drawing.Point(526, 0);
            this.CBO_WH_CD_TOitem.MaxSize = new System.Drawing.Size(235, 31);
            this.CBO_WH_CD_TOitem.MinSize = new System.Drawing.Size(235, 31);
            this.CBO_WH_CD_TOitem.Name = "CBO_WH_CD_TOitem";
            this.CBO_WH_CD_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_WH_CD_TOitem.Size = new System.Drawing.Size(235, 31);
            this.CBO_WH_CD_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_WH_CD_TOitem.Text = "출고 창고";
            this.CBO_WH_CD_TOitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_WH_CD_TOitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(761, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(325, 31);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem.Control = this.BTN_SELECT;
            this.BTN_SELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELitem.CustomizationFormText = "BTN_SELitem";
            this.BTN_SELitem.Location = new System.Drawing.Point(0, 31);
            this.BTN_SELitem.MaxSize = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.MinSize = new System.Drawing.Size(75, 38);
            this.BTN_SELitem.Name = "BTN_SELitem";
            this.BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem.Size = new System.Drawing.Size(75, 38);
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
            this.BTN_ADDitem.Location = new System.Drawing.Point(75, 31);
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
            this.BTN_DELETEitem.Location = new System.Drawing.Point(153, 31);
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
            this.BTN_SAVEitem.Location = new System.Drawing.Point(230, 31);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SAVEitem.Size = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(306, 31);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(780, 38);
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(44, 14);
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 69);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(1086, 311);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // NUM_DTL_ADD_CNTitem
            // 
            this.NUM_DTL_ADD_CNTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.NUM_DTL_ADD_CNTitem.Control = this.NUM_DTL_ADD_CNT;
            this.NUM_DTL_ADD_CNTitem.Location = new System.Drawing.Point(0, 380);
            this.NUM_DTL_ADD_CNTitem.Name = "NUM_DTL_ADD_CNTitem";
            this.NUM_DTL_ADD_CNTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.NUM_DTL_ADD_CNTitem.Size = new System.Drawing.Size(60, 32);
            this.NUM_DTL_ADD_CNTitem.TextSize = new System.Drawing.Size(0, 0);
            this.NUM_DTL_ADD_CNTitem.TextVisible = false;
            // 
            // BTN_ADDitem1
            // 
            this.BTN_ADDitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_ADDitem1.Control = this.BTN_ADD_SUB;
            this.BTN_ADDitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_ADDitem1.CustomizationFormText = "BTN_ADDitem1";
            this.BTN_ADDitem1.Location = new System.Drawing.Point(60, 380);
            this.BTN_ADDitem1.MaxSize = new System.Drawing.Size(93, 32);
            this.BTN_ADDitem1.MinSize = new System.Drawing.Size(93, 32);
            this.BTN_ADDitem1.Name = "BTN_ADDitem1";
            this.BTN_ADDitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_ADDitem1.Size = new System.Drawing.Size(93, 32);
            this.BTN_ADDitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ADDitem1.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ADDitem1.TextVisible = false;
            // 
            // BTN_DELETEitem1
            // 
            this.BTN_DELETEitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_DELETEitem1.Control = this.BTN_DELETE_SUB;
            this.BTN_DELETEitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_DELETEitem1.CustomizationFormText = "BTN_DELETEitem1";
            this.BTN_DELETEitem1.Location = new System.Drawing.Point(153, 380);
            this.BTN_DELETEitem1.MaxSize = new System.Drawing.Size(97, 32);
            this.BTN_DELETEitem1.MinSize = new System.Drawing.Size(97, 32);
            this.BTN_DELETEitem1.Name = "BTN_DELETEitem1";
            this.BTN_DELETEitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DELETEitem1.Size = new System.Drawing.Size(97, 32);
            this.BTN_DELETEitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DELETEitem1.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DELETEitem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(250, 380);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(836, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GRIDDETAILitem
            // 
            this.GRIDDETAILitem.Control = this.GRIDDETAIL;
            this.GRIDDETAILitem.Location = new System.Drawing.Point(0, 412);
            this.GRIDDETAILitem.Name = "GRIDDETAILitem";
            this.GRIDDETAILitem.Size = new System.Drawing.Size(1086, 199);
            this.GRIDDETAILitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDDETAILitem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.DTP_MON_FROM;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "출고일자";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(178, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(178, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(178, 31);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "출고일자";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(44, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.DTP_MON_TO;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "~";
            this.layoutControlItem2.Location = new System.Drawing.Point(178, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(141, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(141, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(141, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "~";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // M_PART_INV_OUT
            // 
            this.Appearance.Font = new System.Drawing.Font("굴림", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.M_PART_INV_OUTlayoutControl1ConvertedLayout);
            this.Name = "M_PART_INV_OUT";
            this.Size = new System.Drawing.Size(1106, 631);
            this.Load += new System.EventHandler(this.M_PART_INV_OUT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.M_PART_INV_OUTlayoutControl1ConvertedLayout)).EndInit();
            this.M_PART_INV_OUTlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ISU_FG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_FROM_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DEPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ISU_FG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_WH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_DTL_ADD_CNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ITEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_MON_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ISU_FGitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_WH_CD_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_DTL_ADD_CNTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl M_PART_INV_OUTlayoutControl1ConvertedLayout;
        private DevExpress.XtraEditors.LookUpEdit CBO_ISU_FG;
        private DevExpress.XtraEditors.SearchLookUpEdit CBO_WH_CD_FROM;
        private DevExpress.XtraGrid.Views.Grid.GridView CBO_WH_CD_FROM_VIEW;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD_COMBO;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM_COMBO;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn OUT_NB;
        private DevExpress.XtraGrid.Columns.GridColumn OUT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ISU_FG;
        private DevExpress.XtraGrid.Columns.GridColumn ISU_FG_NM;
        private DevExpress.XtraGrid.Columns.GridColumn WH_CD;
        private DevExpress.XtraGrid.Columns.GridColumn WH_NM;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraEditors.SpinEdit NUM_DTL_ADD_CNT;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD_SUB;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE_SUB;
        private DevExpress.XtraGrid.GridControl GRIDDETAIL;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        private DevExpress.XtraGrid.Columns.GridColumn MODE_DTL;
        private DevExpress.XtraGrid.Columns.GridColumn OUT_NB_DTL;
        private DevExpress.XtraGrid.Columns.GridColumn OUT_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn OUT_QT;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC_DTL;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ISU_FGitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_WH_CD_TOitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlItem NUM_DTL_ADD_CNTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem1;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem GRIDDETAILitem;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RI_DEPT;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RI_WH;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RI_ITEM;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_ISU_FG;
        private DevExpress.XtraEditors.DateEdit DTP_MON_FROM;
        private DevExpress.XtraEditors.DateEdit DTP_MON_TO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn ROW_NUM;
    }
}
