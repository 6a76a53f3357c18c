namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MAINTREATSTATUS
    {
        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINTREATSTATUS));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            this.DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.GRID_LIST = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PHOTO_COUNT_FG3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_HAS_PHOTO = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.SVG_PHOTO = new DevExpress.Utils.SvgImageCollection(this.components);
            this.CHK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_CHK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_DAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METHOD_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_RESNO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YUMUSANG_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_PHONE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_PHONE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LONG_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZIP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADDRESS_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADDRESS_DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYMPTOM_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_MNG_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_SERIAL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_REASON_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_SYMPTOM_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_RESNO_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_DT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METHOD_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METHOD_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPER_YUMUSANG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_LOC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TX_RCP_NB_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_NM_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_PHONE1_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_ADD_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_ADD_DETAIL_CON = new DevExpress.XtraEditors.TextEdit();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.TX_COUNT = new DevExpress.XtraEditors.TextEdit();
            this.svgImageBox11 = new DevExpress.XtraEditors.SvgImageBox();
            this.CK_TYPE_S_CD = new DevExpress.XtraEditors.TokenEdit();
            this.CK_DEPT = new DevExpress.XtraEditors.TokenEdit();
            this.CK_STATUS_CD = new DevExpress.XtraEditors.TokenEdit();
            this.CK_T_STATUS_CD = new DevExpress.XtraEditors.TokenEdit();
            this.CK_CHARGE_NM = new DevExpress.XtraEditors.TokenEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_TO_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_FROM_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRID_LISTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_RCP_NB_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_CUST_NM_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_CUST_PHONE1_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TX_ADD_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_ADD_DETAIL_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_SEARCHitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.PL_HEADER = new bririTro.UX_ASCOSTEL.AS_GENERAL_MAIN();
            this.PL_TREAT = new bririTro.UX_ASCOSTEL.AS_GENERAL_TREAT();
            this.DOCK = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.DP_DETAIL = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.CBO_STATUS_CD_CON = new DevExpress.XtraEditors.TokenEdit();
            this.CBO_TSTATUS_CD_CON = new DevExpress.XtraEditors.TokenEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.T_REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout)).BeginInit();
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LIST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_HAS_PHOTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_PHOTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_DETAIL_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_COUNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TYPE_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_STATUS_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_T_STATUS_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_CHARGE_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LISTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_DETAIL_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DOCK)).BeginInit();
            this.hideContainerBottom.SuspendLayout();
            this.DP_DETAIL.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS_CD_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TSTATUS_CD_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // AS_MAINTREATSTATUSlayoutControl1ConvertedLayout
            // 
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCH);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.DTP_TO_DT);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.DTP_FROM_DT);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.GRID_LIST);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.TX_RCP_NB_CON);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_NM_CON);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_PHONE1_CON);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.TX_ADD_CON);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.TX_ADD_DETAIL_CON);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_PRINT);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CLEAR);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.TX_COUNT);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.svgImageBox11);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.CK_TYPE_S_CD);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.CK_DEPT);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.CK_STATUS_CD);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.CK_T_STATUS_CD);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Controls.Add(this.CK_CHARGE_NM);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Name = "AS_MAINTREATSTATUSlayoutControl1ConvertedLayout";
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1157, 525);
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.TabIndex = 458;
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_SEARCH.Location = new System.Drawing.Point(154, 78);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(816, 20);
            this.TX_SEARCH.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.TX_SEARCH.TabIndex = 434;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // DTP_TO_DT
            // 
            this.DTP_TO_DT.EditValue = null;
            this.DTP_TO_DT.Location = new System.Drawing.Point(212, 16);
            this.DTP_TO_DT.Name = "DTP_TO_DT";
            this.DTP_TO_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TO_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TO_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_TO_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_TO_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_TO_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_TO_DT.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DTP_TO_DT.Size = new System.Drawing.Size(121, 20);
            this.DTP_TO_DT.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.DTP_TO_DT.TabIndex = 433;
            // 
            // DTP_FROM_DT
            // 
            this.DTP_FROM_DT.EditValue = null;
            this.DTP_FROM_DT.Location = new System.Drawing.Point(77, 16);
            this.DTP_FROM_DT.Name = "DTP_FROM_DT";
            this.DTP_FROM_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_FROM_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_FROM_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_FROM_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_FROM_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_FROM_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_FROM_DT.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DTP_FROM_DT.Size = new System.Drawing.Size(111, 20);
            this.DTP_FROM_DT.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.DTP_FROM_DT.TabIndex = 431;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(1052, 15);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(90, 22);
            this.BTN_SELECT.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 457;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // GRID_LIST
            // 
            this.GRID_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_LIST.Location = new System.Drawing.Point(12, 106);
            this.GRID_LIST.MainView = this.masterView;
            this.GRID_LIST.Name = "GRID_LIST";
            this.GRID_LIST.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_CHK,
            this.RI_HAS_PHOTO});
            this.GRID_LIST.Size = new System.Drawing.Size(1133, 407);
            this.GRID_LIST.TabIndex = 454;
            this.GRID_LIST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PHOTO_COUNT_FG3,
            this.CHK,
            this.ROW_NUM,
            this.MODE,
            this.IDID,
            this.RCP_NB,
            this.D_DAY,
            this.RCP_DT,
            this.RCP_DTD,
            this.INSRT_USER_NM,
            this.METHOD_L_CD,
            this.CHARGE_DEPT_NM,
            this.CHARGE_RESNO_NM,
            this.YUMUSANG_CD,
            this.T_TREAT_DTD,
            this.T_TREAT_STATUS,
            this.ITEMGRP_CD,
            this.ITEM_NM,
            this.CUST_NM,
            this.CUST_PHONE1,
            this.CUST_PHONE2,
            this.LONG_YN,
            this.ZIP_CD,
            this.ADDRESS_DC,
            this.ADDRESS_DETAIL_DC,
            this.SYMPTOM_M_CD,
            this.SYMPTOM_S_CD,
            this.DETAIL_DC,
            this.T_TREAT_DC,
            this.T_REMARK_DC,
            this.T_MNG_NM,
            this.T_SERIAL_NO,
            this.T_REASON_CD,
            this.T_SYMPTOM_M_CD,
            this.T_SYMPTOM_S_CD,
            this.CHARGE_RESNO_DC,
            this.STATUS_CD,
            this.PUR_DT_DC,
            this.METHOD_S_CD,
            this.METHOD_M_CD,
            this.TYPE_L_CD,
            this.TYPE_S_CD,
            this.TYPE_M_CD,
            this.OPER_YUMUSANG,
            this.PUR_LOC_DC,
            this.ITEM_CD,
            this.ITEM_DC});
            this.masterView.GridControl = this.GRID_LIST;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.masterView_FocusedRowChanged);
            this.masterView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanging);
            this.masterView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.masterView_CustomUnboundColumnData);
            this.masterView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.masterView_MouseDown);
            this.masterView.DoubleClick += new System.EventHandler(this.masterView_DoubleClick);
            // 
            // PHOTO_COUNT_FG3
            // 
            this.PHOTO_COUNT_FG3.Caption = "사진유무";
            this.PHOTO_COUNT_FG3.ColumnEdit = this.RI_HAS_PHOTO;
            this.PHOTO_COUNT_FG3.FieldName = "PHOTO_COUNT_FG3";
            this.PHOTO_COUNT_FG3.Name = "PHOTO_COUNT_FG3";
            this.PHOTO_COUNT_FG3.Visible = true;
            this.PHOTO_COUNT_FG3.VisibleIndex = 0;
            this.PHOTO_COUNT_FG3.Width = 50;
            // 
            // RI_HAS_PHOTO
            // 
            this.RI_HAS_PHOTO.AutoHeight = false;
            this.RI_HAS_PHOTO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_HAS_PHOTO.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RI_HAS_PHOTO.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 0)});
            this.RI_HAS_PHOTO.Name = "RI_HAS_PHOTO";
            this.RI_HAS_PHOTO.SmallImages = this.SVG_PHOTO;
            // 
            // SVG_PHOTO
            // 
            this.SVG_PHOTO.Add("check", "image://svgimages/pdf viewer/attachments.svg");
            // 
            // CHK
            // 
            this.CHK.AppearanceHeader.Options.UseTextOptions = true;
            this.CHK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHK.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CHK.Caption = "▣";
            this.CHK.ColumnEdit = this.RI_CHK;
            this.CHK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CHK.FieldName = "CHK";
            this.CHK.Name = "CHK";
            this.CHK.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.CHK.OptionsFilter.AllowAutoFilter = false;
            this.CHK.OptionsFilter.AllowFilter = false;
            this.CHK.OptionsFilter.ShowEmptyDateFilter = false;
            this.CHK.Visible = true;
            this.CHK.VisibleIndex = 1;
            this.CHK.Width = 30;
            // 
            // RI_CHK
            // 
            this.RI_CHK.AutoHeight = false;
            this.RI_CHK.Caption = "";
            this.RI_CHK.Name = "RI_CHK";
            this.RI_CHK.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.RI_CHK.ValueChecked = 1;
            this.RI_CHK.ValueGrayed = 0;
            this.RI_CHK.ValueUnchecked = 0;
            // 
            // ROW_NUM
            // 
            this.ROW_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.ROW_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUM.Caption = "#";
            this.ROW_NUM.FieldName = "ROW_NUM";
            this.ROW_NUM.Name = "ROW_NUM";
            this.ROW_NUM.Visible = true;
            this.ROW_NUM.VisibleIndex = 2;
            this.ROW_NUM.Width = 45;
            // 
            // MODE
            // 
            this.MODE.Caption = "MODE";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            // 
            // IDID
            // 
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            // 
            // RCP_NB
            // 
            this.RCP_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.RCP_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.Visible = true;
            this.RCP_NB.VisibleIndex = 3;
            this.RCP_NB.Width = 115;
            // 
            // D_DAY
            // 
            this.D_DAY.AppearanceCell.Options.UseTextOptions = true;
            this.D_DAY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_DAY.AppearanceHeader.Options.UseTextOptions = true;
            this.D_DAY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_DAY.Caption = "D-DAY";
            this.D_DAY.FieldName = "D_DAY";
            this.D_DAY.Name = "D_DAY";
            this.D_DAY.UnboundDataType = typeof(string);
            this.D_DAY.Visible = true;
            this.D_DAY.VisibleIndex = 5;
            this.D_DAY.Width = 60;
            // 
            // RCP_DT
            // 
            this.RCP_DT.Caption = "접수일";
            this.RCP_DT.FieldName = "RCP_DT";
            this.RCP_DT.Name = "RCP_DT";
            // 
            // RCP_DTD
            // 
            this.RCP_DTD.AppearanceHeader.Options.UseTextOptions = true;
            this.RCP_DTD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RCP_DTD.Caption = "접수일";
            this.RCP_DTD.DisplayFormat.FormatString = "d";
            this.RCP_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.RCP_DTD.FieldName = "RCP_DTD";
            this.RCP_DTD.Name = "RCP_DTD";
            this.RCP_DTD.Visible = true;
            this.RCP_DTD.VisibleIndex = 4;
            this.RCP_DTD.Width = 89;
            // 
            // INSRT_USER_NM
            // 
            this.INSRT_USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.INSRT_USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_USER_NM.Caption = "접수자";
            this.INSRT_USER_NM.FieldName = "INSRT_USER_NM";
            this.INSRT_USER_NM.Name = "INSRT_USER_NM";
            this.INSRT_USER_NM.Visible = true;
            this.INSRT_USER_NM.VisibleIndex = 6;
            this.INSRT_USER_NM.Width = 78;
            // 
            // METHOD_L_CD
            // 
            this.METHOD_L_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.METHOD_L_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.METHOD_L_CD.Caption = "접수방법(대)";
            this.METHOD_L_CD.FieldName = "METHOD_L_CD";
            this.METHOD_L_CD.Name = "METHOD_L_CD";
            this.METHOD_L_CD.Visible = true;
            this.METHOD_L_CD.VisibleIndex = 7;
            this.METHOD_L_CD.Width = 100;
            // 
            // CHARGE_DEPT_NM
            // 
            this.CHARGE_DEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.CHARGE_DEPT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHARGE_DEPT_NM.Caption = "담당부서";
            this.CHARGE_DEPT_NM.FieldName = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Name = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Visible = true;
            this.CHARGE_DEPT_NM.VisibleIndex = 8;
            this.CHARGE_DEPT_NM.Width = 92;
            // 
            // CHARGE_RESNO_NM
            // 
            this.CHARGE_RESNO_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.CHARGE_RESNO_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHARGE_RESNO_NM.Caption = "담당자명";
            this.CHARGE_RESNO_NM.FieldName = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.Name = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.Visible = true;
            this.CHARGE_RESNO_NM.VisibleIndex = 9;
            this.CHARGE_RESNO_NM.Width = 77;
            // 
            // YUMUSANG_CD
            // 
            this.YUMUSANG_CD.AppearanceCell.Options.UseTextOptions = true;
            this.YUMUSANG_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.YUMUSANG_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.YUMUSANG_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.YUMUSANG_CD.Caption = "유무상구분";
            this.YUMUSANG_CD.FieldName = "YUMUSANG_CD";
            this.YUMUSANG_CD.Name = "YUMUSANG_CD";
            this.YUMUSANG_CD.Visible = true;
            this.YUMUSANG_CD.VisibleIndex = 10;
            this.YUMUSANG_CD.Width = 78;
            // 
            // T_TREAT_DTD
            // 
            this.T_TREAT_DTD.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_DTD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_DTD.Caption = "조치일";
            this.T_TREAT_DTD.DisplayFormat.FormatString = "d";
            this.T_TREAT_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.T_TREAT_DTD.FieldName = "T_TREAT_DTD";
            this.T_TREAT_DTD.Name = "T_TREAT_DTD";
            this.T_TREAT_DTD.Visible = true;
            this.T_TREAT_DTD.VisibleIndex = 11;
            this.T_TREAT_DTD.Width = 87;
            // 
            // T_TREAT_STATUS
            // 
            this.T_TREAT_STATUS.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_STATUS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_STATUS.Caption = "조치상태";
            this.T_TREAT_STATUS.FieldName = "T_TREAT_STATUS";
            this.T_TREAT_STATUS.Name = "T_TREAT_STATUS";
            this.T_TREAT_STATUS.Visible = true;
            this.T_TREAT_STATUS.VisibleIndex = 12;
            this.T_TREAT_STATUS.Width = 76;
            // 
            // ITEMGRP_CD
            // 
            this.ITEMGRP_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEMGRP_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEMGRP_CD.Caption = "제품군";
            this.ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            this.ITEMGRP_CD.Name = "ITEMGRP_CD";
            this.ITEMGRP_CD.Visible = true;
            this.ITEMGRP_CD.VisibleIndex = 13;
            this.ITEMGRP_CD.Width = 149;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "모델명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 14;
            this.ITEM_NM.Width = 239;
            // 
            // CUST_NM
            // 
            this.CUST_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.CUST_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUST_NM.Caption = "고객명";
            this.CUST_NM.FieldName = "CUST_NM";
            this.CUST_NM.Name = "CUST_NM";
            this.CUST_NM.Visible = true;
            this.CUST_NM.VisibleIndex = 15;
            this.CUST_NM.Width = 158;
            // 
            // CUST_PHONE1
            // 
            this.CUST_PHONE1.AppearanceHeader.Options.UseTextOptions = true;
            this.CUST_PHONE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUST_PHONE1.Caption = "대표번호";
            this.CUST_PHONE1.FieldName = "CUST_PHONE1";
            this.CUST_PHONE1.Name = "CUST_PHONE1";
            this.CUST_PHONE1.Visible = true;
            this.CUST_PHONE1.VisibleIndex = 16;
            this.CUST_PHONE1.Width = 96;
            // 
            // CUST_PHONE2
            // 
            this.CUST_PHONE2.AppearanceHeader.Options.UseTextOptions = true;
            this.CUST_PHONE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUST_PHONE2.Caption = "연락처";
            this.CUST_PHONE2.FieldName = "CUST_PHONE2";
            this.CUST_PHONE2.Name = "CUST_PHONE2";
            this.CUST_PHONE2.Visible = true;
            this.CUST_PHONE2.VisibleIndex = 17;
            this.CUST_PHONE2.Width = 100;
            // 
            // LONG_YN
            // 
            this.LONG_YN.AppearanceCell.Options.UseTextOptions = true;
            this.LONG_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LONG_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.LONG_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LONG_YN.Caption = "장거리";
            this.LONG_YN.FieldName = "LONG_YN";
            this.LONG_YN.Name = "LONG_YN";
            this.LONG_YN.Width = 48;
            // 
            // ZIP_CD
            // 
            this.ZIP_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ZIP_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ZIP_CD.Caption = "우편번호";
            this.ZIP_CD.FieldName = "ZIP_CD";
            this.ZIP_CD.Name = "ZIP_CD";
            this.ZIP_CD.Width = 61;
            // 
            // ADDRESS_DC
            // 
            this.ADDRESS_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ADDRESS_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ADDRESS_DC.Caption = "주소";
            this.ADDRESS_DC.FieldName = "ADDRESS_DC";
            this.ADDRESS_DC.Name = "ADDRESS_DC";
            this.ADDRESS_DC.Visible = true;
            this.ADDRESS_DC.VisibleIndex = 18;
            this.ADDRESS_DC.Width = 293;
            // 
            // ADDRESS_DETAIL_DC
            // 
            this.ADDRESS_DETAIL_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ADDRESS_DETAIL_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ADDRESS_DETAIL_DC.Caption = "주소 상세";
            this.ADDRESS_DETAIL_DC.FieldName = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.Name = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.Visible = true;
            this.ADDRESS_DETAIL_DC.VisibleIndex = 19;
            this.ADDRESS_DETAIL_DC.Width = 240;
            // 
            // SYMPTOM_M_CD
            // 
            this.SYMPTOM_M_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.SYMPTOM_M_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SYMPTOM_M_CD.Caption = "증상(중)";
            this.SYMPTOM_M_CD.FieldName = "SYMPTOM_M_CD";
            this.SYMPTOM_M_CD.Name = "SYMPTOM_M_CD";
            this.SYMPTOM_M_CD.Visible = true;
            this.SYMPTOM_M_CD.VisibleIndex = 20;
            this.SYMPTOM_M_CD.Width = 138;
            // 
            // SYMPTOM_S_CD
            // 
            this.SYMPTOM_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.SYMPTOM_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SYMPTOM_S_CD.Caption = "증상(소)";
            this.SYMPTOM_S_CD.FieldName = "SYMPTOM_S_CD";
            this.SYMPTOM_S_CD.Name = "SYMPTOM_S_CD";
            this.SYMPTOM_S_CD.Visible = true;
            this.SYMPTOM_S_CD.VisibleIndex = 21;
            this.SYMPTOM_S_CD.Width = 128;
            // 
            // DETAIL_DC
            // 
            this.DETAIL_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.DETAIL_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DETAIL_DC.Caption = "접수내역";
            this.DETAIL_DC.FieldName = "DETAIL_DC";
            this.DETAIL_DC.Name = "DETAIL_DC";
            this.DETAIL_DC.Visible = true;
            this.DETAIL_DC.VisibleIndex = 22;
            this.DETAIL_DC.Width = 223;
            // 
            // T_TREAT_DC
            // 
            this.T_TREAT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_DC.Caption = "조치사항";
            this.T_TREAT_DC.FieldName = "T_TREAT_DC";
            this.T_TREAT_DC.Name = "T_TREAT_DC";
            this.T_TREAT_DC.Visible = true;
            this.T_TREAT_DC.VisibleIndex = 23;
            this.T_TREAT_DC.Width = 208;
            // 
            // T_MNG_NM
            // 
            this.T_MNG_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_MNG_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_MNG_NM.Caption = "배석자";
            this.T_MNG_NM.FieldName = "T_MNG_NM";
            this.T_MNG_NM.Name = "T_MNG_NM";
            this.T_MNG_NM.Visible = true;
            this.T_MNG_NM.VisibleIndex = 26;
            this.T_MNG_NM.Width = 83;
            // 
            // T_SERIAL_NO
            // 
            this.T_SERIAL_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.T_SERIAL_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_SERIAL_NO.Caption = "SERIAL No";
            this.T_SERIAL_NO.FieldName = "T_SERIAL_NO";
            this.T_SERIAL_NO.Name = "T_SERIAL_NO";
            this.T_SERIAL_NO.Visible = true;
            this.T_SERIAL_NO.VisibleIndex = 27;
            this.T_SERIAL_NO.Width = 106;
            // 
            // T_REASON_CD
            // 
            this.T_REASON_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.T_REASON_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_REASON_CD.Caption = "서비스귀책";
            this.T_REASON_CD.FieldName = "T_REASON_CD";
            this.T_REASON_CD.Name = "T_REASON_CD";
            this.T_REASON_CD.Visible = true;
            this.T_REASON_CD.VisibleIndex = 28;
            this.T_REASON_CD.Width = 94;
            // 
            // T_SYMPTOM_M_CD
            // 
            this.T_SYMPTOM_M_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.T_SYMPTOM_M_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_SYMPTOM_M_CD.Caption = "원인";
            this.T_SYMPTOM_M_CD.FieldName = "T_SYMPTOM_M_CD";
            this.T_SYMPTOM_M_CD.Name = "T_SYMPTOM_M_CD";
            this.T_SYMPTOM_M_CD.Visible = true;
            this.T_SYMPTOM_M_CD.VisibleIndex = 29;
            this.T_SYMPTOM_M_CD.Width = 145;
            // 
            // T_SYMPTOM_S_CD
            // 
            this.T_SYMPTOM_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.T_SYMPTOM_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_SYMPTOM_S_CD.Caption = "원인";
            this.T_SYMPTOM_S_CD.FieldName = "T_SYMPTOM_S_CD";
            this.T_SYMPTOM_S_CD.Name = "T_SYMPTOM_S_CD";
            this.T_SYMPTOM_S_CD.Visible = true;
            this.T_SYMPTOM_S_CD.VisibleIndex = 30;
            this.T_SYMPTOM_S_CD.Width = 150;
            // 
            // CHARGE_RESNO_DC
            // 
            this.CHARGE_RESNO_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.CHARGE_RESNO_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHARGE_RESNO_DC.Caption = "엔지니어 메모";
            this.CHARGE_RESNO_DC.FieldName = "CHARGE_RESNO_DC";
            this.CHARGE_RESNO_DC.Name = "CHARGE_RESNO_DC";
            this.CHARGE_RESNO_DC.Visible = true;
            this.CHARGE_RESNO_DC.VisibleIndex = 25;
            this.CHARGE_RESNO_DC.Width = 217;
            // 
            // STATUS_CD
            // 
            this.STATUS_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.STATUS_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.STATUS_CD.Caption = "접수상태";
            this.STATUS_CD.FieldName = "STATUS_CD";
            this.STATUS_CD.Name = "STATUS_CD";
            this.STATUS_CD.Visible = true;
            this.STATUS_CD.VisibleIndex = 31;
            this.STATUS_CD.Width = 77;
            // 
            // PUR_DT_DC
            // 
            this.PUR_DT_DC.AppearanceCell.Options.UseTextOptions = true;
            this.PUR_DT_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_DT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_DT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_DT_DC.Caption = "구매일자";
            this.PUR_DT_DC.FieldName = "PUR_DT_DC";
            this.PUR_DT_DC.Name = "PUR_DT_DC";
            this.PUR_DT_DC.Visible = true;
            this.PUR_DT_DC.VisibleIndex = 32;
            this.PUR_DT_DC.Width = 94;
            // 
            // METHOD_S_CD
            // 
            this.METHOD_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.METHOD_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.METHOD_S_CD.Caption = "접수방법(소)";
            this.METHOD_S_CD.FieldName = "METHOD_S_CD";
            this.METHOD_S_CD.Name = "METHOD_S_CD";
            this.METHOD_S_CD.Visible = true;
            this.METHOD_S_CD.VisibleIndex = 33;
            this.METHOD_S_CD.Width = 99;
            // 
            // METHOD_M_CD
            // 
            this.METHOD_M_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.METHOD_M_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.METHOD_M_CD.Caption = "접수방법(중)";
            this.METHOD_M_CD.FieldName = "METHOD_M_CD";
            this.METHOD_M_CD.Name = "METHOD_M_CD";
            this.METHOD_M_CD.Visible = true;
            this.METHOD_M_CD.VisibleIndex = 34;
            this.METHOD_M_CD.Width = 86;
            // 
            // TYPE_L_CD
            // 
            this.TYPE_L_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_L_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_L_CD.Caption = "납품처(대)";
            this.TYPE_L_CD.FieldName = "TYPE_L_CD";
            this.TYPE_L_CD.Name = "TYPE_L_CD";
            this.TYPE_L_CD.Visible = true;
            this.TYPE_L_CD.VisibleIndex = 35;
            this.TYPE_L_CD.Width = 107;
            // 
            // TYPE_S_CD
            // 
            this.TYPE_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_S_CD.Caption = "납품처(소)";
            this.TYPE_S_CD.FieldName = "TYPE_S_CD";
            this.TYPE_S_CD.Name = "TYPE_S_CD";
            this.TYPE_S_CD.Visible = true;
            this.TYPE_S_CD.VisibleIndex = 36;
            this.TYPE_S_CD.Width = 109;
            // 
            // TYPE_M_CD
            // 
            this.TYPE_M_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_M_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_M_CD.Caption = "납품처(중)";
            this.TYPE_M_CD.FieldName = "TYPE_M_CD";
            this.TYPE_M_CD.Name = "TYPE_M_CD";
            this.TYPE_M_CD.Visible = true;
            this.TYPE_M_CD.VisibleIndex = 37;
            this.TYPE_M_CD.Width = 111;
            // 
            // OPER_YUMUSANG
            // 
            this.OPER_YUMUSANG.AppearanceHeader.Options.UseTextOptions = true;
            this.OPER_YUMUSANG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPER_YUMUSANG.Caption = "운영사업자 유무상";
            this.OPER_YUMUSANG.FieldName = "OPER_YUMUSANG";
            this.OPER_YUMUSANG.Name = "OPER_YUMUSANG";
            this.OPER_YUMUSANG.Visible = true;
            this.OPER_YUMUSANG.VisibleIndex = 38;
            this.OPER_YUMUSANG.Width = 114;
            // 
            // PUR_LOC_DC
            // 
            this.PUR_LOC_DC.AppearanceCell.Options.UseTextOptions = true;
            this.PUR_LOC_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_LOC_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_LOC_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_LOC_DC.Caption = "구매장소";
            this.PUR_LOC_DC.FieldName = "PUR_LOC_DC";
            this.PUR_LOC_DC.Name = "PUR_LOC_DC";
            this.PUR_LOC_DC.Visible = true;
            this.PUR_LOC_DC.VisibleIndex = 39;
            this.PUR_LOC_DC.Width = 100;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "모델코드";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 40;
            this.ITEM_CD.Width = 110;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 41;
            this.ITEM_DC.Width = 138;
            // 
            // TX_RCP_NB_CON
            // 
            this.TX_RCP_NB_CON.Location = new System.Drawing.Point(77, 47);
            this.TX_RCP_NB_CON.Name = "TX_RCP_NB_CON";
            this.TX_RCP_NB_CON.Size = new System.Drawing.Size(178, 20);
            this.TX_RCP_NB_CON.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.TX_RCP_NB_CON.TabIndex = 0;
            this.TX_RCP_NB_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATA_SUB_REFLASH);
            // 
            // TX_CUST_NM_CON
            // 
            this.TX_CUST_NM_CON.EditValue = "";
            this.TX_CUST_NM_CON.Location = new System.Drawing.Point(327, 47);
            this.TX_CUST_NM_CON.Name = "TX_CUST_NM_CON";
            this.TX_CUST_NM_CON.Size = new System.Drawing.Size(178, 20);
            this.TX_CUST_NM_CON.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.TX_CUST_NM_CON.TabIndex = 2;
            this.TX_CUST_NM_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATA_SUB_REFLASH);
            // 
            // TX_CUST_PHONE1_CON
            // 
            this.TX_CUST_PHONE1_CON.Location = new System.Drawing.Point(577, 47);
            this.TX_CUST_PHONE1_CON.Name = "TX_CUST_PHONE1_CON";
            this.TX_CUST_PHONE1_CON.Size = new System.Drawing.Size(178, 20);
            this.TX_CUST_PHONE1_CON.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.TX_CUST_PHONE1_CON.TabIndex = 3;
            this.TX_CUST_PHONE1_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATA_SUB_REFLASH);
            // 
            // TX_ADD_CON
            // 
            this.TX_ADD_CON.Location = new System.Drawing.Point(827, 47);
            this.TX_ADD_CON.Name = "TX_ADD_CON";
            this.TX_ADD_CON.Size = new System.Drawing.Size(193, 20);
            this.TX_ADD_CON.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.TX_ADD_CON.TabIndex = 4;
            this.TX_ADD_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATA_SUB_REFLASH);
            // 
            // TX_ADD_DETAIL_CON
            // 
            this.TX_ADD_DETAIL_CON.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_ADD_DETAIL_CON.Location = new System.Drawing.Point(827, 77);
            this.TX_ADD_DETAIL_CON.Name = "TX_ADD_DETAIL_CON";
            this.TX_ADD_DETAIL_CON.Size = new System.Drawing.Size(193, 20);
            this.TX_ADD_DETAIL_CON.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.TX_ADD_DETAIL_CON.TabIndex = 5;
            this.TX_ADD_DETAIL_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATA_SUB_REFLASH);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(980, 77);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(76, 22);
            this.BTN_EXCEL.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 304;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // BTN_PRINT
            // 
            this.BTN_PRINT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_PRINT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PRINT.ImageOptions.SvgImage")));
            this.BTN_PRINT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PRINT.Location = new System.Drawing.Point(1066, 77);
            this.BTN_PRINT.Name = "BTN_PRINT";
            this.BTN_PRINT.Size = new System.Drawing.Size(76, 22);
            this.BTN_PRINT.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.BTN_PRINT.TabIndex = 304;
            this.BTN_PRINT.Text = "Print";
            this.BTN_PRINT.Click += new System.EventHandler(this.BTN_PRINT_Click);
            // 
            // BTN_CLEAR
            // 
            this.BTN_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage")));
            this.BTN_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLEAR.Location = new System.Drawing.Point(951, 14);
            this.BTN_CLEAR.Name = "BTN_CLEAR";
            this.BTN_CLEAR.Size = new System.Drawing.Size(92, 24);
            this.BTN_CLEAR.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.BTN_CLEAR.TabIndex = 8;
            this.BTN_CLEAR.Text = "초기화";
            this.BTN_CLEAR.Click += new System.EventHandler(this.BTN_CLEAR_Click);
            // 
            // TX_COUNT
            // 
            this.TX_COUNT.Location = new System.Drawing.Point(15, 79);
            this.TX_COUNT.Name = "TX_COUNT";
            this.TX_COUNT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TX_COUNT.Size = new System.Drawing.Size(67, 18);
            this.TX_COUNT.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.TX_COUNT.TabIndex = 267;
            // 
            // svgImageBox11
            // 
            this.svgImageBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.svgImageBox11.Location = new System.Drawing.Point(910, 12);
            this.svgImageBox11.Name = "svgImageBox11";
            this.svgImageBox11.Size = new System.Drawing.Size(35, 28);
            this.svgImageBox11.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            toolTipTitleItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            toolTipTitleItem1.Appearance.Options.UseFont = true;
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "단축키 안내";
            toolTipItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Text = "<color=LimeGreen><b>Ctrl + 1</b></color> => <b>상세정보</b> 열기/닫기\r\n<color=Red><b" +
    ">Esc</b></color> => <b>상세정보</b> 닫기";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.svgImageBox11.SuperTip = superToolTip1;
            this.svgImageBox11.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox11.SvgImage")));
            this.svgImageBox11.TabIndex = 703;
            this.svgImageBox11.Text = "svgImageBox1";
            // 
            // CK_TYPE_S_CD
            // 
            this.CK_TYPE_S_CD.Location = new System.Drawing.Point(77, 77);
            this.CK_TYPE_S_CD.Name = "CK_TYPE_S_CD";
            this.CK_TYPE_S_CD.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.SingleLine;
            this.CK_TYPE_S_CD.Properties.DisplayMember = "Code";
            this.CK_TYPE_S_CD.Properties.MaxExpandLines = 1;
            this.CK_TYPE_S_CD.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CK_TYPE_S_CD.Properties.Separators.AddRange(new string[] {
            ","});
            this.CK_TYPE_S_CD.Properties.ValueMember = "Code";
            this.CK_TYPE_S_CD.Size = new System.Drawing.Size(178, 20);
            this.CK_TYPE_S_CD.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.CK_TYPE_S_CD.TabIndex = 453;
            // 
            // CK_DEPT
            // 
            this.CK_DEPT.Location = new System.Drawing.Point(327, 77);
            this.CK_DEPT.Name = "CK_DEPT";
            this.CK_DEPT.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.SingleLine;
            this.CK_DEPT.Properties.DisplayMember = "DEPT_NM";
            this.CK_DEPT.Properties.MaxExpandLines = 1;
            this.CK_DEPT.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CK_DEPT.Properties.Separators.AddRange(new string[] {
            ","});
            this.CK_DEPT.Properties.ValueMember = "DEPT_CD";
            this.CK_DEPT.Size = new System.Drawing.Size(178, 20);
            this.CK_DEPT.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.CK_DEPT.TabIndex = 453;
            // 
            // CK_STATUS_CD
            // 
            this.CK_STATUS_CD.Location = new System.Drawing.Point(405, 16);
            this.CK_STATUS_CD.Name = "CK_STATUS_CD";
            this.CK_STATUS_CD.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.SingleLine;
            this.CK_STATUS_CD.Properties.DisplayMember = "Code";
            this.CK_STATUS_CD.Properties.MaxExpandLines = 1;
            this.CK_STATUS_CD.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CK_STATUS_CD.Properties.Separators.AddRange(new string[] {
            ","});
            this.CK_STATUS_CD.Properties.ValueMember = "Code";
            this.CK_STATUS_CD.Size = new System.Drawing.Size(158, 20);
            this.CK_STATUS_CD.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.CK_STATUS_CD.TabIndex = 453;
            // 
            // CK_T_STATUS_CD
            // 
            this.CK_T_STATUS_CD.Location = new System.Drawing.Point(635, 16);
            this.CK_T_STATUS_CD.Name = "CK_T_STATUS_CD";
            this.CK_T_STATUS_CD.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.SingleLine;
            this.CK_T_STATUS_CD.Properties.DisplayMember = "Code";
            this.CK_T_STATUS_CD.Properties.MaxExpandLines = 1;
            this.CK_T_STATUS_CD.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CK_T_STATUS_CD.Properties.Separators.AddRange(new string[] {
            ","});
            this.CK_T_STATUS_CD.Properties.ValueMember = "Code";
            this.CK_T_STATUS_CD.Size = new System.Drawing.Size(158, 20);
            this.CK_T_STATUS_CD.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.CK_T_STATUS_CD.TabIndex = 453;
            // 
            // CK_CHARGE_NM
            // 
            this.CK_CHARGE_NM.Location = new System.Drawing.Point(577, 77);
            this.CK_CHARGE_NM.Name = "CK_CHARGE_NM";
            this.CK_CHARGE_NM.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.SingleLine;
            this.CK_CHARGE_NM.Properties.DisplayMember = "USER_NM";
            this.CK_CHARGE_NM.Properties.MaxExpandLines = 1;
            this.CK_CHARGE_NM.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CK_CHARGE_NM.Properties.Separators.AddRange(new string[] {
            ","});
            this.CK_CHARGE_NM.Properties.ValueMember = "RESNO";
            this.CK_CHARGE_NM.Size = new System.Drawing.Size(178, 20);
            this.CK_CHARGE_NM.StyleController = this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
            this.CK_CHARGE_NM.TabIndex = 453;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_SEARCHitem,
            this.DTP_TO_DTitem,
            this.DTP_FROM_DTitem,
            this.GRID_LISTitem,
            this.emptySpaceItem1,
            this.layoutControlGroup2,
            this.BTN_EXCELitem,
            this.BTN_EXCELitem1,
            this.BTN_SELECTitem,
            this.layoutControlItem5,
            this.TX_SEARCHitem1,
            this.layoutControlItem1,
            this.layoutControlItem21,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1157, 525);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TX_SEARCHitem
            // 
            this.TX_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_SEARCHitem.Control = this.TX_SEARCH;
            this.TX_SEARCHitem.Location = new System.Drawing.Point(77, 62);
            this.TX_SEARCHitem.Name = "TX_SEARCHitem";
            this.TX_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem.Size = new System.Drawing.Size(888, 32);
            this.TX_SEARCHitem.Text = "검  색";
            this.TX_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_SEARCHitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // DTP_TO_DTitem
            // 
            this.DTP_TO_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_TO_DTitem.Control = this.DTP_TO_DT;
            this.DTP_TO_DTitem.Location = new System.Drawing.Point(183, 0);
            this.DTP_TO_DTitem.MaxSize = new System.Drawing.Size(145, 30);
            this.DTP_TO_DTitem.MinSize = new System.Drawing.Size(145, 30);
            this.DTP_TO_DTitem.Name = "DTP_TO_DTitem";
            this.DTP_TO_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_TO_DTitem.Size = new System.Drawing.Size(145, 32);
            this.DTP_TO_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_TO_DTitem.Text = "~";
            this.DTP_TO_DTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.DTP_TO_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_TO_DTitem.TextSize = new System.Drawing.Size(9, 14);
            this.DTP_TO_DTitem.TextToControlDistance = 5;
            // 
            // DTP_FROM_DTitem
            // 
            this.DTP_FROM_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_FROM_DTitem.Control = this.DTP_FROM_DT;
            this.DTP_FROM_DTitem.Location = new System.Drawing.Point(0, 0);
            this.DTP_FROM_DTitem.MaxSize = new System.Drawing.Size(183, 30);
            this.DTP_FROM_DTitem.MinSize = new System.Drawing.Size(183, 30);
            this.DTP_FROM_DTitem.Name = "DTP_FROM_DTitem";
            this.DTP_FROM_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_FROM_DTitem.Size = new System.Drawing.Size(183, 32);
            this.DTP_FROM_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_FROM_DTitem.Text = "조치기간";
            this.DTP_FROM_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_FROM_DTitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // GRID_LISTitem
            // 
            this.GRID_LISTitem.Control = this.GRID_LIST;
            this.GRID_LISTitem.Location = new System.Drawing.Point(0, 94);
            this.GRID_LISTitem.Name = "GRID_LISTitem";
            this.GRID_LISTitem.Size = new System.Drawing.Size(1137, 411);
            this.GRID_LISTitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_LISTitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(788, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(110, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Expanded = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_RCP_NB_CONitem,
            this.TX_CUST_NM_CONitem,
            this.TX_CUST_PHONE1_CONitem,
            this.emptySpaceItem2,
            this.TX_ADD_CONitem,
            this.TX_ADD_DETAIL_CONitem,
            this.layoutControlItem11,
            this.layoutControlItem7,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1137, 30);
            this.layoutControlGroup2.Text = "상세검색";
            // 
            // TX_RCP_NB_CONitem
            // 
            this.TX_RCP_NB_CONitem.Control = this.TX_RCP_NB_CON;
            this.TX_RCP_NB_CONitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_RCP_NB_CONitem.CustomizationFormText = "접수번호";
            this.TX_RCP_NB_CONitem.Location = new System.Drawing.Point(0, 0);
            this.TX_RCP_NB_CONitem.MaxSize = new System.Drawing.Size(250, 30);
            this.TX_RCP_NB_CONitem.MinSize = new System.Drawing.Size(250, 30);
            this.TX_RCP_NB_CONitem.Name = "TX_RCP_NB_CONitem";
            this.TX_RCP_NB_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_RCP_NB_CONitem.Size = new System.Drawing.Size(250, 30);
            this.TX_RCP_NB_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_RCP_NB_CONitem.Text = "접수번호";
            this.TX_RCP_NB_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_RCP_NB_CONitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // TX_CUST_NM_CONitem
            // 
            this.TX_CUST_NM_CONitem.Control = this.TX_CUST_NM_CON;
            this.TX_CUST_NM_CONitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_CUST_NM_CONitem.CustomizationFormText = "고객명";
            this.TX_CUST_NM_CONitem.Location = new System.Drawing.Point(250, 0);
            this.TX_CUST_NM_CONitem.MaxSize = new System.Drawing.Size(250, 30);
            this.TX_CUST_NM_CONitem.MinSize = new System.Drawing.Size(250, 30);
            this.TX_CUST_NM_CONitem.Name = "TX_CUST_NM_CONitem";
            this.TX_CUST_NM_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_CUST_NM_CONitem.Size = new System.Drawing.Size(250, 30);
            this.TX_CUST_NM_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CUST_NM_CONitem.Text = "고객명";
            this.TX_CUST_NM_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CUST_NM_CONitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // TX_CUST_PHONE1_CONitem
            // 
            this.TX_CUST_PHONE1_CONitem.Control = this.TX_CUST_PHONE1_CON;
            this.TX_CUST_PHONE1_CONitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_CUST_PHONE1_CONitem.CustomizationFormText = "전화번호";
            this.TX_CUST_PHONE1_CONitem.Location = new System.Drawing.Point(500, 0);
            this.TX_CUST_PHONE1_CONitem.MaxSize = new System.Drawing.Size(250, 30);
            this.TX_CUST_PHONE1_CONitem.MinSize = new System.Drawing.Size(250, 30);
            this.TX_CUST_PHONE1_CONitem.Name = "TX_CUST_PHONE1_CONitem";
            this.TX_CUST_PHONE1_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_CUST_PHONE1_CONitem.Size = new System.Drawing.Size(250, 30);
            this.TX_CUST_PHONE1_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CUST_PHONE1_CONitem.Text = "전화번호";
            this.TX_CUST_PHONE1_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CUST_PHONE1_CONitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1015, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(98, 60);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TX_ADD_CONitem
            // 
            this.TX_ADD_CONitem.Control = this.TX_ADD_CON;
            this.TX_ADD_CONitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_ADD_CONitem.CustomizationFormText = "주소";
            this.TX_ADD_CONitem.Location = new System.Drawing.Point(750, 0);
            this.TX_ADD_CONitem.MaxSize = new System.Drawing.Size(265, 30);
            this.TX_ADD_CONitem.MinSize = new System.Drawing.Size(265, 30);
            this.TX_ADD_CONitem.Name = "TX_ADD_CONitem";
            this.TX_ADD_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_ADD_CONitem.Size = new System.Drawing.Size(265, 30);
            this.TX_ADD_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_ADD_CONitem.Text = "주소";
            this.TX_ADD_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_ADD_CONitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // TX_ADD_DETAIL_CONitem
            // 
            this.TX_ADD_DETAIL_CONitem.Control = this.TX_ADD_DETAIL_CON;
            this.TX_ADD_DETAIL_CONitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_ADD_DETAIL_CONitem.CustomizationFormText = "상세주소";
            this.TX_ADD_DETAIL_CONitem.Location = new System.Drawing.Point(750, 30);
            this.TX_ADD_DETAIL_CONitem.MaxSize = new System.Drawing.Size(265, 30);
            this.TX_ADD_DETAIL_CONitem.MinSize = new System.Drawing.Size(265, 30);
            this.TX_ADD_DETAIL_CONitem.Name = "TX_ADD_DETAIL_CONitem";
            this.TX_ADD_DETAIL_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_ADD_DETAIL_CONitem.Size = new System.Drawing.Size(265, 30);
            this.TX_ADD_DETAIL_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_ADD_DETAIL_CONitem.Text = "상세주소";
            this.TX_ADD_DETAIL_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_ADD_DETAIL_CONitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.CK_TYPE_S_CD;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "접수상태";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem11.Size = new System.Drawing.Size(250, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "충전사업자";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(50, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.CK_DEPT;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "접수상태";
            this.layoutControlItem7.Location = new System.Drawing.Point(250, 30);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem7.Size = new System.Drawing.Size(250, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "부  서";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(50, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.CK_CHARGE_NM;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "접수상태";
            this.layoutControlItem4.Location = new System.Drawing.Point(500, 30);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem4.Size = new System.Drawing.Size(250, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "담   당";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 14);
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem.Location = new System.Drawing.Point(965, 62);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // BTN_EXCELitem1
            // 
            this.BTN_EXCELitem1.Control = this.BTN_PRINT;
            this.BTN_EXCELitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem1.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem1.Location = new System.Drawing.Point(1051, 62);
            this.BTN_EXCELitem1.MaxSize = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem1.MinSize = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem1.Name = "BTN_EXCELitem1";
            this.BTN_EXCELitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem1.Size = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem1.Text = "BTN_EXCELitem";
            this.BTN_EXCELitem1.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem1.TextVisible = false;
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.Location = new System.Drawing.Point(1037, 0);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(100, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(100, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(100, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BTN_CLEAR;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(937, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // TX_SEARCHitem1
            // 
            this.TX_SEARCHitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_SEARCHitem1.Control = this.TX_COUNT;
            this.TX_SEARCHitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_SEARCHitem1.CustomizationFormText = "검색";
            this.TX_SEARCHitem1.Location = new System.Drawing.Point(0, 62);
            this.TX_SEARCHitem1.MaxSize = new System.Drawing.Size(77, 32);
            this.TX_SEARCHitem1.MinSize = new System.Drawing.Size(77, 32);
            this.TX_SEARCHitem1.Name = "TX_SEARCHitem1";
            this.TX_SEARCHitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem1.Size = new System.Drawing.Size(77, 32);
            this.TX_SEARCHitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_SEARCHitem1.Text = "검색";
            this.TX_SEARCHitem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TX_SEARCHitem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_SEARCHitem1.TextSize = new System.Drawing.Size(0, 0);
            this.TX_SEARCHitem1.TextToControlDistance = 0;
            this.TX_SEARCHitem1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.svgImageBox11;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(898, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(39, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(39, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(39, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem21.Control = this.CK_STATUS_CD;
            this.layoutControlItem21.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem21.CustomizationFormText = "접수상태";
            this.layoutControlItem21.Location = new System.Drawing.Point(328, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem21.Size = new System.Drawing.Size(230, 32);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "접수상태";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(50, 14);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.PL_HEADER);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.PL_TREAT);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1151, 405);
            this.splitContainerControl1.SplitterPosition = 612;
            this.splitContainerControl1.TabIndex = 251;
            this.splitContainerControl1.Resize += new System.EventHandler(this.splitContainerControl1_Resize);
            // 
            // PL_HEADER
            // 
            this.PL_HEADER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PL_HEADER.Location = new System.Drawing.Point(0, 0);
            this.PL_HEADER.Name = "PL_HEADER";
            this.PL_HEADER.Size = new System.Drawing.Size(612, 405);
            this.PL_HEADER.TabIndex = 0;
            // 
            // PL_TREAT
            // 
            this.PL_TREAT.AutoScroll = true;
            this.PL_TREAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PL_TREAT.Location = new System.Drawing.Point(0, 0);
            this.PL_TREAT.Name = "PL_TREAT";
            this.PL_TREAT.Size = new System.Drawing.Size(529, 405);
            this.PL_TREAT.TabIndex = 0;
            // 
            // DOCK
            // 
            this.DOCK.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerBottom});
            this.DOCK.Form = this;
            this.DOCK.TopZIndexControls.AddRange(new string[] {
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
            // 
            // hideContainerBottom
            // 
            this.hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.hideContainerBottom.Controls.Add(this.DP_DETAIL);
            this.hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 525);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(1157, 22);
            // 
            // DP_DETAIL
            // 
            this.DP_DETAIL.Controls.Add(this.dockPanel1_Container);
            this.DP_DETAIL.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.DP_DETAIL.FloatSize = new System.Drawing.Size(617, 200);
            this.DP_DETAIL.ID = new System.Guid("f0668c2a-39bd-48e8-a267-a5cf1f0daf53");
            this.DP_DETAIL.Location = new System.Drawing.Point(0, 0);
            this.DP_DETAIL.Name = "DP_DETAIL";
            this.DP_DETAIL.OriginalSize = new System.Drawing.Size(200, 435);
            this.DP_DETAIL.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.DP_DETAIL.SavedIndex = 0;
            this.DP_DETAIL.Size = new System.Drawing.Size(1157, 435);
            this.DP_DETAIL.Text = "상세정보";
            this.DP_DETAIL.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.splitContainerControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 27);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1151, 405);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // CBO_STATUS_CD_CON
            // 
            this.CBO_STATUS_CD_CON.Location = new System.Drawing.Point(499, 16);
            this.CBO_STATUS_CD_CON.Name = "CBO_STATUS_CD_CON";
            this.CBO_STATUS_CD_CON.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.SingleLine;
            this.CBO_STATUS_CD_CON.Properties.DisplayMember = "Value";
            this.CBO_STATUS_CD_CON.Properties.MaxExpandLines = 1;
            this.CBO_STATUS_CD_CON.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CBO_STATUS_CD_CON.Properties.Separators.AddRange(new string[] {
            ","});
            this.CBO_STATUS_CD_CON.Properties.ValueMember = "Value";
            this.CBO_STATUS_CD_CON.Size = new System.Drawing.Size(153, 20);
            this.CBO_STATUS_CD_CON.TabIndex = 453;
            // 
            // CBO_TSTATUS_CD_CON
            // 
            this.CBO_TSTATUS_CD_CON.Location = new System.Drawing.Point(729, 16);
            this.CBO_TSTATUS_CD_CON.Name = "CBO_TSTATUS_CD_CON";
            this.CBO_TSTATUS_CD_CON.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.SingleLine;
            this.CBO_TSTATUS_CD_CON.Properties.DisplayMember = "Value";
            this.CBO_TSTATUS_CD_CON.Properties.MaxExpandLines = 1;
            this.CBO_TSTATUS_CD_CON.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CBO_TSTATUS_CD_CON.Properties.Separators.AddRange(new string[] {
            ","});
            this.CBO_TSTATUS_CD_CON.Properties.ValueMember = "Value";
            this.CBO_TSTATUS_CD_CON.Size = new System.Drawing.Size(153, 20);
            this.CBO_TSTATUS_CD_CON.TabIndex = 453;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.CK_T_STATUS_CD;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "접수상태";
            this.layoutControlItem3.Location = new System.Drawing.Point(558, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(230, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "조치상태";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 14);
            // 
            // T_REMARK_DC
            // 
            this.T_REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.T_REMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_REMARK_DC.Caption = "조치비고";
            this.T_REMARK_DC.FieldName = "T_REMARK_DC";
            this.T_REMARK_DC.Name = "T_REMARK_DC";
            this.T_REMARK_DC.Visible = true;
            this.T_REMARK_DC.VisibleIndex = 24;
            this.T_REMARK_DC.Width = 235;
            // 
            // AS_MAINTREATSTATUS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout);
            this.Controls.Add(this.hideContainerBottom);
            this.Name = "AS_MAINTREATSTATUS";
            this.Size = new System.Drawing.Size(1157, 547);
            this.Load += new System.EventHandler(this.AS_MAINTREATSTATUS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout)).EndInit();
            this.AS_MAINTREATSTATUSlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LIST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_HAS_PHOTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_PHOTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_DETAIL_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_COUNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TYPE_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_STATUS_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_T_STATUS_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_CHARGE_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LISTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_DETAIL_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DOCK)).EndInit();
            this.hideContainerBottom.ResumeLayout(false);
            this.DP_DETAIL.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS_CD_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TSTATUS_CD_CON.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
