namespace bririTro.UX_ZALTADOR
{
    partial class BASE_REPAIR_PRICE_DEPT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASE_REPAIR_PRICE_DEPT));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.CBO_ITEMGRP_S_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_DEPT_CON = new DevExpress.XtraEditors.LookUpEdit();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID_ORG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRICE_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_PRICE_FG = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PRICE_UM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_PRICE_UM2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.PRICE_FG_ORG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRICE_UM2_ORG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_CHK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BTN_COPY = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_PRICE_FG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_PRICE_UM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.CBO_ITEMGRP_S_CD);
            this.layoutControl1.Controls.Add(this.CBO_DEPT_CON);
            this.layoutControl1.Controls.Add(this.TXT_SEARCH);
            this.layoutControl1.Controls.Add(this.BTN_SELECT);
            this.layoutControl1.Controls.Add(this.BTN_DELETE);
            this.layoutControl1.Controls.Add(this.BTN_SAVE);
            this.layoutControl1.Controls.Add(this.BTN_EXCEL);
            this.layoutControl1.Controls.Add(this.GRID);
            this.layoutControl1.Controls.Add(this.BTN_COPY);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1071, 536);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // CBO_ITEMGRP_S_CD
            // 
            this.CBO_ITEMGRP_S_CD.Location = new System.Drawing.Point(313, 15);
            this.CBO_ITEMGRP_S_CD.Name = "CBO_ITEMGRP_S_CD";
            this.CBO_ITEMGRP_S_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ITEMGRP_S_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_ITEMGRP_S_CD.Properties.DisplayMember = "Text";
            this.CBO_ITEMGRP_S_CD.Properties.NullText = "";
            this.CBO_ITEMGRP_S_CD.Properties.ValueMember = "Value";
            this.CBO_ITEMGRP_S_CD.Size = new System.Drawing.Size(223, 20);
            this.CBO_ITEMGRP_S_CD.StyleController = this.layoutControl1;
            this.CBO_ITEMGRP_S_CD.TabIndex = 0;
            // 
            // CBO_DEPT_CON
            // 
            this.CBO_DEPT_CON.Location = new System.Drawing.Point(57, 15);
            this.CBO_DEPT_CON.Name = "CBO_DEPT_CON";
            this.CBO_DEPT_CON.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_DEPT_CON.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "담당부서", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_DEPT_CON.Properties.DisplayMember = "Text";
            this.CBO_DEPT_CON.Properties.NullText = "";
            this.CBO_DEPT_CON.Properties.ValueMember = "Value";
            this.CBO_DEPT_CON.Size = new System.Drawing.Size(204, 20);
            this.CBO_DEPT_CON.StyleController = this.layoutControl1;
            this.CBO_DEPT_CON.TabIndex = 1;
            this.CBO_DEPT_CON.EditValueChanged += new System.EventHandler(this.CBO_DEPT_CON_EditValueChanged);
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(313, 57);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(223, 20);
            this.TXT_SEARCH.StyleController = this.layoutControl1;
            this.TXT_SEARCH.TabIndex = 2;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 56);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(73, 22);
            this.BTN_SELECT.StyleController = this.layoutControl1;
            this.BTN_SELECT.TabIndex = 5;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(98, 56);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(76, 22);
            this.BTN_DELETE.StyleController = this.layoutControl1;
            this.BTN_DELETE.TabIndex = 6;
            this.BTN_DELETE.Text = "삭  제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(184, 56);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(77, 22);
            this.BTN_SAVE.StyleController = this.layoutControl1;
            this.BTN_SAVE.TabIndex = 7;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(941, 56);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(115, 22);
            this.BTN_EXCEL.StyleController = this.layoutControl1;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // GRID
            // 
            this.GRID.Location = new System.Drawing.Point(12, 88);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_PRICE_FG,
            this.RI_PRICE_UM2,
            this.RI_CHK});
            this.GRID.Size = new System.Drawing.Size(1047, 436);
            this.GRID.TabIndex = 11;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NUM,
            this.MODE,
            this.IDID,
            this.IDID_ORG,
            this.DEPT_CD,
            this.DEPT_NM,
            this.DISP_SQ,
            this.L_CD,
            this.M_CD,
            this.S_CD,
            this.PRICE_FG,
            this.PRICE_UM2,
            this.PRICE_FG_ORG,
            this.PRICE_UM2_ORG,
            this.CHK});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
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
            this.masterView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.masterView_CustomDrawCell);
            this.masterView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.masterView_RowCellStyle);
            this.masterView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.masterView_RowStyle);
            this.masterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanged);
            this.masterView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanging);
            this.masterView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.masterView_CustomUnboundColumnData);
            // 
            // NUM
            // 
            this.NUM.Caption = "#";
            this.NUM.FieldName = "NUM";
            this.NUM.Name = "NUM";
            this.NUM.OptionsColumn.AllowEdit = false;
            this.NUM.UnboundDataType = typeof(int);
            this.NUM.Visible = true;
            this.NUM.VisibleIndex = 0;
            this.NUM.Width = 53;
            // 
            // MODE
            // 
            this.MODE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODE.Caption = "상태";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.OptionsColumn.ReadOnly = true;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 1;
            this.MODE.Width = 68;
            // 
            // IDID
            // 
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            this.IDID.OptionsColumn.AllowEdit = false;
            this.IDID.OptionsColumn.ReadOnly = true;
            this.IDID.Width = 59;
            // 
            // IDID_ORG
            // 
            this.IDID_ORG.Caption = "IDID_ORG";
            this.IDID_ORG.FieldName = "IDID_ORG";
            this.IDID_ORG.Name = "IDID_ORG";
            this.IDID_ORG.OptionsColumn.AllowEdit = false;
            this.IDID_ORG.OptionsColumn.ReadOnly = true;
            this.IDID_ORG.Width = 94;
            // 
            // DEPT_CD
            // 
            this.DEPT_CD.Caption = "DEPT_CD";
            this.DEPT_CD.FieldName = "DEPT_CD";
            this.DEPT_CD.Name = "DEPT_CD";
            this.DEPT_CD.OptionsColumn.AllowEdit = false;
            this.DEPT_CD.OptionsColumn.ReadOnly = true;
            // 
            // DEPT_NM
            // 
            this.DEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.DEPT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEPT_NM.Caption = "담당부서";
            this.DEPT_NM.FieldName = "DEPT_NM";
            this.DEPT_NM.Name = "DEPT_NM";
            this.DEPT_NM.OptionsColumn.AllowEdit = false;
            this.DEPT_NM.OptionsColumn.ReadOnly = true;
            this.DEPT_NM.Visible = true;
            this.DEPT_NM.VisibleIndex = 2;
            this.DEPT_NM.Width = 168;
            // 
            // DISP_SQ
            // 
            this.DISP_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.DISP_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISP_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.DISP_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISP_SQ.Caption = "No";
            this.DISP_SQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DISP_SQ.FieldName = "DISP_SQ";
            this.DISP_SQ.Name = "DISP_SQ";
            this.DISP_SQ.OptionsColumn.AllowEdit = false;
            this.DISP_SQ.OptionsColumn.ReadOnly = true;
            this.DISP_SQ.Visible = true;
            this.DISP_SQ.VisibleIndex = 3;
            this.DISP_SQ.Width = 67;
            // 
            // L_CD
            // 
            this.L_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.L_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.L_CD.Caption = "대분류";
            this.L_CD.FieldName = "L_CD";
            this.L_CD.Name = "L_CD";
            this.L_CD.OptionsColumn.AllowEdit = false;
            this.L_CD.OptionsColumn.ReadOnly = true;
            this.L_CD.Visible = true;
            this.L_CD.VisibleIndex = 4;
            this.L_CD.Width = 192;
            // 
            // M_CD
            // 
            this.M_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.M_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CD.Caption = "중분류";
            this.M_CD.FieldName = "M_CD";
            this.M_CD.Name = "M_CD";
            this.M_CD.OptionsColumn.AllowEdit = false;
            this.M_CD.OptionsColumn.ReadOnly = true;
            this.M_CD.Visible = true;
            this.M_CD.VisibleIndex = 5;
            this.M_CD.Width = 230;
            // 
            // S_CD
            // 
            this.S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.S_CD.Caption = "소분류";
            this.S_CD.FieldName = "S_CD";
            this.S_CD.Name = "S_CD";
            this.S_CD.OptionsColumn.AllowEdit = false;
            this.S_CD.OptionsColumn.ReadOnly = true;
            this.S_CD.Visible = true;
            this.S_CD.VisibleIndex = 6;
            this.S_CD.Width = 229;
            // 
            // PRICE_FG
            // 
            this.PRICE_FG.AppearanceCell.Options.UseTextOptions = true;
            this.PRICE_FG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRICE_FG.AppearanceHeader.Options.UseTextOptions = true;
            this.PRICE_FG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRICE_FG.Caption = "부가세구분";
            this.PRICE_FG.ColumnEdit = this.RI_PRICE_FG;
            this.PRICE_FG.FieldName = "PRICE_FG";
            this.PRICE_FG.Name = "PRICE_FG";
            this.PRICE_FG.Visible = true;
            this.PRICE_FG.VisibleIndex = 9;
            this.PRICE_FG.Width = 97;
            // 
            // RI_PRICE_FG
            // 
            this.RI_PRICE_FG.AutoHeight = false;
            this.RI_PRICE_FG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_PRICE_FG.Items.AddRange(new object[] {
            "별도",
            "포함"});
            this.RI_PRICE_FG.Name = "RI_PRICE_FG";
            this.RI_PRICE_FG.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // PRICE_UM2
            // 
            this.PRICE_UM2.AppearanceCell.Options.UseTextOptions = true;
            this.PRICE_UM2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PRICE_UM2.AppearanceHeader.Options.UseTextOptions = true;
            this.PRICE_UM2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRICE_UM2.Caption = "무상대행료";
            this.PRICE_UM2.ColumnEdit = this.RI_PRICE_UM2;
            this.PRICE_UM2.DisplayFormat.FormatString = "#,##0";
            this.PRICE_UM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PRICE_UM2.FieldName = "PRICE_UM2";
            this.PRICE_UM2.Name = "PRICE_UM2";
            this.PRICE_UM2.Visible = true;
            this.PRICE_UM2.VisibleIndex = 10;
            this.PRICE_UM2.Width = 128;
            // 
            // RI_PRICE_UM2
            // 
            this.RI_PRICE_UM2.AutoHeight = false;
            this.RI_PRICE_UM2.DisplayFormat.FormatString = "#,##0";
            this.RI_PRICE_UM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RI_PRICE_UM2.EditFormat.FormatString = "#,##0";
            this.RI_PRICE_UM2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RI_PRICE_UM2.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.RI_PRICE_UM2.MaskSettings.Set("mask", "n0");
            this.RI_PRICE_UM2.Name = "RI_PRICE_UM2";
            this.RI_PRICE_UM2.UseMaskAsDisplayFormat = true;
            // 
            // PRICE_FG_ORG
            // 
            this.PRICE_FG_ORG.Caption = "표준부가세구분";
            this.PRICE_FG_ORG.FieldName = "PRICE_FG_ORG";
            this.PRICE_FG_ORG.Name = "PRICE_FG_ORG";
            this.PRICE_FG_ORG.OptionsColumn.AllowEdit = false;
            this.PRICE_FG_ORG.Visible = true;
            this.PRICE_FG_ORG.VisibleIndex = 7;
            this.PRICE_FG_ORG.Width = 104;
            // 
            // PRICE_UM2_ORG
            // 
            this.PRICE_UM2_ORG.Caption = "표준무상대행료";
            this.PRICE_UM2_ORG.DisplayFormat.FormatString = "n0";
            this.PRICE_UM2_ORG.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PRICE_UM2_ORG.FieldName = "PRICE_UM2_ORG";
            this.PRICE_UM2_ORG.Name = "PRICE_UM2_ORG";
            this.PRICE_UM2_ORG.OptionsColumn.AllowEdit = false;
            this.PRICE_UM2_ORG.Visible = true;
            this.PRICE_UM2_ORG.VisibleIndex = 8;
            this.PRICE_UM2_ORG.Width = 115;
            // 
            // CHK
            // 
            this.CHK.Caption = "저장선택";
            this.CHK.ColumnEdit = this.RI_CHK;
            this.CHK.FieldName = "CHK";
            this.CHK.Name = "CHK";
            this.CHK.Visible = true;
            this.CHK.VisibleIndex = 11;
            // 
            // RI_CHK
            // 
            this.RI_CHK.AutoHeight = false;
            this.RI_CHK.DisplayValueChecked = "O";
            this.RI_CHK.DisplayValueUnchecked = "X";
            this.RI_CHK.Name = "RI_CHK";
            this.RI_CHK.ValueChecked = 1;
            this.RI_CHK.ValueUnchecked = 0;
            // 
            // BTN_COPY
            // 
            this.BTN_COPY.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_COPY.ImageOptions.SvgImage")));
            this.BTN_COPY.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_COPY.Location = new System.Drawing.Point(941, 18);
            this.BTN_COPY.Name = "BTN_COPY";
            this.BTN_COPY.Size = new System.Drawing.Size(115, 22);
            this.BTN_COPY.StyleController = this.layoutControl1;
            this.BTN_COPY.TabIndex = 9;
            this.BTN_COPY.Text = "부서 복사";
            this.BTN_COPY.Click += new System.EventHandler(this.BTN_COPY_Click_1);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1071, 536);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.CBO_DEPT_CON;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(256, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(256, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(256, 38);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "부  서";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(30, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.CBO_ITEMGRP_S_CD;
            this.layoutControlItem2.Location = new System.Drawing.Point(256, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(275, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(275, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(275, 38);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "제품군";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(30, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(531, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(395, 38);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem5.Control = this.BTN_SELECT;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(83, 38);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(83, 38);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem5.Size = new System.Drawing.Size(83, 38);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem6.Control = this.BTN_DELETE;
            this.layoutControlItem6.Location = new System.Drawing.Point(83, 38);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(86, 38);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(86, 38);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem6.Size = new System.Drawing.Size(86, 38);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.GRID;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(1051, 440);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(531, 38);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(395, 38);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.TXT_SEARCH;
            this.layoutControlItem3.Location = new System.Drawing.Point(256, 38);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(275, 38);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(275, 38);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(275, 38);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "검  색";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(30, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem8.Control = this.BTN_EXCEL;
            this.layoutControlItem8.Location = new System.Drawing.Point(926, 38);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(125, 38);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(125, 38);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem8.Size = new System.Drawing.Size(125, 38);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem7.Control = this.BTN_SAVE;
            this.layoutControlItem7.Location = new System.Drawing.Point(169, 38);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(87, 38);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(87, 38);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem7.Size = new System.Drawing.Size(87, 38);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem4.Control = this.BTN_COPY;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem4.Location = new System.Drawing.Point(926, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(125, 38);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(125, 38);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem4.Size = new System.Drawing.Size(125, 38);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem8";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // BASE_REPAIR_PRICE_DEPT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Name = "BASE_REPAIR_PRICE_DEPT";
            this.Size = new System.Drawing.Size(1071, 536);
            this.Load += new System.EventHandler(this.BASE_REPAIR_PRICE_DEPT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_PRICE_FG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_PRICE_UM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit CBO_ITEMGRP_S_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_DEPT_CON;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn IDID_ORG;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_FG;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_UM2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RI_PRICE_FG;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_PRICE_UM2;
        private DevExpress.XtraGrid.Columns.GridColumn NUM;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_FG_ORG;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_UM2_ORG;
        private DevExpress.XtraGrid.Columns.GridColumn CHK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_CHK;
        private DevExpress.XtraEditors.SimpleButton BTN_COPY;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
