namespace bririTro.UX_CHECK
{
    partial class CHECK_ACTION
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CHECK_ACTION));
            this.CHECK_ACTIONlayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_RESET = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.CBO_CONTRACT = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.DT_FROM = new DevExpress.XtraEditors.DateEdit();
            this.DT_TO = new DevExpress.XtraEditors.DateEdit();
            this.CBO_STATUS = new DevExpress.XtraEditors.LookUpEdit();
            this.TXT_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.M_GROUP_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CHECK_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CHECK_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CONTRACT_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CONTRACT_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_ITEMGRP_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CHECK_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_SPEC_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_SPEC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_VAL_LOWER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_VAL_UPPER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CHECK_VAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CHECK_GOODBAD_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_CHECK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_ACTION_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_ACTION_STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_STATUS_VIEW = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.M_ACT_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.M_DONE_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TAB = new DevExpress.XtraTab.XtraTabControl();
            this.TAB_ACTION = new DevExpress.XtraTab.XtraTabPage();
            this.LC_ACTION = new DevExpress.XtraLayout.LayoutControl();
            this.GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.D_MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CHECK_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ACTION_SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_ACTION_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_DATE = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.D_ACTION_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_TEXT100 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.D_ACTION_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_USER = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.D_ACTION_STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_STATUS = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.D_CONFIRM_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_CONFIRM_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_INSRT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_UPDT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_PHOTO_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RG_PHOTO_TYPE = new DevExpress.XtraEditors.RadioGroup();
            this.BTN_PHOTO_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PHOTO_REPLACE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PHOTO_DEL = new DevExpress.XtraEditors.SimpleButton();
            this.GRIDPHOTO = new DevExpress.XtraGrid.GridControl();
            this.photoView = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.P_DISP_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_THUMB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LCG_ACTION = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GRIDDETAILitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.grpPhoto = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RG_PHOTO_TYPEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_PHOTO_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_PHOTO_REPLACEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDPHOTOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_PHOTO_DELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TAB_ITEM = new DevExpress.XtraTab.XtraTabPage();
            this.GRIDMATERIAL = new DevExpress.XtraGrid.GridControl();
            this.itemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.I_MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_ACTION_KEY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_ACTION_KEY = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.I_ACTION_SEQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_ITEM_CD = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.I_ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_ITEM_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_QTY = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.I_PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_AMT = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.I_AM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_CX2_ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_TEXT100_ITEM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.I_CX2_ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_CX2_AM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_CX2_VAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_CX2_HAP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_INSRT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I_UPDT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_RESETitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.TABitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_DELETEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_PRINTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.DT_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DT_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CBO_CONTRACTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_STATUSitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_CONTRACT_NM1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.CHECK_ACTIONlayoutControl)).BeginInit();
            this.CHECK_ACTIONlayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONTRACT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_STATUS_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB)).BeginInit();
            this.TAB.SuspendLayout();
            this.TAB_ACTION.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LC_ACTION)).BeginInit();
            this.LC_ACTION.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DATE.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_TEXT100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_USER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_STATUS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RG_PHOTO_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDPHOTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCG_ACTION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RG_PHOTO_TYPEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PHOTO_ADDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PHOTO_REPLACEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDPHOTOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PHOTO_DELitem)).BeginInit();
            this.TAB_ITEM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDMATERIAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ACTION_KEY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ITEM_CD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_QTY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_AMT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_TEXT100_ITEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_RESETitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TABitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PRINTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONTRACTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUSitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_CONTRACT_NM1)).BeginInit();
            this.SuspendLayout();
            // 
            // CHECK_ACTIONlayoutControl
            // 
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.BTN_SELECT);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.BTN_ADD);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.BTN_DELETE);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.BTN_SAVE);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.BTN_RESET);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.BTN_PRINT);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.BTN_EXCEL);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.CBO_CONTRACT);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.DT_FROM);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.DT_TO);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.CBO_STATUS);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.TXT_SEARCH);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.GRID);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.TAB);
            this.CHECK_ACTIONlayoutControl.Controls.Add(this.TX_SEARCH);
            this.CHECK_ACTIONlayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CHECK_ACTIONlayoutControl.Location = new System.Drawing.Point(0, 0);
            this.CHECK_ACTIONlayoutControl.Name = "CHECK_ACTIONlayoutControl";
            this.CHECK_ACTIONlayoutControl.Root = this.layoutControlGroup1;
            this.CHECK_ACTIONlayoutControl.Size = new System.Drawing.Size(1280, 720);
            this.CHECK_ACTIONlayoutControl.TabIndex = 0;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 45);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(80, 22);
            this.BTN_SELECT.StyleController = this.CHECK_ACTIONlayoutControl;
            this.BTN_SELECT.TabIndex = 0;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD.ImageOptions.SvgImage")));
            this.BTN_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD.Location = new System.Drawing.Point(15, 426);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.Size = new System.Drawing.Size(80, 22);
            this.BTN_ADD.StyleController = this.CHECK_ACTIONlayoutControl;
            this.BTN_ADD.TabIndex = 1;
            this.BTN_ADD.Text = "추  가";
            this.BTN_ADD.Click += new System.EventHandler(this.BTN_ADD_Click);
            // 
            // BTN_DELETE
            // 
            this.BTN_DELETE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_DELETE.ImageOptions.SvgImage")));
            this.BTN_DELETE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_DELETE.Location = new System.Drawing.Point(105, 426);
            this.BTN_DELETE.Name = "BTN_DELETE";
            this.BTN_DELETE.Size = new System.Drawing.Size(80, 22);
            this.BTN_DELETE.StyleController = this.CHECK_ACTIONlayoutControl;
            this.BTN_DELETE.TabIndex = 2;
            this.BTN_DELETE.Text = "삭  제";
            this.BTN_DELETE.Click += new System.EventHandler(this.BTN_DELETE_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(195, 426);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(80, 22);
            this.BTN_SAVE.StyleController = this.CHECK_ACTIONlayoutControl;
            this.BTN_SAVE.TabIndex = 3;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_RESET
            // 
            this.BTN_RESET.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_RESET.ImageOptions.SvgImage")));
            this.BTN_RESET.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_RESET.Location = new System.Drawing.Point(105, 45);
            this.BTN_RESET.Name = "BTN_RESET";
            this.BTN_RESET.Size = new System.Drawing.Size(80, 22);
            this.BTN_RESET.StyleController = this.CHECK_ACTIONlayoutControl;
            this.BTN_RESET.TabIndex = 4;
            this.BTN_RESET.Text = "초기화";
            this.BTN_RESET.Click += new System.EventHandler(this.BTN_RESET_Click);
            // 
            // BTN_PRINT
            // 
            this.BTN_PRINT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_PRINT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PRINT.ImageOptions.SvgImage")));
            this.BTN_PRINT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PRINT.Location = new System.Drawing.Point(1185, 45);
            this.BTN_PRINT.Name = "BTN_PRINT";
            this.BTN_PRINT.Size = new System.Drawing.Size(80, 22);
            this.BTN_PRINT.StyleController = this.CHECK_ACTIONlayoutControl;
            this.BTN_PRINT.TabIndex = 6;
            this.BTN_PRINT.Text = "Print";
            this.BTN_PRINT.Click += new System.EventHandler(this.BTN_PRINT_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(1095, 45);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(80, 22);
            this.BTN_EXCEL.StyleController = this.CHECK_ACTIONlayoutControl;
            this.BTN_EXCEL.TabIndex = 7;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // CBO_CONTRACT
            // 
            this.CBO_CONTRACT.Location = new System.Drawing.Point(67, 77);
            this.CBO_CONTRACT.Name = "CBO_CONTRACT";
            this.CBO_CONTRACT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_CONTRACT.Properties.DisplayMember = "Text";
            this.CBO_CONTRACT.Properties.NullText = "";
            this.CBO_CONTRACT.Properties.ValueMember = "Value";
            this.CBO_CONTRACT.Size = new System.Drawing.Size(238, 20);
            this.CBO_CONTRACT.StyleController = this.CHECK_ACTIONlayoutControl;
            this.CBO_CONTRACT.TabIndex = 8;
            // 
            // DT_FROM
            // 
            this.DT_FROM.EditValue = null;
            this.DT_FROM.Location = new System.Drawing.Point(67, 15);
            this.DT_FROM.Name = "DT_FROM";
            this.DT_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_FROM.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DT_FROM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_FROM.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DT_FROM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_FROM.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DT_FROM.Size = new System.Drawing.Size(128, 20);
            this.DT_FROM.StyleController = this.CHECK_ACTIONlayoutControl;
            this.DT_FROM.TabIndex = 9;
            // 
            // DT_TO
            // 
            this.DT_TO.EditValue = null;
            this.DT_TO.Location = new System.Drawing.Point(222, 15);
            this.DT_TO.Name = "DT_TO";
            this.DT_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DT_TO.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DT_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_TO.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DT_TO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DT_TO.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DT_TO.Size = new System.Drawing.Size(123, 20);
            this.DT_TO.StyleController = this.CHECK_ACTIONlayoutControl;
            this.DT_TO.TabIndex = 10;
            // 
            // CBO_STATUS
            // 
            this.CBO_STATUS.Location = new System.Drawing.Point(367, 77);
            this.CBO_STATUS.Name = "CBO_STATUS";
            this.CBO_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_STATUS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "조치상태")});
            this.CBO_STATUS.Properties.DisplayMember = "Text";
            this.CBO_STATUS.Properties.NullText = "";
            this.CBO_STATUS.Properties.ShowHeader = false;
            this.CBO_STATUS.Properties.ValueMember = "Value";
            this.CBO_STATUS.Size = new System.Drawing.Size(138, 20);
            this.CBO_STATUS.StyleController = this.CHECK_ACTIONlayoutControl;
            this.CBO_STATUS.TabIndex = 11;
            // 
            // TXT_SEARCH
            // 
            this.TXT_SEARCH.Location = new System.Drawing.Point(567, 77);
            this.TXT_SEARCH.Name = "TXT_SEARCH";
            this.TXT_SEARCH.Properties.NullValuePrompt = "품목코드·품목명·설치위치";
            this.TXT_SEARCH.Size = new System.Drawing.Size(674, 20);
            this.TXT_SEARCH.StyleController = this.CHECK_ACTIONlayoutControl;
            this.TXT_SEARCH.TabIndex = 12;
            this.TXT_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // GRID
            // 
            this.GRID.Location = new System.Drawing.Point(12, 104);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_STATUS_VIEW});
            this.GRID.Size = new System.Drawing.Size(1256, 315);
            this.GRID.TabIndex = 13;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            this.GRID.Enter += new System.EventHandler(this.GRID_Enter);
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.M_GROUP_NM,
            this.M_CHECK_NB,
            this.M_CHECK_DT,
            this.M_CONTRACT_NB,
            this.M_CONTRACT_SQ,
            this.M_ITEMGRP_SQ,
            this.M_CHECK_NM,
            this.M_SPEC_TYPE,
            this.M_SPEC_DC,
            this.M_VAL_LOWER,
            this.M_VAL_UPPER,
            this.M_CHECK_VAL,
            this.M_UNIT_DC,
            this.M_CHECK_GOODBAD_YN,
            this.M_CHECK_DC,
            this.M_ACTION_YN,
            this.M_ACTION_STATUS_CD,
            this.M_ACT_CNT,
            this.M_DONE_CNT});
            this.masterView.GridControl = this.GRID;
            this.masterView.GroupCount = 1;
            this.masterView.GroupFormat = "[#image]{1} {2}";
            this.masterView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "CHECK_NB", null, "NG {0}건"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DONE_CNT", null, "조치완료 {0:n0}건")});
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.AutoExpandAllGroups = true;
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.M_GROUP_NM, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.masterView_FocusedRowChanged);
            this.masterView.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.masterView_BeforeLeaveRow);
            // 
            // M_GROUP_NM
            // 
            this.M_GROUP_NM.Caption = "점검 세부 계획";
            this.M_GROUP_NM.FieldName = "GROUP_NM";
            this.M_GROUP_NM.Name = "M_GROUP_NM";
            this.M_GROUP_NM.Width = 300;
            // 
            // M_CHECK_NB
            // 
            this.M_CHECK_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.M_CHECK_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CHECK_NB.Caption = "결과번호";
            this.M_CHECK_NB.FieldName = "CHECK_NB";
            this.M_CHECK_NB.Name = "M_CHECK_NB";
            this.M_CHECK_NB.Visible = true;
            this.M_CHECK_NB.VisibleIndex = 0;
            this.M_CHECK_NB.Width = 130;
            // 
            // M_CHECK_DT
            // 
            this.M_CHECK_DT.AppearanceCell.Options.UseTextOptions = true;
            this.M_CHECK_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CHECK_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.M_CHECK_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CHECK_DT.Caption = "점검일자";
            this.M_CHECK_DT.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.M_CHECK_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.M_CHECK_DT.FieldName = "CHECK_DT";
            this.M_CHECK_DT.Name = "M_CHECK_DT";
            this.M_CHECK_DT.Visible = true;
            this.M_CHECK_DT.VisibleIndex = 1;
            this.M_CHECK_DT.Width = 85;
            // 
            // M_CONTRACT_NB
            // 
            this.M_CONTRACT_NB.Caption = "계약번호";
            this.M_CONTRACT_NB.FieldName = "CONTRACT_NB";
            this.M_CONTRACT_NB.Name = "M_CONTRACT_NB";
            this.M_CONTRACT_NB.Width = 110;
            // 
            // M_CONTRACT_SQ
            // 
            this.M_CONTRACT_SQ.Caption = "계약순번";
            this.M_CONTRACT_SQ.FieldName = "CONTRACT_SQ";
            this.M_CONTRACT_SQ.Name = "M_CONTRACT_SQ";
            this.M_CONTRACT_SQ.Width = 60;
            // 
            // M_ITEMGRP_SQ
            // 
            this.M_ITEMGRP_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.M_ITEMGRP_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_ITEMGRP_SQ.Caption = "항목";
            this.M_ITEMGRP_SQ.FieldName = "ITEMGRP_SQ";
            this.M_ITEMGRP_SQ.Name = "M_ITEMGRP_SQ";
            this.M_ITEMGRP_SQ.Visible = true;
            this.M_ITEMGRP_SQ.VisibleIndex = 2;
            this.M_ITEMGRP_SQ.Width = 45;
            // 
            // M_CHECK_NM
            // 
            this.M_CHECK_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.M_CHECK_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CHECK_NM.Caption = "점검항목";
            this.M_CHECK_NM.FieldName = "CHECK_NM";
            this.M_CHECK_NM.Name = "M_CHECK_NM";
            this.M_CHECK_NM.Visible = true;
            this.M_CHECK_NM.VisibleIndex = 3;
            this.M_CHECK_NM.Width = 160;
            // 
            // M_SPEC_TYPE
            // 
            this.M_SPEC_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.M_SPEC_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_SPEC_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.M_SPEC_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_SPEC_TYPE.Caption = "기준유형";
            this.M_SPEC_TYPE.FieldName = "SPEC_TYPE";
            this.M_SPEC_TYPE.Name = "M_SPEC_TYPE";
            this.M_SPEC_TYPE.Visible = true;
            this.M_SPEC_TYPE.VisibleIndex = 4;
            this.M_SPEC_TYPE.Width = 80;
            // 
            // M_SPEC_DC
            // 
            this.M_SPEC_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.M_SPEC_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_SPEC_DC.Caption = "기준";
            this.M_SPEC_DC.FieldName = "SPEC_DC";
            this.M_SPEC_DC.Name = "M_SPEC_DC";
            this.M_SPEC_DC.Visible = true;
            this.M_SPEC_DC.VisibleIndex = 5;
            this.M_SPEC_DC.Width = 160;
            // 
            // M_VAL_LOWER
            // 
            this.M_VAL_LOWER.AppearanceHeader.Options.UseTextOptions = true;
            this.M_VAL_LOWER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_VAL_LOWER.Caption = "하한";
            this.M_VAL_LOWER.DisplayFormat.FormatString = "#,##0.###";
            this.M_VAL_LOWER.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.M_VAL_LOWER.FieldName = "VAL_LOWER";
            this.M_VAL_LOWER.Name = "M_VAL_LOWER";
            this.M_VAL_LOWER.Visible = true;
            this.M_VAL_LOWER.VisibleIndex = 6;
            this.M_VAL_LOWER.Width = 70;
            // 
            // M_VAL_UPPER
            // 
            this.M_VAL_UPPER.AppearanceHeader.Options.UseTextOptions = true;
            this.M_VAL_UPPER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_VAL_UPPER.Caption = "상한";
            this.M_VAL_UPPER.DisplayFormat.FormatString = "#,##0.###";
            this.M_VAL_UPPER.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.M_VAL_UPPER.FieldName = "VAL_UPPER";
            this.M_VAL_UPPER.Name = "M_VAL_UPPER";
            this.M_VAL_UPPER.Visible = true;
            this.M_VAL_UPPER.VisibleIndex = 7;
            this.M_VAL_UPPER.Width = 70;
            // 
            // M_CHECK_VAL
            // 
            this.M_CHECK_VAL.AppearanceHeader.Options.UseTextOptions = true;
            this.M_CHECK_VAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CHECK_VAL.Caption = "측정값";
            this.M_CHECK_VAL.DisplayFormat.FormatString = "#,##0.###";
            this.M_CHECK_VAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.M_CHECK_VAL.FieldName = "CHECK_VAL";
            this.M_CHECK_VAL.Name = "M_CHECK_VAL";
            this.M_CHECK_VAL.Visible = true;
            this.M_CHECK_VAL.VisibleIndex = 8;
            this.M_CHECK_VAL.Width = 80;
            // 
            // M_UNIT_DC
            // 
            this.M_UNIT_DC.AppearanceCell.Options.UseTextOptions = true;
            this.M_UNIT_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_UNIT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.M_UNIT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_UNIT_DC.Caption = "단위";
            this.M_UNIT_DC.FieldName = "UNIT_DC";
            this.M_UNIT_DC.Name = "M_UNIT_DC";
            this.M_UNIT_DC.Visible = true;
            this.M_UNIT_DC.VisibleIndex = 9;
            this.M_UNIT_DC.Width = 55;
            // 
            // M_CHECK_GOODBAD_YN
            // 
            this.M_CHECK_GOODBAD_YN.AppearanceCell.Options.UseTextOptions = true;
            this.M_CHECK_GOODBAD_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CHECK_GOODBAD_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.M_CHECK_GOODBAD_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CHECK_GOODBAD_YN.Caption = "판정";
            this.M_CHECK_GOODBAD_YN.FieldName = "CHECK_GOODBAD_YN";
            this.M_CHECK_GOODBAD_YN.Name = "M_CHECK_GOODBAD_YN";
            this.M_CHECK_GOODBAD_YN.Visible = true;
            this.M_CHECK_GOODBAD_YN.VisibleIndex = 10;
            this.M_CHECK_GOODBAD_YN.Width = 50;
            // 
            // M_CHECK_DC
            // 
            this.M_CHECK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.M_CHECK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_CHECK_DC.Caption = "점검결과";
            this.M_CHECK_DC.FieldName = "CHECK_DC";
            this.M_CHECK_DC.Name = "M_CHECK_DC";
            this.M_CHECK_DC.Visible = true;
            this.M_CHECK_DC.VisibleIndex = 11;
            this.M_CHECK_DC.Width = 200;
            // 
            // M_ACTION_YN
            // 
            this.M_ACTION_YN.AppearanceCell.Options.UseTextOptions = true;
            this.M_ACTION_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_ACTION_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.M_ACTION_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_ACTION_YN.Caption = "조치필요";
            this.M_ACTION_YN.FieldName = "ACTION_YN";
            this.M_ACTION_YN.Name = "M_ACTION_YN";
            this.M_ACTION_YN.Visible = true;
            this.M_ACTION_YN.VisibleIndex = 12;
            this.M_ACTION_YN.Width = 65;
            // 
            // M_ACTION_STATUS_CD
            // 
            this.M_ACTION_STATUS_CD.AppearanceCell.Options.UseTextOptions = true;
            this.M_ACTION_STATUS_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_ACTION_STATUS_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.M_ACTION_STATUS_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_ACTION_STATUS_CD.Caption = "조치상태";
            this.M_ACTION_STATUS_CD.ColumnEdit = this.RI_STATUS_VIEW;
            this.M_ACTION_STATUS_CD.FieldName = "ACTION_STATUS_CD";
            this.M_ACTION_STATUS_CD.Name = "M_ACTION_STATUS_CD";
            this.M_ACTION_STATUS_CD.Visible = true;
            this.M_ACTION_STATUS_CD.VisibleIndex = 13;
            // 
            // RI_STATUS_VIEW
            // 
            this.RI_STATUS_VIEW.AutoHeight = false;
            this.RI_STATUS_VIEW.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_STATUS_VIEW.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "조치상태")});
            this.RI_STATUS_VIEW.DisplayMember = "Text";
            this.RI_STATUS_VIEW.Name = "RI_STATUS_VIEW";
            this.RI_STATUS_VIEW.NullText = "";
            this.RI_STATUS_VIEW.ShowHeader = false;
            this.RI_STATUS_VIEW.ValueMember = "Value";
            // 
            // M_ACT_CNT
            // 
            this.M_ACT_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.M_ACT_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.M_ACT_CNT.Caption = "조치건수";
            this.M_ACT_CNT.DisplayFormat.FormatString = "n0";
            this.M_ACT_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.M_ACT_CNT.FieldName = "ACT_CNT";
            this.M_ACT_CNT.Name = "M_ACT_CNT";
            this.M_ACT_CNT.Visible = true;
            this.M_ACT_CNT.VisibleIndex = 14;
            this.M_ACT_CNT.Width = 65;
            // 
            // M_DONE_CNT
            // 
            this.M_DONE_CNT.Caption = "조치완료";
            this.M_DONE_CNT.FieldName = "DONE_CNT";
            this.M_DONE_CNT.Name = "M_DONE_CNT";
            this.M_DONE_CNT.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // TAB
            // 
            this.TAB.Location = new System.Drawing.Point(12, 455);
            this.TAB.Name = "TAB";
            this.TAB.SelectedTabPage = this.TAB_ACTION;
            this.TAB.Size = new System.Drawing.Size(1256, 253);
            this.TAB.TabIndex = 14;
            this.TAB.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TAB_ACTION,
            this.TAB_ITEM});
            // 
            // TAB_ACTION
            // 
            this.TAB_ACTION.Controls.Add(this.LC_ACTION);
            this.TAB_ACTION.Name = "TAB_ACTION";
            this.TAB_ACTION.Size = new System.Drawing.Size(1254, 227);
            this.TAB_ACTION.Text = "조치내역";
            // 
            // LC_ACTION
            // 
            this.LC_ACTION.Controls.Add(this.GRIDDETAIL);
            this.LC_ACTION.Controls.Add(this.RG_PHOTO_TYPE);
            this.LC_ACTION.Controls.Add(this.BTN_PHOTO_ADD);
            this.LC_ACTION.Controls.Add(this.BTN_PHOTO_REPLACE);
            this.LC_ACTION.Controls.Add(this.BTN_PHOTO_DEL);
            this.LC_ACTION.Controls.Add(this.GRIDPHOTO);
            this.LC_ACTION.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LC_ACTION.Location = new System.Drawing.Point(0, 0);
            this.LC_ACTION.Name = "LC_ACTION";
            this.LC_ACTION.Root = this.LCG_ACTION;
            this.LC_ACTION.Size = new System.Drawing.Size(1254, 227);
            this.LC_ACTION.TabIndex = 0;
            // 
            // GRIDDETAIL
            // 
            this.GRIDDETAIL.Location = new System.Drawing.Point(12, 12);
            this.GRIDDETAIL.MainView = this.detailView;
            this.GRIDDETAIL.Name = "GRIDDETAIL";
            this.GRIDDETAIL.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_DATE,
            this.RI_TEXT100,
            this.RI_USER,
            this.RI_STATUS});
            this.GRIDDETAIL.Size = new System.Drawing.Size(805, 203);
            this.GRIDDETAIL.TabIndex = 0;
            this.GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView});
            this.GRIDDETAIL.Enter += new System.EventHandler(this.GRIDDETAIL_Enter);
            // 
            // detailView
            // 
            this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.D_MODE,
            this.D_IDID,
            this.D_CHECK_NB,
            this.D_ACTION_SEQ,
            this.D_ACTION_DT,
            this.D_ACTION_DC,
            this.D_ACTION_RESNO,
            this.D_ACTION_STATUS_CD,
            this.D_CONFIRM_RESNO,
            this.D_CONFIRM_DT,
            this.D_REMARK_DC,
            this.D_INSRT_DT,
            this.D_UPDT_DT,
            this.D_PHOTO_CNT});
            this.detailView.GridControl = this.GRIDDETAIL;
            this.detailView.Name = "detailView";
            this.detailView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.detailView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.detailView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.detailView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.detailView.OptionsNavigation.AutoFocusNewRow = true;
            this.detailView.OptionsPrint.AutoWidth = false;
            this.detailView.OptionsSelection.MultiSelect = true;
            this.detailView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.detailView.OptionsView.ColumnAutoWidth = false;
            this.detailView.OptionsView.EnableAppearanceOddRow = true;
            this.detailView.OptionsView.ShowGroupPanel = false;
            this.detailView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.detailView_ShowingEditor);
            this.detailView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.detailView_FocusedRowChanged);
            this.detailView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.detailView_CellValueChanged);
            this.detailView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.detailView_CustomUnboundColumnData);
            // 
            // D_MODE
            // 
            this.D_MODE.AppearanceCell.Options.UseTextOptions = true;
            this.D_MODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            // D_IDID
            // 
            this.D_IDID.Caption = "IDID";
            this.D_IDID.FieldName = "IDID";
            this.D_IDID.Name = "D_IDID";
            this.D_IDID.OptionsColumn.AllowEdit = false;
            // 
            // D_CHECK_NB
            // 
            this.D_CHECK_NB.Caption = "결과번호";
            this.D_CHECK_NB.FieldName = "CHECK_NB";
            this.D_CHECK_NB.Name = "D_CHECK_NB";
            this.D_CHECK_NB.OptionsColumn.AllowEdit = false;
            this.D_CHECK_NB.Width = 130;
            // 
            // D_ACTION_SEQ
            // 
            this.D_ACTION_SEQ.AppearanceHeader.Options.UseTextOptions = true;
            this.D_ACTION_SEQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ACTION_SEQ.Caption = "순번";
            this.D_ACTION_SEQ.FieldName = "ACTION_SEQ";
            this.D_ACTION_SEQ.Name = "D_ACTION_SEQ";
            this.D_ACTION_SEQ.OptionsColumn.AllowEdit = false;
            this.D_ACTION_SEQ.Visible = true;
            this.D_ACTION_SEQ.VisibleIndex = 1;
            this.D_ACTION_SEQ.Width = 45;
            // 
            // D_ACTION_DT
            // 
            this.D_ACTION_DT.AppearanceCell.Options.UseTextOptions = true;
            this.D_ACTION_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ACTION_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.D_ACTION_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ACTION_DT.Caption = "조치일자";
            this.D_ACTION_DT.ColumnEdit = this.RI_DATE;
            this.D_ACTION_DT.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.D_ACTION_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.D_ACTION_DT.FieldName = "ACTION_DT";
            this.D_ACTION_DT.Name = "D_ACTION_DT";
            this.D_ACTION_DT.Visible = true;
            this.D_ACTION_DT.VisibleIndex = 2;
            this.D_ACTION_DT.Width = 95;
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
            this.RI_DATE.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.RI_DATE.Name = "RI_DATE";
            // 
            // D_ACTION_DC
            // 
            this.D_ACTION_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.D_ACTION_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ACTION_DC.Caption = "조치내용";
            this.D_ACTION_DC.ColumnEdit = this.RI_TEXT100;
            this.D_ACTION_DC.FieldName = "ACTION_DC";
            this.D_ACTION_DC.Name = "D_ACTION_DC";
            this.D_ACTION_DC.Visible = true;
            this.D_ACTION_DC.VisibleIndex = 3;
            this.D_ACTION_DC.Width = 360;
            // 
            // RI_TEXT100
            // 
            this.RI_TEXT100.AutoHeight = false;
            this.RI_TEXT100.MaxLength = 100;
            this.RI_TEXT100.Name = "RI_TEXT100";
            // 
            // D_ACTION_RESNO
            // 
            this.D_ACTION_RESNO.AppearanceCell.Options.UseTextOptions = true;
            this.D_ACTION_RESNO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ACTION_RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.D_ACTION_RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ACTION_RESNO.Caption = "조치자";
            this.D_ACTION_RESNO.ColumnEdit = this.RI_USER;
            this.D_ACTION_RESNO.FieldName = "ACTION_RESNO";
            this.D_ACTION_RESNO.Name = "D_ACTION_RESNO";
            this.D_ACTION_RESNO.Visible = true;
            this.D_ACTION_RESNO.VisibleIndex = 4;
            this.D_ACTION_RESNO.Width = 90;
            // 
            // RI_USER
            // 
            this.RI_USER.AutoHeight = false;
            this.RI_USER.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_USER.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "이름"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "사번")});
            this.RI_USER.DisplayMember = "Text";
            this.RI_USER.Name = "RI_USER";
            this.RI_USER.NullText = "";
            this.RI_USER.ValueMember = "Value";
            // 
            // D_ACTION_STATUS_CD
            // 
            this.D_ACTION_STATUS_CD.AppearanceCell.Options.UseTextOptions = true;
            this.D_ACTION_STATUS_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ACTION_STATUS_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.D_ACTION_STATUS_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_ACTION_STATUS_CD.Caption = "조치상태";
            this.D_ACTION_STATUS_CD.ColumnEdit = this.RI_STATUS;
            this.D_ACTION_STATUS_CD.FieldName = "ACTION_STATUS_CD";
            this.D_ACTION_STATUS_CD.Name = "D_ACTION_STATUS_CD";
            this.D_ACTION_STATUS_CD.Visible = true;
            this.D_ACTION_STATUS_CD.VisibleIndex = 5;
            this.D_ACTION_STATUS_CD.Width = 85;
            // 
            // RI_STATUS
            // 
            this.RI_STATUS.AutoHeight = false;
            this.RI_STATUS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_STATUS.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "조치상태")});
            this.RI_STATUS.DisplayMember = "Text";
            this.RI_STATUS.Name = "RI_STATUS";
            this.RI_STATUS.NullText = "";
            this.RI_STATUS.ShowHeader = false;
            this.RI_STATUS.ValueMember = "Value";
            this.RI_STATUS.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.RI_STATUS_EditValueChanging);
            // 
            // D_CONFIRM_RESNO
            // 
            this.D_CONFIRM_RESNO.AppearanceCell.Options.UseTextOptions = true;
            this.D_CONFIRM_RESNO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_CONFIRM_RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.D_CONFIRM_RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_CONFIRM_RESNO.Caption = "확인자";
            this.D_CONFIRM_RESNO.ColumnEdit = this.RI_USER;
            this.D_CONFIRM_RESNO.FieldName = "CONFIRM_RESNO";
            this.D_CONFIRM_RESNO.Name = "D_CONFIRM_RESNO";
            this.D_CONFIRM_RESNO.OptionsColumn.AllowEdit = false;
            this.D_CONFIRM_RESNO.Visible = true;
            this.D_CONFIRM_RESNO.VisibleIndex = 6;
            this.D_CONFIRM_RESNO.Width = 90;
            // 
            // D_CONFIRM_DT
            // 
            this.D_CONFIRM_DT.AppearanceCell.Options.UseTextOptions = true;
            this.D_CONFIRM_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_CONFIRM_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.D_CONFIRM_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_CONFIRM_DT.Caption = "확인일시";
            this.D_CONFIRM_DT.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.D_CONFIRM_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.D_CONFIRM_DT.FieldName = "CONFIRM_DT";
            this.D_CONFIRM_DT.Name = "D_CONFIRM_DT";
            this.D_CONFIRM_DT.OptionsColumn.AllowEdit = false;
            this.D_CONFIRM_DT.Visible = true;
            this.D_CONFIRM_DT.VisibleIndex = 7;
            this.D_CONFIRM_DT.Width = 120;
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
            this.D_REMARK_DC.VisibleIndex = 8;
            this.D_REMARK_DC.Width = 200;
            // 
            // D_INSRT_DT
            // 
            this.D_INSRT_DT.AppearanceCell.Options.UseTextOptions = true;
            this.D_INSRT_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_INSRT_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.D_INSRT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_INSRT_DT.Caption = "등록일시";
            this.D_INSRT_DT.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.D_INSRT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.D_INSRT_DT.FieldName = "INSRT_DT";
            this.D_INSRT_DT.Name = "D_INSRT_DT";
            this.D_INSRT_DT.OptionsColumn.AllowEdit = false;
            this.D_INSRT_DT.Width = 120;
            // 
            // D_UPDT_DT
            // 
            this.D_UPDT_DT.AppearanceCell.Options.UseTextOptions = true;
            this.D_UPDT_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_UPDT_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.D_UPDT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_UPDT_DT.Caption = "수정일시";
            this.D_UPDT_DT.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.D_UPDT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.D_UPDT_DT.FieldName = "UPDT_DT";
            this.D_UPDT_DT.Name = "D_UPDT_DT";
            this.D_UPDT_DT.OptionsColumn.AllowEdit = false;
            this.D_UPDT_DT.Width = 120;
            // 
            // D_PHOTO_CNT
            // 
            this.D_PHOTO_CNT.AppearanceCell.Options.UseTextOptions = true;
            this.D_PHOTO_CNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_PHOTO_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.D_PHOTO_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_PHOTO_CNT.Caption = "사진";
            this.D_PHOTO_CNT.FieldName = "PHOTO_CNT";
            this.D_PHOTO_CNT.Name = "D_PHOTO_CNT";
            this.D_PHOTO_CNT.OptionsColumn.AllowEdit = false;
            this.D_PHOTO_CNT.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.D_PHOTO_CNT.OptionsFilter.AllowAutoFilter = false;
            this.D_PHOTO_CNT.OptionsFilter.AllowFilter = false;
            this.D_PHOTO_CNT.UnboundDataType = typeof(string);
            this.D_PHOTO_CNT.Visible = true;
            this.D_PHOTO_CNT.VisibleIndex = 9;
            this.D_PHOTO_CNT.Width = 80;
            // 
            // RG_PHOTO_TYPE
            // 
            this.RG_PHOTO_TYPE.EditValue = REF_BF;
            this.RG_PHOTO_TYPE.Location = new System.Drawing.Point(843, 45);
            this.RG_PHOTO_TYPE.Name = "RG_PHOTO_TYPE";
            this.RG_PHOTO_TYPE.Properties.Columns = 2;
            this.RG_PHOTO_TYPE.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(REF_BF, "조치 전"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(REF_AF, "조치 후")});
            this.RG_PHOTO_TYPE.Size = new System.Drawing.Size(146, 28);
            this.RG_PHOTO_TYPE.StyleController = this.LC_ACTION;
            this.RG_PHOTO_TYPE.TabIndex = 1;
            this.RG_PHOTO_TYPE.EditValueChanged += new System.EventHandler(this.RG_PHOTO_TYPE_EditValueChanged);
            // 
            // BTN_PHOTO_ADD
            // 
            this.BTN_PHOTO_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PHOTO_ADD.ImageOptions.SvgImage")));
            this.BTN_PHOTO_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PHOTO_ADD.Location = new System.Drawing.Point(996, 48);
            this.BTN_PHOTO_ADD.Name = "BTN_PHOTO_ADD";
            this.BTN_PHOTO_ADD.Size = new System.Drawing.Size(65, 22);
            this.BTN_PHOTO_ADD.StyleController = this.LC_ACTION;
            this.BTN_PHOTO_ADD.TabIndex = 2;
            this.BTN_PHOTO_ADD.Text = "추가";
            this.BTN_PHOTO_ADD.Click += new System.EventHandler(this.BTN_PHOTO_ADD_Click);
            // 
            // BTN_PHOTO_REPLACE
            // 
            this.BTN_PHOTO_REPLACE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PHOTO_REPLACE.ImageOptions.SvgImage")));
            this.BTN_PHOTO_REPLACE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PHOTO_REPLACE.Location = new System.Drawing.Point(1146, 48);
            this.BTN_PHOTO_REPLACE.Name = "BTN_PHOTO_REPLACE";
            this.BTN_PHOTO_REPLACE.Size = new System.Drawing.Size(65, 22);
            this.BTN_PHOTO_REPLACE.StyleController = this.LC_ACTION;
            this.BTN_PHOTO_REPLACE.TabIndex = 3;
            this.BTN_PHOTO_REPLACE.Text = "교체";
            this.BTN_PHOTO_REPLACE.Click += new System.EventHandler(this.BTN_PHOTO_REPLACE_Click);
            // 
            // BTN_PHOTO_DEL
            // 
            this.BTN_PHOTO_DEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PHOTO_DEL.ImageOptions.SvgImage")));
            this.BTN_PHOTO_DEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PHOTO_DEL.Location = new System.Drawing.Point(1071, 48);
            this.BTN_PHOTO_DEL.Name = "BTN_PHOTO_DEL";
            this.BTN_PHOTO_DEL.Size = new System.Drawing.Size(65, 22);
            this.BTN_PHOTO_DEL.StyleController = this.LC_ACTION;
            this.BTN_PHOTO_DEL.TabIndex = 4;
            this.BTN_PHOTO_DEL.Text = "삭제";
            this.BTN_PHOTO_DEL.Click += new System.EventHandler(this.BTN_PHOTO_DEL_Click);
            // 
            // GRIDPHOTO
            // 
            this.GRIDPHOTO.Location = new System.Drawing.Point(843, 77);
            this.GRIDPHOTO.MainView = this.photoView;
            this.GRIDPHOTO.Name = "GRIDPHOTO";
            this.GRIDPHOTO.Size = new System.Drawing.Size(387, 126);
            this.GRIDPHOTO.TabIndex = 6;
            this.GRIDPHOTO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.photoView});
            // 
            // photoView
            // 
            this.photoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.P_DISP_NM,
            this.P_THUMB});
            this.photoView.ColumnSet.LargeImageColumn = this.P_THUMB;
            this.photoView.ColumnSet.TextColumn = this.P_DISP_NM;
            this.photoView.GridControl = this.GRIDPHOTO;
            this.photoView.Name = "photoView";
            this.photoView.OptionsBehavior.Editable = false;
            this.photoView.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Large;
            this.photoView.ItemDoubleClick += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemDoubleClickEventHandler(this.photoView_ItemDoubleClick);
            this.photoView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.photoView_FocusedRowChanged);
            // 
            // P_DISP_NM
            // 
            this.P_DISP_NM.Caption = "파일명";
            this.P_DISP_NM.FieldName = "DISP_NM";
            this.P_DISP_NM.Name = "P_DISP_NM";
            this.P_DISP_NM.Visible = true;
            this.P_DISP_NM.VisibleIndex = 0;
            // 
            // P_THUMB
            // 
            this.P_THUMB.Caption = "사진";
            this.P_THUMB.FieldName = "THUMB";
            this.P_THUMB.Name = "P_THUMB";
            this.P_THUMB.Visible = true;
            this.P_THUMB.VisibleIndex = 1;
            // 
            // LCG_ACTION
            // 
            this.LCG_ACTION.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.LCG_ACTION.GroupBordersVisible = false;
            this.LCG_ACTION.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GRIDDETAILitem,
            this.splitterItem2,
            this.grpPhoto});
            this.LCG_ACTION.Name = "Root";
            this.LCG_ACTION.Size = new System.Drawing.Size(1254, 227);
            this.LCG_ACTION.TextVisible = false;
            // 
            // GRIDDETAILitem
            // 
            this.GRIDDETAILitem.Control = this.GRIDDETAIL;
            this.GRIDDETAILitem.Location = new System.Drawing.Point(0, 0);
            this.GRIDDETAILitem.Name = "GRIDDETAILitem";
            this.GRIDDETAILitem.Size = new System.Drawing.Size(809, 207);
            this.GRIDDETAILitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDDETAILitem.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(809, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(10, 207);
            // 
            // grpPhoto
            // 
            this.grpPhoto.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.RG_PHOTO_TYPEitem,
            this.BTN_PHOTO_ADDitem,
            this.BTN_PHOTO_REPLACEitem,
            this.GRIDPHOTOitem,
            this.emptySpaceItem3,
            this.BTN_PHOTO_DELitem});
            this.grpPhoto.Location = new System.Drawing.Point(819, 0);
            this.grpPhoto.Name = "grpPhoto";
            this.grpPhoto.Size = new System.Drawing.Size(415, 207);
            this.grpPhoto.Text = "사진";
            // 
            // RG_PHOTO_TYPEitem
            // 
            this.RG_PHOTO_TYPEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RG_PHOTO_TYPEitem.Control = this.RG_PHOTO_TYPE;
            this.RG_PHOTO_TYPEitem.Location = new System.Drawing.Point(0, 0);
            this.RG_PHOTO_TYPEitem.MaxSize = new System.Drawing.Size(150, 32);
            this.RG_PHOTO_TYPEitem.MinSize = new System.Drawing.Size(150, 32);
            this.RG_PHOTO_TYPEitem.Name = "RG_PHOTO_TYPEitem";
            this.RG_PHOTO_TYPEitem.Size = new System.Drawing.Size(150, 32);
            this.RG_PHOTO_TYPEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.RG_PHOTO_TYPEitem.TextSize = new System.Drawing.Size(0, 0);
            this.RG_PHOTO_TYPEitem.TextVisible = false;
            // 
            // BTN_PHOTO_ADDitem
            // 
            this.BTN_PHOTO_ADDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_PHOTO_ADDitem.Control = this.BTN_PHOTO_ADD;
            this.BTN_PHOTO_ADDitem.Location = new System.Drawing.Point(150, 0);
            this.BTN_PHOTO_ADDitem.MaxSize = new System.Drawing.Size(75, 32);
            this.BTN_PHOTO_ADDitem.MinSize = new System.Drawing.Size(75, 32);
            this.BTN_PHOTO_ADDitem.Name = "BTN_PHOTO_ADDitem";
            this.BTN_PHOTO_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_PHOTO_ADDitem.Size = new System.Drawing.Size(75, 32);
            this.BTN_PHOTO_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_PHOTO_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_PHOTO_ADDitem.TextVisible = false;
            // 
            // BTN_PHOTO_REPLACEitem
            // 
            this.BTN_PHOTO_REPLACEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_PHOTO_REPLACEitem.Control = this.BTN_PHOTO_REPLACE;
            this.BTN_PHOTO_REPLACEitem.Location = new System.Drawing.Point(300, 0);
            this.BTN_PHOTO_REPLACEitem.MaxSize = new System.Drawing.Size(75, 32);
            this.BTN_PHOTO_REPLACEitem.MinSize = new System.Drawing.Size(75, 32);
            this.BTN_PHOTO_REPLACEitem.Name = "BTN_PHOTO_REPLACEitem";
            this.BTN_PHOTO_REPLACEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_PHOTO_REPLACEitem.Size = new System.Drawing.Size(75, 32);
            this.BTN_PHOTO_REPLACEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_PHOTO_REPLACEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_PHOTO_REPLACEitem.TextVisible = false;
            // 
            // GRIDPHOTOitem
            // 
            this.GRIDPHOTOitem.Control = this.GRIDPHOTO;
            this.GRIDPHOTOitem.Location = new System.Drawing.Point(0, 32);
            this.GRIDPHOTOitem.Name = "GRIDPHOTOitem";
            this.GRIDPHOTOitem.Size = new System.Drawing.Size(391, 130);
            this.GRIDPHOTOitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDPHOTOitem.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(375, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(16, 32);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_PHOTO_DELitem
            // 
            this.BTN_PHOTO_DELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_PHOTO_DELitem.Control = this.BTN_PHOTO_DEL;
            this.BTN_PHOTO_DELitem.Location = new System.Drawing.Point(225, 0);
            this.BTN_PHOTO_DELitem.MaxSize = new System.Drawing.Size(75, 32);
            this.BTN_PHOTO_DELitem.MinSize = new System.Drawing.Size(75, 32);
            this.BTN_PHOTO_DELitem.Name = "BTN_PHOTO_DELitem";
            this.BTN_PHOTO_DELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_PHOTO_DELitem.Size = new System.Drawing.Size(75, 32);
            this.BTN_PHOTO_DELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_PHOTO_DELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_PHOTO_DELitem.TextVisible = false;
            // 
            // TAB_ITEM
            // 
            this.TAB_ITEM.Controls.Add(this.GRIDMATERIAL);
            this.TAB_ITEM.Name = "TAB_ITEM";
            this.TAB_ITEM.Size = new System.Drawing.Size(1254, 227);
            this.TAB_ITEM.Text = "조치소요자재";
            // 
            // GRIDMATERIAL
            // 
            this.GRIDMATERIAL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRIDMATERIAL.Location = new System.Drawing.Point(0, 0);
            this.GRIDMATERIAL.MainView = this.itemView;
            this.GRIDMATERIAL.Name = "GRIDMATERIAL";
            this.GRIDMATERIAL.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_ACTION_KEY,
            this.RI_ITEM_CD,
            this.RI_QTY,
            this.RI_AMT,
            this.RI_TEXT100_ITEM});
            this.GRIDMATERIAL.Size = new System.Drawing.Size(1254, 227);
            this.GRIDMATERIAL.TabIndex = 0;
            this.GRIDMATERIAL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemView});
            this.GRIDMATERIAL.Enter += new System.EventHandler(this.GRIDMATERIAL_Enter);
            // 
            // itemView
            // 
            this.itemView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.I_MODE,
            this.I_IDID,
            this.I_ACTION_KEY,
            this.I_ACTION_SEQ,
            this.I_ITEM_CD,
            this.I_ITEM_NM,
            this.I_ITEM_DC,
            this.I_UNIT_DC,
            this.I_ITEM_QT,
            this.I_PRICE,
            this.I_AM,
            this.I_CX2_ITEM_NM,
            this.I_CX2_ITEM_DC,
            this.I_CX2_AM,
            this.I_CX2_VAT,
            this.I_CX2_HAP,
            this.I_REMARK_DC,
            this.I_INSRT_DT,
            this.I_UPDT_DT});
            this.itemView.GridControl = this.GRIDMATERIAL;
            this.itemView.Name = "itemView";
            this.itemView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.itemView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.itemView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.itemView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.itemView.OptionsNavigation.AutoFocusNewRow = true;
            this.itemView.OptionsPrint.AutoWidth = false;
            this.itemView.OptionsSelection.MultiSelect = true;
            this.itemView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.itemView.OptionsView.EnableAppearanceOddRow = true;
            this.itemView.OptionsView.ShowFooter = true;
            this.itemView.OptionsView.ShowGroupPanel = false;
            this.itemView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.itemView_ShowingEditor);
            this.itemView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.itemView_CellValueChanged);
            // 
            // I_MODE
            // 
            this.I_MODE.AppearanceCell.Options.UseTextOptions = true;
            this.I_MODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_MODE.AppearanceHeader.Options.UseTextOptions = true;
            this.I_MODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_MODE.Caption = "상태";
            this.I_MODE.FieldName = "MODE";
            this.I_MODE.Name = "I_MODE";
            this.I_MODE.OptionsColumn.AllowEdit = false;
            this.I_MODE.OptionsColumn.FixedWidth = true;
            this.I_MODE.Visible = true;
            this.I_MODE.VisibleIndex = 0;
            this.I_MODE.Width = 60;
            // 
            // I_IDID
            // 
            this.I_IDID.AppearanceHeader.Options.UseTextOptions = true;
            this.I_IDID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_IDID.Caption = "IDID";
            this.I_IDID.FieldName = "IDID";
            this.I_IDID.Name = "I_IDID";
            this.I_IDID.OptionsColumn.AllowEdit = false;
            this.I_IDID.Width = 60;
            // 
            // I_ACTION_KEY
            // 
            this.I_ACTION_KEY.AppearanceCell.Options.UseTextOptions = true;
            this.I_ACTION_KEY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_ACTION_KEY.AppearanceHeader.Options.UseTextOptions = true;
            this.I_ACTION_KEY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_ACTION_KEY.Caption = "조치차수";
            this.I_ACTION_KEY.ColumnEdit = this.RI_ACTION_KEY;
            this.I_ACTION_KEY.FieldName = "ACTION_KEY";
            this.I_ACTION_KEY.Name = "I_ACTION_KEY";
            this.I_ACTION_KEY.OptionsColumn.FixedWidth = true;
            this.I_ACTION_KEY.Visible = true;
            this.I_ACTION_KEY.VisibleIndex = 1;
            this.I_ACTION_KEY.Width = 90;
            // 
            // RI_ACTION_KEY
            // 
            this.RI_ACTION_KEY.AutoHeight = false;
            this.RI_ACTION_KEY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_ACTION_KEY.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "조치차수")});
            this.RI_ACTION_KEY.DisplayMember = "Text";
            this.RI_ACTION_KEY.Name = "RI_ACTION_KEY";
            this.RI_ACTION_KEY.NullText = "";
            this.RI_ACTION_KEY.ShowHeader = false;
            this.RI_ACTION_KEY.ValueMember = "Value";
            // 
            // I_ACTION_SEQ
            // 
            this.I_ACTION_SEQ.AppearanceHeader.Options.UseTextOptions = true;
            this.I_ACTION_SEQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_ACTION_SEQ.Caption = "순번";
            this.I_ACTION_SEQ.FieldName = "ACTION_SEQ";
            this.I_ACTION_SEQ.Name = "I_ACTION_SEQ";
            this.I_ACTION_SEQ.OptionsColumn.AllowEdit = false;
            this.I_ACTION_SEQ.Width = 45;
            // 
            // I_ITEM_CD
            // 
            this.I_ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.I_ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_ITEM_CD.Caption = "품목코드";
            this.I_ITEM_CD.ColumnEdit = this.RI_ITEM_CD;
            this.I_ITEM_CD.FieldName = "ITEM_CD";
            this.I_ITEM_CD.Name = "I_ITEM_CD";
            this.I_ITEM_CD.OptionsColumn.FixedWidth = true;
            this.I_ITEM_CD.Visible = true;
            this.I_ITEM_CD.VisibleIndex = 2;
            this.I_ITEM_CD.Width = 120;
            // 
            // RI_ITEM_CD
            // 
            this.RI_ITEM_CD.AutoHeight = false;
            this.RI_ITEM_CD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RI_ITEM_CD.Name = "RI_ITEM_CD";
            this.RI_ITEM_CD.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.RI_ITEM_CD.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.RI_ITEM_CD_ButtonClick);
            // 
            // I_ITEM_NM
            // 
            this.I_ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.I_ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_ITEM_NM.Caption = "품명";
            this.I_ITEM_NM.FieldName = "ITEM_NM";
            this.I_ITEM_NM.Name = "I_ITEM_NM";
            this.I_ITEM_NM.OptionsColumn.AllowEdit = false;
            this.I_ITEM_NM.OptionsColumn.FixedWidth = true;
            this.I_ITEM_NM.Visible = true;
            this.I_ITEM_NM.VisibleIndex = 3;
            this.I_ITEM_NM.Width = 200;
            // 
            // I_ITEM_DC
            // 
            this.I_ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.I_ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_ITEM_DC.Caption = "규격";
            this.I_ITEM_DC.FieldName = "ITEM_DC";
            this.I_ITEM_DC.Name = "I_ITEM_DC";
            this.I_ITEM_DC.OptionsColumn.AllowEdit = false;
            this.I_ITEM_DC.OptionsColumn.FixedWidth = true;
            this.I_ITEM_DC.Visible = true;
            this.I_ITEM_DC.VisibleIndex = 4;
            this.I_ITEM_DC.Width = 200;
            // 
            // I_UNIT_DC
            // 
            this.I_UNIT_DC.AppearanceCell.Options.UseTextOptions = true;
            this.I_UNIT_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_UNIT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.I_UNIT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_UNIT_DC.Caption = "단위";
            this.I_UNIT_DC.FieldName = "UNIT_DC";
            this.I_UNIT_DC.Name = "I_UNIT_DC";
            this.I_UNIT_DC.OptionsColumn.AllowEdit = false;
            this.I_UNIT_DC.OptionsColumn.FixedWidth = true;
            this.I_UNIT_DC.Visible = true;
            this.I_UNIT_DC.VisibleIndex = 5;
            this.I_UNIT_DC.Width = 60;
            // 
            // I_ITEM_QT
            // 
            this.I_ITEM_QT.AppearanceCell.Options.UseTextOptions = true;
            this.I_ITEM_QT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.I_ITEM_QT.AppearanceHeader.Options.UseTextOptions = true;
            this.I_ITEM_QT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_ITEM_QT.Caption = "수량";
            this.I_ITEM_QT.ColumnEdit = this.RI_QTY;
            this.I_ITEM_QT.DisplayFormat.FormatString = "#,##0.####";
            this.I_ITEM_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.I_ITEM_QT.FieldName = "ITEM_QT";
            this.I_ITEM_QT.Name = "I_ITEM_QT";
            this.I_ITEM_QT.OptionsColumn.FixedWidth = true;
            this.I_ITEM_QT.Visible = true;
            this.I_ITEM_QT.VisibleIndex = 6;
            this.I_ITEM_QT.Width = 70;
            // 
            // RI_QTY
            // 
            this.RI_QTY.AutoHeight = false;
            this.RI_QTY.DisplayFormat.FormatString = "#,##0.####";
            this.RI_QTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RI_QTY.EditFormat.FormatString = "#,##0.####";
            this.RI_QTY.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RI_QTY.Name = "RI_QTY";
            this.RI_QTY.UseMaskAsDisplayFormat = true;
            // 
            // I_PRICE
            // 
            this.I_PRICE.AppearanceCell.Options.UseTextOptions = true;
            this.I_PRICE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.I_PRICE.AppearanceHeader.Options.UseTextOptions = true;
            this.I_PRICE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_PRICE.Caption = "단가";
            this.I_PRICE.ColumnEdit = this.RI_AMT;
            this.I_PRICE.DisplayFormat.FormatString = "#,##0";
            this.I_PRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.I_PRICE.FieldName = "PRICE";
            this.I_PRICE.Name = "I_PRICE";
            this.I_PRICE.Width = 90;
            // 
            // RI_AMT
            // 
            this.RI_AMT.AutoHeight = false;
            this.RI_AMT.DisplayFormat.FormatString = "#,##0";
            this.RI_AMT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RI_AMT.EditFormat.FormatString = "#,##0";
            this.RI_AMT.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RI_AMT.Name = "RI_AMT";
            this.RI_AMT.UseMaskAsDisplayFormat = true;
            // 
            // I_AM
            // 
            this.I_AM.AppearanceCell.Options.UseTextOptions = true;
            this.I_AM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.I_AM.AppearanceHeader.Options.UseTextOptions = true;
            this.I_AM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_AM.Caption = "금액";
            this.I_AM.DisplayFormat.FormatString = "#,##0";
            this.I_AM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.I_AM.FieldName = "AM";
            this.I_AM.Name = "I_AM";
            this.I_AM.OptionsColumn.AllowEdit = false;
            this.I_AM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AM", "{0:#,##0}")});
            this.I_AM.Width = 100;
            // 
            // I_CX2_ITEM_NM
            // 
            this.I_CX2_ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.I_CX2_ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_CX2_ITEM_NM.Caption = "정산품명";
            this.I_CX2_ITEM_NM.ColumnEdit = this.RI_TEXT100_ITEM;
            this.I_CX2_ITEM_NM.FieldName = "CX2_ITEM_NM";
            this.I_CX2_ITEM_NM.Name = "I_CX2_ITEM_NM";
            this.I_CX2_ITEM_NM.Width = 160;
            // 
            // RI_TEXT100_ITEM
            // 
            this.RI_TEXT100_ITEM.AutoHeight = false;
            this.RI_TEXT100_ITEM.MaxLength = 100;
            this.RI_TEXT100_ITEM.Name = "RI_TEXT100_ITEM";
            // 
            // I_CX2_ITEM_DC
            // 
            this.I_CX2_ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.I_CX2_ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_CX2_ITEM_DC.Caption = "정산규격";
            this.I_CX2_ITEM_DC.ColumnEdit = this.RI_TEXT100_ITEM;
            this.I_CX2_ITEM_DC.FieldName = "CX2_ITEM_DC";
            this.I_CX2_ITEM_DC.Name = "I_CX2_ITEM_DC";
            this.I_CX2_ITEM_DC.Width = 140;
            // 
            // I_CX2_AM
            // 
            this.I_CX2_AM.AppearanceCell.Options.UseTextOptions = true;
            this.I_CX2_AM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.I_CX2_AM.AppearanceHeader.Options.UseTextOptions = true;
            this.I_CX2_AM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_CX2_AM.Caption = "정산금액";
            this.I_CX2_AM.ColumnEdit = this.RI_AMT;
            this.I_CX2_AM.DisplayFormat.FormatString = "#,##0";
            this.I_CX2_AM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.I_CX2_AM.FieldName = "CX2_AM";
            this.I_CX2_AM.Name = "I_CX2_AM";
            this.I_CX2_AM.Width = 90;
            // 
            // I_CX2_VAT
            // 
            this.I_CX2_VAT.AppearanceCell.Options.UseTextOptions = true;
            this.I_CX2_VAT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.I_CX2_VAT.AppearanceHeader.Options.UseTextOptions = true;
            this.I_CX2_VAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_CX2_VAT.Caption = "정산부가세";
            this.I_CX2_VAT.ColumnEdit = this.RI_AMT;
            this.I_CX2_VAT.DisplayFormat.FormatString = "#,##0";
            this.I_CX2_VAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.I_CX2_VAT.FieldName = "CX2_VAT";
            this.I_CX2_VAT.Name = "I_CX2_VAT";
            this.I_CX2_VAT.Width = 90;
            // 
            // I_CX2_HAP
            // 
            this.I_CX2_HAP.AppearanceCell.Options.UseTextOptions = true;
            this.I_CX2_HAP.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.I_CX2_HAP.AppearanceHeader.Options.UseTextOptions = true;
            this.I_CX2_HAP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_CX2_HAP.Caption = "정산합계";
            this.I_CX2_HAP.DisplayFormat.FormatString = "#,##0";
            this.I_CX2_HAP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.I_CX2_HAP.FieldName = "CX2_HAP";
            this.I_CX2_HAP.Name = "I_CX2_HAP";
            this.I_CX2_HAP.OptionsColumn.AllowEdit = false;
            this.I_CX2_HAP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CX2_HAP", "{0:#,##0}")});
            this.I_CX2_HAP.Width = 100;
            // 
            // I_REMARK_DC
            // 
            this.I_REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.I_REMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_REMARK_DC.Caption = "비고";
            this.I_REMARK_DC.ColumnEdit = this.RI_TEXT100_ITEM;
            this.I_REMARK_DC.FieldName = "REMARK_DC";
            this.I_REMARK_DC.Name = "I_REMARK_DC";
            this.I_REMARK_DC.Visible = true;
            this.I_REMARK_DC.VisibleIndex = 7;
            this.I_REMARK_DC.Width = 363;
            // 
            // I_INSRT_DT
            // 
            this.I_INSRT_DT.AppearanceCell.Options.UseTextOptions = true;
            this.I_INSRT_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_INSRT_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.I_INSRT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_INSRT_DT.Caption = "등록일시";
            this.I_INSRT_DT.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.I_INSRT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.I_INSRT_DT.FieldName = "INSRT_DT";
            this.I_INSRT_DT.Name = "I_INSRT_DT";
            this.I_INSRT_DT.OptionsColumn.AllowEdit = false;
            this.I_INSRT_DT.Width = 120;
            // 
            // I_UPDT_DT
            // 
            this.I_UPDT_DT.AppearanceCell.Options.UseTextOptions = true;
            this.I_UPDT_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_UPDT_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.I_UPDT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.I_UPDT_DT.Caption = "수정일시";
            this.I_UPDT_DT.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.I_UPDT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.I_UPDT_DT.FieldName = "UPDT_DT";
            this.I_UPDT_DT.Name = "I_UPDT_DT";
            this.I_UPDT_DT.OptionsColumn.AllowEdit = false;
            this.I_UPDT_DT.Width = 120;
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(238, 46);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(514, 20);
            this.TX_SEARCH.StyleController = this.CHECK_ACTIONlayoutControl;
            this.TX_SEARCH.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BTN_SELECTitem,
            this.BTN_RESETitem,
            this.emptySpaceItem1,
            this.BTN_EXCELitem,
            this.GRIDitem,
            this.splitterItem1,
            this.TABitem,
            this.BTN_ADDitem,
            this.BTN_DELETEitem,
            this.BTN_SAVEitem,
            this.BTN_PRINTitem,
            this.emptySpaceItem2,
            this.DT_FROMitem,
            this.DT_TOitem,
            this.layoutControlGroup2,
            this.LCI_CONTRACT_NM1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1280, 720);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELECTitem.Location = new System.Drawing.Point(0, 30);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // BTN_RESETitem
            // 
            this.BTN_RESETitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_RESETitem.Control = this.BTN_RESET;
            this.BTN_RESETitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_RESETitem.Location = new System.Drawing.Point(90, 30);
            this.BTN_RESETitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_RESETitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_RESETitem.Name = "BTN_RESETitem";
            this.BTN_RESETitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_RESETitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_RESETitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_RESETitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_RESETitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(747, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(333, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.Location = new System.Drawing.Point(1080, 30);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 92);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(1260, 319);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(270, 411);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(990, 32);
            // 
            // TABitem
            // 
            this.TABitem.Control = this.TAB;
            this.TABitem.Location = new System.Drawing.Point(0, 443);
            this.TABitem.Name = "TABitem";
            this.TABitem.Size = new System.Drawing.Size(1260, 257);
            this.TABitem.TextSize = new System.Drawing.Size(0, 0);
            this.TABitem.TextVisible = false;
            // 
            // BTN_ADDitem
            // 
            this.BTN_ADDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_ADDitem.Control = this.BTN_ADD;
            this.BTN_ADDitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_ADDitem.Location = new System.Drawing.Point(0, 411);
            this.BTN_ADDitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_ADDitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_ADDitem.Name = "BTN_ADDitem";
            this.BTN_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_ADDitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_ADDitem.TextVisible = false;
            // 
            // BTN_DELETEitem
            // 
            this.BTN_DELETEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_DELETEitem.Control = this.BTN_DELETE;
            this.BTN_DELETEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_DELETEitem.Location = new System.Drawing.Point(90, 411);
            this.BTN_DELETEitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_DELETEitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_DELETEitem.Name = "BTN_DELETEitem";
            this.BTN_DELETEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_DELETEitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_DELETEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_DELETEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_DELETEitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            this.BTN_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SAVEitem.Control = this.BTN_SAVE;
            this.BTN_SAVEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SAVEitem.Location = new System.Drawing.Point(180, 411);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SAVEitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // BTN_PRINTitem
            // 
            this.BTN_PRINTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_PRINTitem.Control = this.BTN_PRINT;
            this.BTN_PRINTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_PRINTitem.Location = new System.Drawing.Point(1170, 30);
            this.BTN_PRINTitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_PRINTitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_PRINTitem.Name = "BTN_PRINTitem";
            this.BTN_PRINTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_PRINTitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_PRINTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_PRINTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_PRINTitem.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(340, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(920, 30);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DT_FROMitem
            // 
            this.DT_FROMitem.Control = this.DT_FROM;
            this.DT_FROMitem.Location = new System.Drawing.Point(0, 0);
            this.DT_FROMitem.MaxSize = new System.Drawing.Size(190, 30);
            this.DT_FROMitem.MinSize = new System.Drawing.Size(190, 30);
            this.DT_FROMitem.Name = "DT_FROMitem";
            this.DT_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DT_FROMitem.Size = new System.Drawing.Size(190, 30);
            this.DT_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DT_FROMitem.Text = "점검일자";
            this.DT_FROMitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // DT_TOitem
            // 
            this.DT_TOitem.Control = this.DT_TO;
            this.DT_TOitem.Location = new System.Drawing.Point(190, 0);
            this.DT_TOitem.MaxSize = new System.Drawing.Size(150, 30);
            this.DT_TOitem.MinSize = new System.Drawing.Size(150, 30);
            this.DT_TOitem.Name = "DT_TOitem";
            this.DT_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DT_TOitem.Size = new System.Drawing.Size(150, 30);
            this.DT_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DT_TOitem.Text = "~";
            this.DT_TOitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.DT_TOitem.TextSize = new System.Drawing.Size(12, 14);
            this.DT_TOitem.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Expanded = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CBO_CONTRACTitem,
            this.CBO_STATUSitem,
            this.TXT_SEARCHitem});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 62);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1260, 30);
            this.layoutControlGroup2.Text = "상세검색";
            // 
            // CBO_CONTRACTitem
            // 
            this.CBO_CONTRACTitem.Control = this.CBO_CONTRACT;
            this.CBO_CONTRACTitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_CONTRACTitem.MaxSize = new System.Drawing.Size(300, 30);
            this.CBO_CONTRACTitem.MinSize = new System.Drawing.Size(300, 30);
            this.CBO_CONTRACTitem.Name = "CBO_CONTRACTitem";
            this.CBO_CONTRACTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_CONTRACTitem.Size = new System.Drawing.Size(300, 30);
            this.CBO_CONTRACTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_CONTRACTitem.Text = "계  약";
            this.CBO_CONTRACTitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // CBO_STATUSitem
            // 
            this.CBO_STATUSitem.Control = this.CBO_STATUS;
            this.CBO_STATUSitem.Location = new System.Drawing.Point(300, 0);
            this.CBO_STATUSitem.MaxSize = new System.Drawing.Size(200, 30);
            this.CBO_STATUSitem.MinSize = new System.Drawing.Size(200, 30);
            this.CBO_STATUSitem.Name = "CBO_STATUSitem";
            this.CBO_STATUSitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_STATUSitem.Size = new System.Drawing.Size(200, 30);
            this.CBO_STATUSitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_STATUSitem.Text = "조치상태";
            this.CBO_STATUSitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // TXT_SEARCHitem
            // 
            this.TXT_SEARCHitem.Control = this.TXT_SEARCH;
            this.TXT_SEARCHitem.Location = new System.Drawing.Point(500, 0);
            this.TXT_SEARCHitem.Name = "TXT_SEARCHitem";
            this.TXT_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TXT_SEARCHitem.Size = new System.Drawing.Size(736, 30);
            this.TXT_SEARCHitem.Text = "품  목";
            this.TXT_SEARCHitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // LCI_CONTRACT_NM1
            // 
            this.LCI_CONTRACT_NM1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LCI_CONTRACT_NM1.Control = this.TX_SEARCH;
            this.LCI_CONTRACT_NM1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.LCI_CONTRACT_NM1.CustomizationFormText = "검   색";
            this.LCI_CONTRACT_NM1.Location = new System.Drawing.Point(180, 30);
            this.LCI_CONTRACT_NM1.MaxSize = new System.Drawing.Size(567, 32);
            this.LCI_CONTRACT_NM1.MinSize = new System.Drawing.Size(567, 32);
            this.LCI_CONTRACT_NM1.Name = "LCI_CONTRACT_NM1";
            this.LCI_CONTRACT_NM1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LCI_CONTRACT_NM1.Size = new System.Drawing.Size(567, 32);
            this.LCI_CONTRACT_NM1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_CONTRACT_NM1.Text = "검   색";
            this.LCI_CONTRACT_NM1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.LCI_CONTRACT_NM1.TextSize = new System.Drawing.Size(38, 14);
            this.LCI_CONTRACT_NM1.TextToControlDistance = 5;
            // 
            // CHECK_ACTION
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.CHECK_ACTIONlayoutControl);
            this.Name = "CHECK_ACTION";
            this.Size = new System.Drawing.Size(1280, 720);
            this.Load += new System.EventHandler(this.CHECK_ACTION_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CHECK_ACTIONlayoutControl)).EndInit();
            this.CHECK_ACTIONlayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONTRACT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_STATUS_VIEW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB)).EndInit();
            this.TAB.ResumeLayout(false);
            this.TAB_ACTION.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LC_ACTION)).EndInit();
            this.LC_ACTION.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DATE.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_TEXT100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_USER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_STATUS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RG_PHOTO_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDPHOTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCG_ACTION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAILitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RG_PHOTO_TYPEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PHOTO_ADDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PHOTO_REPLACEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDPHOTOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PHOTO_DELitem)).EndInit();
            this.TAB_ITEM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRIDMATERIAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ACTION_KEY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_ITEM_CD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_QTY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_AMT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_TEXT100_ITEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_RESETitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TABitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_ADDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DELETEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PRINTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_FROMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONTRACTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUSitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_CONTRACT_NM1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
