namespace bririTro.UX_CHECK
{
    partial class UTIL_CHECK_CONTRACT_D
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 이 메서드의 내용을
        /// 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UTIL_CHECK_CONTRACT_D));
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.DP_CHECK = new DevExpress.XtraBars.Docking.DockPanel();
            this.DP_CHECK_CONTAINER = new DevExpress.XtraBars.Docking.ControlContainer();
            this.LBL_CHECK_READY = new DevExpress.XtraEditors.LabelControl();
            this.LC_MAIN = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_RESET = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            this.DE_FROM = new DevExpress.XtraEditors.DateEdit();
            this.DE_TO = new DevExpress.XtraEditors.DateEdit();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.M_CONTRACT_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CONTRACT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_FROM_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_TO_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_MANAGER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_PLAN_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CHECK_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_ADD_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.D_MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CONTRACT_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_TARGET_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ROUND_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_PLAN_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_DATE = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.D_FROM_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_TO_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PLAN_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_PLAN_NB = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.D_ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_ITEM_CD = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.D_ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ITEM_LOC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_TEXT100 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.D_ASSIGNEE_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_USER = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.D_CHECK_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CHECK_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_ADD_BOM = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ADD_ROUND = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LCI_DE_FROM = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_DE_TO = new DevExpress.XtraLayout.LayoutControlItem();
            this.ESI_SEARCH = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LCI_GRID = new DevExpress.XtraLayout.LayoutControlItem();
            this.SPLIT_GRID = new DevExpress.XtraLayout.SplitterItem();
            this.LCI_GRIDDETAIL = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_BTN_SELECT = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_BTN_RESET = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_BTN_PRINT = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_BTN_EXCEL = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_TX_SEARCH = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LCI_BTN_ADD = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_BTN_DELETE = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_BTN_SAVE = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_BTN_ADD1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_BTN_ADD2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.DP_CHECK.SuspendLayout();
            this.DP_CHECK_CONTAINER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LC_MAIN)).BeginInit();
            this.LC_MAIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DE_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DATE.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_PLAN_NB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ITEM_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_TEXT100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_USER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_DE_FROM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_DE_TO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ESI_SEARCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SPLIT_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_SELECT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_RESET)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_PRINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_EXCEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_TX_SEARCH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_ADD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_DELETE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_SAVE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_ADD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_ADD2)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.DP_CHECK});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            this.dockManager.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(dockManager_ClosingPanel);
            // 
            // DP_CHECK
            // 
            this.DP_CHECK.Controls.Add(this.DP_CHECK_CONTAINER);
            this.DP_CHECK.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.DP_CHECK.ID = new System.Guid("6f3c2a71-9d4e-4b8a-a1c5-2e7f0d9b3c41");
            this.DP_CHECK.Location = new System.Drawing.Point(600, 0);
            this.DP_CHECK.Name = "DP_CHECK";
            this.DP_CHECK.Options.AllowDockAsTabbedDocument = false;
            this.DP_CHECK.Options.AllowDockBottom = false;
            this.DP_CHECK.Options.AllowDockFill = false;
            this.DP_CHECK.Options.AllowDockLeft = false;
            this.DP_CHECK.Options.AllowDockTop = false;
            this.DP_CHECK.Options.AllowFloating = false;
            this.DP_CHECK.Options.FloatOnDblClick = false;
            this.DP_CHECK.Options.ShowAutoHideButton = false;
            this.DP_CHECK.Options.ShowMaximizeButton = false;
            this.DP_CHECK.OriginalSize = new System.Drawing.Size(600, 200);
            this.DP_CHECK.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.DP_CHECK.SavedIndex = 0;
            this.DP_CHECK.Size = new System.Drawing.Size(600, 700);
            this.DP_CHECK.Text = "점검 체크리스트";
            this.DP_CHECK.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // DP_CHECK_CONTAINER
            // 
            this.DP_CHECK_CONTAINER.Controls.Add(this.LBL_CHECK_READY);
            this.DP_CHECK_CONTAINER.Location = new System.Drawing.Point(4, 26);
            this.DP_CHECK_CONTAINER.Name = "DP_CHECK_CONTAINER";
            this.DP_CHECK_CONTAINER.Size = new System.Drawing.Size(593, 671);
            this.DP_CHECK_CONTAINER.TabIndex = 0;
            // 
            // LBL_CHECK_READY
            // 
            this.LBL_CHECK_READY.Appearance.Options.UseTextOptions = true;
            this.LBL_CHECK_READY.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LBL_CHECK_READY.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LBL_CHECK_READY.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.LBL_CHECK_READY.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LBL_CHECK_READY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LBL_CHECK_READY.Location = new System.Drawing.Point(0, 0);
            this.LBL_CHECK_READY.Name = "LBL_CHECK_READY";
            this.LBL_CHECK_READY.Size = new System.Drawing.Size(593, 671);
            this.LBL_CHECK_READY.TabIndex = 0;
            this.LBL_CHECK_READY.Text = "점검 결과 등록 화면 (준비 중)";
            // 
            // LC_MAIN
            // 
            this.LC_MAIN.Controls.Add(this.BTN_SELECT);
            this.LC_MAIN.Controls.Add(this.BTN_ADD);
            this.LC_MAIN.Controls.Add(this.BTN_DELETE);
            this.LC_MAIN.Controls.Add(this.BTN_SAVE);
            this.LC_MAIN.Controls.Add(this.BTN_RESET);
            this.LC_MAIN.Controls.Add(this.BTN_EXCEL);
            this.LC_MAIN.Controls.Add(this.BTN_PRINT);
            this.LC_MAIN.Controls.Add(this.DE_FROM);
            this.LC_MAIN.Controls.Add(this.DE_TO);
            this.LC_MAIN.Controls.Add(this.TX_SEARCH);
            this.LC_MAIN.Controls.Add(this.GRID);
            this.LC_MAIN.Controls.Add(this.GRIDDETAIL);
            this.LC_MAIN.Controls.Add(this.BTN_ADD_BOM);
            this.LC_MAIN.Controls.Add(this.BTN_ADD_ROUND);
            this.LC_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LC_MAIN.Location = new System.Drawing.Point(0, 0);
            this.LC_MAIN.Name = "LC_MAIN";
            this.LC_MAIN.Root = this.Root;
            this.LC_MAIN.Size = new System.Drawing.Size(1200, 700);
            this.LC_MAIN.TabIndex = 0;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 45);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(70, 22);
            this.BTN_SELECT.StyleController = this.LC_MAIN;
            this.BTN_SELECT.TabIndex = 0;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            this.BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD.Location = new System.Drawing.Point(254, 328);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(70, 22);
            this.BTN_ADD.StyleController = this.LC_MAIN;
            this.BTN_ADD.TabIndex = 1;
            this.BTN_ADD.Text = "추  가";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(334, 328);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(70, 22);
            this.BTN_DELETE.StyleController = this.LC_MAIN;
            this.BTN_DELETE.TabIndex = 2;
            this.BTN_DELETE.Text = "삭  제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(414, 328);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(70, 22);
            this.BTN_SAVE.StyleController = this.LC_MAIN;
            this.BTN_SAVE.TabIndex = 3;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_RESET
            // 
            this.BTN_RESET.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_RESET.ImageOptions.SvgImage")));
            this.BTN_RESET.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_RESET.Location = new System.Drawing.Point(95, 45);
            this.BTN_RESET.Name = "BTN_RESET";
            this.BTN_RESET.Size = new System.Drawing.Size(70, 22);
            this.BTN_RESET.StyleController = this.LC_MAIN;
            this.BTN_RESET.TabIndex = 4;
            this.BTN_RESET.Text = "초기화";
            this.BTN_RESET.Click += new System.EventHandler(this.BTN_RESET_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(1035, 45);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(70, 22);
            this.BTN_EXCEL.StyleController = this.LC_MAIN;
            this.BTN_EXCEL.TabIndex = 5;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // BTN_PRINT
            // 
            this.BTN_PRINT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PRINT.ImageOptions.SvgImage")));
            this.BTN_PRINT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PRINT.Location = new System.Drawing.Point(1115, 45);
            this.BTN_PRINT.Name = "BTN_PRINT";
            this.BTN_PRINT.Size = new System.Drawing.Size(70, 22);
            this.BTN_PRINT.StyleController = this.LC_MAIN;
            this.BTN_PRINT.TabIndex = 6;
            this.BTN_PRINT.Text = "Print";
            this.BTN_PRINT.Click += new System.EventHandler(this.BTN_PRINT_Click);
            // 
            // DE_FROM
            // 
            this.DE_FROM.EditValue = null;
            this.DE_FROM.Location = new System.Drawing.Point(67, 15);
            this.DE_FROM.Name = "DE_FROM";
            this.DE_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DE_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DE_FROM.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DE_FROM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DE_FROM.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DE_FROM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DE_FROM.Size = new System.Drawing.Size(138, 20);
            this.DE_FROM.StyleController = this.LC_MAIN;
            this.DE_FROM.TabIndex = 7;
            // 
            // DE_TO
            // 
            this.DE_TO.EditValue = null;
            this.DE_TO.Location = new System.Drawing.Point(229, 15);
            this.DE_TO.Name = "DE_TO";
            this.DE_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DE_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DE_TO.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DE_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DE_TO.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DE_TO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DE_TO.Size = new System.Drawing.Size(126, 20);
            this.DE_TO.StyleController = this.LC_MAIN;
            this.DE_TO.TabIndex = 8;
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(218, 46);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(807, 20);
            this.TX_SEARCH.StyleController = this.LC_MAIN;
            this.TX_SEARCH.TabIndex = 9;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_SEARCH_KeyDown);
            // 
            // GRID
            // 
            this.GRID.Location = new System.Drawing.Point(12, 74);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.Size = new System.Drawing.Size(1176, 237);
            this.GRID.TabIndex = 10;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.M_CONTRACT_NB,
            this.M_CONTRACT_NM,
            this.M_FROM_DT,
            this.M_TO_DT,
            this.DEPT_CD,
            this.DEPT_NM,
            this.M_MANAGER_NM,
            this.M_PLAN_CNT,
            this.M_CHECK_CNT,
            this.M_ADD_DC});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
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
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(masterView_FocusedRowChanged);
            this.masterView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(masterView_BeforeLeaveRow);
            // 
            // M_CONTRACT_NB
            // 
            this.M_CONTRACT_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.M_CONTRACT_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CONTRACT_NB.Caption = "계약번호";
            this.M_CONTRACT_NB.FieldName = "CONTRACT_NB";
            this.M_CONTRACT_NB.Name = "M_CONTRACT_NB";
            this.M_CONTRACT_NB.Visible = true;
            this.M_CONTRACT_NB.VisibleIndex = 0;
            this.M_CONTRACT_NB.Width = 130;
            // 
            // M_CONTRACT_NM
            // 
            this.M_CONTRACT_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.M_CONTRACT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CONTRACT_NM.Caption = "계약명";
            this.M_CONTRACT_NM.FieldName = "CONTRACT_NM";
            this.M_CONTRACT_NM.Name = "M_CONTRACT_NM";
            this.M_CONTRACT_NM.Visible = true;
            this.M_CONTRACT_NM.VisibleIndex = 1;
            this.M_CONTRACT_NM.Width = 280;
            // 
            // M_FROM_DT
            // 
            this.M_FROM_DT.AppearanceCell.Options.UseTextOptions = true;
            this.M_FROM_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_FROM_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.M_FROM_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_FROM_DT.Caption = "계약 시작일";
            this.M_FROM_DT.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.M_FROM_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.M_FROM_DT.FieldName = "FROM_DT";
            this.M_FROM_DT.Name = "M_FROM_DT";
            this.M_FROM_DT.Visible = true;
            this.M_FROM_DT.VisibleIndex = 2;
            this.M_FROM_DT.Width = 100;
            // 
            // M_TO_DT
            // 
            this.M_TO_DT.AppearanceCell.Options.UseTextOptions = true;
            this.M_TO_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_TO_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.M_TO_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_TO_DT.Caption = "계약 종료일";
            this.M_TO_DT.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.M_TO_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.M_TO_DT.FieldName = "TO_DT";
            this.M_TO_DT.Name = "M_TO_DT";
            this.M_TO_DT.Visible = true;
            this.M_TO_DT.VisibleIndex = 3;
            this.M_TO_DT.Width = 100;
            // 
            // DEPT_CD
            // 
            this.DEPT_CD.Caption = "담당지점";
            this.DEPT_CD.FieldName = "DEPT_CD";
            this.DEPT_CD.Name = "DEPT_CD";
            this.DEPT_CD.Width = 125;
            // 
            // DEPT_NM
            // 
            this.DEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.DEPT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEPT_NM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DEPT_NM.Caption = "담당지점";
            this.DEPT_NM.FieldName = "DEPT_NM";
            this.DEPT_NM.Name = "DEPT_NM";
            this.DEPT_NM.Visible = true;
            this.DEPT_NM.VisibleIndex = 4;
            this.DEPT_NM.Width = 103;
            // 
            // M_MANAGER_NM
            // 
            this.M_MANAGER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.M_MANAGER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_MANAGER_NM.Caption = "계약 담당자";
            this.M_MANAGER_NM.FieldName = "MANAGER_NM";
            this.M_MANAGER_NM.Name = "M_MANAGER_NM";
            this.M_MANAGER_NM.Visible = true;
            this.M_MANAGER_NM.VisibleIndex = 5;
            this.M_MANAGER_NM.Width = 100;
            // 
            // M_PLAN_CNT
            // 
            this.M_PLAN_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.M_PLAN_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_PLAN_CNT.Caption = "계획 건수";
            this.M_PLAN_CNT.DisplayFormat.FormatString = "n0";
            this.M_PLAN_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.M_PLAN_CNT.FieldName = "PLAN_CNT";
            this.M_PLAN_CNT.Name = "M_PLAN_CNT";
            this.M_PLAN_CNT.Visible = true;
            this.M_PLAN_CNT.VisibleIndex = 7;
            this.M_PLAN_CNT.Width = 80;
            // 
            // M_CHECK_CNT
            // 
            this.M_CHECK_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.M_CHECK_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CHECK_CNT.Caption = "완료 건수";
            this.M_CHECK_CNT.DisplayFormat.FormatString = "n0";
            this.M_CHECK_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.M_CHECK_CNT.FieldName = "CHECK_CNT";
            this.M_CHECK_CNT.Name = "M_CHECK_CNT";
            this.M_CHECK_CNT.Visible = true;
            this.M_CHECK_CNT.VisibleIndex = 8;
            this.M_CHECK_CNT.Width = 80;
            // 
            // M_ADD_DC
            // 
            this.M_ADD_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.M_ADD_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_ADD_DC.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.M_ADD_DC.Caption = "계약 주소";
            this.M_ADD_DC.FieldName = "ADD_DC";
            this.M_ADD_DC.Name = "M_ADD_DC";
            this.M_ADD_DC.Visible = true;
            this.M_ADD_DC.VisibleIndex = 6;
            this.M_ADD_DC.Width = 300;
            // 
            // GRIDDETAIL
            // 
            this.GRIDDETAIL.Location = new System.Drawing.Point(12, 357);
            this.GRIDDETAIL.MainView = this.detailView;
            this.GRIDDETAIL.Name = "GRIDDETAIL";
            this.GRIDDETAIL.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_DATE,
            this.RI_ITEM_CD,
            this.RI_USER,
            this.RI_TEXT100,
            this.RI_PLAN_NB});
            this.GRIDDETAIL.Size = new System.Drawing.Size(1176, 331);
            this.GRIDDETAIL.TabIndex = 11;
            this.GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView});
            // 
            // detailView
            // 
            this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.D_MODE,
            this.D_CONTRACT_SQ,
            this.D_TARGET_SQ,
            this.D_ROUND_NO,
            this.D_PLAN_DT,
            this.D_FROM_DT,
            this.D_TO_DT,
            this.PLAN_NB,
            this.D_ITEM_CD,
            this.D_ITEM_NM,
            this.D_ITEM_LOC_DC,
            this.D_ASSIGNEE_RESNO,
            this.D_CHECK_YN,
            this.D_CHECK_NB,
            this.D_REMARK_DC});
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
            this.detailView.OptionsView.ShowAutoFilterRow = true;
            this.detailView.OptionsView.ShowGroupPanel = false;
            this.detailView.ShowingEditor += new System.ComponentModel.CancelEventHandler(detailView_ShowingEditor);
            this.detailView.ShownEditor += new System.EventHandler(detailView_ShownEditor);
            this.detailView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(detailView_CellValueChanged);
            this.detailView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(detailView_CustomColumnDisplayText);
            this.detailView.DoubleClick += new System.EventHandler(detailView_DoubleClick);
            // 
            // D_MODE
            // 
            this.D_MODE.AppearanceHeader.Options.UseTextOptions = true;
            this.D_MODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_MODE.Caption = "상태";
            this.D_MODE.FieldName = "MODE";
            this.D_MODE.Name = "D_MODE";
            this.D_MODE.OptionsColumn.AllowEdit = false;
            this.D_MODE.Visible = true;
            this.D_MODE.VisibleIndex = 0;
            this.D_MODE.Width = 60;
            // 
            // D_CONTRACT_SQ
            // 
            this.D_CONTRACT_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.D_CONTRACT_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_CONTRACT_SQ.Caption = "순번";
            this.D_CONTRACT_SQ.FieldName = "CONTRACT_SQ";
            this.D_CONTRACT_SQ.Name = "D_CONTRACT_SQ";
            this.D_CONTRACT_SQ.OptionsColumn.AllowEdit = false;
            this.D_CONTRACT_SQ.Visible = true;
            this.D_CONTRACT_SQ.VisibleIndex = 1;
            this.D_CONTRACT_SQ.Width = 50;
            // 
            // D_TARGET_SQ
            // 
            this.D_TARGET_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.D_TARGET_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_TARGET_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.D_TARGET_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_TARGET_SQ.Caption = "대상";
            this.D_TARGET_SQ.FieldName = "TARGET_SQ";
            this.D_TARGET_SQ.Name = "D_TARGET_SQ";
            this.D_TARGET_SQ.OptionsColumn.AllowEdit = false;
            this.D_TARGET_SQ.Width = 50;
            // 
            // D_ROUND_NO
            // 
            this.D_ROUND_NO.AppearanceCell.Options.UseTextOptions = true;
            this.D_ROUND_NO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ROUND_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.D_ROUND_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ROUND_NO.Caption = "회차";
            this.D_ROUND_NO.FieldName = "ROUND_NO";
            this.D_ROUND_NO.Name = "D_ROUND_NO";
            this.D_ROUND_NO.OptionsColumn.AllowEdit = false;
            this.D_ROUND_NO.Visible = true;
            this.D_ROUND_NO.VisibleIndex = 2;
            this.D_ROUND_NO.Width = 82;
            // 
            // D_PLAN_DT
            // 
            this.D_PLAN_DT.AppearanceCell.Options.UseTextOptions = true;
            this.D_PLAN_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_PLAN_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.D_PLAN_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_PLAN_DT.Caption = "점검 예정일";
            this.D_PLAN_DT.ColumnEdit = this.RI_DATE;
            this.D_PLAN_DT.FieldName = "PLAN_DT";
            this.D_PLAN_DT.Name = "D_PLAN_DT";
            this.D_PLAN_DT.Visible = true;
            this.D_PLAN_DT.VisibleIndex = 3;
            this.D_PLAN_DT.Width = 100;
            // 
            // RI_DATE
            // 
            this.RI_DATE.AutoHeight = false;
            this.RI_DATE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_DATE.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_DATE.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.RI_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.RI_DATE.EditFormat.FormatString = "yyyy-MM-dd";
            this.RI_DATE.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.RI_DATE.Name = "RI_DATE";
            this.RI_DATE.DoubleClick += new System.EventHandler(detailEditor_DoubleClick);
            // 
            // D_FROM_DT
            // 
            this.D_FROM_DT.AppearanceCell.Options.UseTextOptions = true;
            this.D_FROM_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_FROM_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.D_FROM_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_FROM_DT.Caption = "점검 가능 시작";
            this.D_FROM_DT.ColumnEdit = this.RI_DATE;
            this.D_FROM_DT.FieldName = "FROM_DT";
            this.D_FROM_DT.Name = "D_FROM_DT";
            this.D_FROM_DT.Visible = true;
            this.D_FROM_DT.VisibleIndex = 4;
            this.D_FROM_DT.Width = 100;
            // 
            // D_TO_DT
            // 
            this.D_TO_DT.AppearanceCell.Options.UseTextOptions = true;
            this.D_TO_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_TO_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.D_TO_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_TO_DT.Caption = "점검 가능 종료";
            this.D_TO_DT.ColumnEdit = this.RI_DATE;
            this.D_TO_DT.FieldName = "TO_DT";
            this.D_TO_DT.Name = "D_TO_DT";
            this.D_TO_DT.Visible = true;
            this.D_TO_DT.VisibleIndex = 5;
            this.D_TO_DT.Width = 100;
            // 
            // PLAN_NB
            // 
            this.PLAN_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.PLAN_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PLAN_NB.Caption = "점검 코드";
            this.PLAN_NB.ColumnEdit = this.RI_PLAN_NB;
            this.PLAN_NB.FieldName = "PLAN_NB";
            this.PLAN_NB.Name = "PLAN_NB";
            this.PLAN_NB.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.PLAN_NB.Visible = true;
            this.PLAN_NB.VisibleIndex = 6;
            this.PLAN_NB.Width = 125;
            // 
            // RI_PLAN_NB
            // 
            this.RI_PLAN_NB.AutoHeight = false;
            this.RI_PLAN_NB.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.QRCode)});
            this.RI_PLAN_NB.Name = "RI_PLAN_NB";
            this.RI_PLAN_NB.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.RI_PLAN_NB.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(RI_PLAN_NB_ButtonClick);
            // 
            // D_ITEM_CD
            // 
            this.D_ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.D_ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ITEM_CD.Caption = "품목코드";
            this.D_ITEM_CD.ColumnEdit = this.RI_ITEM_CD;
            this.D_ITEM_CD.FieldName = "ITEM_CD";
            this.D_ITEM_CD.Name = "D_ITEM_CD";
            this.D_ITEM_CD.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.D_ITEM_CD.Visible = true;
            this.D_ITEM_CD.VisibleIndex = 7;
            this.D_ITEM_CD.Width = 120;
            // 
            // RI_ITEM_CD
            // 
            this.RI_ITEM_CD.AutoHeight = false;
            this.RI_ITEM_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.RI_ITEM_CD.Name = "RI_ITEM_CD";
            this.RI_ITEM_CD.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.RI_ITEM_CD.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(RI_ITEM_CD_ButtonClick);
            this.RI_ITEM_CD.DoubleClick += new System.EventHandler(detailEditor_DoubleClick);
            // 
            // D_ITEM_NM
            // 
            this.D_ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.D_ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ITEM_NM.Caption = "품목명";
            this.D_ITEM_NM.ColumnEdit = this.RI_ITEM_CD;
            this.D_ITEM_NM.FieldName = "ITEM_NM";
            this.D_ITEM_NM.Name = "D_ITEM_NM";
            this.D_ITEM_NM.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.D_ITEM_NM.Visible = true;
            this.D_ITEM_NM.VisibleIndex = 8;
            this.D_ITEM_NM.Width = 200;
            // 
            // D_ITEM_LOC_DC
            // 
            this.D_ITEM_LOC_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.D_ITEM_LOC_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ITEM_LOC_DC.Caption = "설치 위치";
            this.D_ITEM_LOC_DC.ColumnEdit = this.RI_TEXT100;
            this.D_ITEM_LOC_DC.FieldName = "ITEM_LOC_DC";
            this.D_ITEM_LOC_DC.Name = "D_ITEM_LOC_DC";
            this.D_ITEM_LOC_DC.Visible = true;
            this.D_ITEM_LOC_DC.VisibleIndex = 9;
            this.D_ITEM_LOC_DC.Width = 160;
            // 
            // RI_TEXT100
            // 
            this.RI_TEXT100.AutoHeight = false;
            this.RI_TEXT100.MaxLength = 100;
            this.RI_TEXT100.Name = "RI_TEXT100";
            this.RI_TEXT100.DoubleClick += new System.EventHandler(detailEditor_DoubleClick);
            // 
            // D_ASSIGNEE_RESNO
            // 
            this.D_ASSIGNEE_RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.D_ASSIGNEE_RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ASSIGNEE_RESNO.Caption = "점검 담당자";
            this.D_ASSIGNEE_RESNO.ColumnEdit = this.RI_USER;
            this.D_ASSIGNEE_RESNO.FieldName = "ASSIGNEE_RESNO";
            this.D_ASSIGNEE_RESNO.Name = "D_ASSIGNEE_RESNO";
            this.D_ASSIGNEE_RESNO.Visible = true;
            this.D_ASSIGNEE_RESNO.VisibleIndex = 10;
            this.D_ASSIGNEE_RESNO.Width = 100;
            // 
            // RI_USER
            // 
            this.RI_USER.AutoHeight = false;
            this.RI_USER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_USER.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("USER_NM", "이름", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DEPT_NM", "부서", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.RI_USER.DisplayMember = "USER_NM";
            this.RI_USER.Name = "RI_USER";
            this.RI_USER.NullText = "";
            this.RI_USER.ValueMember = "RESNO";
            this.RI_USER.DoubleClick += new System.EventHandler(detailEditor_DoubleClick);
            // 
            // D_CHECK_YN
            // 
            this.D_CHECK_YN.AppearanceCell.Options.UseTextOptions = true;
            this.D_CHECK_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_CHECK_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.D_CHECK_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_CHECK_YN.Caption = "점검완료";
            this.D_CHECK_YN.FieldName = "CHECK_YN";
            this.D_CHECK_YN.Name = "D_CHECK_YN";
            this.D_CHECK_YN.OptionsColumn.AllowEdit = false;
            this.D_CHECK_YN.Visible = true;
            this.D_CHECK_YN.VisibleIndex = 11;
            this.D_CHECK_YN.Width = 70;
            // 
            // D_CHECK_NB
            // 
            this.D_CHECK_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.D_CHECK_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_CHECK_NB.Caption = "결과번호";
            this.D_CHECK_NB.FieldName = "CHECK_NB";
            this.D_CHECK_NB.Name = "D_CHECK_NB";
            this.D_CHECK_NB.OptionsColumn.AllowEdit = false;
            this.D_CHECK_NB.Visible = true;
            this.D_CHECK_NB.VisibleIndex = 12;
            this.D_CHECK_NB.Width = 130;
            // 
            // D_REMARK_DC
            // 
            this.D_REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.D_REMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_REMARK_DC.Caption = "비고";
            this.D_REMARK_DC.ColumnEdit = this.RI_TEXT100;
            this.D_REMARK_DC.FieldName = "REMARK_DC";
            this.D_REMARK_DC.Name = "D_REMARK_DC";
            this.D_REMARK_DC.Visible = true;
            this.D_REMARK_DC.VisibleIndex = 13;
            this.D_REMARK_DC.Width = 200;
            // 
            // BTN_ADD_BOM
            // 
            this.BTN_ADD_BOM.ImageOptions.SvgImage = global::bririTro.Properties.Resources.travel_hotel;
            this.BTN_ADD_BOM.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD_BOM.Location = new System.Drawing.Point(15, 328);
            this.BTN_ADD_BOM.Name = "BTN_ADD_BOM";
            this.BTN_ADD_BOM.Size = new System.Drawing.Size(115, 22);
            this.BTN_ADD_BOM.StyleController = this.LC_MAIN;
            this.BTN_ADD_BOM.TabIndex = 1;
            this.BTN_ADD_BOM.Text = "아파트 품목 추가";
            this.BTN_ADD_BOM.Click += new System.EventHandler(this.BTN_ADD_BOM_Click);
            // 
            // BTN_ADD_ROUND
            // 
            this.BTN_ADD_ROUND.ImageOptions.SvgImage = global::bririTro.Properties.Resources.showdetail;
            this.BTN_ADD_ROUND.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD_ROUND.Location = new System.Drawing.Point(140, 328);
            this.BTN_ADD_ROUND.Name = "BTN_ADD_ROUND";
            this.BTN_ADD_ROUND.Size = new System.Drawing.Size(104, 22);
            this.BTN_ADD_ROUND.StyleController = this.LC_MAIN;
            this.BTN_ADD_ROUND.TabIndex = 1;
            this.BTN_ADD_ROUND.Text = "회차 추가";
            this.BTN_ADD_ROUND.Click += new System.EventHandler(this.BTN_ADD_ROUND_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LCI_DE_FROM,
            this.LCI_DE_TO,
            this.ESI_SEARCH,
            this.LCI_GRID,
            this.SPLIT_GRID,
            this.LCI_GRIDDETAIL,
            this.LCI_BTN_SELECT,
            this.LCI_BTN_RESET,
            this.LCI_BTN_PRINT,
            this.LCI_BTN_EXCEL,
            this.LCI_TX_SEARCH,
            this.emptySpaceItem1,
            this.LCI_BTN_ADD,
            this.LCI_BTN_DELETE,
            this.LCI_BTN_SAVE,
            this.LCI_BTN_ADD1,
            this.LCI_BTN_ADD2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1200, 700);
            this.Root.TextVisible = false;
            // 
            // LCI_DE_FROM
            // 
            this.LCI_DE_FROM.Control = this.DE_FROM;
            this.LCI_DE_FROM.Location = new System.Drawing.Point(0, 0);
            this.LCI_DE_FROM.MaxSize = new System.Drawing.Size(200, 30);
            this.LCI_DE_FROM.MinSize = new System.Drawing.Size(200, 30);
            this.LCI_DE_FROM.Name = "LCI_DE_FROM";
            this.LCI_DE_FROM.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_DE_FROM.Size = new System.Drawing.Size(200, 30);
            this.LCI_DE_FROM.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_DE_FROM.Text = "계약기간";
            this.LCI_DE_FROM.TextSize = new System.Drawing.Size(40, 14);
            // 
            // LCI_DE_TO
            // 
            this.LCI_DE_TO.Control = this.DE_TO;
            this.LCI_DE_TO.Location = new System.Drawing.Point(200, 0);
            this.LCI_DE_TO.MaxSize = new System.Drawing.Size(150, 30);
            this.LCI_DE_TO.MinSize = new System.Drawing.Size(150, 30);
            this.LCI_DE_TO.Name = "LCI_DE_TO";
            this.LCI_DE_TO.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_DE_TO.Size = new System.Drawing.Size(150, 30);
            this.LCI_DE_TO.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_DE_TO.Text = "~";
            this.LCI_DE_TO.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LCI_DE_TO.TextSize = new System.Drawing.Size(9, 14);
            this.LCI_DE_TO.TextToControlDistance = 5;
            // 
            // ESI_SEARCH
            // 
            this.ESI_SEARCH.AllowHotTrack = false;
            this.ESI_SEARCH.Location = new System.Drawing.Point(350, 0);
            this.ESI_SEARCH.Name = "ESI_SEARCH";
            this.ESI_SEARCH.Size = new System.Drawing.Size(830, 30);
            this.ESI_SEARCH.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LCI_GRID
            // 
            this.LCI_GRID.Control = this.GRID;
            this.LCI_GRID.Location = new System.Drawing.Point(0, 62);
            this.LCI_GRID.Name = "LCI_GRID";
            this.LCI_GRID.Size = new System.Drawing.Size(1180, 241);
            this.LCI_GRID.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_GRID.TextVisible = false;
            // 
            // SPLIT_GRID
            // 
            this.SPLIT_GRID.AllowHotTrack = true;
            this.SPLIT_GRID.Location = new System.Drawing.Point(0, 303);
            this.SPLIT_GRID.Name = "SPLIT_GRID";
            this.SPLIT_GRID.Size = new System.Drawing.Size(1180, 10);
            // 
            // LCI_GRIDDETAIL
            // 
            this.LCI_GRIDDETAIL.Control = this.GRIDDETAIL;
            this.LCI_GRIDDETAIL.Location = new System.Drawing.Point(0, 345);
            this.LCI_GRIDDETAIL.Name = "LCI_GRIDDETAIL";
            this.LCI_GRIDDETAIL.Size = new System.Drawing.Size(1180, 335);
            this.LCI_GRIDDETAIL.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_GRIDDETAIL.TextVisible = false;
            // 
            // LCI_BTN_SELECT
            // 
            this.LCI_BTN_SELECT.Control = this.BTN_SELECT;
            this.LCI_BTN_SELECT.Location = new System.Drawing.Point(0, 30);
            this.LCI_BTN_SELECT.MaxSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_SELECT.MinSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_SELECT.Name = "LCI_BTN_SELECT";
            this.LCI_BTN_SELECT.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_SELECT.Size = new System.Drawing.Size(80, 32);
            this.LCI_BTN_SELECT.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_SELECT.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_SELECT.TextVisible = false;
            // 
            // LCI_BTN_RESET
            // 
            this.LCI_BTN_RESET.Control = this.BTN_RESET;
            this.LCI_BTN_RESET.Location = new System.Drawing.Point(80, 30);
            this.LCI_BTN_RESET.MaxSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_RESET.MinSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_RESET.Name = "LCI_BTN_RESET";
            this.LCI_BTN_RESET.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_RESET.Size = new System.Drawing.Size(80, 32);
            this.LCI_BTN_RESET.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_RESET.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_RESET.TextVisible = false;
            // 
            // LCI_BTN_PRINT
            // 
            this.LCI_BTN_PRINT.Control = this.BTN_PRINT;
            this.LCI_BTN_PRINT.Location = new System.Drawing.Point(1100, 30);
            this.LCI_BTN_PRINT.MaxSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_PRINT.MinSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_PRINT.Name = "LCI_BTN_PRINT";
            this.LCI_BTN_PRINT.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_PRINT.Size = new System.Drawing.Size(80, 32);
            this.LCI_BTN_PRINT.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_PRINT.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_PRINT.TextVisible = false;
            // 
            // LCI_BTN_EXCEL
            // 
            this.LCI_BTN_EXCEL.Control = this.BTN_EXCEL;
            this.LCI_BTN_EXCEL.Location = new System.Drawing.Point(1020, 30);
            this.LCI_BTN_EXCEL.MaxSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_EXCEL.MinSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_EXCEL.Name = "LCI_BTN_EXCEL";
            this.LCI_BTN_EXCEL.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_EXCEL.Size = new System.Drawing.Size(80, 32);
            this.LCI_BTN_EXCEL.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_EXCEL.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_EXCEL.TextVisible = false;
            // 
            // LCI_TX_SEARCH
            // 
            this.LCI_TX_SEARCH.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LCI_TX_SEARCH.Control = this.TX_SEARCH;
            this.LCI_TX_SEARCH.Location = new System.Drawing.Point(160, 30);
            this.LCI_TX_SEARCH.Name = "LCI_TX_SEARCH";
            this.LCI_TX_SEARCH.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_TX_SEARCH.Size = new System.Drawing.Size(860, 32);
            this.LCI_TX_SEARCH.Text = "검  색";
            this.LCI_TX_SEARCH.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LCI_TX_SEARCH.TextSize = new System.Drawing.Size(28, 14);
            this.LCI_TX_SEARCH.TextToControlDistance = 15;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(479, 313);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(701, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LCI_BTN_ADD
            // 
            this.LCI_BTN_ADD.Control = this.BTN_ADD;
            this.LCI_BTN_ADD.Location = new System.Drawing.Point(239, 313);
            this.LCI_BTN_ADD.MaxSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_ADD.MinSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_ADD.Name = "LCI_BTN_ADD";
            this.LCI_BTN_ADD.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_ADD.Size = new System.Drawing.Size(80, 32);
            this.LCI_BTN_ADD.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_ADD.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_ADD.TextVisible = false;
            // 
            // LCI_BTN_DELETE
            // 
            this.LCI_BTN_DELETE.Control = this.BTN_DELETE;
            this.LCI_BTN_DELETE.Location = new System.Drawing.Point(319, 313);
            this.LCI_BTN_DELETE.MaxSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_DELETE.MinSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_DELETE.Name = "LCI_BTN_DELETE";
            this.LCI_BTN_DELETE.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_DELETE.Size = new System.Drawing.Size(80, 32);
            this.LCI_BTN_DELETE.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_DELETE.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_DELETE.TextVisible = false;
            // 
            // LCI_BTN_SAVE
            // 
            this.LCI_BTN_SAVE.Control = this.BTN_SAVE;
            this.LCI_BTN_SAVE.Location = new System.Drawing.Point(399, 313);
            this.LCI_BTN_SAVE.MaxSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_SAVE.MinSize = new System.Drawing.Size(80, 32);
            this.LCI_BTN_SAVE.Name = "LCI_BTN_SAVE";
            this.LCI_BTN_SAVE.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_SAVE.Size = new System.Drawing.Size(80, 32);
            this.LCI_BTN_SAVE.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_SAVE.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_SAVE.TextVisible = false;
            // 
            // LCI_BTN_ADD1
            // 
            this.LCI_BTN_ADD1.Control = this.BTN_ADD_BOM;
            this.LCI_BTN_ADD1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LCI_BTN_ADD1.CustomizationFormText = "LCI_BTN_ADD";
            this.LCI_BTN_ADD1.Location = new System.Drawing.Point(0, 313);
            this.LCI_BTN_ADD1.MaxSize = new System.Drawing.Size(125, 32);
            this.LCI_BTN_ADD1.MinSize = new System.Drawing.Size(125, 32);
            this.LCI_BTN_ADD1.Name = "LCI_BTN_ADD1";
            this.LCI_BTN_ADD1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_ADD1.Size = new System.Drawing.Size(125, 32);
            this.LCI_BTN_ADD1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_ADD1.Text = "LCI_BTN_ADD";
            this.LCI_BTN_ADD1.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_ADD1.TextVisible = false;
            // 
            // LCI_BTN_ADD2
            // 
            this.LCI_BTN_ADD2.Control = this.BTN_ADD_ROUND;
            this.LCI_BTN_ADD2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LCI_BTN_ADD2.CustomizationFormText = "LCI_BTN_ADD";
            this.LCI_BTN_ADD2.Location = new System.Drawing.Point(125, 313);
            this.LCI_BTN_ADD2.MaxSize = new System.Drawing.Size(114, 32);
            this.LCI_BTN_ADD2.MinSize = new System.Drawing.Size(114, 32);
            this.LCI_BTN_ADD2.Name = "LCI_BTN_ADD2";
            this.LCI_BTN_ADD2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_BTN_ADD2.Size = new System.Drawing.Size(114, 32);
            this.LCI_BTN_ADD2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_BTN_ADD2.Text = "LCI_BTN_ADD";
            this.LCI_BTN_ADD2.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_BTN_ADD2.TextVisible = false;
            // 
            // UTIL_CHECK_CONTRACT_D
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.LC_MAIN);
            this.Name = "UTIL_CHECK_CONTRACT_D";
            this.Size = new System.Drawing.Size(1200, 700);
            this.Load += new System.EventHandler(this.UTIL_CHECK_CONTRACT_D_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.DP_CHECK.ResumeLayout(false);
            this.DP_CHECK_CONTAINER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LC_MAIN)).EndInit();
            this.LC_MAIN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DE_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DATE.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_PLAN_NB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ITEM_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_TEXT100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_USER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_DE_FROM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_DE_TO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ESI_SEARCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SPLIT_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_SELECT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_RESET)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_PRINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_EXCEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_TX_SEARCH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_ADD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_DELETE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_SAVE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_ADD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BTN_ADD2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel DP_CHECK;
        private DevExpress.XtraBars.Docking.ControlContainer DP_CHECK_CONTAINER;
        private DevExpress.XtraEditors.LabelControl LBL_CHECK_READY;
        private DevExpress.XtraLayout.LayoutControl LC_MAIN;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_DELETE;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_RESET;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_PRINT;
        private DevExpress.XtraEditors.DateEdit DE_FROM;
        private DevExpress.XtraEditors.DateEdit DE_TO;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn M_CONTRACT_NB;
        private DevExpress.XtraGrid.Columns.GridColumn M_CONTRACT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn M_FROM_DT;
        private DevExpress.XtraGrid.Columns.GridColumn M_TO_DT;
        private DevExpress.XtraGrid.Columns.GridColumn M_MANAGER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn M_PLAN_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn M_CHECK_CNT;
        private DevExpress.XtraGrid.GridControl GRIDDETAIL;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        private DevExpress.XtraGrid.Columns.GridColumn D_MODE;
        private DevExpress.XtraGrid.Columns.GridColumn D_CONTRACT_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn D_TARGET_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn D_ROUND_NO;
        private DevExpress.XtraGrid.Columns.GridColumn D_PLAN_DT;
        private DevExpress.XtraGrid.Columns.GridColumn D_FROM_DT;
        private DevExpress.XtraGrid.Columns.GridColumn D_TO_DT;
        private DevExpress.XtraGrid.Columns.GridColumn D_ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn D_ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn D_ITEM_LOC_DC;
        private DevExpress.XtraGrid.Columns.GridColumn D_ASSIGNEE_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn D_CHECK_YN;
        private DevExpress.XtraGrid.Columns.GridColumn D_CHECK_NB;
        private DevExpress.XtraGrid.Columns.GridColumn D_REMARK_DC;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RI_DATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RI_ITEM_CD;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_USER;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_TEXT100;
        private DevExpress.XtraLayout.LayoutControlItem LCI_BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem LCI_BTN_ADD;
        private DevExpress.XtraLayout.LayoutControlItem LCI_BTN_DELETE;
        private DevExpress.XtraLayout.LayoutControlItem LCI_BTN_SAVE;
        private DevExpress.XtraLayout.LayoutControlItem LCI_BTN_RESET;
        private DevExpress.XtraLayout.LayoutControlItem LCI_BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem LCI_BTN_PRINT;
        private DevExpress.XtraLayout.LayoutControlItem LCI_DE_FROM;
        private DevExpress.XtraLayout.LayoutControlItem LCI_DE_TO;
        private DevExpress.XtraLayout.LayoutControlItem LCI_TX_SEARCH;
        private DevExpress.XtraLayout.EmptySpaceItem ESI_SEARCH;
        private DevExpress.XtraLayout.LayoutControlItem LCI_GRID;
        private DevExpress.XtraLayout.SplitterItem SPLIT_GRID;
        private DevExpress.XtraLayout.LayoutControlItem LCI_GRIDDETAIL;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD_BOM;
        private DevExpress.XtraLayout.LayoutControlItem LCI_BTN_ADD1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn M_ADD_DC;
        private DevExpress.XtraGrid.Columns.GridColumn PLAN_NB;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit RI_PLAN_NB;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD_ROUND;
        private DevExpress.XtraLayout.LayoutControlItem LCI_BTN_ADD2;
    }
}
