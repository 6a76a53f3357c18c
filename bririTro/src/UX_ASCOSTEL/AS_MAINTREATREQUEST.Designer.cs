namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATREQUEST : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINTREATREQUEST));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.GRID_LIST = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID_NEW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_CHK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CHARGE_DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_RESNO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB_NEW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_PHONE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_PHONE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LONG_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZIP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADDRESS_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADDRESS_DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_DT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_LOC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERIAL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYMPTOM_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYMPTOM_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYMPTOM_SS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METHOD_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METHOD_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METHOD_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YUMUSANG_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MUSANG_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_RESNO_CONTACT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_SYMPTOM_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_FG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_FG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_S_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_FG3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_S_CD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_REASON_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_SERIAL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_AM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_AM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_AM3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_LONG_DIST_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_LONG_DIST_CONFIRM_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_MNG_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_CLOSE_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_CALC_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_INSRT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_INSRT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_INSRT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_UPDT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_UPDT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_UPDT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_ADD_NEW = new DevExpress.XtraEditors.SimpleButton();
            this.TX_CUST_PHONE1_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.TX_ADD_DETAIL_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_MODEL_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_NM_CON = new DevExpress.XtraEditors.TextEdit();
            this.DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            this.TX_ADD_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_PHONE2_CON = new DevExpress.XtraEditors.TextEdit();
            this.CONCBO_REQ_TREAT_YN = new DevExpress.XtraEditors.LookUpEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.TX_COUNT = new DevExpress.XtraEditors.TextEdit();
            this.BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.svgImageBox11 = new DevExpress.XtraEditors.SvgImageBox();
            this.CBO_DEPT = new DevExpress.XtraEditors.TokenEdit();
            this.CBO_STATUS_CD_CON = new DevExpress.XtraEditors.TokenEdit();
            this.CBO_TSTATUS_CD_CON = new DevExpress.XtraEditors.TokenEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DTP_TO_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_FROM_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRID_LISTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_CUST_PHONE1_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_CUST_NM_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_MODEL_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_PHONE2_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TX_ADD_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_ADD_DETAIL_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.CONCBO_REQ_TREAT_YNitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_SEARCHitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.PL_HEADER = new bririTro.UX_ASCOSTEL.AS_GENERAL_MAIN();
            this.PL_TREAT = new bririTro.UX_ASCOSTEL.AS_GENERAL_TREAT();
            this.DOCK = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.DP_DETAIL = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.CK_CHARGE_NM = new DevExpress.XtraEditors.TokenEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LIST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout)).BeginInit();
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_DETAIL_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_MODEL_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PHONE2_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CONCBO_REQ_TREAT_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_COUNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS_CD_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TSTATUS_CD_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LISTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_MODEL_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PHONE2_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_DETAIL_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CONCBO_REQ_TREAT_YNitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.CK_CHARGE_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // GRID_LIST
            // 
            this.GRID_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_LIST.Location = new System.Drawing.Point(12, 112);
            this.GRID_LIST.MainView = this.masterView;
            this.GRID_LIST.Name = "GRID_LIST";
            this.GRID_LIST.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_CHK});
            this.GRID_LIST.Size = new System.Drawing.Size(1280, 369);
            this.GRID_LIST.TabIndex = 182;
            this.GRID_LIST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE,
            this.IDID,
            this.IDID_NEW,
            this.CHK,
            this.CHARGE_DEPT_CD,
            this.CHARGE_DEPT_NM,
            this.CHARGE_RESNO,
            this.CHARGE_RESNO_NM,
            this.RCP_NB,
            this.RCP_DT,
            this.RCP_NB_NEW,
            this.RCP_DTD,
            this.T_TREAT_DTD,
            this.CUST_NM,
            this.CUST_PHONE1,
            this.CUST_PHONE2,
            this.LONG_YN,
            this.ZIP_CD,
            this.ADDRESS_DC,
            this.ADDRESS_DETAIL_DC,
            this.ITEMGRP_CD,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.UNIT_DC,
            this.PUR_DT_DC,
            this.PUR_LOC_DC,
            this.SERIAL_NO,
            this.SYMPTOM_L_CD,
            this.SYMPTOM_M_CD,
            this.SYMPTOM_S_CD,
            this.SYMPTOM_SS_CD,
            this.DETAIL_DC,
            this.INSRT_RESNO,
            this.INSRT_USER_NM,
            this.METHOD_L_CD,
            this.METHOD_M_CD,
            this.METHOD_S_CD,
            this.YUMUSANG_CD,
            this.MUSANG_DC,
            this.STATUS_CD,
            this.TYPE_L_CD,
            this.TYPE_M_CD,
            this.TYPE_S_CD,
            this.CHARGE_RESNO_CONTACT_DC,
            this.UPDT_RESNO,
            this.UPDT_USER_NM,
            this.UPDT_DT,
            this.REMARK_DC,
            this.T_IDID,
            this.T_TREAT_NB,
            this.T_TREAT_DT,
            this.T_SYMPTOM_M_CD,
            this.T_SYMPTOM_S_CD,
            this.T_TREAT_FG1,
            this.T_TREAT_S_CD,
            this.T_TREAT_FG2,
            this.T_TREAT_S_CD2,
            this.T_TREAT_FG3,
            this.T_TREAT_S_CD3,
            this.T_REASON_CD,
            this.T_TREAT_STATUS,
            this.T_TREAT_DC,
            this.T_REMARK_DC,
            this.T_SERIAL_NO,
            this.T_TREAT_AM1,
            this.T_TREAT_AM2,
            this.T_TREAT_AM3,
            this.T_LONG_DIST_YN,
            this.T_LONG_DIST_CONFIRM_YN,
            this.T_MNG_NM,
            this.T_CLOSE_YN,
            this.T_CALC_YN,
            this.T_INSRT_RESNO,
            this.T_INSRT_USER_NM,
            this.T_INSRT_DTD,
            this.T_UPDT_RESNO,
            this.T_UPDT_USER_NM,
            this.T_UPDT_DT});
            this.masterView.FooterPanelHeight = 25;
            this.masterView.GridControl = this.GRID_LIST;
            this.masterView.IndicatorWidth = 45;
            this.masterView.Name = "masterView";
            this.masterView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsFilter.AllowFilterEditor = false;
            this.masterView.OptionsFilter.AllowMRUFilterList = false;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.masterView_CustomDrawRowIndicator);
            this.masterView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.masterView_RowStyle);
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.masterView_FocusedRowChanged);
            this.masterView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanging);
            this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyDown);
            this.masterView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.masterView_MouseDown);
            this.masterView.DoubleClick += new System.EventHandler(this.masterView_DoubleClick);
            // 
            // MODE
            // 
            this.MODE.Caption = "MODE";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Width = 41;
            // 
            // IDID
            // 
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            this.IDID.OptionsColumn.AllowEdit = false;
            this.IDID.Width = 39;
            // 
            // IDID_NEW
            // 
            this.IDID_NEW.Caption = "IDID_NEW";
            this.IDID_NEW.FieldName = "IDID_NEW";
            this.IDID_NEW.Name = "IDID_NEW";
            this.IDID_NEW.OptionsColumn.AllowEdit = false;
            this.IDID_NEW.Width = 68;
            // 
            // CHK
            // 
            this.CHK.AppearanceHeader.Options.UseTextOptions = true;
            this.CHK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHK.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CHK.Caption = "▣";
            this.CHK.ColumnEdit = this.RI_CHK;
            this.CHK.FieldName = "CHK";
            this.CHK.Name = "CHK";
            this.CHK.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.CHK.OptionsFilter.AllowAutoFilter = false;
            this.CHK.OptionsFilter.AllowFilter = false;
            this.CHK.Visible = true;
            this.CHK.VisibleIndex = 0;
            this.CHK.Width = 30;
            // 
            // RI_CHK
            // 
            this.RI_CHK.AutoHeight = false;
            this.RI_CHK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RI_CHK.Name = "RI_CHK";
            this.RI_CHK.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.RI_CHK.ValueChecked = 1;
            this.RI_CHK.ValueGrayed = 0;
            this.RI_CHK.ValueUnchecked = 0;
            // 
            // CHARGE_DEPT_CD
            // 
            this.CHARGE_DEPT_CD.Caption = "담당부서";
            this.CHARGE_DEPT_CD.FieldName = "CHARGE_DEPT_CD";
            this.CHARGE_DEPT_CD.Name = "CHARGE_DEPT_CD";
            this.CHARGE_DEPT_CD.OptionsColumn.AllowEdit = false;
            this.CHARGE_DEPT_CD.Width = 57;
            // 
            // CHARGE_DEPT_NM
            // 
            this.CHARGE_DEPT_NM.Caption = "담당부서";
            this.CHARGE_DEPT_NM.FieldName = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Name = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.OptionsColumn.AllowEdit = false;
            this.CHARGE_DEPT_NM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CHARGE_DEPT_NM", "총 {0}건")});
            this.CHARGE_DEPT_NM.Visible = true;
            this.CHARGE_DEPT_NM.VisibleIndex = 1;
            this.CHARGE_DEPT_NM.Width = 92;
            // 
            // CHARGE_RESNO
            // 
            this.CHARGE_RESNO.Caption = "담당ID";
            this.CHARGE_RESNO.FieldName = "CHARGE_RESNO";
            this.CHARGE_RESNO.Name = "CHARGE_RESNO";
            this.CHARGE_RESNO.OptionsColumn.AllowEdit = false;
            this.CHARGE_RESNO.Width = 72;
            // 
            // CHARGE_RESNO_NM
            // 
            this.CHARGE_RESNO_NM.Caption = "담당자";
            this.CHARGE_RESNO_NM.FieldName = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.Name = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.OptionsColumn.AllowEdit = false;
            this.CHARGE_RESNO_NM.Visible = true;
            this.CHARGE_RESNO_NM.VisibleIndex = 2;
            this.CHARGE_RESNO_NM.Width = 62;
            // 
            // RCP_NB
            // 
            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.OptionsColumn.AllowEdit = false;
            this.RCP_NB.Visible = true;
            this.RCP_NB.VisibleIndex = 3;
            this.RCP_NB.Width = 104;
            // 
            // RCP_DT
            // 
            this.RCP_DT.Caption = "접수일";
            this.RCP_DT.FieldName = "RCP_DT";
            this.RCP_DT.Name = "RCP_DT";
            this.RCP_DT.OptionsColumn.AllowEdit = false;
            this.RCP_DT.Width = 76;
            // 
            // RCP_NB_NEW
            // 
            this.RCP_NB_NEW.Caption = "재접수번호";
            this.RCP_NB_NEW.FieldName = "RCP_NB_NEW";
            this.RCP_NB_NEW.Name = "RCP_NB_NEW";
            this.RCP_NB_NEW.OptionsColumn.AllowEdit = false;
            this.RCP_NB_NEW.Visible = true;
            this.RCP_NB_NEW.VisibleIndex = 4;
            this.RCP_NB_NEW.Width = 115;
            // 
            // RCP_DTD
            // 
            this.RCP_DTD.Caption = "접수일";
            this.RCP_DTD.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.RCP_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.RCP_DTD.FieldName = "RCP_DTD";
            this.RCP_DTD.Name = "RCP_DTD";
            this.RCP_DTD.OptionsColumn.AllowEdit = false;
            this.RCP_DTD.Visible = true;
            this.RCP_DTD.VisibleIndex = 5;
            this.RCP_DTD.Width = 78;
            // 
            // T_TREAT_DTD
            // 
            this.T_TREAT_DTD.Caption = "조치일";
            this.T_TREAT_DTD.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.T_TREAT_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.T_TREAT_DTD.FieldName = "T_TREAT_DTD";
            this.T_TREAT_DTD.Name = "T_TREAT_DTD";
            this.T_TREAT_DTD.OptionsColumn.AllowEdit = false;
            this.T_TREAT_DTD.Visible = true;
            this.T_TREAT_DTD.VisibleIndex = 6;
            this.T_TREAT_DTD.Width = 78;
            // 
            // CUST_NM
            // 
            this.CUST_NM.Caption = "고객명";
            this.CUST_NM.FieldName = "CUST_NM";
            this.CUST_NM.Name = "CUST_NM";
            this.CUST_NM.OptionsColumn.AllowEdit = false;
            this.CUST_NM.Visible = true;
            this.CUST_NM.VisibleIndex = 7;
            this.CUST_NM.Width = 142;
            // 
            // CUST_PHONE1
            // 
            this.CUST_PHONE1.Caption = "대표번호";
            this.CUST_PHONE1.FieldName = "CUST_PHONE1";
            this.CUST_PHONE1.Name = "CUST_PHONE1";
            this.CUST_PHONE1.OptionsColumn.AllowEdit = false;
            this.CUST_PHONE1.Visible = true;
            this.CUST_PHONE1.VisibleIndex = 8;
            this.CUST_PHONE1.Width = 92;
            // 
            // CUST_PHONE2
            // 
            this.CUST_PHONE2.Caption = "연락처";
            this.CUST_PHONE2.FieldName = "CUST_PHONE2";
            this.CUST_PHONE2.Name = "CUST_PHONE2";
            this.CUST_PHONE2.OptionsColumn.AllowEdit = false;
            this.CUST_PHONE2.Visible = true;
            this.CUST_PHONE2.VisibleIndex = 9;
            this.CUST_PHONE2.Width = 100;
            // 
            // LONG_YN
            // 
            this.LONG_YN.Caption = "장거리";
            this.LONG_YN.FieldName = "LONG_YN";
            this.LONG_YN.Name = "LONG_YN";
            this.LONG_YN.OptionsColumn.AllowEdit = false;
            this.LONG_YN.Width = 48;
            // 
            // ZIP_CD
            // 
            this.ZIP_CD.Caption = "우편번호";
            this.ZIP_CD.FieldName = "ZIP_CD";
            this.ZIP_CD.Name = "ZIP_CD";
            this.ZIP_CD.OptionsColumn.AllowEdit = false;
            this.ZIP_CD.Width = 61;
            // 
            // ADDRESS_DC
            // 
            this.ADDRESS_DC.Caption = "주소";
            this.ADDRESS_DC.FieldName = "ADDRESS_DC";
            this.ADDRESS_DC.Name = "ADDRESS_DC";
            this.ADDRESS_DC.OptionsColumn.AllowEdit = false;
            this.ADDRESS_DC.Visible = true;
            this.ADDRESS_DC.VisibleIndex = 10;
            this.ADDRESS_DC.Width = 293;
            // 
            // ADDRESS_DETAIL_DC
            // 
            this.ADDRESS_DETAIL_DC.Caption = "주소 상세";
            this.ADDRESS_DETAIL_DC.FieldName = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.Name = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.OptionsColumn.AllowEdit = false;
            this.ADDRESS_DETAIL_DC.Visible = true;
            this.ADDRESS_DETAIL_DC.VisibleIndex = 11;
            this.ADDRESS_DETAIL_DC.Width = 164;
            // 
            // ITEMGRP_CD
            // 
            this.ITEMGRP_CD.Caption = "제품군";
            this.ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            this.ITEMGRP_CD.Name = "ITEMGRP_CD";
            this.ITEMGRP_CD.OptionsColumn.AllowEdit = false;
            this.ITEMGRP_CD.Visible = true;
            this.ITEMGRP_CD.VisibleIndex = 12;
            this.ITEMGRP_CD.Width = 80;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.Caption = "모델코드";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.OptionsColumn.AllowEdit = false;
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 13;
            this.ITEM_CD.Width = 103;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.Caption = "모델명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.OptionsColumn.AllowEdit = false;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 14;
            this.ITEM_NM.Width = 234;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.OptionsColumn.AllowEdit = false;
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 15;
            this.ITEM_DC.Width = 138;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.OptionsColumn.AllowEdit = false;
            this.UNIT_DC.Width = 42;
            // 
            // PUR_DT_DC
            // 
            this.PUR_DT_DC.Caption = "구매일";
            this.PUR_DT_DC.FieldName = "PUR_DT_DC";
            this.PUR_DT_DC.Name = "PUR_DT_DC";
            this.PUR_DT_DC.OptionsColumn.AllowEdit = false;
            this.PUR_DT_DC.Width = 89;
            // 
            // PUR_LOC_DC
            // 
            this.PUR_LOC_DC.Caption = "구매장소";
            this.PUR_LOC_DC.FieldName = "PUR_LOC_DC";
            this.PUR_LOC_DC.Name = "PUR_LOC_DC";
            this.PUR_LOC_DC.OptionsColumn.AllowEdit = false;
            this.PUR_LOC_DC.Width = 94;
            // 
            // SERIAL_NO
            // 
            this.SERIAL_NO.Caption = "SERIAL NO";
            this.SERIAL_NO.FieldName = "SERIAL_NO";
            this.SERIAL_NO.Name = "SERIAL_NO";
            this.SERIAL_NO.OptionsColumn.AllowEdit = false;
            this.SERIAL_NO.Width = 84;
            // 
            // SYMPTOM_L_CD
            // 
            this.SYMPTOM_L_CD.Caption = "증상(대)";
            this.SYMPTOM_L_CD.FieldName = "SYMPTOM_L_CD";
            this.SYMPTOM_L_CD.Name = "SYMPTOM_L_CD";
            this.SYMPTOM_L_CD.OptionsColumn.AllowEdit = false;
            this.SYMPTOM_L_CD.Width = 130;
            // 
            // SYMPTOM_M_CD
            // 
            this.SYMPTOM_M_CD.Caption = "증상(중)";
            this.SYMPTOM_M_CD.FieldName = "SYMPTOM_M_CD";
            this.SYMPTOM_M_CD.Name = "SYMPTOM_M_CD";
            this.SYMPTOM_M_CD.OptionsColumn.AllowEdit = false;
            this.SYMPTOM_M_CD.Visible = true;
            this.SYMPTOM_M_CD.VisibleIndex = 16;
            this.SYMPTOM_M_CD.Width = 138;
            // 
            // SYMPTOM_S_CD
            // 
            this.SYMPTOM_S_CD.Caption = "증상(소)";
            this.SYMPTOM_S_CD.FieldName = "SYMPTOM_S_CD";
            this.SYMPTOM_S_CD.Name = "SYMPTOM_S_CD";
            this.SYMPTOM_S_CD.OptionsColumn.AllowEdit = false;
            this.SYMPTOM_S_CD.Visible = true;
            this.SYMPTOM_S_CD.VisibleIndex = 17;
            this.SYMPTOM_S_CD.Width = 123;
            // 
            // SYMPTOM_SS_CD
            // 
            this.SYMPTOM_SS_CD.Caption = "증상(세)";
            this.SYMPTOM_SS_CD.FieldName = "SYMPTOM_SS_CD";
            this.SYMPTOM_SS_CD.Name = "SYMPTOM_SS_CD";
            this.SYMPTOM_SS_CD.OptionsColumn.AllowEdit = false;
            this.SYMPTOM_SS_CD.Visible = true;
            this.SYMPTOM_SS_CD.VisibleIndex = 18;
            this.SYMPTOM_SS_CD.Width = 140;
            // 
            // DETAIL_DC
            // 
            this.DETAIL_DC.Caption = "접수내역";
            this.DETAIL_DC.FieldName = "DETAIL_DC";
            this.DETAIL_DC.Name = "DETAIL_DC";
            this.DETAIL_DC.OptionsColumn.AllowEdit = false;
            this.DETAIL_DC.Visible = true;
            this.DETAIL_DC.VisibleIndex = 19;
            this.DETAIL_DC.Width = 223;
            // 
            // INSRT_RESNO
            // 
            this.INSRT_RESNO.Caption = "접수ID";
            this.INSRT_RESNO.FieldName = "INSRT_RESNO";
            this.INSRT_RESNO.Name = "INSRT_RESNO";
            this.INSRT_RESNO.OptionsColumn.AllowEdit = false;
            this.INSRT_RESNO.Width = 74;
            // 
            // INSRT_USER_NM
            // 
            this.INSRT_USER_NM.Caption = "접수자";
            this.INSRT_USER_NM.FieldName = "INSRT_USER_NM";
            this.INSRT_USER_NM.Name = "INSRT_USER_NM";
            this.INSRT_USER_NM.OptionsColumn.AllowEdit = false;
            this.INSRT_USER_NM.Visible = true;
            this.INSRT_USER_NM.VisibleIndex = 20;
            this.INSRT_USER_NM.Width = 71;
            // 
            // METHOD_L_CD
            // 
            this.METHOD_L_CD.Caption = "접수방법(대)";
            this.METHOD_L_CD.FieldName = "METHOD_L_CD";
            this.METHOD_L_CD.Name = "METHOD_L_CD";
            this.METHOD_L_CD.OptionsColumn.AllowEdit = false;
            this.METHOD_L_CD.Width = 84;
            // 
            // METHOD_M_CD
            // 
            this.METHOD_M_CD.Caption = "접수방법(중)";
            this.METHOD_M_CD.FieldName = "METHOD_M_CD";
            this.METHOD_M_CD.Name = "METHOD_M_CD";
            this.METHOD_M_CD.OptionsColumn.AllowEdit = false;
            this.METHOD_M_CD.Width = 84;
            // 
            // METHOD_S_CD
            // 
            this.METHOD_S_CD.Caption = "접수방법(소)";
            this.METHOD_S_CD.FieldName = "METHOD_S_CD";
            this.METHOD_S_CD.Name = "METHOD_S_CD";
            this.METHOD_S_CD.OptionsColumn.AllowEdit = false;
            this.METHOD_S_CD.Width = 84;
            // 
            // YUMUSANG_CD
            // 
            this.YUMUSANG_CD.Caption = "유무상구분";
            this.YUMUSANG_CD.FieldName = "YUMUSANG_CD";
            this.YUMUSANG_CD.Name = "YUMUSANG_CD";
            this.YUMUSANG_CD.OptionsColumn.AllowEdit = false;
            this.YUMUSANG_CD.Visible = true;
            this.YUMUSANG_CD.VisibleIndex = 21;
            this.YUMUSANG_CD.Width = 67;
            // 
            // MUSANG_DC
            // 
            this.MUSANG_DC.Caption = "무상기간";
            this.MUSANG_DC.FieldName = "MUSANG_DC";
            this.MUSANG_DC.Name = "MUSANG_DC";
            this.MUSANG_DC.OptionsColumn.AllowEdit = false;
            // 
            // STATUS_CD
            // 
            this.STATUS_CD.Caption = "접수상태";
            this.STATUS_CD.FieldName = "STATUS_CD";
            this.STATUS_CD.Name = "STATUS_CD";
            this.STATUS_CD.OptionsColumn.AllowEdit = false;
            this.STATUS_CD.Visible = true;
            this.STATUS_CD.VisibleIndex = 22;
            this.STATUS_CD.Width = 69;
            // 
            // TYPE_L_CD
            // 
            this.TYPE_L_CD.Caption = "납품처(대)";
            this.TYPE_L_CD.FieldName = "TYPE_L_CD";
            this.TYPE_L_CD.Name = "TYPE_L_CD";
            this.TYPE_L_CD.OptionsColumn.AllowEdit = false;
            this.TYPE_L_CD.Visible = true;
            this.TYPE_L_CD.VisibleIndex = 23;
            this.TYPE_L_CD.Width = 102;
            // 
            // TYPE_M_CD
            // 
            this.TYPE_M_CD.Caption = "납품처(중)";
            this.TYPE_M_CD.FieldName = "TYPE_M_CD";
            this.TYPE_M_CD.Name = "TYPE_M_CD";
            this.TYPE_M_CD.OptionsColumn.AllowEdit = false;
            this.TYPE_M_CD.Visible = true;
            this.TYPE_M_CD.VisibleIndex = 24;
            this.TYPE_M_CD.Width = 111;
            // 
            // TYPE_S_CD
            // 
            this.TYPE_S_CD.Caption = "납품처(소)";
            this.TYPE_S_CD.FieldName = "TYPE_S_CD";
            this.TYPE_S_CD.Name = "TYPE_S_CD";
            this.TYPE_S_CD.OptionsColumn.AllowEdit = false;
            this.TYPE_S_CD.Visible = true;
            this.TYPE_S_CD.VisibleIndex = 25;
            this.TYPE_S_CD.Width = 104;
            // 
            // CHARGE_RESNO_CONTACT_DC
            // 
            this.CHARGE_RESNO_CONTACT_DC.Caption = "연락처";
            this.CHARGE_RESNO_CONTACT_DC.FieldName = "CHARGE_RESNO_CONTACT_DC";
            this.CHARGE_RESNO_CONTACT_DC.Name = "CHARGE_RESNO_CONTACT_DC";
            this.CHARGE_RESNO_CONTACT_DC.OptionsColumn.AllowEdit = false;
            this.CHARGE_RESNO_CONTACT_DC.Width = 84;
            // 
            // UPDT_RESNO
            // 
            this.UPDT_RESNO.Caption = "수정자ID";
            this.UPDT_RESNO.FieldName = "UPDT_RESNO";
            this.UPDT_RESNO.Name = "UPDT_RESNO";
            this.UPDT_RESNO.OptionsColumn.AllowEdit = false;
            this.UPDT_RESNO.Width = 70;
            // 
            // UPDT_USER_NM
            // 
            this.UPDT_USER_NM.Caption = "수정자";
            this.UPDT_USER_NM.FieldName = "UPDT_USER_NM";
            this.UPDT_USER_NM.Name = "UPDT_USER_NM";
            this.UPDT_USER_NM.OptionsColumn.AllowEdit = false;
            this.UPDT_USER_NM.Width = 71;
            // 
            // UPDT_DT
            // 
            this.UPDT_DT.Caption = "수정일시";
            this.UPDT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.UPDT_DT.FieldName = "UPDT_DT";
            this.UPDT_DT.Name = "UPDT_DT";
            this.UPDT_DT.OptionsColumn.AllowEdit = false;
            this.UPDT_DT.Width = 81;
            // 
            // REMARK_DC
            // 
            this.REMARK_DC.Caption = "특이사항";
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.OptionsColumn.AllowEdit = false;
            this.REMARK_DC.Width = 147;
            // 
            // T_IDID
            // 
            this.T_IDID.Caption = "조치IDID";
            this.T_IDID.FieldName = "T_IDID";
            this.T_IDID.Name = "T_IDID";
            this.T_IDID.OptionsColumn.AllowEdit = false;
            this.T_IDID.Width = 57;
            // 
            // T_TREAT_NB
            // 
            this.T_TREAT_NB.Caption = "조치번호";
            this.T_TREAT_NB.FieldName = "T_TREAT_NB";
            this.T_TREAT_NB.Name = "T_TREAT_NB";
            this.T_TREAT_NB.OptionsColumn.AllowEdit = false;
            this.T_TREAT_NB.Width = 103;
            // 
            // T_TREAT_DT
            // 
            this.T_TREAT_DT.Caption = "조치일";
            this.T_TREAT_DT.FieldName = "T_TREAT_DT";
            this.T_TREAT_DT.Name = "T_TREAT_DT";
            this.T_TREAT_DT.OptionsColumn.AllowEdit = false;
            this.T_TREAT_DT.Width = 66;
            // 
            // T_SYMPTOM_M_CD
            // 
            this.T_SYMPTOM_M_CD.Caption = "원인";
            this.T_SYMPTOM_M_CD.FieldName = "T_SYMPTOM_M_CD";
            this.T_SYMPTOM_M_CD.Name = "T_SYMPTOM_M_CD";
            this.T_SYMPTOM_M_CD.OptionsColumn.AllowEdit = false;
            this.T_SYMPTOM_M_CD.Visible = true;
            this.T_SYMPTOM_M_CD.VisibleIndex = 26;
            this.T_SYMPTOM_M_CD.Width = 134;
            // 
            // T_SYMPTOM_S_CD
            // 
            this.T_SYMPTOM_S_CD.Caption = "원인";
            this.T_SYMPTOM_S_CD.FieldName = "T_SYMPTOM_S_CD";
            this.T_SYMPTOM_S_CD.Name = "T_SYMPTOM_S_CD";
            this.T_SYMPTOM_S_CD.OptionsColumn.AllowEdit = false;
            this.T_SYMPTOM_S_CD.Visible = true;
            this.T_SYMPTOM_S_CD.VisibleIndex = 27;
            this.T_SYMPTOM_S_CD.Width = 150;
            // 
            // T_TREAT_FG1
            // 
            this.T_TREAT_FG1.Caption = "조치구분1";
            this.T_TREAT_FG1.FieldName = "T_TREAT_FG1";
            this.T_TREAT_FG1.Name = "T_TREAT_FG1";
            this.T_TREAT_FG1.OptionsColumn.AllowEdit = false;
            this.T_TREAT_FG1.Width = 84;
            // 
            // T_TREAT_S_CD
            // 
            this.T_TREAT_S_CD.Caption = "조치1";
            this.T_TREAT_S_CD.FieldName = "T_TREAT_S_CD";
            this.T_TREAT_S_CD.Name = "T_TREAT_S_CD";
            this.T_TREAT_S_CD.OptionsColumn.AllowEdit = false;
            this.T_TREAT_S_CD.Width = 87;
            // 
            // T_TREAT_FG2
            // 
            this.T_TREAT_FG2.Caption = "조치구분2";
            this.T_TREAT_FG2.FieldName = "T_TREAT_FG2";
            this.T_TREAT_FG2.Name = "T_TREAT_FG2";
            this.T_TREAT_FG2.OptionsColumn.AllowEdit = false;
            this.T_TREAT_FG2.Width = 85;
            // 
            // T_TREAT_S_CD2
            // 
            this.T_TREAT_S_CD2.Caption = "조치2";
            this.T_TREAT_S_CD2.FieldName = "T_TREAT_S_CD2";
            this.T_TREAT_S_CD2.Name = "T_TREAT_S_CD2";
            this.T_TREAT_S_CD2.OptionsColumn.AllowEdit = false;
            this.T_TREAT_S_CD2.Width = 91;
            // 
            // T_TREAT_FG3
            // 
            this.T_TREAT_FG3.Caption = "조치구분3";
            this.T_TREAT_FG3.FieldName = "T_TREAT_FG3";
            this.T_TREAT_FG3.Name = "T_TREAT_FG3";
            this.T_TREAT_FG3.OptionsColumn.AllowEdit = false;
            this.T_TREAT_FG3.Width = 99;
            // 
            // T_TREAT_S_CD3
            // 
            this.T_TREAT_S_CD3.Caption = "조치3";
            this.T_TREAT_S_CD3.FieldName = "T_TREAT_S_CD3";
            this.T_TREAT_S_CD3.Name = "T_TREAT_S_CD3";
            this.T_TREAT_S_CD3.OptionsColumn.AllowEdit = false;
            // 
            // T_REASON_CD
            // 
            this.T_REASON_CD.Caption = "서비스귀책";
            this.T_REASON_CD.FieldName = "T_REASON_CD";
            this.T_REASON_CD.Name = "T_REASON_CD";
            this.T_REASON_CD.OptionsColumn.AllowEdit = false;
            this.T_REASON_CD.Visible = true;
            this.T_REASON_CD.VisibleIndex = 28;
            this.T_REASON_CD.Width = 83;
            // 
            // T_TREAT_STATUS
            // 
            this.T_TREAT_STATUS.Caption = "조치상태";
            this.T_TREAT_STATUS.FieldName = "T_TREAT_STATUS";
            this.T_TREAT_STATUS.Name = "T_TREAT_STATUS";
            this.T_TREAT_STATUS.OptionsColumn.AllowEdit = false;
            this.T_TREAT_STATUS.Visible = true;
            this.T_TREAT_STATUS.VisibleIndex = 29;
            this.T_TREAT_STATUS.Width = 70;
            // 
            // T_TREAT_DC
            // 
            this.T_TREAT_DC.Caption = "조치사항";
            this.T_TREAT_DC.FieldName = "T_TREAT_DC";
            this.T_TREAT_DC.Name = "T_TREAT_DC";
            this.T_TREAT_DC.OptionsColumn.AllowEdit = false;
            this.T_TREAT_DC.Width = 122;
            // 
            // T_REMARK_DC
            // 
            this.T_REMARK_DC.Caption = "조치비고";
            this.T_REMARK_DC.FieldName = "T_REMARK_DC";
            this.T_REMARK_DC.Name = "T_REMARK_DC";
            this.T_REMARK_DC.OptionsColumn.AllowEdit = false;
            this.T_REMARK_DC.Width = 124;
            // 
            // T_SERIAL_NO
            // 
            this.T_SERIAL_NO.Caption = "SERIAL No";
            this.T_SERIAL_NO.FieldName = "T_SERIAL_NO";
            this.T_SERIAL_NO.Name = "T_SERIAL_NO";
            this.T_SERIAL_NO.OptionsColumn.AllowEdit = false;
            this.T_SERIAL_NO.Width = 106;
            // 
            // T_TREAT_AM1
            // 
            this.T_TREAT_AM1.Caption = "정산액1";
            this.T_TREAT_AM1.DisplayFormat.FormatString = "#,##0";
            this.T_TREAT_AM1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_TREAT_AM1.FieldName = "T_TREAT_AM1";
            this.T_TREAT_AM1.Name = "T_TREAT_AM1";
            this.T_TREAT_AM1.OptionsColumn.AllowEdit = false;
            this.T_TREAT_AM1.Width = 78;
            // 
            // T_TREAT_AM2
            // 
            this.T_TREAT_AM2.Caption = "정산액2";
            this.T_TREAT_AM2.DisplayFormat.FormatString = "#,##0";
            this.T_TREAT_AM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_TREAT_AM2.FieldName = "T_TREAT_AM2";
            this.T_TREAT_AM2.Name = "T_TREAT_AM2";
            this.T_TREAT_AM2.OptionsColumn.AllowEdit = false;
            this.T_TREAT_AM2.Width = 85;
            // 
            // T_TREAT_AM3
            // 
            this.T_TREAT_AM3.Caption = "정산액3";
            this.T_TREAT_AM3.DisplayFormat.FormatString = "#,##0";
            this.T_TREAT_AM3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_TREAT_AM3.FieldName = "T_TREAT_AM3";
            this.T_TREAT_AM3.Name = "T_TREAT_AM3";
            this.T_TREAT_AM3.OptionsColumn.AllowEdit = false;
            this.T_TREAT_AM3.Width = 79;
            // 
            // T_LONG_DIST_YN
            // 
            this.T_LONG_DIST_YN.Caption = "장거리";
            this.T_LONG_DIST_YN.FieldName = "T_LONG_DIST_YN";
            this.T_LONG_DIST_YN.Name = "T_LONG_DIST_YN";
            this.T_LONG_DIST_YN.OptionsColumn.AllowEdit = false;
            this.T_LONG_DIST_YN.Width = 46;
            // 
            // T_LONG_DIST_CONFIRM_YN
            // 
            this.T_LONG_DIST_CONFIRM_YN.Caption = "확인";
            this.T_LONG_DIST_CONFIRM_YN.FieldName = "T_LONG_DIST_CONFIRM_YN";
            this.T_LONG_DIST_CONFIRM_YN.Name = "T_LONG_DIST_CONFIRM_YN";
            this.T_LONG_DIST_CONFIRM_YN.OptionsColumn.AllowEdit = false;
            this.T_LONG_DIST_CONFIRM_YN.Width = 52;
            // 
            // T_MNG_NM
            // 
            this.T_MNG_NM.Caption = "배석자";
            this.T_MNG_NM.FieldName = "T_MNG_NM";
            this.T_MNG_NM.Name = "T_MNG_NM";
            this.T_MNG_NM.OptionsColumn.AllowEdit = false;
            this.T_MNG_NM.Width = 83;
            // 
            // T_CLOSE_YN
            // 
            this.T_CLOSE_YN.Caption = "마감여부";
            this.T_CLOSE_YN.FieldName = "T_CLOSE_YN";
            this.T_CLOSE_YN.Name = "T_CLOSE_YN";
            this.T_CLOSE_YN.OptionsColumn.AllowEdit = false;
            this.T_CLOSE_YN.Width = 59;
            // 
            // T_CALC_YN
            // 
            this.T_CALC_YN.Caption = "정산여부";
            this.T_CALC_YN.FieldName = "T_CALC_YN";
            this.T_CALC_YN.Name = "T_CALC_YN";
            this.T_CALC_YN.OptionsColumn.AllowEdit = false;
            this.T_CALC_YN.Width = 59;
            // 
            // T_INSRT_RESNO
            // 
            this.T_INSRT_RESNO.Caption = "조치ID";
            this.T_INSRT_RESNO.FieldName = "T_INSRT_RESNO";
            this.T_INSRT_RESNO.Name = "T_INSRT_RESNO";
            this.T_INSRT_RESNO.OptionsColumn.AllowEdit = false;
            // 
            // T_INSRT_USER_NM
            // 
            this.T_INSRT_USER_NM.Caption = "조치자";
            this.T_INSRT_USER_NM.FieldName = "T_INSRT_USER_NM";
            this.T_INSRT_USER_NM.Name = "T_INSRT_USER_NM";
            this.T_INSRT_USER_NM.OptionsColumn.AllowEdit = false;
            // 
            // T_INSRT_DTD
            // 
            this.T_INSRT_DTD.Caption = "조치입력일";
            this.T_INSRT_DTD.FieldName = "T_INSRT_DTD";
            this.T_INSRT_DTD.Name = "T_INSRT_DTD";
            this.T_INSRT_DTD.OptionsColumn.AllowEdit = false;
            // 
            // T_UPDT_RESNO
            // 
            this.T_UPDT_RESNO.Caption = "조치수정자";
            this.T_UPDT_RESNO.FieldName = "T_UPDT_RESNO";
            this.T_UPDT_RESNO.Name = "T_UPDT_RESNO";
            this.T_UPDT_RESNO.OptionsColumn.AllowEdit = false;
            // 
            // T_UPDT_USER_NM
            // 
            this.T_UPDT_USER_NM.Caption = "조치수정자";
            this.T_UPDT_USER_NM.FieldName = "T_UPDT_USER_NM";
            this.T_UPDT_USER_NM.Name = "T_UPDT_USER_NM";
            this.T_UPDT_USER_NM.OptionsColumn.AllowEdit = false;
            // 
            // T_UPDT_DT
            // 
            this.T_UPDT_DT.Caption = "조치수정일";
            this.T_UPDT_DT.FieldName = "T_UPDT_DTD";
            this.T_UPDT_DT.Name = "T_UPDT_DT";
            this.T_UPDT_DT.OptionsColumn.AllowEdit = false;
            // 
            // DTP_TO_DT
            // 
            this.DTP_TO_DT.EditValue = null;
            this.DTP_TO_DT.Location = new System.Drawing.Point(227, 16);
            this.DTP_TO_DT.Name = "DTP_TO_DT";
            this.DTP_TO_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TO_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TO_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_TO_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_TO_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_TO_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_TO_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_TO_DT.Size = new System.Drawing.Size(133, 20);
            this.DTP_TO_DT.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.DTP_TO_DT.TabIndex = 179;
            // 
            // AS_MAINTREATREQUESTlayoutControl1ConvertedLayout
            // 
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_ADD_NEW);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_PHONE1_CON);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCH);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.TX_ADD_DETAIL_CON);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.TX_MODEL_CON);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.DTP_TO_DT);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_NM_CON);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.DTP_FROM_DT);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.TX_ADD_CON);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.TX_PHONE2_CON);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.GRID_LIST);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.CONCBO_REQ_TREAT_YN);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.TX_COUNT);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CLEAR);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.svgImageBox11);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.CBO_DEPT);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.CBO_STATUS_CD_CON);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.CBO_TSTATUS_CD_CON);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Controls.Add(this.CK_CHARGE_NM);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Name = "AS_MAINTREATREQUESTlayoutControl1ConvertedLayout";
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 243, 650, 400);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1247, 510);
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.TabIndex = 273;
            // 
            // BTN_ADD_NEW
            // 
            this.BTN_ADD_NEW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_ADD_NEW.ImageOptions.SvgImage")));
            this.BTN_ADD_NEW.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_ADD_NEW.Location = new System.Drawing.Point(1205, 80);
            this.BTN_ADD_NEW.Name = "BTN_ADD_NEW";
            this.BTN_ADD_NEW.Size = new System.Drawing.Size(84, 22);
            this.BTN_ADD_NEW.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.BTN_ADD_NEW.TabIndex = 273;
            this.BTN_ADD_NEW.Text = "재접수";
            this.BTN_ADD_NEW.Click += new System.EventHandler(this.BTN_ADD_NEW_Click);
            // 
            // TX_CUST_PHONE1_CON
            // 
            this.TX_CUST_PHONE1_CON.Location = new System.Drawing.Point(289, 47);
            this.TX_CUST_PHONE1_CON.Name = "TX_CUST_PHONE1_CON";
            this.TX_CUST_PHONE1_CON.Size = new System.Drawing.Size(171, 20);
            this.TX_CUST_PHONE1_CON.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.TX_CUST_PHONE1_CON.TabIndex = 172;
            this.TX_CUST_PHONE1_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_PHONE1_CON_KeyDown);
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(147, 81);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(945, 20);
            this.TX_SEARCH.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.TX_SEARCH.TabIndex = 267;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // TX_ADD_DETAIL_CON
            // 
            this.TX_ADD_DETAIL_CON.Location = new System.Drawing.Point(756, 77);
            this.TX_ADD_DETAIL_CON.Name = "TX_ADD_DETAIL_CON";
            this.TX_ADD_DETAIL_CON.Size = new System.Drawing.Size(229, 20);
            this.TX_ADD_DETAIL_CON.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.TX_ADD_DETAIL_CON.TabIndex = 262;
            this.TX_ADD_DETAIL_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ADD_DETAIL_CON_KeyDown);
            // 
            // TX_MODEL_CON
            // 
            this.TX_MODEL_CON.Location = new System.Drawing.Point(70, 77);
            this.TX_MODEL_CON.Name = "TX_MODEL_CON";
            this.TX_MODEL_CON.Size = new System.Drawing.Size(154, 20);
            this.TX_MODEL_CON.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.TX_MODEL_CON.TabIndex = 265;
            this.TX_MODEL_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_MODEL_CON_KeyDown);
            // 
            // TX_CUST_NM_CON
            // 
            this.TX_CUST_NM_CON.Location = new System.Drawing.Point(70, 47);
            this.TX_CUST_NM_CON.Name = "TX_CUST_NM_CON";
            this.TX_CUST_NM_CON.Size = new System.Drawing.Size(154, 20);
            this.TX_CUST_NM_CON.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.TX_CUST_NM_CON.TabIndex = 174;
            this.TX_CUST_NM_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_NM_CON_KeyDown);
            // 
            // DTP_FROM_DT
            // 
            this.DTP_FROM_DT.EditValue = null;
            this.DTP_FROM_DT.Location = new System.Drawing.Point(70, 16);
            this.DTP_FROM_DT.Name = "DTP_FROM_DT";
            this.DTP_FROM_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_FROM_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_FROM_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_FROM_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_FROM_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_FROM_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_FROM_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_FROM_DT.Size = new System.Drawing.Size(133, 20);
            this.DTP_FROM_DT.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.DTP_FROM_DT.TabIndex = 177;
            // 
            // TX_ADD_CON
            // 
            this.TX_ADD_CON.Location = new System.Drawing.Point(756, 47);
            this.TX_ADD_CON.Name = "TX_ADD_CON";
            this.TX_ADD_CON.Size = new System.Drawing.Size(229, 20);
            this.TX_ADD_CON.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.TX_ADD_CON.TabIndex = 261;
            this.TX_ADD_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ADD_CON_KeyDown);
            // 
            // TX_PHONE2_CON
            // 
            this.TX_PHONE2_CON.Location = new System.Drawing.Point(289, 77);
            this.TX_PHONE2_CON.Name = "TX_PHONE2_CON";
            this.TX_PHONE2_CON.Size = new System.Drawing.Size(171, 20);
            this.TX_PHONE2_CON.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.TX_PHONE2_CON.TabIndex = 258;
            this.TX_PHONE2_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_PHONE2_CON_KeyDown);
            // 
            // CONCBO_REQ_TREAT_YN
            // 
            this.CONCBO_REQ_TREAT_YN.Location = new System.Drawing.Point(466, 16);
            this.CONCBO_REQ_TREAT_YN.Name = "CONCBO_REQ_TREAT_YN";
            this.CONCBO_REQ_TREAT_YN.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CONCBO_REQ_TREAT_YN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CONCBO_REQ_TREAT_YN.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CONCBO_REQ_TREAT_YN.Properties.DisplayMember = "Text";
            this.CONCBO_REQ_TREAT_YN.Properties.NullText = "";
            this.CONCBO_REQ_TREAT_YN.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CONCBO_REQ_TREAT_YN.Properties.ValueMember = "Value";
            this.CONCBO_REQ_TREAT_YN.Size = new System.Drawing.Size(120, 20);
            this.CONCBO_REQ_TREAT_YN.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.CONCBO_REQ_TREAT_YN.TabIndex = 266;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(1205, 15);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(84, 22);
            this.BTN_SELECT.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 12;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(1102, 80);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            this.BTN_EXCEL.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 9;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // TX_COUNT
            // 
            this.TX_COUNT.Location = new System.Drawing.Point(15, 82);
            this.TX_COUNT.Name = "TX_COUNT";
            this.TX_COUNT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TX_COUNT.Size = new System.Drawing.Size(67, 18);
            this.TX_COUNT.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.TX_COUNT.TabIndex = 267;
            this.TX_COUNT.DoubleClick += new System.EventHandler(this.TX_COUNT_DoubleClick);
            // 
            // BTN_CLEAR
            // 
            this.BTN_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage")));
            this.BTN_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLEAR.Location = new System.Drawing.Point(1104, 15);
            this.BTN_CLEAR.Name = "BTN_CLEAR";
            this.BTN_CLEAR.Size = new System.Drawing.Size(92, 22);
            this.BTN_CLEAR.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.BTN_CLEAR.TabIndex = 8;
            this.BTN_CLEAR.Text = "초기화";
            this.BTN_CLEAR.Click += new System.EventHandler(this.BTN_CLEAR_Click);
            // 
            // svgImageBox11
            // 
            this.svgImageBox11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.svgImageBox11.Location = new System.Drawing.Point(1063, 12);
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
            toolTipItem1.Text = "<color=LimeGreen><b>Ctrl + 1</b></color> => <b>상세정보</b> 열기/닫기\r\n<color=Red" +
    "><b>Esc</b></color> => <b>상세정보</b> 닫기";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.svgImageBox11.SuperTip = superToolTip1;
            this.svgImageBox11.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox11.SvgImage")));
            this.svgImageBox11.TabIndex = 703;
            this.svgImageBox11.Text = "svgImageBox1";
            // 
            // CBO_DEPT
            // 
            this.CBO_DEPT.Location = new System.Drawing.Point(525, 47);
            this.CBO_DEPT.Name = "CBO_DEPT";
            this.CBO_DEPT.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RowsCount;
            this.CBO_DEPT.Properties.DisplayMember = "DEPT_NM";
            this.CBO_DEPT.Properties.MaxExpandLines = 1;
            this.CBO_DEPT.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CBO_DEPT.Properties.Separators.AddRange(new string[] {
            ","});
            this.CBO_DEPT.Properties.ValueMember = "DEPT_CD";
            this.CBO_DEPT.Size = new System.Drawing.Size(166, 20);
            this.CBO_DEPT.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.CBO_DEPT.TabIndex = 453;
            // 
            // CBO_STATUS_CD_CON
            // 
            this.CBO_STATUS_CD_CON.Location = new System.Drawing.Point(651, 16);
            this.CBO_STATUS_CD_CON.Name = "CBO_STATUS_CD_CON";
            this.CBO_STATUS_CD_CON.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RowsCount;
            this.CBO_STATUS_CD_CON.Properties.DisplayMember = "Value";
            this.CBO_STATUS_CD_CON.Properties.MaxExpandLines = 1;
            this.CBO_STATUS_CD_CON.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CBO_STATUS_CD_CON.Properties.Separators.AddRange(new string[] {
            ","});
            this.CBO_STATUS_CD_CON.Properties.ValueMember = "Value";
            this.CBO_STATUS_CD_CON.Size = new System.Drawing.Size(165, 20);
            this.CBO_STATUS_CD_CON.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.CBO_STATUS_CD_CON.TabIndex = 453;
            // 
            // CBO_TSTATUS_CD_CON
            // 
            this.CBO_TSTATUS_CD_CON.Location = new System.Drawing.Point(881, 16);
            this.CBO_TSTATUS_CD_CON.Name = "CBO_TSTATUS_CD_CON";
            this.CBO_TSTATUS_CD_CON.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RowsCount;
            this.CBO_TSTATUS_CD_CON.Properties.DisplayMember = "Value";
            this.CBO_TSTATUS_CD_CON.Properties.MaxExpandLines = 1;
            this.CBO_TSTATUS_CD_CON.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CBO_TSTATUS_CD_CON.Properties.Separators.AddRange(new string[] {
            ","});
            this.CBO_TSTATUS_CD_CON.Properties.ValueMember = "Value";
            this.CBO_TSTATUS_CD_CON.Size = new System.Drawing.Size(165, 20);
            this.CBO_TSTATUS_CD_CON.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.CBO_TSTATUS_CD_CON.TabIndex = 453;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.DTP_TO_DTitem,
            this.DTP_FROM_DTitem,
            this.GRID_LISTitem,
            this.layoutControlGroup2,
            this.CONCBO_REQ_TREAT_YNitem,
            this.TX_SEARCHitem,
            this.layoutControlItem1,
            this.emptySpaceItem3,
            this.BTN_EXCELitem,
            this.BTN_SELECTitem,
            this.TX_SEARCHitem1,
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem21,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1304, 493);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // DTP_TO_DTitem
            // 
            this.DTP_TO_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_TO_DTitem.Control = this.DTP_TO_DT;
            this.DTP_TO_DTitem.Location = new System.Drawing.Point(198, 0);
            this.DTP_TO_DTitem.MaxSize = new System.Drawing.Size(157, 32);
            this.DTP_TO_DTitem.MinSize = new System.Drawing.Size(157, 32);
            this.DTP_TO_DTitem.Name = "DTP_TO_DTitem";
            this.DTP_TO_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_TO_DTitem.Size = new System.Drawing.Size(157, 32);
            this.DTP_TO_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_TO_DTitem.Text = "~";
            this.DTP_TO_DTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.DTP_TO_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_TO_DTitem.TextSize = new System.Drawing.Size(9, 14);
            this.DTP_TO_DTitem.TextToControlDistance = 5;
            // 
            // DTP_FROM_DTitem
            // 
            this.DTP_FROM_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_FROM_DTitem.Control = this.DTP_FROM_DT;
            this.DTP_FROM_DTitem.Location = new System.Drawing.Point(0, 0);
            this.DTP_FROM_DTitem.MaxSize = new System.Drawing.Size(198, 32);
            this.DTP_FROM_DTitem.MinSize = new System.Drawing.Size(198, 32);
            this.DTP_FROM_DTitem.Name = "DTP_FROM_DTitem";
            this.DTP_FROM_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_FROM_DTitem.Size = new System.Drawing.Size(198, 32);
            this.DTP_FROM_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_FROM_DTitem.Text = "조치일";
            this.DTP_FROM_DTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.DTP_FROM_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_FROM_DTitem.TextSize = new System.Drawing.Size(50, 20);
            this.DTP_FROM_DTitem.TextToControlDistance = 5;
            // 
            // GRID_LISTitem
            // 
            this.GRID_LISTitem.Control = this.GRID_LIST;
            this.GRID_LISTitem.Location = new System.Drawing.Point(0, 100);
            this.GRID_LISTitem.Name = "GRID_LISTitem";
            this.GRID_LISTitem.Size = new System.Drawing.Size(1284, 373);
            this.GRID_LISTitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_LISTitem.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Expanded = false;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_CUST_PHONE1_CONitem,
            this.TX_CUST_NM_CONitem,
            this.TX_MODEL_CONitem,
            this.TX_PHONE2_CONitem,
            this.emptySpaceItem1,
            this.TX_ADD_CONitem,
            this.TX_ADD_DETAIL_CONitem,
            this.layoutControlItem7,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1284, 30);
            this.layoutControlGroup2.Text = "상세검색";
            // 
            // TX_CUST_PHONE1_CONitem
            // 
            this.TX_CUST_PHONE1_CONitem.Control = this.TX_CUST_PHONE1_CON;
            this.TX_CUST_PHONE1_CONitem.Location = new System.Drawing.Point(219, 0);
            this.TX_CUST_PHONE1_CONitem.MaxSize = new System.Drawing.Size(236, 30);
            this.TX_CUST_PHONE1_CONitem.MinSize = new System.Drawing.Size(236, 30);
            this.TX_CUST_PHONE1_CONitem.Name = "TX_CUST_PHONE1_CONitem";
            this.TX_CUST_PHONE1_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_CUST_PHONE1_CONitem.Size = new System.Drawing.Size(236, 30);
            this.TX_CUST_PHONE1_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CUST_PHONE1_CONitem.Text = "대표번호";
            this.TX_CUST_PHONE1_CONitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_CUST_PHONE1_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CUST_PHONE1_CONitem.TextSize = new System.Drawing.Size(50, 20);
            this.TX_CUST_PHONE1_CONitem.TextToControlDistance = 5;
            // 
            // TX_CUST_NM_CONitem
            // 
            this.TX_CUST_NM_CONitem.Control = this.TX_CUST_NM_CON;
            this.TX_CUST_NM_CONitem.Location = new System.Drawing.Point(0, 0);
            this.TX_CUST_NM_CONitem.MaxSize = new System.Drawing.Size(219, 30);
            this.TX_CUST_NM_CONitem.MinSize = new System.Drawing.Size(219, 30);
            this.TX_CUST_NM_CONitem.Name = "TX_CUST_NM_CONitem";
            this.TX_CUST_NM_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_CUST_NM_CONitem.Size = new System.Drawing.Size(219, 30);
            this.TX_CUST_NM_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CUST_NM_CONitem.Text = "고객명";
            this.TX_CUST_NM_CONitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_CUST_NM_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CUST_NM_CONitem.TextSize = new System.Drawing.Size(50, 20);
            this.TX_CUST_NM_CONitem.TextToControlDistance = 5;
            // 
            // TX_MODEL_CONitem
            // 
            this.TX_MODEL_CONitem.Control = this.TX_MODEL_CON;
            this.TX_MODEL_CONitem.Location = new System.Drawing.Point(0, 30);
            this.TX_MODEL_CONitem.MaxSize = new System.Drawing.Size(219, 30);
            this.TX_MODEL_CONitem.MinSize = new System.Drawing.Size(219, 30);
            this.TX_MODEL_CONitem.Name = "TX_MODEL_CONitem";
            this.TX_MODEL_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_MODEL_CONitem.Size = new System.Drawing.Size(219, 30);
            this.TX_MODEL_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_MODEL_CONitem.Text = "모델명";
            this.TX_MODEL_CONitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_MODEL_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_MODEL_CONitem.TextSize = new System.Drawing.Size(50, 20);
            this.TX_MODEL_CONitem.TextToControlDistance = 5;
            // 
            // TX_PHONE2_CONitem
            // 
            this.TX_PHONE2_CONitem.Control = this.TX_PHONE2_CON;
            this.TX_PHONE2_CONitem.Location = new System.Drawing.Point(219, 30);
            this.TX_PHONE2_CONitem.MaxSize = new System.Drawing.Size(236, 30);
            this.TX_PHONE2_CONitem.MinSize = new System.Drawing.Size(236, 30);
            this.TX_PHONE2_CONitem.Name = "TX_PHONE2_CONitem";
            this.TX_PHONE2_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_PHONE2_CONitem.Size = new System.Drawing.Size(236, 30);
            this.TX_PHONE2_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_PHONE2_CONitem.Text = "연락처";
            this.TX_PHONE2_CONitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_PHONE2_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_PHONE2_CONitem.TextSize = new System.Drawing.Size(50, 20);
            this.TX_PHONE2_CONitem.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(980, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(280, 60);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TX_ADD_CONitem
            // 
            this.TX_ADD_CONitem.Control = this.TX_ADD_CON;
            this.TX_ADD_CONitem.Location = new System.Drawing.Point(686, 0);
            this.TX_ADD_CONitem.MaxSize = new System.Drawing.Size(294, 30);
            this.TX_ADD_CONitem.MinSize = new System.Drawing.Size(294, 30);
            this.TX_ADD_CONitem.Name = "TX_ADD_CONitem";
            this.TX_ADD_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_ADD_CONitem.Size = new System.Drawing.Size(294, 30);
            this.TX_ADD_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_ADD_CONitem.Text = "주소";
            this.TX_ADD_CONitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_ADD_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_ADD_CONitem.TextSize = new System.Drawing.Size(50, 20);
            this.TX_ADD_CONitem.TextToControlDistance = 5;
            // 
            // TX_ADD_DETAIL_CONitem
            // 
            this.TX_ADD_DETAIL_CONitem.Control = this.TX_ADD_DETAIL_CON;
            this.TX_ADD_DETAIL_CONitem.Location = new System.Drawing.Point(686, 30);
            this.TX_ADD_DETAIL_CONitem.MaxSize = new System.Drawing.Size(294, 30);
            this.TX_ADD_DETAIL_CONitem.MinSize = new System.Drawing.Size(294, 30);
            this.TX_ADD_DETAIL_CONitem.Name = "TX_ADD_DETAIL_CONitem";
            this.TX_ADD_DETAIL_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_ADD_DETAIL_CONitem.Size = new System.Drawing.Size(294, 30);
            this.TX_ADD_DETAIL_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_ADD_DETAIL_CONitem.Text = "상세주소";
            this.TX_ADD_DETAIL_CONitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_ADD_DETAIL_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_ADD_DETAIL_CONitem.TextSize = new System.Drawing.Size(50, 20);
            this.TX_ADD_DETAIL_CONitem.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.CBO_DEPT;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "접수상태";
            this.layoutControlItem7.Location = new System.Drawing.Point(455, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(114, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem7.Size = new System.Drawing.Size(231, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "담당부서";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(50, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // CONCBO_REQ_TREAT_YNitem
            // 
            this.CONCBO_REQ_TREAT_YNitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CONCBO_REQ_TREAT_YNitem.Control = this.CONCBO_REQ_TREAT_YN;
            this.CONCBO_REQ_TREAT_YNitem.Location = new System.Drawing.Point(355, 0);
            this.CONCBO_REQ_TREAT_YNitem.MaxSize = new System.Drawing.Size(226, 32);
            this.CONCBO_REQ_TREAT_YNitem.MinSize = new System.Drawing.Size(226, 32);
            this.CONCBO_REQ_TREAT_YNitem.Name = "CONCBO_REQ_TREAT_YNitem";
            this.CONCBO_REQ_TREAT_YNitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CONCBO_REQ_TREAT_YNitem.Size = new System.Drawing.Size(226, 32);
            this.CONCBO_REQ_TREAT_YNitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CONCBO_REQ_TREAT_YNitem.Text = "지원요청 처리여부";
            this.CONCBO_REQ_TREAT_YNitem.TextSize = new System.Drawing.Size(84, 14);
            // 
            // TX_SEARCHitem
            // 
            this.TX_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_SEARCHitem.Control = this.TX_SEARCH;
            this.TX_SEARCHitem.Location = new System.Drawing.Point(77, 62);
            this.TX_SEARCHitem.Name = "TX_SEARCHitem";
            this.TX_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem.Size = new System.Drawing.Size(1010, 38);
            this.TX_SEARCHitem.Text = "검색";
            this.TX_SEARCHitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_SEARCHitem.TextSize = new System.Drawing.Size(50, 20);
            this.TX_SEARCHitem.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.BTN_ADD_NEW;
            this.layoutControlItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlItem1.ImageOptions.SvgImage")));
            this.layoutControlItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlItem1.Location = new System.Drawing.Point(1190, 62);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(94, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(94, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(94, 38);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(1041, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 32);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem.Location = new System.Drawing.Point(1087, 62);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(103, 38);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELECTitem.CustomizationFormText = "BTN_SELECTitem";
            this.BTN_SELECTitem.Location = new System.Drawing.Point(1190, 0);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // TX_SEARCHitem1
            // 
            this.TX_SEARCHitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_SEARCHitem1.Control = this.TX_COUNT;
            this.TX_SEARCHitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_SEARCHitem1.CustomizationFormText = "검색";
            this.TX_SEARCHitem1.Location = new System.Drawing.Point(0, 62);
            this.TX_SEARCHitem1.MaxSize = new System.Drawing.Size(77, 38);
            this.TX_SEARCHitem1.MinSize = new System.Drawing.Size(77, 38);
            this.TX_SEARCHitem1.Name = "TX_SEARCHitem1";
            this.TX_SEARCHitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem1.Size = new System.Drawing.Size(77, 38);
            this.TX_SEARCHitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_SEARCHitem1.Text = "검색";
            this.TX_SEARCHitem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_SEARCHitem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_SEARCHitem1.TextSize = new System.Drawing.Size(0, 0);
            this.TX_SEARCHitem1.TextToControlDistance = 0;
            this.TX_SEARCHitem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem5.Control = this.BTN_CLEAR;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(1090, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.svgImageBox11;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem2.Location = new System.Drawing.Point(1051, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(39, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(39, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(39, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem1";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem21.Control = this.CBO_STATUS_CD_CON;
            this.layoutControlItem21.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem21.CustomizationFormText = "접수상태";
            this.layoutControlItem21.Location = new System.Drawing.Point(581, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem21.Size = new System.Drawing.Size(230, 32);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "접수상태";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(50, 14);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.CBO_TSTATUS_CD_CON;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "접수상태";
            this.layoutControlItem3.Location = new System.Drawing.Point(811, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(230, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "조치상태";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1241, 438);
            this.splitContainerControl1.SplitterPosition = 635;
            this.splitContainerControl1.TabIndex = 251;
            this.splitContainerControl1.Resize += new System.EventHandler(this.splitContainerControl1_Resize);
            // 
            // PL_HEADER
            // 
            this.PL_HEADER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PL_HEADER.Location = new System.Drawing.Point(0, 0);
            this.PL_HEADER.Name = "PL_HEADER";
            this.PL_HEADER.Size = new System.Drawing.Size(635, 438);
            this.PL_HEADER.TabIndex = 0;
            // 
            // PL_TREAT
            // 
            this.PL_TREAT.AutoScroll = true;
            this.PL_TREAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PL_TREAT.Location = new System.Drawing.Point(0, 0);
            this.PL_TREAT.Name = "PL_TREAT";
            this.PL_TREAT.Size = new System.Drawing.Size(596, 438);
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
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 510);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(1247, 22);
            // 
            // DP_DETAIL
            // 
            this.DP_DETAIL.Controls.Add(this.dockPanel1_Container);
            this.DP_DETAIL.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.DP_DETAIL.FloatSize = new System.Drawing.Size(1106, 200);
            this.DP_DETAIL.ID = new System.Guid("33a39459-080e-4bb8-aaf1-5947c3de1123");
            this.DP_DETAIL.Location = new System.Drawing.Point(0, 0);
            this.DP_DETAIL.Name = "DP_DETAIL";
            this.DP_DETAIL.OriginalSize = new System.Drawing.Size(200, 468);
            this.DP_DETAIL.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.DP_DETAIL.SavedIndex = 0;
            this.DP_DETAIL.Size = new System.Drawing.Size(1247, 468);
            this.DP_DETAIL.Text = "상세정보";
            this.DP_DETAIL.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.splitContainerControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 27);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1241, 438);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // CK_CHARGE_NM
            // 
            this.CK_CHARGE_NM.Location = new System.Drawing.Point(525, 77);
            this.CK_CHARGE_NM.Name = "CK_CHARGE_NM";
            this.CK_CHARGE_NM.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RowsCount;
            this.CK_CHARGE_NM.Properties.DisplayMember = "USER_NM";
            this.CK_CHARGE_NM.Properties.MaxExpandLines = 1;
            this.CK_CHARGE_NM.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CK_CHARGE_NM.Properties.Separators.AddRange(new string[] {
            ","});
            this.CK_CHARGE_NM.Properties.ValueMember = "RESNO";
            this.CK_CHARGE_NM.Size = new System.Drawing.Size(166, 20);
            this.CK_CHARGE_NM.StyleController = this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
            this.CK_CHARGE_NM.TabIndex = 453;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.CK_CHARGE_NM;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "접수상태";
            this.layoutControlItem4.Location = new System.Drawing.Point(455, 30);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(231, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(231, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem4.Size = new System.Drawing.Size(231, 30);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "담   당";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(50, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // AS_MAINTREATREQUEST
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout);
            this.Controls.Add(this.hideContainerBottom);
            this.Name = "AS_MAINTREATREQUEST";
            this.Size = new System.Drawing.Size(1247, 532);
            this.Load += new System.EventHandler(this.AS_MAINTREATREQUEST_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LIST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_CHK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout)).EndInit();
            this.AS_MAINTREATREQUESTlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_DETAIL_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_MODEL_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PHONE2_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CONCBO_REQ_TREAT_YN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_COUNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS_CD_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TSTATUS_CD_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LISTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_MODEL_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PHONE2_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_DETAIL_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CONCBO_REQ_TREAT_YNitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.CK_CHARGE_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
