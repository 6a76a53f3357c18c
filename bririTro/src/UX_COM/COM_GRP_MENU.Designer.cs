namespace bririTro.UX_COM
{
    partial class COM_GRP_MENU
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COM_GRP_MENU));
            this._MAIN_GRID = new DevExpress.XtraGrid.GridControl();
            this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CRUD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_CBO_CRUD = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.GRP_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LEVEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ORG_LEVEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MENU_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MENU_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACTION_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LLC_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EXECUTE_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SRC = new DevExpress.XtraGrid.Columns.GridColumn();
            this._CON_AUTH_GRP = new DevExpress.XtraEditors.LookUpEdit();
            this.COM_GRP_MENUlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._CON_MENU_IDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this._CON_AUTH_GRPitem = new DevExpress.XtraLayout.LayoutControlItem();
            this._MAIN_GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CBO_CRUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_AUTH_GRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COM_GRP_MENUlayoutControl1ConvertedLayout)).BeginInit();
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_MENU_IDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_AUTH_GRPitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // _MAIN_GRID
            // 
            this._MAIN_GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._MAIN_GRID.Location = new System.Drawing.Point(12, 66);
            this._MAIN_GRID.MainView = this.mainView;
            this._MAIN_GRID.Name = "_MAIN_GRID";
            this._MAIN_GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_CBO_CRUD});
            this._MAIN_GRID.Size = new System.Drawing.Size(1176, 522);
            this._MAIN_GRID.TabIndex = 4;
            this._MAIN_GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainView});
            // 
            // mainView
            // 
            this.mainView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.mainView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mainView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE,
            this.CRUD,
            this.GRP_ID,
            this.LEVEL,
            this.ORG_LEVEL,
            this.MENU_ID,
            this.SEQ,
            this.MENU_NM,
            this.ACTION_TYPE,
            this.LLC_YN,
            this.EXECUTE_CD,
            this.SRC});
            this.mainView.GridControl = this._MAIN_GRID;
            this.mainView.Name = "mainView";
            this.mainView.OptionsView.ColumnAutoWidth = false;
            this.mainView.OptionsView.ShowAutoFilterRow = true;
            this.mainView.OptionsView.ShowGroupPanel = false;
            this.mainView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.MainView_CellValueChanged);
            // 
            // MODE
            // 
            this.MODE.Caption = " ";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.OptionsColumn.ReadOnly = true;
            this.MODE.Visible = true;
            this.MODE.VisibleIndex = 0;
            this.MODE.Width = 59;
            // 
            // CRUD
            // 
            this.CRUD.Caption = "메뉴권한";
            this.CRUD.ColumnEdit = this.RI_CBO_CRUD;
            this.CRUD.FieldName = "CRUD";
            this.CRUD.Name = "CRUD";
            this.CRUD.Visible = true;
            this.CRUD.VisibleIndex = 1;
            this.CRUD.Width = 62;
            // 
            // RI_CBO_CRUD
            // 
            this.RI_CBO_CRUD.AutoHeight = false;
            this.RI_CBO_CRUD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_CBO_CRUD.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.RI_CBO_CRUD.Name = "RI_CBO_CRUD";
            this.RI_CBO_CRUD.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // GRP_ID
            // 
            this.GRP_ID.Caption = "그룹ID";
            this.GRP_ID.FieldName = "GRP_ID";
            this.GRP_ID.Name = "GRP_ID";
            this.GRP_ID.OptionsColumn.AllowEdit = false;
            this.GRP_ID.OptionsColumn.ReadOnly = true;
            this.GRP_ID.Width = 60;
            // 
            // LEVEL
            // 
            this.LEVEL.Caption = "레벨";
            this.LEVEL.FieldName = "LEVEL";
            this.LEVEL.Name = "LEVEL";
            this.LEVEL.OptionsColumn.AllowEdit = false;
            this.LEVEL.OptionsColumn.ReadOnly = true;
            this.LEVEL.Visible = true;
            this.LEVEL.VisibleIndex = 2;
            this.LEVEL.Width = 58;
            // 
            // ORG_LEVEL
            // 
            this.ORG_LEVEL.Caption = "원본레벨";
            this.ORG_LEVEL.FieldName = "ORG_LEVEL";
            this.ORG_LEVEL.Name = "ORG_LEVEL";
            this.ORG_LEVEL.OptionsColumn.AllowEdit = false;
            this.ORG_LEVEL.OptionsColumn.ReadOnly = true;
            // 
            // MENU_ID
            // 
            this.MENU_ID.Caption = "메뉴ID";
            this.MENU_ID.FieldName = "MENU_ID";
            this.MENU_ID.Name = "MENU_ID";
            this.MENU_ID.OptionsColumn.AllowEdit = false;
            this.MENU_ID.OptionsColumn.ReadOnly = true;
            this.MENU_ID.Visible = true;
            this.MENU_ID.VisibleIndex = 3;
            this.MENU_ID.Width = 95;
            // 
            // SEQ
            // 
            this.SEQ.Caption = "순서";
            this.SEQ.FieldName = "SEQ";
            this.SEQ.Name = "SEQ";
            this.SEQ.OptionsColumn.AllowEdit = false;
            this.SEQ.OptionsColumn.ReadOnly = true;
            this.SEQ.Visible = true;
            this.SEQ.VisibleIndex = 4;
            this.SEQ.Width = 50;
            // 
            // MENU_NM
            // 
            this.MENU_NM.Caption = "메뉴명";
            this.MENU_NM.FieldName = "MENU_NM";
            this.MENU_NM.Name = "MENU_NM";
            this.MENU_NM.OptionsColumn.AllowEdit = false;
            this.MENU_NM.OptionsColumn.ReadOnly = true;
            this.MENU_NM.Visible = true;
            this.MENU_NM.VisibleIndex = 5;
            this.MENU_NM.Width = 362;
            // 
            // ACTION_TYPE
            // 
            this.ACTION_TYPE.Caption = "액션타입";
            this.ACTION_TYPE.FieldName = "ACTION_TYPE";
            this.ACTION_TYPE.Name = "ACTION_TYPE";
            this.ACTION_TYPE.OptionsColumn.AllowEdit = false;
            this.ACTION_TYPE.OptionsColumn.ReadOnly = true;
            this.ACTION_TYPE.Visible = true;
            this.ACTION_TYPE.VisibleIndex = 6;
            this.ACTION_TYPE.Width = 89;
            // 
            // LLC_YN
            // 
            this.LLC_YN.Caption = "LLC여부";
            this.LLC_YN.FieldName = "LLC_YN";
            this.LLC_YN.Name = "LLC_YN";
            this.LLC_YN.OptionsColumn.AllowEdit = false;
            this.LLC_YN.OptionsColumn.ReadOnly = true;
            // 
            // EXECUTE_CD
            // 
            this.EXECUTE_CD.Caption = "실행코드";
            this.EXECUTE_CD.FieldName = "EXECUTE_CD";
            this.EXECUTE_CD.Name = "EXECUTE_CD";
            this.EXECUTE_CD.OptionsColumn.AllowEdit = false;
            this.EXECUTE_CD.OptionsColumn.ReadOnly = true;
            // 
            // SRC
            // 
            this.SRC.Caption = "소스";
            this.SRC.FieldName = "SRC";
            this.SRC.Name = "SRC";
            this.SRC.OptionsColumn.AllowEdit = false;
            this.SRC.OptionsColumn.ReadOnly = true;
            this.SRC.Visible = true;
            this.SRC.VisibleIndex = 7;
            this.SRC.Width = 385;
            // 
            // _CON_AUTH_GRP
            // 
            this._CON_AUTH_GRP.Location = new System.Drawing.Point(64, 12);
            this._CON_AUTH_GRP.Name = "_CON_AUTH_GRP";
            this._CON_AUTH_GRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._CON_AUTH_GRP.Properties.DisplayMember = "S_NM";
            this._CON_AUTH_GRP.Properties.NullText = "";
            this._CON_AUTH_GRP.Properties.ValueMember = "S_CD";
            this._CON_AUTH_GRP.Properties.EditValueChanged += new System.EventHandler(this._CON_AUTH_GRP_Properties_EditValueChanged);
            this._CON_AUTH_GRP.Size = new System.Drawing.Size(242, 20);
            this._CON_AUTH_GRP.StyleController = this.COM_GRP_MENUlayoutControl1ConvertedLayout;
            this._CON_AUTH_GRP.TabIndex = 1;
            // 
            // COM_GRP_MENUlayoutControl1ConvertedLayout
            // 
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCH);
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.Controls.Add(this._CON_AUTH_GRP);
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.Controls.Add(this._MAIN_GRID);
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SAVE);
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.Name = "COM_GRP_MENUlayoutControl1ConvertedLayout";
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1200, 600);
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.TabIndex = 12;
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(375, 12);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(352, 20);
            this.TX_SEARCH.StyleController = this.COM_GRP_MENUlayoutControl1ConvertedLayout;
            this.TX_SEARCH.TabIndex = 7;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_SEARCH_KeyDown);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(107, 38);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(85, 22);
            this.BTN_SAVE.StyleController = this.COM_GRP_MENUlayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 8;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(14, 38);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(85, 22);
            this.BTN_SELECT.StyleController = this.COM_GRP_MENUlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 9;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(1090, 38);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(96, 22);
            this.BTN_EXCEL.StyleController = this.COM_GRP_MENUlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 10;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._CON_MENU_IDitem,
            this._CON_AUTH_GRPitem,
            this._MAIN_GRIDitem,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1200, 600);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _CON_MENU_IDitem
            // 
            this._CON_MENU_IDitem.Control = this.TX_SEARCH;
            this._CON_MENU_IDitem.Location = new System.Drawing.Point(298, 0);
            this._CON_MENU_IDitem.MaxSize = new System.Drawing.Size(421, 24);
            this._CON_MENU_IDitem.MinSize = new System.Drawing.Size(421, 24);
            this._CON_MENU_IDitem.Name = "_CON_MENU_IDitem";
            this._CON_MENU_IDitem.Size = new System.Drawing.Size(421, 24);
            this._CON_MENU_IDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._CON_MENU_IDitem.Text = "검  색";
            this._CON_MENU_IDitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this._CON_MENU_IDitem.TextLocation = DevExpress.Utils.Locations.Left;
            this._CON_MENU_IDitem.TextSize = new System.Drawing.Size(60, 14);
            this._CON_MENU_IDitem.TextToControlDistance = 5;
            // 
            // _CON_AUTH_GRPitem
            // 
            this._CON_AUTH_GRPitem.Control = this._CON_AUTH_GRP;
            this._CON_AUTH_GRPitem.Location = new System.Drawing.Point(0, 0);
            this._CON_AUTH_GRPitem.MaxSize = new System.Drawing.Size(298, 24);
            this._CON_AUTH_GRPitem.MinSize = new System.Drawing.Size(298, 24);
            this._CON_AUTH_GRPitem.Name = "_CON_AUTH_GRPitem";
            this._CON_AUTH_GRPitem.Size = new System.Drawing.Size(298, 24);
            this._CON_AUTH_GRPitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this._CON_AUTH_GRPitem.Text = "권한그룹";
            this._CON_AUTH_GRPitem.TextLocation = DevExpress.Utils.Locations.Left;
            this._CON_AUTH_GRPitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // _MAIN_GRIDitem
            // 
            this._MAIN_GRIDitem.Control = this._MAIN_GRID;
            this._MAIN_GRIDitem.Location = new System.Drawing.Point(0, 54);
            this._MAIN_GRIDitem.Name = "_MAIN_GRIDitem";
            this._MAIN_GRIDitem.Size = new System.Drawing.Size(1180, 526);
            this._MAIN_GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this._MAIN_GRIDitem.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(719, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(461, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(186, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(890, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.BTN_SELECT;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(93, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(93, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Size = new System.Drawing.Size(93, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.BTN_SAVE;
            this.layoutControlItem1.Location = new System.Drawing.Point(93, 24);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(93, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(93, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Size = new System.Drawing.Size(93, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.BTN_EXCEL;
            this.layoutControlItem3.Location = new System.Drawing.Point(1076, 24);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(104, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Size = new System.Drawing.Size(104, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // COM_GRP_MENU
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.COM_GRP_MENUlayoutControl1ConvertedLayout);
            this.Name = "COM_GRP_MENU";
            this.Size = new System.Drawing.Size(1200, 600);
            this.Load += new System.EventHandler(this.COM_GRP_MENU_Load);
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CBO_CRUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_AUTH_GRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COM_GRP_MENUlayoutControl1ConvertedLayout)).EndInit();
            this.COM_GRP_MENUlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_MENU_IDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._CON_AUTH_GRPitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._MAIN_GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl _MAIN_GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView mainView;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn GRP_ID;
        private DevExpress.XtraGrid.Columns.GridColumn LEVEL;
        private DevExpress.XtraGrid.Columns.GridColumn ORG_LEVEL;
        private DevExpress.XtraGrid.Columns.GridColumn MENU_ID;
        private DevExpress.XtraGrid.Columns.GridColumn SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn MENU_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ACTION_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn CRUD;
        private DevExpress.XtraGrid.Columns.GridColumn LLC_YN;
        private DevExpress.XtraGrid.Columns.GridColumn EXECUTE_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SRC;
        private DevExpress.XtraEditors.LookUpEdit _CON_AUTH_GRP;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RI_CBO_CRUD;
        private DevExpress.XtraLayout.LayoutControl COM_GRP_MENUlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _CON_MENU_IDitem;
        private DevExpress.XtraLayout.LayoutControlItem _CON_AUTH_GRPitem;
        private DevExpress.XtraLayout.LayoutControlItem _MAIN_GRIDitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
