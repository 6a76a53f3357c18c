namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MAINSUM_NEW
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Text = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Text1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup(this.components);
            this.DOCK_MAIN = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.DOCK = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.DOCK_LIST = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.LAYOUT_GRID = new DevExpress.XtraLayout.LayoutControl();
            this.GRID_LIST = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PHOTO_COUNT_FG3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_HAS_PHOTO = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.SVG_PHOTO = new DevExpress.Utils.SvgImageCollection(this.components);
            this.COPY_NEW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TREAT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_RESNO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YUMUSANG_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_PHONE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_PHONE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADDRESS_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADDRESS_DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_DT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CK_STATUS_CD = new DevExpress.XtraEditors.TokenEdit();
            this.DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            this.DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            this.TX_RCP_NB_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_NM_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_PHONE_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_RCP_RESNO_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.TX_COUNT = new DevExpress.XtraEditors.TextEdit();
            this.BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.CK_DEPT = new DevExpress.XtraEditors.TokenEdit();
            this.CK_TYPE_S_CD = new DevExpress.XtraEditors.TokenEdit();
            this.CK_CHARGE_NM = new DevExpress.XtraEditors.TokenEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.c = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_SEARCHitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.DOCK_CUST = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.PNL_HISTORY = new DevExpress.XtraEditors.XtraScrollableControl();
            this.DP_MAIN = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.PNL_MAIN = new DevExpress.XtraEditors.XtraScrollableControl();
            this.AS_MAIN_LAYOUT = new DevExpress.XtraLayout.LayoutControl();
            this.SVG_IMAGE = new DevExpress.XtraEditors.SvgImageBox();
            this.CHK_URGENT_YN = new DevExpress.XtraEditors.CheckEdit();
            this.CBO_TYPE_S_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_TEST_VIEW = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.BTN_ADD_PHOTO = new DevExpress.XtraEditors.SimpleButton();
            this.TCHK_HQHELP_YN = new DevExpress.XtraEditors.CheckEdit();
            this.CBO_CHARGE_RESNO = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_CHAGE_RESNO_CONTACT_DC = new DevExpress.XtraEditors.TextEdit();
            this.CBO_STATUS_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_UPDT_USER_NM = new DevExpress.XtraEditors.TextEdit();
            this.TX_UPDT_DT = new DevExpress.XtraEditors.TextEdit();
            this.REMINDER_CNT = new DevExpress.XtraEditors.SpinEdit();
            this.BTN_SMS = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_REMINDER_CNT = new DevExpress.XtraEditors.SimpleButton();
            this.TX_CUST_NM = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_PHONE1 = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_PHONE2 = new DevExpress.XtraEditors.TextEdit();
            this.TX_ZIP_CD = new DevExpress.XtraEditors.TextEdit();
            this.TX_ADDRESS_DETAIL_DC = new DevExpress.XtraEditors.TextEdit();
            this.TX_ADDRESS_DC = new DevExpress.XtraEditors.TextEdit();
            this.CBO_ITEMGRP_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_PUR_DT_DC = new DevExpress.XtraEditors.TextEdit();
            this.TX_PUR_LOC_DC = new DevExpress.XtraEditors.TextEdit();
            this.TX_ITEM_NM = new DevExpress.XtraEditors.TextEdit();
            this.TX_ITEM_CD = new DevExpress.XtraEditors.TextEdit();
            this.TX_ITEM_DC = new DevExpress.XtraEditors.TextEdit();
            this.TX_RCP_NB = new DevExpress.XtraEditors.TextEdit();
            this.DTP_RCP_DT = new DevExpress.XtraEditors.DateEdit();
            this.TX_RCP_HHMM = new DevExpress.XtraEditors.TimeEdit();
            this.TX_INSRT_USER_NM = new DevExpress.XtraEditors.TextEdit();
            this.CBO_METHOD_L_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_TYPE_L_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_OPER_YUMUSANG = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_CHARGE_RESNO_DC = new DevExpress.XtraEditors.TextEdit();
            this.TX_MUSANG_DC = new DevExpress.XtraEditors.TextEdit();
            this.CBO_YUMUSANG_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.LBL_TECH = new DevExpress.XtraEditors.LabelControl();
            this.CBO_METHOD_M_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_METHOD_S_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_TYPE_M_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_SYMPTOM_M_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_DETAIL_DC = new DevExpress.XtraEditors.MemoEdit();
            this.TX_REMARK_DC = new DevExpress.XtraEditors.MemoEdit();
            this.CBO_SYMPTOM_L_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_SYMPTOM_S_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_SYMPTOM_SS_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_CHARGE_DEPT_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.CBO_TEST_VIEW1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupControl5item = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CBO_CHARGE_RESNOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SMSitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CBO_CHARGE_DEPT_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_CHAGE_RESNO_CONTACT_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_STATUS_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_UPDT_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_UPDT_USER_NMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.REMINDER_CNTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_REMINDER_CNTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl1item = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_CUST_NMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_CUST_PHONE1item = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_CUST_PHONE2item = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_ZIP_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_ADDRESS_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_ADDRESS_DETAIL_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl2item = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CBO_ITEMGRP_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_PUR_DT_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_PUR_LOC_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_ITEM_NMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_ITEM_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_ITEM_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TX_MUSANG_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl4item = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_RCP_NBitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_INSRT_USER_NMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_YUMUSANG_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_RCP_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_RCP_HHMMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_CHARGE_RESNO_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_METHOD_L_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_METHOD_M_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_METHOD_S_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LBL_TECHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CHK_URGENT_YNitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupShipType = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CBO_TYPE_L_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_TYPE_M_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_TYPE_S_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_OPER_YUMUSANGitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupControl3item = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CBO_SYMPTOM_M_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_DETAIL_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_REMARK_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_SYMPTOM_S_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_SYMPTOM_SS_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_SYMPTOM_L_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.SVG_IMAGE_BOX = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BTN_CANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.BTN_FORM_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CLOSE_EDIT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_NEW = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_HISTORY_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_FORM_RESET = new DevExpress.XtraEditors.SimpleButton();
            this.DP_TREAT = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_SAVE_TREAT = new DevExpress.XtraEditors.SimpleButton();
            this.CBO_RCP_STATUS_SIMPLE = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_TREAT_DC_SIMPLE = new DevExpress.XtraEditors.MemoEdit();
            this.TX_REMARK_DC_SIMPLE = new DevExpress.XtraEditors.MemoEdit();
            this.CHK_FIX = new DevExpress.XtraEditors.CheckEdit();
            this.CBO_TREAT_STATUS_SIMPLE = new DevExpress.XtraEditors.LookUpEdit();
            this.DTP_TREAT_DT_SIMPLE = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DOCUMENT = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOCK_MAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOCK)).BeginInit();
            this.DOCK_LIST.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT_GRID)).BeginInit();
            this.LAYOUT_GRID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LIST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_HAS_PHOTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_PHOTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_STATUS_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_RESNO_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_COUNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TYPE_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_CHARGE_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            this.DOCK_CUST.SuspendLayout();
            this.controlContainer2.SuspendLayout();
            this.DP_MAIN.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.PNL_MAIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAIN_LAYOUT)).BeginInit();
            this.AS_MAIN_LAYOUT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_IMAGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_URGENT_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TEST_VIEW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TCHK_HQHELP_YN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_RESNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CHAGE_RESNO_CONTACT_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_UPDT_USER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_UPDT_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REMINDER_CNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ZIP_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADDRESS_DETAIL_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADDRESS_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PUR_DT_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PUR_LOC_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_RCP_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_RCP_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_HHMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_INSRT_USER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_L_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_L_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPER_YUMUSANG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CHARGE_RESNO_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_MUSANG_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_YUMUSANG_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_M_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_M_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_M_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_DETAIL_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_REMARK_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_L_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_SS_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_DEPT_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TEST_VIEW1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_RESNOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SMSitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_DEPT_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CHAGE_RESNO_CONTACT_DCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_UPDT_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_UPDT_USER_NMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REMINDER_CNTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_REMINDER_CNTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE2item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ZIP_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADDRESS_DCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADDRESS_DETAIL_DCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PUR_DT_DCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PUR_LOC_DCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_NMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_DCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_MUSANG_DCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NBitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_INSRT_USER_NMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_YUMUSANG_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_RCP_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_HHMMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CHARGE_RESNO_DCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_L_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_M_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_S_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBL_TECHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_URGENT_YNitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupShipType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_L_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_M_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_S_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPER_YUMUSANGitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_M_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_DETAIL_DCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_REMARK_DCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_S_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_SS_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_L_CDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_IMAGE_BOX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            this.DP_TREAT.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_RCP_STATUS_SIMPLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_TREAT_DC_SIMPLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_REMARK_DC_SIMPLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_FIX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TREAT_STATUS_SIMPLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TREAT_DT_SIMPLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TREAT_DT_SIMPLE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DOCUMENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.SuspendLayout();
            // 
            // Text
            // 
            this.Text.Caption = "col_text";
            this.Text.FieldName = "Text";
            this.Text.Name = "Text";
            this.Text.OptionsFilter.AllowInHeaderSearch = DevExpress.Utils.DefaultBoolean.False;
            this.Text.Visible = true;
            this.Text.VisibleIndex = 0;
            // 
            // Text1
            // 
            this.Text1.Caption = "col_text";
            this.Text1.FieldName = "Text";
            this.Text1.Name = "Text1";
            this.Text1.OptionsFilter.AllowInHeaderSearch = DevExpress.Utils.DefaultBoolean.False;
            this.Text1.Visible = true;
            this.Text1.VisibleIndex = 0;
            // 
            // documentGroup1
            // 
            this.documentGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document[] {
            this.DOCK_MAIN,
            this.document1});
            // 
            // DOCK_MAIN
            // 
            this.DOCK_MAIN.Caption = "접수 등록";
            this.DOCK_MAIN.ControlName = "DP_MAIN";
            this.DOCK_MAIN.FloatLocation = new System.Drawing.Point(244, 111);
            this.DOCK_MAIN.FloatSize = new System.Drawing.Size(1074, 467);
            this.DOCK_MAIN.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.DOCK_MAIN.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.DOCK_MAIN.Properties.AllowFloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            // 
            // document1
            // 
            this.document1.Caption = "조치등록";
            this.document1.ControlName = "DP_TREAT";
            this.document1.FloatLocation = new System.Drawing.Point(289, 112);
            this.document1.FloatSize = new System.Drawing.Size(964, 653);
            this.document1.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.document1.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.document1.Properties.AllowFloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            // 
            // DOCK
            // 
            this.DOCK.Form = this;
            this.DOCK.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.DOCK_LIST,
            this.DOCK_CUST,
            this.DP_MAIN,
            this.DP_TREAT});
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
            // DOCK_LIST
            // 
            this.DOCK_LIST.Controls.Add(this.controlContainer1);
            this.DOCK_LIST.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.DOCK_LIST.FloatSize = new System.Drawing.Size(1412, 384);
            this.DOCK_LIST.FloatVertical = true;
            this.DOCK_LIST.ID = new System.Guid("52975bb6-1edb-46f8-b2f8-8c38d8783758");
            this.DOCK_LIST.Location = new System.Drawing.Point(0, 392);
            this.DOCK_LIST.Name = "DOCK_LIST";
            this.DOCK_LIST.OriginalSize = new System.Drawing.Size(200, 247);
            this.DOCK_LIST.Size = new System.Drawing.Size(1349, 247);
            this.DOCK_LIST.Text = "리스트";
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.LAYOUT_GRID);
            this.controlContainer1.Location = new System.Drawing.Point(3, 27);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(1343, 217);
            this.controlContainer1.TabIndex = 0;
            // 
            // LAYOUT_GRID
            // 
            this.LAYOUT_GRID.Controls.Add(this.GRID_LIST);
            this.LAYOUT_GRID.Controls.Add(this.CK_STATUS_CD);
            this.LAYOUT_GRID.Controls.Add(this.DTP_FROM_DT);
            this.LAYOUT_GRID.Controls.Add(this.DTP_TO_DT);
            this.LAYOUT_GRID.Controls.Add(this.TX_RCP_NB_CON);
            this.LAYOUT_GRID.Controls.Add(this.TX_CUST_NM_CON);
            this.LAYOUT_GRID.Controls.Add(this.TX_CUST_PHONE_CON);
            this.LAYOUT_GRID.Controls.Add(this.TX_RCP_RESNO_CON);
            this.LAYOUT_GRID.Controls.Add(this.TX_SEARCH);
            this.LAYOUT_GRID.Controls.Add(this.TX_COUNT);
            this.LAYOUT_GRID.Controls.Add(this.BTN_CLEAR);
            this.LAYOUT_GRID.Controls.Add(this.BTN_SELECT);
            this.LAYOUT_GRID.Controls.Add(this.BTN_EXCEL);
            this.LAYOUT_GRID.Controls.Add(this.CK_DEPT);
            this.LAYOUT_GRID.Controls.Add(this.CK_TYPE_S_CD);
            this.LAYOUT_GRID.Controls.Add(this.CK_CHARGE_NM);
            this.LAYOUT_GRID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LAYOUT_GRID.Location = new System.Drawing.Point(0, 0);
            this.LAYOUT_GRID.Name = "LAYOUT_GRID";
            this.LAYOUT_GRID.Root = this.Root;
            this.LAYOUT_GRID.Size = new System.Drawing.Size(1343, 217);
            this.LAYOUT_GRID.TabIndex = 0;
            this.LAYOUT_GRID.Text = "layoutControl1";
            // 
            // GRID_LIST
            // 
            this.GRID_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.GRID_LIST.Location = new System.Drawing.Point(7, 39);
            this.GRID_LIST.MainView = this.masterView;
            this.GRID_LIST.Name = "GRID_LIST";
            this.GRID_LIST.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_HAS_PHOTO});
            this.GRID_LIST.Size = new System.Drawing.Size(1329, 171);
            this.GRID_LIST.TabIndex = 13;
            this.GRID_LIST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.masterView.Appearance.Row.Font = new System.Drawing.Font("굴림", 9F);
            this.masterView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PHOTO_COUNT_FG3,
            this.COPY_NEW,
            this.RCP_NB,
            this.RCP_DTD,
            this.TREAT_DTD,
            this.STATUS_CD,
            this.CHARGE_DEPT_NM,
            this.CHARGE_RESNO_NM,
            this.YUMUSANG_CD,
            this.CUST_NM,
            this.CUST_PHONE1,
            this.CUST_PHONE2,
            this.ADDRESS_DC,
            this.ADDRESS_DETAIL_DC,
            this.TYPE_S_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.ITEM_CD,
            this.PUR_DT_DC});
            this.masterView.GridControl = this.GRID_LIST;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.AutoSelectAllInEditor = false;
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            this.masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyDown);
            this.masterView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.masterView_MouseDown);
            this.masterView.Click += new System.EventHandler(this.masterView_Click);
            // 
            // PHOTO_COUNT_FG3
            // 
            this.PHOTO_COUNT_FG3.Caption = "사진유무";
            this.PHOTO_COUNT_FG3.ColumnEdit = this.RI_HAS_PHOTO;
            this.PHOTO_COUNT_FG3.FieldName = "PHOTO_COUNT_FG3";
            this.PHOTO_COUNT_FG3.Name = "PHOTO_COUNT_FG3";
            this.PHOTO_COUNT_FG3.OptionsColumn.AllowEdit = false;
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
            // COPY_NEW
            // 
            this.COPY_NEW.Caption = " ";
            this.COPY_NEW.FieldName = "COPY_NEW";
            this.COPY_NEW.Name = "COPY_NEW";
            this.COPY_NEW.Visible = true;
            this.COPY_NEW.VisibleIndex = 1;
            this.COPY_NEW.Width = 40;
            // 
            // RCP_NB
            // 
            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.Visible = true;
            this.RCP_NB.VisibleIndex = 2;
            this.RCP_NB.Width = 104;
            // 
            // RCP_DTD
            // 
            this.RCP_DTD.Caption = "접수일";
            this.RCP_DTD.DisplayFormat.FormatString = "d";
            this.RCP_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.RCP_DTD.FieldName = "RCP_DTD";
            this.RCP_DTD.Name = "RCP_DTD";
            this.RCP_DTD.Visible = true;
            this.RCP_DTD.VisibleIndex = 3;
            this.RCP_DTD.Width = 125;
            // 
            // TREAT_DTD
            // 
            this.TREAT_DTD.Caption = "조치일자";
            this.TREAT_DTD.DisplayFormat.FormatString = "d";
            this.TREAT_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TREAT_DTD.FieldName = "T_TREAT_DTD";
            this.TREAT_DTD.Name = "TREAT_DTD";
            this.TREAT_DTD.Visible = true;
            this.TREAT_DTD.VisibleIndex = 4;
            this.TREAT_DTD.Width = 125;
            // 
            // STATUS_CD
            // 
            this.STATUS_CD.Caption = "접수상태";
            this.STATUS_CD.FieldName = "STATUS_CD";
            this.STATUS_CD.Name = "STATUS_CD";
            this.STATUS_CD.Visible = true;
            this.STATUS_CD.VisibleIndex = 5;
            this.STATUS_CD.Width = 83;
            // 
            // CHARGE_DEPT_NM
            // 
            this.CHARGE_DEPT_NM.Caption = "담당부서";
            this.CHARGE_DEPT_NM.FieldName = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Name = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Visible = true;
            this.CHARGE_DEPT_NM.VisibleIndex = 6;
            this.CHARGE_DEPT_NM.Width = 83;
            // 
            // CHARGE_RESNO_NM
            // 
            this.CHARGE_RESNO_NM.Caption = "담당자명";
            this.CHARGE_RESNO_NM.FieldName = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.Name = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.Visible = true;
            this.CHARGE_RESNO_NM.VisibleIndex = 7;
            this.CHARGE_RESNO_NM.Width = 80;
            // 
            // YUMUSANG_CD
            // 
            this.YUMUSANG_CD.Caption = "유무상구분";
            this.YUMUSANG_CD.FieldName = "YUMUSANG_CD";
            this.YUMUSANG_CD.Name = "YUMUSANG_CD";
            this.YUMUSANG_CD.Visible = true;
            this.YUMUSANG_CD.VisibleIndex = 8;
            this.YUMUSANG_CD.Width = 80;
            // 
            // CUST_NM
            // 
            this.CUST_NM.Caption = "고객명";
            this.CUST_NM.FieldName = "CUST_NM";
            this.CUST_NM.Name = "CUST_NM";
            this.CUST_NM.Visible = true;
            this.CUST_NM.VisibleIndex = 9;
            this.CUST_NM.Width = 150;
            // 
            // CUST_PHONE1
            // 
            this.CUST_PHONE1.Caption = "대표번호";
            this.CUST_PHONE1.FieldName = "CUST_PHONE1";
            this.CUST_PHONE1.Name = "CUST_PHONE1";
            this.CUST_PHONE1.Visible = true;
            this.CUST_PHONE1.VisibleIndex = 10;
            this.CUST_PHONE1.Width = 100;
            // 
            // CUST_PHONE2
            // 
            this.CUST_PHONE2.Caption = "연락처";
            this.CUST_PHONE2.FieldName = "CUST_PHONE2";
            this.CUST_PHONE2.Name = "CUST_PHONE2";
            this.CUST_PHONE2.Visible = true;
            this.CUST_PHONE2.VisibleIndex = 11;
            this.CUST_PHONE2.Width = 100;
            // 
            // ADDRESS_DC
            // 
            this.ADDRESS_DC.Caption = "주소";
            this.ADDRESS_DC.FieldName = "ADDRESS_DC";
            this.ADDRESS_DC.Name = "ADDRESS_DC";
            this.ADDRESS_DC.Visible = true;
            this.ADDRESS_DC.VisibleIndex = 12;
            this.ADDRESS_DC.Width = 200;
            // 
            // ADDRESS_DETAIL_DC
            // 
            this.ADDRESS_DETAIL_DC.Caption = "주소 상세";
            this.ADDRESS_DETAIL_DC.FieldName = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.Name = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.Visible = true;
            this.ADDRESS_DETAIL_DC.VisibleIndex = 13;
            this.ADDRESS_DETAIL_DC.Width = 200;
            // 
            // TYPE_S_CD
            // 
            this.TYPE_S_CD.Caption = "충전사업자";
            this.TYPE_S_CD.FieldName = "TYPE_S_CD";
            this.TYPE_S_CD.Name = "TYPE_S_CD";
            this.TYPE_S_CD.OptionsColumn.AllowEdit = false;
            this.TYPE_S_CD.Visible = true;
            this.TYPE_S_CD.VisibleIndex = 14;
            this.TYPE_S_CD.Width = 125;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.Caption = "모델";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 15;
            this.ITEM_NM.Width = 150;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 16;
            this.ITEM_DC.Width = 150;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 17;
            this.ITEM_CD.Width = 100;
            // 
            // PUR_DT_DC
            // 
            this.PUR_DT_DC.Caption = "구매일";
            this.PUR_DT_DC.FieldName = "PUR_DT_DC";
            this.PUR_DT_DC.Name = "PUR_DT_DC";
            this.PUR_DT_DC.Visible = true;
            this.PUR_DT_DC.VisibleIndex = 18;
            this.PUR_DT_DC.Width = 100;
            // 
            // CK_STATUS_CD
            // 
            this.CK_STATUS_CD.Location = new System.Drawing.Point(72, 40);
            this.CK_STATUS_CD.Name = "CK_STATUS_CD";
            this.CK_STATUS_CD.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            this.CK_STATUS_CD.Properties.DisplayMember = "Value";
            this.CK_STATUS_CD.Properties.MaxExpandLines = 1;
            this.CK_STATUS_CD.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CK_STATUS_CD.Properties.Separators.AddRange(new string[] {
            ","});
            this.CK_STATUS_CD.Properties.ValueMember = "Value";
            this.CK_STATUS_CD.Size = new System.Drawing.Size(158, 20);
            this.CK_STATUS_CD.StyleController = this.LAYOUT_GRID;
            this.CK_STATUS_CD.TabIndex = 453;
            // 
            // DTP_FROM_DT
            // 
            this.DTP_FROM_DT.EditValue = null;
            this.DTP_FROM_DT.Location = new System.Drawing.Point(1040, 10);
            this.DTP_FROM_DT.Name = "DTP_FROM_DT";
            this.DTP_FROM_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_FROM_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_FROM_DT.Size = new System.Drawing.Size(124, 20);
            this.DTP_FROM_DT.StyleController = this.LAYOUT_GRID;
            this.DTP_FROM_DT.TabIndex = 0;
            // 
            // DTP_TO_DT
            // 
            this.DTP_TO_DT.EditValue = null;
            this.DTP_TO_DT.Location = new System.Drawing.Point(1188, 10);
            this.DTP_TO_DT.Name = "DTP_TO_DT";
            this.DTP_TO_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TO_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TO_DT.Size = new System.Drawing.Size(120, 20);
            this.DTP_TO_DT.StyleController = this.LAYOUT_GRID;
            this.DTP_TO_DT.TabIndex = 2;
            // 
            // TX_RCP_NB_CON
            // 
            this.TX_RCP_NB_CON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_RCP_NB_CON.Location = new System.Drawing.Point(72, 10);
            this.TX_RCP_NB_CON.Name = "TX_RCP_NB_CON";
            this.TX_RCP_NB_CON.Size = new System.Drawing.Size(158, 20);
            this.TX_RCP_NB_CON.StyleController = this.LAYOUT_GRID;
            this.TX_RCP_NB_CON.TabIndex = 3;
            this.TX_RCP_NB_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LIST_SEARCH);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
