namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MAINSUM_MULTIPLE
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSUM_MULTIPLE));
            Text1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            Text2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            Text = new DevExpress.XtraGrid.Columns.TileViewColumn();
            documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup(components);
            DOCUMENT_FORM = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(components);
            DOCK = new DevExpress.XtraBars.Docking.DockManager(components);
            DOCK_GRID_TOP = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            LAYOUT_HEADER = new DevExpress.XtraLayout.LayoutControl();
            TX_RCP_NB_CON = new DevExpress.XtraEditors.TextEdit();
            TX_CUST_NM_CON = new DevExpress.XtraEditors.TextEdit();
            TX_CUST_PHONE_CON = new DevExpress.XtraEditors.TextEdit();
            TX_RCP_RESNO_CON = new DevExpress.XtraEditors.TextEdit();
            CK_STATUS_CD = new DevExpress.XtraEditors.TokenEdit();
            CK_DEPT = new DevExpress.XtraEditors.TokenEdit();
            CK_TYPE_S_CD = new DevExpress.XtraEditors.TokenEdit();
            CK_CHARGE_NM = new DevExpress.XtraEditors.TokenEdit();
            DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            GRID_HEADER = new DevExpress.XtraGrid.GridControl();
            selectView = new DevExpress.XtraGrid.Views.Grid.GridView();
            COPY_NEW = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_NB1 = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_DTD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            STATUS_CD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_DEPT_NM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO_NM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            YUMUSANG_CD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_NM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_PHONE11 = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_PHONE21 = new DevExpress.XtraGrid.Columns.GridColumn();
            ADDRESS_DC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ADDRESS_DETAIL_DC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_S_CD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_NM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_DC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_CD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            PUR_DT_DC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            BTN_ADD_MULTI = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            DOCK_FORM = new DevExpress.XtraBars.Docking.DockPanel();
            cc_Form = new DevExpress.XtraBars.Docking.ControlContainer();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            TX_CUST_NM = new DevExpress.XtraEditors.TextEdit();
            TX_CUST_PHONE1 = new DevExpress.XtraEditors.TextEdit();
            TX_CUST_PHONE2 = new DevExpress.XtraEditors.TextEdit();
            TX_ZIP_CD = new DevExpress.XtraEditors.TextEdit();
            TX_ADDRESS_DC = new DevExpress.XtraEditors.TextEdit();
            TX_ADDRESS_DETAIL_DC = new DevExpress.XtraEditors.TextEdit();
            CBO_ITEMGRP_CD = new DevExpress.XtraEditors.LookUpEdit();
            TX_PUR_DT_DC = new DevExpress.XtraEditors.TextEdit();
            TX_PUR_LOC_DC = new DevExpress.XtraEditors.TextEdit();
            TX_ITEM_NM = new DevExpress.XtraEditors.TextEdit();
            TX_ITEM_CD = new DevExpress.XtraEditors.TextEdit();
            TX_ITEM_DC = new DevExpress.XtraEditors.TextEdit();
            TX_MUSANG_DC = new DevExpress.XtraEditors.TextEdit();
            CBO_SYMPTOM_M_CD = new DevExpress.XtraEditors.LookUpEdit();
            TX_DETAIL_DC = new DevExpress.XtraEditors.MemoEdit();
            CBO_SYMPTOM_S_CD = new DevExpress.XtraEditors.LookUpEdit();
            TX_RCP_NB = new DevExpress.XtraEditors.TextEdit();
            TX_INSRT_USER_NM = new DevExpress.XtraEditors.TextEdit();
            CBO_YUMUSANG_CD = new DevExpress.XtraEditors.LookUpEdit();
            DTP_RCP_DT = new DevExpress.XtraEditors.DateEdit();
            TX_RCP_HHMM = new DevExpress.XtraEditors.TimeEdit();
            CBO_METHOD_L_CD = new DevExpress.XtraEditors.LookUpEdit();
            CBO_METHOD_M_CD = new DevExpress.XtraEditors.LookUpEdit();
            CBO_METHOD_S_CD = new DevExpress.XtraEditors.LookUpEdit();
            CBO_CHARGE_RESNO = new DevExpress.XtraEditors.LookUpEdit();
            CBO_CHARGE_DEPT_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            CBO_TEST_VIEW1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            TX_CHAGE_RESNO_CONTACT_DC = new DevExpress.XtraEditors.TextEdit();
            CBO_STATUS_CD = new DevExpress.XtraEditors.LookUpEdit();
            CBO_TYPE_L_CD = new DevExpress.XtraEditors.LookUpEdit();
            CBO_TYPE_M_CD = new DevExpress.XtraEditors.LookUpEdit();
            CBO_TYPE_S_CD = new DevExpress.XtraEditors.SearchLookUpEdit();
            CBO_TEST_VIEW2 = new DevExpress.XtraGrid.Views.Tile.TileView();
            CBO_OPER_YUMUSANG = new DevExpress.XtraEditors.LookUpEdit();
            TX_UPDT_DT = new DevExpress.XtraEditors.TextEdit();
            TX_UPDT_USER_NM = new DevExpress.XtraEditors.TextEdit();
            TX_REMARK_DC = new DevExpress.XtraEditors.MemoEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            CBO_SYMPTOM_M_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_DETAIL_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_SYMPTOM_S_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            TX_REMARK_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            CBO_CHARGE_DEPT_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_STATUS_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_CHARGE_RESNOitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_CHAGE_RESNO_CONTACT_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            TX_UPDT_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            TX_UPDT_USER_NMitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            TX_RCP_NBitem = new DevExpress.XtraLayout.LayoutControlItem();
            DTP_RCP_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_RCP_HHMMitem = new DevExpress.XtraLayout.LayoutControlItem();
            GROUP_SHIP = new DevExpress.XtraLayout.LayoutControlGroup();
            CBO_TYPE_L_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_TYPE_S_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_TYPE_M_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_OPER_YUMUSANGitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_INSRT_USER_NMitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_METHOD_L_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_METHOD_M_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_METHOD_S_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_YUMUSANG_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            TX_CUST_NMitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_ZIP_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_CUST_PHONE1item = new DevExpress.XtraLayout.LayoutControlItem();
            TX_CUST_PHONE2item = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            TX_ADDRESS_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_ADDRESS_DETAIL_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            TX_ITEM_NMitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_ITEMGRP_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_PUR_DT_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_PUR_LOC_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_MUSANG_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_ITEM_CDitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_ITEM_DCitem = new DevExpress.XtraLayout.LayoutControlItem();
            PL_BUTTON = new DevExpress.XtraEditors.PanelControl();
            BTN_FORM_SAVE = new DevExpress.XtraEditors.SimpleButton();
            BTN_INFO_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            BTN_FORM_RESET = new DevExpress.XtraEditors.SimpleButton();
            SE_COUNT = new DevExpress.XtraEditors.SpinEdit();
            BTN_MULTIPLE_ADD = new DevExpress.XtraEditors.SimpleButton();
            BTN_DELETE = new DevExpress.XtraEditors.SimpleButton();
            BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            BTN_EDIT = new DevExpress.XtraEditors.SimpleButton();
            DOCK_GRID_BOTTOM = new DevExpress.XtraBars.Docking.DockPanel();
            cc_Bottom = new DevExpress.XtraBars.Docking.ControlContainer();
            BTN_EXCEL_DOWNLOAD = new DevExpress.XtraEditors.SimpleButton();
            BTN_EXCEL_LOAD = new DevExpress.XtraEditors.SimpleButton();
            GRID_LIST = new DevExpress.XtraGrid.GridControl();
            masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            RCP_NB_MASTER_C = new DevExpress.XtraGrid.Columns.GridColumn();
            MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_CHARGE_DEPT_CD = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            RI_CHARGE_DEPT_CD_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_CHARGE_RESNO = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            RI_CHARGE_RESNO_VIEW = new DevExpress.XtraGrid.Views.Grid.GridView();
            USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            YUMUSANG_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_YUMUSANG_CD = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            CUST_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_PHONE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_PHONE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ZIP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ADDRESS_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            ADDRESS_DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            PUR_DT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_NB_MASTER = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            OPER_YUMUSANG_COL = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_OPER_YUMUSANG = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            METHOD_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            METHOD_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            METHOD_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            CBO_TEST_VIEW = new DevExpress.XtraGrid.Views.Tile.TileView();
            DOCUMENT = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(components);
            ((System.ComponentModel.ISupportInitialize)documentGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DOCUMENT_FORM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DOCK).BeginInit();
            DOCK_GRID_TOP.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LAYOUT_HEADER).BeginInit();
            LAYOUT_HEADER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_NB_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_NM_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_RESNO_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CK_STATUS_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CK_DEPT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CK_TYPE_S_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CK_CHARGE_NM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DT.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DT.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_SEARCH.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRID_HEADER).BeginInit();
            ((System.ComponentModel.ISupportInitialize)selectView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            DOCK_FORM.SuspendLayout();
            cc_Form.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_NM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ZIP_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ADDRESS_DC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ADDRESS_DETAIL_DC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEMGRP_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_PUR_DT_DC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_PUR_LOC_DC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ITEM_NM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ITEM_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ITEM_DC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_MUSANG_DC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_SYMPTOM_M_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_DETAIL_DC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_SYMPTOM_S_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_NB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_INSRT_USER_NM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_YUMUSANG_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_RCP_DT.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_RCP_DT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_HHMM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_METHOD_L_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_METHOD_M_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_METHOD_S_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_CHARGE_RESNO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_CHARGE_DEPT_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TEST_VIEW1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CHAGE_RESNO_CONTACT_DC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_STATUS_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TYPE_L_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TYPE_M_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TYPE_S_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TEST_VIEW2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_OPER_YUMUSANG.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_UPDT_DT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_UPDT_USER_NM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_REMARK_DC.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_SYMPTOM_M_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_DETAIL_DCitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_SYMPTOM_S_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_REMARK_DCitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_CHARGE_DEPT_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_STATUS_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_CHARGE_RESNOitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CHAGE_RESNO_CONTACT_DCitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_UPDT_DTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_UPDT_USER_NMitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_NBitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_RCP_DTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_HHMMitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GROUP_SHIP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TYPE_L_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TYPE_S_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TYPE_M_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_OPER_YUMUSANGitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_INSRT_USER_NMitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_METHOD_L_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_METHOD_M_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_METHOD_S_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_YUMUSANG_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_NMitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ZIP_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE1item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE2item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ADDRESS_DCitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ADDRESS_DETAIL_DCitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ITEM_NMitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_ITEMGRP_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_PUR_DT_DCitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_PUR_LOC_DCitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_MUSANG_DCitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ITEM_CDitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ITEM_DCitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PL_BUTTON).BeginInit();
            PL_BUTTON.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SE_COUNT.Properties).BeginInit();
            DOCK_GRID_BOTTOM.SuspendLayout();
            cc_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GRID_LIST).BeginInit();
            ((System.ComponentModel.ISupportInitialize)masterView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_CHARGE_DEPT_CD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_CHARGE_DEPT_CD_VIEW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_CHARGE_RESNO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_CHARGE_RESNO_VIEW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_YUMUSANG_CD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_OPER_YUMUSANG).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TEST_VIEW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DOCUMENT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedView1).BeginInit();
            SuspendLayout();
            // 
            // Text1
            // 
            Text1.Caption = "col_text";
            Text1.FieldName = "Text";
            Text1.Name = "Text1";
            Text1.OptionsFilter.AllowInHeaderSearch = DevExpress.Utils.DefaultBoolean.True;
            Text1.Visible = true;
            Text1.VisibleIndex = 0;
            // 
            // Text2
            // 
            Text2.Caption = "col_text";
            Text2.FieldName = "Text";
            Text2.Name = "Text2";
            Text2.OptionsFilter.AllowInHeaderSearch = DevExpress.Utils.DefaultBoolean.True;
            Text2.Visible = true;
            Text2.VisibleIndex = 0;
            // 
            // Text
            // 
            Text.Caption = "col_text";
            Text.FieldName = "Text";
            Text.Name = "Text";
            Text.OptionsFilter.AllowInHeaderSearch = DevExpress.Utils.DefaultBoolean.True;
            Text.Visible = true;
            Text.VisibleIndex = 0;
            // 
            // documentGroup1
            // 
            documentGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document[] { DOCUMENT_FORM });
            // 
            // DOCUMENT_FORM
            // 
            DOCUMENT_FORM.Caption = "접수 정보";
            DOCUMENT_FORM.ControlName = "DOCK_FORM";
            DOCUMENT_FORM.FloatLocation = new System.Drawing.Point(233, 111);
            DOCUMENT_FORM.FloatSize = new System.Drawing.Size(200, 200);
            DOCUMENT_FORM.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            DOCUMENT_FORM.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            DOCUMENT_FORM.Properties.AllowFloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            // 
            // DOCK
            // 
            DOCK.Form = this;
            DOCK.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { DOCK_GRID_TOP, DOCK_FORM, DOCK_GRID_BOTTOM });
            DOCK.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "System.Windows.Forms.StatusBar", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl", "DevExpress.XtraBars.Navigation.OfficeNavigationBar", "DevExpress.XtraBars.Navigation.TileNavPane", "DevExpress.XtraBars.TabFormControl", "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl", "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl" });
            // 
            // DOCK_GRID_TOP
            // 
            DOCK_GRID_TOP.Controls.Add(dockPanel1_Container);
            DOCK_GRID_TOP.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            DOCK_GRID_TOP.FloatSize = new System.Drawing.Size(1113, 200);
            DOCK_GRID_TOP.FloatVertical = true;
            DOCK_GRID_TOP.ID = new System.Guid("e77a22e4-dfb6-4157-8ab1-233ac24b1115");
            DOCK_GRID_TOP.Location = new System.Drawing.Point(0, 211);
            DOCK_GRID_TOP.Name = "DOCK_GRID_TOP";
            DOCK_GRID_TOP.OriginalSize = new System.Drawing.Size(353, 340);
            DOCK_GRID_TOP.Size = new System.Drawing.Size(1176, 340);
            DOCK_GRID_TOP.Text = "대량접수 리스트";
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(LAYOUT_HEADER);
            dockPanel1_Container.Location = new System.Drawing.Point(3, 27);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new System.Drawing.Size(1170, 310);
            dockPanel1_Container.TabIndex = 0;
            // 
            // LAYOUT_HEADER
            // 
            LAYOUT_HEADER.Controls.Add(TX_RCP_NB_CON);
            LAYOUT_HEADER.Controls.Add(TX_CUST_NM_CON);
            LAYOUT_HEADER.Controls.Add(TX_CUST_PHONE_CON);
            LAYOUT_HEADER.Controls.Add(TX_RCP_RESNO_CON);
            LAYOUT_HEADER.Controls.Add(CK_STATUS_CD);
            LAYOUT_HEADER.Controls.Add(CK_DEPT);
            LAYOUT_HEADER.Controls.Add(CK_TYPE_S_CD);
            LAYOUT_HEADER.Controls.Add(CK_CHARGE_NM);
            LAYOUT_HEADER.Controls.Add(DTP_FROM_DT);
            LAYOUT_HEADER.Controls.Add(DTP_TO_DT);
            LAYOUT_HEADER.Controls.Add(TX_SEARCH);
            LAYOUT_HEADER.Controls.Add(BTN_CLEAR);
            LAYOUT_HEADER.Controls.Add(BTN_SELECT);
            LAYOUT_HEADER.Controls.Add(GRID_HEADER);
            LAYOUT_HEADER.Controls.Add(BTN_ADD_MULTI);
            LAYOUT_HEADER.Dock = System.Windows.Forms.DockStyle.Fill;
            LAYOUT_HEADER.Location = new System.Drawing.Point(0, 0);
            LAYOUT_HEADER.Name = "LAYOUT_HEADER";
            LAYOUT_HEADER.Root = layoutControlGroup7;
            LAYOUT_HEADER.Size = new System.Drawing.Size(1170, 310);
            LAYOUT_HEADER.TabIndex = 16;
            LAYOUT_HEADER.Text = "layoutControl2";
            // 
            // TX_RCP_NB_CON
            // 
            TX_RCP_NB_CON.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TX_RCP_NB_CON.Location = new System.Drawing.Point(79, 37);
            TX_RCP_NB_CON.Name = "TX_RCP_NB_CON";
            TX_RCP_NB_CON.Size = new System.Drawing.Size(146, 22);
            TX_RCP_NB_CON.StyleController = LAYOUT_HEADER;
            TX_RCP_NB_CON.TabIndex = 0;
            // 
            // TX_CUST_NM_CON
            // 
            TX_CUST_NM_CON.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TX_CUST_NM_CON.EditValue = "";
            TX_CUST_NM_CON.Location = new System.Drawing.Point(307, 37);
            TX_CUST_NM_CON.Name = "TX_CUST_NM_CON";
            TX_CUST_NM_CON.Size = new System.Drawing.Size(156, 22);
            TX_CUST_NM_CON.StyleController = LAYOUT_HEADER;
            TX_CUST_NM_CON.TabIndex = 2;
            // 
            // TX_CUST_PHONE_CON
            // 
            TX_CUST_PHONE_CON.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TX_CUST_PHONE_CON.Location = new System.Drawing.Point(545, 37);
            TX_CUST_PHONE_CON.Name = "TX_CUST_PHONE_CON";
            TX_CUST_PHONE_CON.Size = new System.Drawing.Size(146, 22);
            TX_CUST_PHONE_CON.StyleController = LAYOUT_HEADER;
            TX_CUST_PHONE_CON.TabIndex = 3;
            // 
            // TX_RCP_RESNO_CON
            // 
            TX_RCP_RESNO_CON.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TX_RCP_RESNO_CON.Location = new System.Drawing.Point(773, 37);
            TX_RCP_RESNO_CON.Name = "TX_RCP_RESNO_CON";
            TX_RCP_RESNO_CON.Size = new System.Drawing.Size(156, 22);
            TX_RCP_RESNO_CON.StyleController = LAYOUT_HEADER;
            TX_RCP_RESNO_CON.TabIndex = 4;
            // 
            // CK_STATUS_CD
            // 
            CK_STATUS_CD.Location = new System.Drawing.Point(79, 67);
            CK_STATUS_CD.Name = "CK_STATUS_CD";
            CK_STATUS_CD.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            CK_STATUS_CD.Properties.DisplayMember = "Value";
            CK_STATUS_CD.Properties.MaxExpandLines = 1;
            CK_STATUS_CD.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            CK_STATUS_CD.Properties.Separators.AddRange(new string[] { "," });
            CK_STATUS_CD.Properties.ValueMember = "Value";
            CK_STATUS_CD.Size = new System.Drawing.Size(146, 22);
            CK_STATUS_CD.StyleController = LAYOUT_HEADER;
            CK_STATUS_CD.TabIndex = 1;
            // 
            // CK_DEPT
            // 
            CK_DEPT.Location = new System.Drawing.Point(307, 67);
            CK_DEPT.Name = "CK_DEPT";
            CK_DEPT.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            CK_DEPT.Properties.DisplayMember = "DEPT_NM";
            CK_DEPT.Properties.MaxExpandLines = 1;
            CK_DEPT.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            CK_DEPT.Properties.Separators.AddRange(new string[] { "," });
            CK_DEPT.Properties.ValueMember = "DEPT_CD";
            CK_DEPT.Size = new System.Drawing.Size(156, 22);
            CK_DEPT.StyleController = LAYOUT_HEADER;
            CK_DEPT.TabIndex = 1;
            // 
            // CK_TYPE_S_CD
            // 
            CK_TYPE_S_CD.Location = new System.Drawing.Point(773, 67);
            CK_TYPE_S_CD.Name = "CK_TYPE_S_CD";
            CK_TYPE_S_CD.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            CK_TYPE_S_CD.Properties.DisplayMember = "Code";
            CK_TYPE_S_CD.Properties.MaxExpandLines = 1;
            CK_TYPE_S_CD.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            CK_TYPE_S_CD.Properties.Separators.AddRange(new string[] { "," });
            CK_TYPE_S_CD.Properties.ValueMember = "Code";
            CK_TYPE_S_CD.Size = new System.Drawing.Size(156, 22);
            CK_TYPE_S_CD.StyleController = LAYOUT_HEADER;
            CK_TYPE_S_CD.TabIndex = 1;
            // 
            // CK_CHARGE_NM
            // 
            CK_CHARGE_NM.Location = new System.Drawing.Point(545, 67);
            CK_CHARGE_NM.Name = "CK_CHARGE_NM";
            CK_CHARGE_NM.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            CK_CHARGE_NM.Properties.DisplayMember = "USER_NM";
            CK_CHARGE_NM.Properties.MaxExpandLines = 1;
            CK_CHARGE_NM.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            CK_CHARGE_NM.Properties.Separators.AddRange(new string[] { "," });
            CK_CHARGE_NM.Properties.ValueMember = "RESNO";
            CK_CHARGE_NM.Size = new System.Drawing.Size(146, 22);
            CK_CHARGE_NM.StyleController = LAYOUT_HEADER;
            CK_CHARGE_NM.TabIndex = 1;
            // 
            // DTP_FROM_DT
            // 
            DTP_FROM_DT.EditValue = null;
            DTP_FROM_DT.Location = new System.Drawing.Point(79, 7);
            DTP_FROM_DT.Name = "DTP_FROM_DT";
            DTP_FROM_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_FROM_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_FROM_DT.Size = new System.Drawing.Size(114, 22);
            DTP_FROM_DT.StyleController = LAYOUT_HEADER;
            DTP_FROM_DT.TabIndex = 0;
            // 
            // DTP_TO_DT
            // 
            DTP_TO_DT.EditValue = null;
            DTP_TO_DT.Location = new System.Drawing.Point(215, 7);
            DTP_TO_DT.Name = "DTP_TO_DT";
            DTP_TO_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_TO_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_TO_DT.Size = new System.Drawing.Size(946, 22);
            DTP_TO_DT.StyleController = LAYOUT_HEADER;
            DTP_TO_DT.TabIndex = 2;
            // 
            // TX_SEARCH
            // 
            TX_SEARCH.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TX_SEARCH.Location = new System.Drawing.Point(79, 97);
            TX_SEARCH.Name = "TX_SEARCH";
            TX_SEARCH.Size = new System.Drawing.Size(850, 22);
            TX_SEARCH.StyleController = LAYOUT_HEADER;
            TX_SEARCH.TabIndex = 12;
            TX_SEARCH.KeyDown += TX_SEARCH_KeyDown;
            // 
            // BTN_CLEAR
            // 
            BTN_CLEAR.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage");
            BTN_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_CLEAR.Location = new System.Drawing.Point(97, 32);
            BTN_CLEAR.Name = "BTN_CLEAR";
            BTN_CLEAR.Size = new System.Drawing.Size(86, 26);
            BTN_CLEAR.StyleController = LAYOUT_HEADER;
            BTN_CLEAR.TabIndex = 8;
            BTN_CLEAR.Text = "초기화";
            BTN_CLEAR.Click += BTN_CLEAR_Click;
            // 
            // BTN_SELECT
            // 
            BTN_SELECT.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SELECT.ImageOptions.SvgImage");
            BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SELECT.Location = new System.Drawing.Point(6, 32);
            BTN_SELECT.Name = "BTN_SELECT";
            BTN_SELECT.Size = new System.Drawing.Size(83, 26);
            BTN_SELECT.StyleController = LAYOUT_HEADER;
            BTN_SELECT.TabIndex = 7;
            BTN_SELECT.Text = "조  회";
            BTN_SELECT.Click += BTN_SELECT_Click;
            // 
            // GRID_HEADER
            // 
            GRID_HEADER.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GRID_HEADER.Location = new System.Drawing.Point(4, 64);
            GRID_HEADER.MainView = selectView;
            GRID_HEADER.Name = "GRID_HEADER";
            GRID_HEADER.Size = new System.Drawing.Size(1162, 242);
            GRID_HEADER.TabIndex = 13;
            GRID_HEADER.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { selectView });
            // 
            // selectView
            // 
            selectView.Appearance.Row.BackColor = System.Drawing.Color.White;
            selectView.Appearance.Row.Font = new System.Drawing.Font("굴림", 9F);
            selectView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            selectView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { COPY_NEW, RCP_NB1, RCP_DTD1, STATUS_CD1, CHARGE_DEPT_NM1, CHARGE_RESNO_NM1, YUMUSANG_CD1, CUST_NM1, CUST_PHONE11, CUST_PHONE21, ADDRESS_DC1, ADDRESS_DETAIL_DC1, TYPE_S_CD1, ITEM_NM1, ITEM_DC1, ITEM_CD1, PUR_DT_DC1 });
            selectView.DetailHeight = 375;
            selectView.GridControl = GRID_HEADER;
            selectView.Name = "selectView";
            selectView.OptionsBehavior.AutoSelectAllInEditor = false;
            selectView.OptionsBehavior.Editable = false;
            selectView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.False;
            selectView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            selectView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            selectView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            selectView.OptionsPrint.AutoWidth = false;
            selectView.OptionsSelection.MultiSelect = true;
            selectView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            selectView.OptionsView.ColumnAutoWidth = false;
            selectView.OptionsView.EnableAppearanceOddRow = true;
            selectView.OptionsView.ShowAutoFilterRow = true;
            selectView.OptionsView.ShowGroupPanel = false;
            selectView.FocusedRowChanged += selectView_FocusedRowChanged;
            selectView.DoubleClick += selectView_DoubleClick;
            // 
            // COPY_NEW
            // 
            COPY_NEW.Caption = " ";
            COPY_NEW.FieldName = "COPY_NEW";
            COPY_NEW.Name = "COPY_NEW";
            COPY_NEW.Visible = true;
            COPY_NEW.VisibleIndex = 0;
            COPY_NEW.Width = 40;
            // 
            // RCP_NB1
            // 
            RCP_NB1.Caption = "접수번호";
            RCP_NB1.FieldName = "RCP_NB";
            RCP_NB1.Name = "RCP_NB1";
            RCP_NB1.Visible = true;
            RCP_NB1.VisibleIndex = 1;
            RCP_NB1.Width = 104;
            // 
            // RCP_DTD1
            // 
            RCP_DTD1.Caption = "접수일";
            RCP_DTD1.DisplayFormat.FormatString = "d";
            RCP_DTD1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            RCP_DTD1.FieldName = "RCP_DTD";
            RCP_DTD1.Name = "RCP_DTD1";
            RCP_DTD1.Visible = true;
            RCP_DTD1.VisibleIndex = 2;
            RCP_DTD1.Width = 125;
            // 
            // STATUS_CD1
            // 
            STATUS_CD1.Caption = "접수상태";
            STATUS_CD1.FieldName = "STATUS_CD";
            STATUS_CD1.Name = "STATUS_CD1";
            STATUS_CD1.Visible = true;
            STATUS_CD1.VisibleIndex = 3;
            STATUS_CD1.Width = 83;
            // 
            // CHARGE_DEPT_NM1
            // 
            CHARGE_DEPT_NM1.Caption = "담당부서";
            CHARGE_DEPT_NM1.FieldName = "CHARGE_DEPT_NM";
            CHARGE_DEPT_NM1.Name = "CHARGE_DEPT_NM1";
            CHARGE_DEPT_NM1.Visible = true;
            CHARGE_DEPT_NM1.VisibleIndex = 4;
            CHARGE_DEPT_NM1.Width = 83;
            // 
            // CHARGE_RESNO_NM1
            // 
            CHARGE_RESNO_NM1.Caption = "담당자명";
            CHARGE_RESNO_NM1.FieldName = "CHARGE_RESNO_NM";
            CHARGE_RESNO_NM1.Name = "CHARGE_RESNO_NM1";
            CHARGE_RESNO_NM1.Visible = true;
            CHARGE_RESNO_NM1.VisibleIndex = 5;
            CHARGE_RESNO_NM1.Width = 80;
            // 
            // YUMUSANG_CD1
            // 
            YUMUSANG_CD1.Caption = "유무상구분";
            YUMUSANG_CD1.FieldName = "YUMUSANG_CD";
            YUMUSANG_CD1.Name = "YUMUSANG_CD1";
            YUMUSANG_CD1.Visible = true;
            YUMUSANG_CD1.VisibleIndex = 6;
            YUMUSANG_CD1.Width = 80;
            // 
            // CUST_NM1
            // 
            CUST_NM1.Caption = "고객명";
            CUST_NM1.FieldName = "CUST_NM";
            CUST_NM1.Name = "CUST_NM1";
            CUST_NM1.Visible = true;
            CUST_NM1.VisibleIndex = 7;
            CUST_NM1.Width = 150;
            // 
            // CUST_PHONE11
            // 
            CUST_PHONE11.Caption = "대표번호";
            CUST_PHONE11.FieldName = "CUST_PHONE1";
            CUST_PHONE11.Name = "CUST_PHONE11";
            CUST_PHONE11.Visible = true;
            CUST_PHONE11.VisibleIndex = 8;
            CUST_PHONE11.Width = 100;
            // 
            // CUST_PHONE21
            // 
            CUST_PHONE21.Caption = "연락처";
            CUST_PHONE21.FieldName = "CUST_PHONE2";
            CUST_PHONE21.Name = "CUST_PHONE21";
            CUST_PHONE21.Visible = true;
            CUST_PHONE21.VisibleIndex = 9;
            CUST_PHONE21.Width = 100;
            // 
            // ADDRESS_DC1
            // 
            ADDRESS_DC1.Caption = "주소";
            ADDRESS_DC1.FieldName = "ADDRESS_DC";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
