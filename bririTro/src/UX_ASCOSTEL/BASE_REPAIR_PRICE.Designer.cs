namespace bririTro.UX_ASCOSTEL
{
    partial class BASE_REPAIR_PRICE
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASE_REPAIR_PRICE));
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.CBO_ITEMGRP_S_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID_ORG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DISP_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRICE_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox_PRICE_FG = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PRICE_UM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PRICE_UM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_ITEMGRP_S_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout)).BeginInit();
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_PRICE_FG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // BASE_REPAIR_PRICElayoutControl1ConvertedLayout
            // 
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.Controls.Add(this.CBO_ITEMGRP_S_CD);
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.Name = "BASE_REPAIR_PRICElayoutControl1ConvertedLayout";
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1071, 372);
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.TabIndex = 16;
            // 
            // CBO_ITEMGRP_S_CD
            // 
            this.CBO_ITEMGRP_S_CD.Location = new System.Drawing.Point(208, 15);
            this.CBO_ITEMGRP_S_CD.Name = "CBO_ITEMGRP_S_CD";
            this.CBO_ITEMGRP_S_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ITEMGRP_S_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_ITEMGRP_S_CD.Properties.DisplayMember = "Text";
            this.CBO_ITEMGRP_S_CD.Properties.NullText = "";
            this.CBO_ITEMGRP_S_CD.Properties.ValueMember = "Value";
            this.CBO_ITEMGRP_S_CD.Size = new System.Drawing.Size(140, 20);
            this.CBO_ITEMGRP_S_CD.StyleController = this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout;
            this.CBO_ITEMGRP_S_CD.TabIndex = 0;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 18);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(65, 22);
            this.BTN_SELECT.StyleController = this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 5;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(400, 19);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(272, 20);
            this.TXT_SEARCH.StyleController = this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 2;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(90, 18);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(66, 22);
            this.BTN_SAVE.StyleController = this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 7;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(963, 18);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_EXCEL.StyleController = this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // GRID
            // 
            this.GRID.Location = new System.Drawing.Point(12, 50);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox_PRICE_FG});
            this.GRID.Size = new System.Drawing.Size(1047, 310);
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
            this.DISP_SQ,
            this.L_CD,
            this.M_CD,
            this.S_CD,
            this.PRICE_FG,
            this.PRICE_UM1,
            this.PRICE_UM2});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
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
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanged);
            this.masterView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.masterView_CustomUnboundColumnData);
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
            this.MODE.VisibleIndex = 1;
            this.MODE.Width = 40;
            // 
            // IDID
            // 
            this.IDID.AppearanceHeader.Options.UseTextOptions = true;
            this.IDID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            this.IDID.OptionsColumn.AllowEdit = false;
            this.IDID.Width = 59;
            // 
            // IDID_ORG
            // 
            this.IDID_ORG.AppearanceHeader.Options.UseTextOptions = true;
            this.IDID_ORG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IDID_ORG.Caption = "IDID_ORG";
            this.IDID_ORG.FieldName = "IDID_ORG";
            this.IDID_ORG.Name = "IDID_ORG";
            this.IDID_ORG.OptionsColumn.AllowEdit = false;
            this.IDID_ORG.Width = 94;
            // 
            // DISP_SQ
            // 
            this.DISP_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.DISP_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISP_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.DISP_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DISP_SQ.Caption = "No";
            this.DISP_SQ.FieldName = "DISP_SQ";
            this.DISP_SQ.Name = "DISP_SQ";
            this.DISP_SQ.OptionsColumn.AllowEdit = false;
            this.DISP_SQ.Visible = true;
            this.DISP_SQ.VisibleIndex = 2;
            this.DISP_SQ.Width = 38;
            // 
            // L_CD
            // 
            this.L_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.L_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.L_CD.Caption = "대분류";
            this.L_CD.FieldName = "L_CD";
            this.L_CD.Name = "L_CD";
            this.L_CD.OptionsColumn.AllowEdit = false;
            this.L_CD.Visible = true;
            this.L_CD.VisibleIndex = 3;
            this.L_CD.Width = 151;
            // 
            // M_CD
            // 
            this.M_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.M_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CD.Caption = "중분류";
            this.M_CD.FieldName = "M_CD";
            this.M_CD.Name = "M_CD";
            this.M_CD.OptionsColumn.AllowEdit = false;
            this.M_CD.Visible = true;
            this.M_CD.VisibleIndex = 4;
            this.M_CD.Width = 235;
            // 
            // S_CD
            // 
            this.S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.S_CD.Caption = "소분류";
            this.S_CD.FieldName = "S_CD";
            this.S_CD.Name = "S_CD";
            this.S_CD.OptionsColumn.AllowEdit = false;
            this.S_CD.Visible = true;
            this.S_CD.VisibleIndex = 5;
            this.S_CD.Width = 252;
            // 
            // PRICE_FG
            // 
            this.PRICE_FG.AppearanceCell.Options.UseTextOptions = true;
            this.PRICE_FG.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRICE_FG.AppearanceHeader.Options.UseTextOptions = true;
            this.PRICE_FG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRICE_FG.Caption = "부가세구분";
            this.PRICE_FG.ColumnEdit = this.repositoryItemComboBox_PRICE_FG;
            this.PRICE_FG.FieldName = "PRICE_FG";
            this.PRICE_FG.Name = "PRICE_FG";
            this.PRICE_FG.Visible = true;
            this.PRICE_FG.VisibleIndex = 6;
            this.PRICE_FG.Width = 71;
            // 
            // repositoryItemComboBox_PRICE_FG
            // 
            this.repositoryItemComboBox_PRICE_FG.AutoHeight = false;
            this.repositoryItemComboBox_PRICE_FG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox_PRICE_FG.Items.AddRange(new object[] {
            "별도",
            "포함"});
            this.repositoryItemComboBox_PRICE_FG.Name = "repositoryItemComboBox_PRICE_FG";
            this.repositoryItemComboBox_PRICE_FG.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // PRICE_UM1
            // 
            this.PRICE_UM1.AppearanceCell.Options.UseTextOptions = true;
            this.PRICE_UM1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PRICE_UM1.AppearanceHeader.Options.UseTextOptions = true;
            this.PRICE_UM1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRICE_UM1.Caption = "유상(개인/민수)";
            this.PRICE_UM1.DisplayFormat.FormatString = "#,##0";
            this.PRICE_UM1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PRICE_UM1.FieldName = "PRICE_UM1";
            this.PRICE_UM1.Name = "PRICE_UM1";
            this.PRICE_UM1.Visible = true;
            this.PRICE_UM1.VisibleIndex = 7;
            this.PRICE_UM1.Width = 93;
            // 
            // PRICE_UM2
            // 
            this.PRICE_UM2.AppearanceCell.Options.UseTextOptions = true;
            this.PRICE_UM2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PRICE_UM2.AppearanceHeader.Options.UseTextOptions = true;
            this.PRICE_UM2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PRICE_UM2.Caption = "무상대행료";
            this.PRICE_UM2.DisplayFormat.FormatString = "#,##0";
            this.PRICE_UM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PRICE_UM2.FieldName = "PRICE_UM2";
            this.PRICE_UM2.Name = "PRICE_UM2";
            this.PRICE_UM2.Visible = true;
            this.PRICE_UM2.VisibleIndex = 8;
            this.PRICE_UM2.Width = 80;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BTN_SELitem,
            this.TXT_SEARCHitem,
            this.BTN_EXCELitem,
            this.GRIDitem,
            this.CBO_ITEMGRP_S_CDitem,
            this.BTN_SAVEitem,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1071, 372);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem.Control = this.BTN_SELECT;
            this.BTN_SELitem.Location = new System.Drawing.Point(0, 0);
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
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(343, 0);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(324, 38);
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(30, 14);
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.Location = new System.Drawing.Point(948, 0);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 38);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(1051, 314);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // CBO_ITEMGRP_S_CDitem
            // 
            this.CBO_ITEMGRP_S_CDitem.Control = this.CBO_ITEMGRP_S_CD;
            this.CBO_ITEMGRP_S_CDitem.Location = new System.Drawing.Point(151, 0);
            this.CBO_ITEMGRP_S_CDitem.MaxSize = new System.Drawing.Size(192, 30);
            this.CBO_ITEMGRP_S_CDitem.MinSize = new System.Drawing.Size(192, 30);
            this.CBO_ITEMGRP_S_CDitem.Name = "CBO_ITEMGRP_S_CDitem";
            this.CBO_ITEMGRP_S_CDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_ITEMGRP_S_CDitem.Size = new System.Drawing.Size(192, 38);
            this.CBO_ITEMGRP_S_CDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ITEMGRP_S_CDitem.Text = "제품군";
            this.CBO_ITEMGRP_S_CDitem.TextSize = new System.Drawing.Size(30, 14);
            // 
            // BTN_SAVEitem
            // 
            this.BTN_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SAVEitem.Control = this.BTN_SAVE;
            this.BTN_SAVEitem.Location = new System.Drawing.Point(75, 0);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SAVEitem.Size = new System.Drawing.Size(76, 38);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(667, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(281, 38);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // NUM
            // 
            this.NUM.Caption = "#";
            this.NUM.DisplayFormat.FormatString = "D";
            this.NUM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NUM.FieldName = "NUM";
            this.NUM.Name = "NUM";
            this.NUM.OptionsColumn.AllowEdit = false;
            this.NUM.UnboundDataType = typeof(int);
            this.NUM.Visible = true;
            this.NUM.VisibleIndex = 0;
            this.NUM.Width = 60;
            // 
            // BASE_REPAIR_PRICE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout);
            this.Name = "BASE_REPAIR_PRICE";
            this.Size = new System.Drawing.Size(1071, 372);
            this.Load += new System.EventHandler(this.BASE_REPAIR_PRICE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout)).EndInit();
            this.BASE_REPAIR_PRICElayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox_PRICE_FG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_S_CDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl BASE_REPAIR_PRICElayoutControl1ConvertedLayout;
        private DevExpress.XtraEditors.LookUpEdit CBO_ITEMGRP_S_CD;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ITEMGRP_S_CDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn IDID_ORG;
        private DevExpress.XtraGrid.Columns.GridColumn DISP_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_FG;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_UM1;
        private DevExpress.XtraGrid.Columns.GridColumn PRICE_UM2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox_PRICE_FG;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn NUM;
    }
}
