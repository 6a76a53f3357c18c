namespace bririTro.UX_ZALTADOR
{
    partial class BASE_DEPT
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BASE_DEPT));
            this.BASE_DEPTlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCONTACT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWH_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWH_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWH_CD_BAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWH_NM_BAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBASIC_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_BASIC_YN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSMS_ALL_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_SMS_ALL_YN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.BASE_DEPTlayoutControl1ConvertedLayout)).BeginInit();
            this.BASE_DEPTlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_BASIC_YN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_SMS_ALL_YN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            this.SuspendLayout();
            // 
            // BASE_DEPTlayoutControl1ConvertedLayout
            // 
            this.BASE_DEPTlayoutControl1ConvertedLayout.Controls.Add(this.TXT_SEARCH);
            this.BASE_DEPTlayoutControl1ConvertedLayout.Controls.Add(this.GRID);
            this.BASE_DEPTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.BASE_DEPTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SEL);
            this.BASE_DEPTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.BASE_DEPTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD);
            this.BASE_DEPTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_DELETE);
            this.BASE_DEPTlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BASE_DEPTlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.BASE_DEPTlayoutControl1ConvertedLayout.Name = "BASE_DEPTlayoutControl1ConvertedLayout";
            this.BASE_DEPTlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.BASE_DEPTlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(933, 372);
            this.BASE_DEPTlayoutControl1ConvertedLayout.TabIndex = 11;
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(361, 19);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Size = new System.Drawing.Size(454, 20);
            this.TXT_SEARCH.StyleController = this.BASE_DEPTlayoutControl1ConvertedLayout;
            this.TXT_SEARCH.TabIndex = 2;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // GRID
            // 
            this.GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID.Location = new System.Drawing.Point(12, 50);
            this.GRID.MainView = this.gridView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_BASIC_YN,
            this.RI_SMS_ALL_YN});
            this.GRID.Size = new System.Drawing.Size(909, 310);
            this.GRID.TabIndex = 10;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMODE,
            this.colDEPT_CD,
            this.colDEPT_NM,
            this.colCONTACT_DC,
            this.colWH_CD,
            this.colWH_NM,
            this.colWH_CD_BAD,
            this.colWH_NM_BAD,
            this.colBASIC_YN,
            this.colSMS_ALL_YN});
            this.gridView.GridControl = this.GRID;
            this.gridView.Name = "gridView";
            this.gridView.OptionsPrint.AutoWidth = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // colMODE
            // 
            this.colMODE.Caption = " ";
            this.colMODE.FieldName = "MODE";
            this.colMODE.Name = "colMODE";
            this.colMODE.OptionsColumn.AllowEdit = false;
            this.colMODE.Visible = true;
            this.colMODE.VisibleIndex = 0;
            this.colMODE.Width = 54;
            // 
            // colDEPT_CD
            // 
            this.colDEPT_CD.Caption = "부서코드";
            this.colDEPT_CD.FieldName = "DEPT_CD";
            this.colDEPT_CD.Name = "colDEPT_CD";
            this.colDEPT_CD.Visible = true;
            this.colDEPT_CD.VisibleIndex = 1;
            this.colDEPT_CD.Width = 64;
            // 
            // colDEPT_NM
            // 
            this.colDEPT_NM.Caption = "부서명";
            this.colDEPT_NM.FieldName = "DEPT_NM";
            this.colDEPT_NM.Name = "colDEPT_NM";
            this.colDEPT_NM.Visible = true;
            this.colDEPT_NM.VisibleIndex = 2;
            this.colDEPT_NM.Width = 227;
            // 
            // colCONTACT_DC
            // 
            this.colCONTACT_DC.Caption = "연락처";
            this.colCONTACT_DC.FieldName = "CONTACT_DC";
            this.colCONTACT_DC.Name = "colCONTACT_DC";
            this.colCONTACT_DC.Visible = true;
            this.colCONTACT_DC.VisibleIndex = 3;
            this.colCONTACT_DC.Width = 110;
            // 
            // colWH_CD
            // 
            this.colWH_CD.Caption = "코드";
            this.colWH_CD.FieldName = "WH_CD";
            this.colWH_CD.Name = "colWH_CD";
            this.colWH_CD.OptionsColumn.AllowEdit = false;
            this.colWH_CD.Visible = true;
            this.colWH_CD.VisibleIndex = 4;
            this.colWH_CD.Width = 58;
            // 
            // colWH_NM
            // 
            this.colWH_NM.Caption = "부서창고(정상)";
            this.colWH_NM.FieldName = "WH_NM";
            this.colWH_NM.Name = "colWH_NM";
            this.colWH_NM.OptionsColumn.AllowEdit = false;
            this.colWH_NM.Visible = true;
            this.colWH_NM.VisibleIndex = 5;
            this.colWH_NM.Width = 210;
            // 
            // colWH_CD_BAD
            // 
            this.colWH_CD_BAD.Caption = "코드";
            this.colWH_CD_BAD.FieldName = "WH_CD_BAD";
            this.colWH_CD_BAD.Name = "colWH_CD_BAD";
            this.colWH_CD_BAD.OptionsColumn.AllowEdit = false;
            this.colWH_CD_BAD.Visible = true;
            this.colWH_CD_BAD.VisibleIndex = 6;
            this.colWH_CD_BAD.Width = 52;
            // 
            // colWH_NM_BAD
            // 
            this.colWH_NM_BAD.Caption = "부서창고(BAD)";
            this.colWH_NM_BAD.FieldName = "WH_NM_BAD";
            this.colWH_NM_BAD.Name = "colWH_NM_BAD";
            this.colWH_NM_BAD.OptionsColumn.AllowEdit = false;
            this.colWH_NM_BAD.Visible = true;
            this.colWH_NM_BAD.VisibleIndex = 7;
            this.colWH_NM_BAD.Width = 210;
            // 
            // colBASIC_YN
            // 
            this.colBASIC_YN.Caption = "기본부서 여부";
            this.colBASIC_YN.ColumnEdit = this.RI_BASIC_YN;
            this.colBASIC_YN.FieldName = "BASIC_YN";
            this.colBASIC_YN.Name = "colBASIC_YN";
            this.colBASIC_YN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBASIC_YN.Visible = true;
            this.colBASIC_YN.VisibleIndex = 8;
            this.colBASIC_YN.Width = 85;
            // 
            // RI_BASIC_YN
            // 
            this.RI_BASIC_YN.AutoHeight = false;
            this.RI_BASIC_YN.DisplayValueChecked = "O ";
            this.RI_BASIC_YN.DisplayValueUnchecked = "X ";
            this.RI_BASIC_YN.Name = "RI_BASIC_YN";
            this.RI_BASIC_YN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.RI_BASIC_YN.ValueChecked = 1;
            this.RI_BASIC_YN.ValueGrayed = 0;
            this.RI_BASIC_YN.ValueUnchecked = 0;
            // 
            // colSMS_ALL_YN
            // 
            this.colSMS_ALL_YN.Caption = "전체 발송 여부";
            this.colSMS_ALL_YN.ColumnEdit = this.RI_SMS_ALL_YN;
            this.colSMS_ALL_YN.FieldName = "SMS_ALL_YN";
            this.colSMS_ALL_YN.Name = "colSMS_ALL_YN";
            this.colSMS_ALL_YN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSMS_ALL_YN.Visible = true;
            this.colSMS_ALL_YN.VisibleIndex = 9;
            this.colSMS_ALL_YN.Width = 92;
            // 
            // RI_SMS_ALL_YN
            // 
            this.RI_SMS_ALL_YN.AutoHeight = false;
            this.RI_SMS_ALL_YN.DisplayValueChecked = "O";
            this.RI_SMS_ALL_YN.DisplayValueUnchecked = "X ";
            this.RI_SMS_ALL_YN.Name = "RI_SMS_ALL_YN";
            this.RI_SMS_ALL_YN.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.RI_SMS_ALL_YN.ValueChecked = 1;
            this.RI_SMS_ALL_YN.ValueGrayed = 0;
            this.RI_SMS_ALL_YN.ValueUnchecked = 0;
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(825, 18);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_EXCEL.StyleController = this.BASE_DEPTlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // BTN_SEL
            // 
            this.BTN_SEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SEL.ImageOptions.SvgImage")));
            this.BTN_SEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SEL.Location = new System.Drawing.Point(15, 18);
            this.BTN_SEL.Name = "BTN_SEL";
            this.BTN_SEL.Size = new System.Drawing.Size(65, 22);
            this.BTN_SEL.StyleController = this.BASE_DEPTlayoutControl1ConvertedLayout;
            this.BTN_SEL.TabIndex = 5;
            this.BTN_SEL.Text = "조  회";
            this.BTN_SEL.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(245, 18);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(66, 22);
            this.BTN_SAVE.StyleController = this.BASE_DEPTlayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 7;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            this.BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD.Location = new System.Drawing.Point(90, 18);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(68, 22);
            this.BTN_ADD.StyleController = this.BASE_DEPTlayoutControl1ConvertedLayout;
            this.BTN_ADD.TabIndex = 5;
            this.BTN_ADD.Text = "추  가";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(168, 18);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(67, 22);
            this.BTN_DELETE.StyleController = this.BASE_DEPTlayoutControl1ConvertedLayout;
            this.BTN_DELETE.TabIndex = 6;
            this.BTN_DELETE.Text = "삭  제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TXT_SEARCHitem,
            this.GRIDitem,
            this.BTN_SELitem,
            this.BTN_ADDitem,
            this.BTN_DELETEitem,
            this.BTN_SAVEitem,
            this.BTN_EXCELitem});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(933, 372);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(306, 0);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(504, 38);
            this.TXT_SEARCHitem.Text = "검  색";
            this.TXT_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(28, 14);
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 38);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(913, 314);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELitem.Control = this.BTN_SEL;
            this.BTN_SELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELitem.CustomizationFormText = "BTN_SELitem";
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
            // BTN_ADDitem
            // 
            this.BTN_ADDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_ADDitem.Control = this.BTN_ADD;
            this.BTN_ADDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_ADDitem.CustomizationFormText = "BTN_ADDitem";
            this.BTN_ADDitem.Location = new System.Drawing.Point(75, 0);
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
            this.BTN_DELETEitem.Location = new System.Drawing.Point(153, 0);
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
            this.BTN_SAVEitem.Location = new System.Drawing.Point(230, 0);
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
            this.BTN_EXCELitem.Location = new System.Drawing.Point(810, 0);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // BASE_DEPT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BASE_DEPTlayoutControl1ConvertedLayout);
            this.Name = "BASE_DEPT";
            this.Size = new System.Drawing.Size(933, 372);
            this.Load += new System.EventHandler(this.BASE_DEPT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BASE_DEPTlayoutControl1ConvertedLayout)).EndInit();
            this.BASE_DEPTlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_BASIC_YN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_SMS_ALL_YN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl BASE_DEPTlayoutControl1ConvertedLayout;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colMODE;
        private DevExpress.XtraGrid.Columns.GridColumn colDEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colDEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colCONTACT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn colWH_CD;
        private DevExpress.XtraGrid.Columns.GridColumn colWH_NM;
        private DevExpress.XtraGrid.Columns.GridColumn colWH_CD_BAD;
        private DevExpress.XtraGrid.Columns.GridColumn colWH_NM_BAD;
        private DevExpress.XtraGrid.Columns.GridColumn colBASIC_YN;
        private DevExpress.XtraGrid.Columns.GridColumn colSMS_ALL_YN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_BASIC_YN;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_SMS_ALL_YN;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_SEL;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_ADDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_DELETEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
    }
}
