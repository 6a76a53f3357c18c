using DevExpress.XtraLayout;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATCALC : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Designer layout for both settlement tabs; grids, filters and buttons wire their handlers
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINTREATCALC));
            RI_CLOSE_YN = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            TX_RCP_NB_CON = new DevExpress.XtraEditors.TextEdit();
            AS_MAINTREATCALClayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            CK_DEPT = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            CBO_TSTATUS_CD_CON = new DevExpress.XtraEditors.LookUpEdit();
            CBO_LONGDIST = new DevExpress.XtraEditors.LookUpEdit();
            CBO_CONFIRM = new DevExpress.XtraEditors.LookUpEdit();
            CBO_OPERYUMUSANG = new DevExpress.XtraEditors.LookUpEdit();
            CBO_YUMUSANG = new DevExpress.XtraEditors.LookUpEdit();
            CBO_OPER = new DevExpress.XtraEditors.LookUpEdit();
            DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            TX_CUST_PHONE1_CON = new DevExpress.XtraEditors.TextEdit();
            TX_CUST_NM_CON = new DevExpress.XtraEditors.TextEdit();
            DTP_BASE = new DevExpress.XtraEditors.DateEdit();
            TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            CBO_LONGDISTCONFIRM = new DevExpress.XtraEditors.LookUpEdit();
            BTN_SAVE1 = new DevExpress.XtraEditors.SimpleButton();
            BTN_EXCEL1 = new DevExpress.XtraEditors.SimpleButton();
            BTN_LONG_DIST = new DevExpress.XtraEditors.SimpleButton();
            BTN_COLLECT1 = new DevExpress.XtraEditors.SimpleButton();
            GRID1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            CLOSE_YNNM = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            CLOSE_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_YESNO = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            CHARGE_DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_YYYYMM = new DevExpress.XtraGrid.Columns.GridColumn();
            DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            IDID_RCP = new DevExpress.XtraGrid.Columns.GridColumn();
            IDID_TREAT = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_AGENCY = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_AGENCYV = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_LONGTRIPH = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_AM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            CX_AGENCYH = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_URGENTH = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_HAP_HAP = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_TRIP = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_LONGTRIP = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_LONGTRIPV = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_HAP_AM = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_HAP_VAT = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            YUMUSANG_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            YUSANG_SPECIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            ADDRESS_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            ADDRESS_DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            LONG_DIST_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            LONG_DIST_CONFIRM_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            URGENT_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            URGENT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            URGENT_ATTEND_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            URGENT_CONFIRM_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_URGENT = new DevExpress.XtraGrid.Columns.GridColumn();
            CX_URGENTV = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            T_SERIAL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_SS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_FG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_FG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_S_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_FG3 = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_S_CD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            FG = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            T_REASON_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            PUR_DT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            OPER_YUMUSANG = new DevExpress.XtraGrid.Columns.GridColumn();
            DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            BTN_SELECT1 = new DevExpress.XtraEditors.SimpleButton();
            BTN_SAVE2 = new DevExpress.XtraEditors.SimpleButton();
            GRID2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ROW_NUM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            MODE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            CLOSE_YNNM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_CLOSE_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_YESNO2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            CHARGE_DEPT_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_YYYYMM = new DevExpress.XtraGrid.Columns.GridColumn();
            DEPT_NM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO2 = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_USER_NM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            IDID_RCP2 = new DevExpress.XtraGrid.Columns.GridColumn();
            IDID_TREAT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_L_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_M_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_S_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_REPAIR = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_REPAIRV = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_REPAIRH = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_TRIP = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_TRIPV = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_TRIPH = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_PART = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_PARTV = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_PARTH = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_HAP_AM = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_HAP_VAT = new DevExpress.XtraGrid.Columns.GridColumn();
            CX2_HAP_HAP = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_NB2 = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_DTD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_DTD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_NM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_PHONE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            LONG_DIST_YN2 = new DevExpress.XtraGrid.Columns.GridColumn();
            LONG_DIST_CONFIRM_YN2 = new DevExpress.XtraGrid.Columns.GridColumn();
            URGENT_YN2 = new DevExpress.XtraGrid.Columns.GridColumn();
            URGENT_DT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            URGENT_ATTEND_DT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            URGENT_CONFIRM_YN2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ADDRESS_DC2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ADDRESS_DETAIL_DC2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEMGRP_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_NM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_DC2 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_SERIAL_NO2 = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_M_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_S_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_SS_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            YUMUSANG_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            OPER_YUMUSANG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_FG1_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_S_CD_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_FG2_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_S_CD2_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_FG3_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TREAT_S_CD3_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            DETAIL_DC2 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_DC2 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_STATUS2 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_REASON_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            PUR_DT_DC2 = new DevExpress.XtraGrid.Columns.GridColumn();
            BTN_EXCEL2 = new DevExpress.XtraEditors.SimpleButton();
            BTN_SELECT2 = new DevExpress.XtraEditors.SimpleButton();
            textEditCNT1 = new DevExpress.XtraEditors.TextEdit();
            textEditCNT2 = new DevExpress.XtraEditors.TextEdit();
            BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            BTN_URGENT_CHK = new DevExpress.XtraEditors.SimpleButton();
            BTN_COLLECT2 = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            DTP_TO_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            DTP_FROM_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            DTP_BASEitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            tabControl1item = new DevExpress.XtraLayout.TabbedControlGroup();
            tabPage1item = new DevExpress.XtraLayout.LayoutControlGroup();
            splitContainer1item = new DevExpress.XtraLayout.LayoutControlGroup();
            Panel1item = new DevExpress.XtraLayout.LayoutControlGroup();
            BTN_SAVE1item = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_EXCEL1item = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_LONG_DISTitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_COLLECT1item = new DevExpress.XtraLayout.LayoutControlItem();
            GRID1item = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SELECT1item = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_LONG_DISTitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            tabPage2item = new DevExpress.XtraLayout.LayoutControlGroup();
            BTN_SAVE2item = new DevExpress.XtraLayout.LayoutControlItem();
            GRID2item = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_EXCEL2item = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SELECT2item = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SAVE2item1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            CK_DEPTitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_LONGDISTitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_CUST_NM_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_CUST_PHONE1_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_RCP_NB_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_TSTATUS_CD_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_YUMUSANGitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            CBO_LONGDISTCONFIRMitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_OPERYUMUSANGitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_CONFIRMitem = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_OPERitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)RI_CLOSE_YN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_NB_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AS_MAINTREATCALClayoutControl1ConvertedLayout).BeginInit();
            AS_MAINTREATCALClayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CK_DEPT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TSTATUS_CD_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_LONGDIST.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_CONFIRM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_OPERYUMUSANG.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_YUMUSANG.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_OPER.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DT.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DT.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE1_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_NM_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_BASE.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_BASE.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_SEARCH.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_LONGDISTCONFIRM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRID1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_YESNO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_AM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRID2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_YESNO2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditCNT1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditCNT2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_BASEitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_SEARCHitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControl1item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabPage1item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Panel1item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SAVE1item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCEL1item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_LONG_DISTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_COLLECT1item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRID1item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELECT1item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_LONG_DISTitem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabPage2item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SAVE2item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRID2item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCEL2item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELECT2item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SAVE2item1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CK_DEPTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_LONGDISTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_NM_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE1_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_NB_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TSTATUS_CD_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_YUMUSANGitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_LONGDISTCONFIRMitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_OPERYUMUSANGitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_CONFIRMitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CBO_OPERitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            SuspendLayout();
            // 
            // RI_CLOSE_YN
            // 
            RI_CLOSE_YN.AutoHeight = false;
            RI_CLOSE_YN.Name = "RI_CLOSE_YN";
            RI_CLOSE_YN.ValueChecked = 1;
            RI_CLOSE_YN.ValueUnchecked = 0;
            // 
            // TX_RCP_NB_CON
            // 
            TX_RCP_NB_CON.Location = new Point(304, 47);
            TX_RCP_NB_CON.Name = "TX_RCP_NB_CON";
            TX_RCP_NB_CON.Size = new Size(151, 20);
            TX_RCP_NB_CON.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            TX_RCP_NB_CON.TabIndex = 8;
            TX_RCP_NB_CON.KeyDown += TX_RCP_NB_CON_KeyDown;
            // 
            // AS_MAINTREATCALClayoutControl1ConvertedLayout
            // 
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(CK_DEPT);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(CBO_TSTATUS_CD_CON);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(CBO_LONGDIST);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(CBO_CONFIRM);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(CBO_OPERYUMUSANG);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(CBO_YUMUSANG);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(CBO_OPER);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(DTP_TO_DT);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(TX_RCP_NB_CON);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(DTP_FROM_DT);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(TX_CUST_PHONE1_CON);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(TX_CUST_NM_CON);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(DTP_BASE);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(TX_SEARCH);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(CBO_LONGDISTCONFIRM);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(BTN_SAVE1);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(BTN_EXCEL1);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(BTN_LONG_DIST);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(BTN_COLLECT1);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(GRID1);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(BTN_SELECT1);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(BTN_SAVE2);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(GRID2);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(BTN_EXCEL2);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(BTN_SELECT2);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(textEditCNT1);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(textEditCNT2);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(BTN_CLEAR);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(BTN_URGENT_CHK);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Controls.Add(BTN_COLLECT2);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Dock = DockStyle.Fill;
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Location = new Point(0, 0);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Name = "AS_MAINTREATCALClayoutControl1ConvertedLayout";
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            AS_MAINTREATCALClayoutControl1ConvertedLayout.Size = new Size(1364, 607);
            AS_MAINTREATCALClayoutControl1ConvertedLayout.TabIndex = 293;
            // 
            // CK_DEPT
            // 
            CK_DEPT.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CK_DEPT.EditValue = "";
            CK_DEPT.Location = new Point(529, 47);
            CK_DEPT.Name = "CK_DEPT";
            CK_DEPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CK_DEPT.Size = new Size(151, 20);
            CK_DEPT.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            CK_DEPT.TabIndex = 4;
            // 
            // CBO_TSTATUS_CD_CON
            // 
            CBO_TSTATUS_CD_CON.Location = new Point(304, 77);
            CBO_TSTATUS_CD_CON.Name = "CBO_TSTATUS_CD_CON";
            CBO_TSTATUS_CD_CON.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_TSTATUS_CD_CON.Properties.NullText = "";
            CBO_TSTATUS_CD_CON.Size = new Size(151, 20);
            CBO_TSTATUS_CD_CON.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            CBO_TSTATUS_CD_CON.TabIndex = 14;
            // 
            // CBO_LONGDIST
            // 
            CBO_LONGDIST.Location = new Point(766, 47);
            CBO_LONGDIST.Name = "CBO_LONGDIST";
            CBO_LONGDIST.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_LONGDIST.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            CBO_LONGDIST.Properties.DisplayMember = "Text";
            CBO_LONGDIST.Properties.NullText = "";
            CBO_LONGDIST.Properties.ValueMember = "Value";
            CBO_LONGDIST.Size = new Size(110, 20);
            CBO_LONGDIST.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            CBO_LONGDIST.TabIndex = 5;
            // 
            // CBO_CONFIRM
            // 
            CBO_CONFIRM.Location = new Point(962, 47);
            CBO_CONFIRM.Name = "CBO_CONFIRM";
            CBO_CONFIRM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_CONFIRM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            CBO_CONFIRM.Properties.DisplayMember = "Text";
            CBO_CONFIRM.Properties.NullText = "";
            CBO_CONFIRM.Properties.ValueMember = "Value";
            CBO_CONFIRM.Size = new Size(114, 20);
            CBO_CONFIRM.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            CBO_CONFIRM.TabIndex = 12;
            // 
            // CBO_OPERYUMUSANG
            // 
            CBO_OPERYUMUSANG.Location = new Point(962, 77);
            CBO_OPERYUMUSANG.Name = "CBO_OPERYUMUSANG";
            CBO_OPERYUMUSANG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_OPERYUMUSANG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            CBO_OPERYUMUSANG.Properties.DisplayMember = "Text";
            CBO_OPERYUMUSANG.Properties.NullText = "";
            CBO_OPERYUMUSANG.Properties.ValueMember = "Value";
            CBO_OPERYUMUSANG.Size = new Size(114, 20);
            CBO_OPERYUMUSANG.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            CBO_OPERYUMUSANG.TabIndex = 11;
            // 
            // CBO_YUMUSANG
            // 
            CBO_YUMUSANG.Location = new Point(529, 77);
            CBO_YUMUSANG.Name = "CBO_YUMUSANG";
            CBO_YUMUSANG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_YUMUSANG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            CBO_YUMUSANG.Properties.DisplayMember = "Text";
            CBO_YUMUSANG.Properties.NullText = "";
            CBO_YUMUSANG.Properties.ValueMember = "Value";
            CBO_YUMUSANG.Size = new Size(151, 20);
            CBO_YUMUSANG.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            CBO_YUMUSANG.TabIndex = 10;
            // 
            // CBO_OPER
            // 
            CBO_OPER.Location = new Point(1162, 47);
            CBO_OPER.Name = "CBO_OPER";
            CBO_OPER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_OPER.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            CBO_OPER.Properties.DisplayMember = "Text";
            CBO_OPER.Properties.NullText = "";
            CBO_OPER.Properties.ValueMember = "Value";
            CBO_OPER.Size = new Size(153, 20);
            CBO_OPER.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            CBO_OPER.TabIndex = 9;
            // 
            // DTP_TO_DT
            // 
            DTP_TO_DT.EditValue = null;
            DTP_TO_DT.Location = new Point(378, 16);
            DTP_TO_DT.Name = "DTP_TO_DT";
            DTP_TO_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_TO_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_TO_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            DTP_TO_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            DTP_TO_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            DTP_TO_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            DTP_TO_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            DTP_TO_DT.Size = new Size(129, 20);
            DTP_TO_DT.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            DTP_TO_DT.TabIndex = 3;
            // 
            // DTP_FROM_DT
            // 
            DTP_FROM_DT.EditValue = null;
            DTP_FROM_DT.Location = new Point(247, 16);
            DTP_FROM_DT.Name = "DTP_FROM_DT";
            DTP_FROM_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_FROM_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_FROM_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            DTP_FROM_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            DTP_FROM_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            DTP_FROM_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            DTP_FROM_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            DTP_FROM_DT.Size = new Size(107, 20);
            DTP_FROM_DT.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            DTP_FROM_DT.TabIndex = 2;
            // 
            // TX_CUST_PHONE1_CON
            // 
            TX_CUST_PHONE1_CON.Location = new Point(65, 77);
            TX_CUST_PHONE1_CON.Name = "TX_CUST_PHONE1_CON";
            TX_CUST_PHONE1_CON.ShowToolTips = false;
            TX_CUST_PHONE1_CON.Size = new Size(165, 20);
            TX_CUST_PHONE1_CON.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            TX_CUST_PHONE1_CON.TabIndex = 6;
            TX_CUST_PHONE1_CON.KeyDown += TX_CUST_PHONE1_CON_KeyDown;
            // 
            // TX_CUST_NM_CON
            // 
            TX_CUST_NM_CON.Location = new Point(65, 47);
            TX_CUST_NM_CON.Name = "TX_CUST_NM_CON";
            TX_CUST_NM_CON.Size = new Size(165, 20);
            TX_CUST_NM_CON.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            TX_CUST_NM_CON.TabIndex = 7;
            TX_CUST_NM_CON.KeyDown += TX_CUST_NM_CON_KeyDown;
            // 
            // DTP_BASE
            // 
            DTP_BASE.EditValue = null;
            DTP_BASE.Location = new Point(70, 16);
            DTP_BASE.Name = "DTP_BASE";
            DTP_BASE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_BASE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_BASE.Properties.DisplayFormat.FormatString = "yyyy-MM";
            DTP_BASE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            DTP_BASE.Properties.EditFormat.FormatString = "yyyy-MM";
            DTP_BASE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            DTP_BASE.Properties.MaskSettings.Set("mask", "yyyy-MM");
            DTP_BASE.Properties.UseMaskAsDisplayFormat = true;
            DTP_BASE.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            DTP_BASE.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            DTP_BASE.Size = new Size(112, 20);
            DTP_BASE.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            DTP_BASE.TabIndex = 0;
            DTP_BASE.EditValueChanged += DTP_BASE_ValueChanged;
            // 
            // TX_SEARCH
            // 
            TX_SEARCH.Location = new Point(593, 16);
            TX_SEARCH.Name = "TX_SEARCH";
            TX_SEARCH.Size = new Size(346, 20);
            TX_SEARCH.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            TX_SEARCH.TabIndex = 15;
            TX_SEARCH.KeyDown += TXT_SEARCH_KeyDown;
            // 
            // CBO_LONGDISTCONFIRM
            // 
            CBO_LONGDISTCONFIRM.Location = new Point(766, 77);
            CBO_LONGDISTCONFIRM.Name = "CBO_LONGDISTCONFIRM";
            CBO_LONGDISTCONFIRM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CBO_LONGDISTCONFIRM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            CBO_LONGDISTCONFIRM.Properties.DisplayMember = "Text";
            CBO_LONGDISTCONFIRM.Properties.NullText = "";
            CBO_LONGDISTCONFIRM.Properties.ValueMember = "Value";
            CBO_LONGDISTCONFIRM.Size = new Size(110, 20);
            CBO_LONGDISTCONFIRM.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            CBO_LONGDISTCONFIRM.TabIndex = 13;
            // 
            // BTN_SAVE1
            // 
            BTN_SAVE1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SAVE1.ImageOptions.SvgImage");
            BTN_SAVE1.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_SAVE1.Location = new Point(466, 110);
            BTN_SAVE1.Name = "BTN_SAVE1";
            BTN_SAVE1.Size = new Size(101, 22);
            BTN_SAVE1.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            BTN_SAVE1.TabIndex = 1;
            BTN_SAVE1.Text = "저장";
            BTN_SAVE1.Click += BTN_SAVE1_Click;
            // 
            // BTN_EXCEL1
            // 
            BTN_EXCEL1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BTN_EXCEL1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_EXCEL1.ImageOptions.SvgImage");
            BTN_EXCEL1.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_EXCEL1.Location = new Point(1248, 110);
            BTN_EXCEL1.Name = "BTN_EXCEL1";
            BTN_EXCEL1.Size = new Size(92, 22);
            BTN_EXCEL1.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            BTN_EXCEL1.TabIndex = 1;
            BTN_EXCEL1.Text = "EXCEL";
            BTN_EXCEL1.Click += BTN_EXCEL1_Click;
            // 
            // BTN_LONG_DIST
            // 
            BTN_LONG_DIST.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_LONG_DIST.ImageOptions.SvgImage");
            BTN_LONG_DIST.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_LONG_DIST.Location = new Point(104, 110);
            BTN_LONG_DIST.Name = "BTN_LONG_DIST";
            BTN_LONG_DIST.Size = new Size(100, 22);
            BTN_LONG_DIST.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            BTN_LONG_DIST.TabIndex = 1;
            BTN_LONG_DIST.Text = "장거리 확인";
            BTN_LONG_DIST.Click += BTN_LONG_DIST_Click;
            // 
            // BTN_COLLECT1
            // 
            BTN_COLLECT1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_COLLECT1.ImageOptions.SvgImage");
            BTN_COLLECT1.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_COLLECT1.Location = new Point(312, 110);
            BTN_COLLECT1.Name = "BTN_COLLECT1";
            BTN_COLLECT1.Size = new Size(150, 22);
            BTN_COLLECT1.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            BTN_COLLECT1.TabIndex = 1;
            BTN_COLLECT1.Text = "대행료/출장비 계산";
            BTN_COLLECT1.Click += BTN_COLLECT1_Click;
            // 
            // GRID1
            // 
            GRID1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GRID1.Location = new Point(24, 136);
            GRID1.MainView = gridView1;
            GRID1.Name = "GRID1";
            GRID1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RI_YESNO, RI_AM });
            GRID1.Size = new Size(1316, 447);
            GRID1.TabIndex = 1;
            GRID1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ROW_NUM, MODE, CLOSE_YNNM, CX_DT, CX_USER_NM, CLOSE_YN, CHARGE_DEPT_CD, CX_YYYYMM, DEPT_NM, CHARGE_RESNO, CHARGE_USER_NM, IDID_RCP, IDID_TREAT, TYPE_L_CD, TYPE_M_CD, TYPE_S_CD, CX_AGENCY, CX_AGENCYV, CX_LONGTRIPH, CX_AGENCYH, CX_URGENTH, CX_HAP_HAP, CX_TRIP, CX_LONGTRIP, CX_LONGTRIPV, CX_HAP_AM, CX_HAP_VAT, RCP_NB, RCP_DTD, TREAT_DTD, YUMUSANG_CD, YUSANG_SPECIAL, CUST_NM, ADDRESS_DC, ADDRESS_DETAIL_DC, LONG_DIST_YN, LONG_DIST_CONFIRM_YN, URGENT_YN, URGENT_DT, URGENT_ATTEND_DT, URGENT_CONFIRM_YN, CX_URGENT, CX_URGENTV, ITEMGRP_CD, ITEM_CD, ITEM_NM, ITEM_DC, T_SERIAL_NO, SYMPTOM_M_CD, SYMPTOM_S_CD, SYMPTOM_SS_CD, TREAT_FG1, TREAT_S_CD, TREAT_FG2, TREAT_S_CD2, TREAT_FG3, TREAT_S_CD3, FG, T_TREAT_STATUS, T_REASON_CD, PUR_DT_DC, OPER_YUMUSANG, DETAIL_DC, T_TREAT_DC });
            gridView1.GridControl = GRID1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            gridView1.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            gridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            gridView1.OptionsPrint.AutoWidth = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.EnableAppearanceOddRow = true;
            gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            gridView1.CellValueChanging += gridView1_CellValueChanging;
            gridView1.MouseDown += gridView1_MouseDown;
            // 
            // ROW_NUM
            // 
            ROW_NUM.AppearanceHeader.Options.UseTextOptions = true;
            ROW_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ROW_NUM.Caption = "#";
            ROW_NUM.FieldName = "ROW_NUM";
            ROW_NUM.Name = "ROW_NUM";
            ROW_NUM.Visible = true;
            ROW_NUM.VisibleIndex = 0;
            ROW_NUM.Width = 40;
            // 
            // MODE
            // 
            MODE.FieldName = "MODE";
            MODE.Name = "MODE";
            MODE.OptionsColumn.AllowEdit = false;
            MODE.Visible = true;
            MODE.VisibleIndex = 50;
            // 
            // CLOSE_YNNM
            // 
            CLOSE_YNNM.AppearanceCell.Options.UseTextOptions = true;
            CLOSE_YNNM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CLOSE_YNNM.AppearanceHeader.Options.UseTextOptions = true;
            CLOSE_YNNM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CLOSE_YNNM.Caption = " ";
            CLOSE_YNNM.FieldName = "CLOSE_YNNM";
            CLOSE_YNNM.Name = "CLOSE_YNNM";
            CLOSE_YNNM.OptionsColumn.AllowEdit = false;
            CLOSE_YNNM.Visible = true;
            CLOSE_YNNM.VisibleIndex = 1;
            CLOSE_YNNM.Width = 100;
            // 
            // CX_DT
            // 
            CX_DT.AppearanceCell.Options.UseTextOptions = true;
            CX_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_DT.AppearanceHeader.Options.UseTextOptions = true;
            CX_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_DT.Caption = "확정일";
            CX_DT.DisplayFormat.FormatString = "d";
            CX_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            CX_DT.FieldName = "CX_DT";
            CX_DT.Name = "CX_DT";
            CX_DT.OptionsColumn.AllowEdit = false;
            CX_DT.Visible = true;
            CX_DT.VisibleIndex = 2;
            // 
            // CX_USER_NM
            // 
            CX_USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            CX_USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_USER_NM.Caption = "확정자";
            CX_USER_NM.FieldName = "CX_USER_NM";
            CX_USER_NM.Name = "CX_USER_NM";
            CX_USER_NM.OptionsColumn.AllowEdit = false;
            CX_USER_NM.Visible = true;
            CX_USER_NM.VisibleIndex = 3;
            // 
            // CLOSE_YN
            // 
            CLOSE_YN.AppearanceCell.Options.UseTextOptions = true;
            CLOSE_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CLOSE_YN.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            CLOSE_YN.AppearanceHeader.Options.UseTextOptions = true;
            CLOSE_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CLOSE_YN.Caption = "▣ 마감";
            CLOSE_YN.ColumnEdit = RI_YESNO;
            CLOSE_YN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CLOSE_YN.FieldName = "CLOSE_YN";
            CLOSE_YN.Name = "CLOSE_YN";
            CLOSE_YN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            CLOSE_YN.OptionsFilter.AllowAutoFilter = false;
            CLOSE_YN.OptionsFilter.AllowFilter = false;
            CLOSE_YN.OptionsFilter.ShowEmptyDateFilter = false;
            CLOSE_YN.Visible = true;
            CLOSE_YN.VisibleIndex = 4;
            CLOSE_YN.Width = 55;
            // 
            // RI_YESNO
            // 
            RI_YESNO.AutoHeight = false;
            RI_YESNO.DisplayValueChecked = "O";
            RI_YESNO.DisplayValueUnchecked = "X";
            RI_YESNO.Name = "RI_YESNO";
            RI_YESNO.ValueChecked = 1;
            RI_YESNO.ValueUnchecked = 0;
            // 
            // CHARGE_DEPT_CD
            // 
            CHARGE_DEPT_CD.Caption = "부서";
            CHARGE_DEPT_CD.FieldName = "CHARGE_DEPT_CD";
            CHARGE_DEPT_CD.Name = "CHARGE_DEPT_CD";
            CHARGE_DEPT_CD.OptionsColumn.AllowEdit = false;
            // 
            // CX_YYYYMM
            // 
            CX_YYYYMM.AppearanceCell.Options.UseTextOptions = true;
            CX_YYYYMM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_YYYYMM.AppearanceHeader.Options.UseTextOptions = true;
            CX_YYYYMM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_YYYYMM.Caption = "정산년월";
            CX_YYYYMM.FieldName = "CX_YYYYMM";
            CX_YYYYMM.Name = "CX_YYYYMM";
            CX_YYYYMM.OptionsColumn.AllowEdit = false;
            CX_YYYYMM.Visible = true;
            CX_YYYYMM.VisibleIndex = 5;
            CX_YYYYMM.Width = 68;
            // 
            // DEPT_NM
            // 
            DEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
            DEPT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DEPT_NM.Caption = "부서명";
            DEPT_NM.FieldName = "DEPT_NM";
            DEPT_NM.Name = "DEPT_NM";
            DEPT_NM.OptionsColumn.AllowEdit = false;
            DEPT_NM.Visible = true;
            DEPT_NM.VisibleIndex = 6;
            // 
            // CHARGE_RESNO
            // 
            CHARGE_RESNO.Caption = "담당자";
            CHARGE_RESNO.FieldName = "CHARGE_RESNO";
            CHARGE_RESNO.Name = "CHARGE_RESNO";
            // 
            // CHARGE_USER_NM
            // 
            CHARGE_USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            CHARGE_USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CHARGE_USER_NM.Caption = "담당자";
            CHARGE_USER_NM.FieldName = "CHARGE_USER_NM";
            CHARGE_USER_NM.Name = "CHARGE_USER_NM";
            CHARGE_USER_NM.OptionsColumn.AllowEdit = false;
            CHARGE_USER_NM.Visible = true;
            CHARGE_USER_NM.VisibleIndex = 7;
            CHARGE_USER_NM.Width = 62;
            // 
            // IDID_RCP
            // 
            IDID_RCP.Caption = "IDID_RCP";
            IDID_RCP.FieldName = "IDID_RCP";
            IDID_RCP.Name = "IDID_RCP";
            IDID_RCP.OptionsColumn.AllowEdit = false;
            // 
            // IDID_TREAT
            // 
            IDID_TREAT.Caption = "IDID_TREAT";
            IDID_TREAT.FieldName = "IDID_TREAT";
            IDID_TREAT.Name = "IDID_TREAT";
            IDID_TREAT.OptionsColumn.AllowEdit = false;
            // 
            // TYPE_L_CD
            // 
            TYPE_L_CD.AppearanceHeader.Options.UseTextOptions = true;
            TYPE_L_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TYPE_L_CD.Caption = "납품처(대)";
            TYPE_L_CD.FieldName = "TYPE_L_CD";
            TYPE_L_CD.Name = "TYPE_L_CD";
            TYPE_L_CD.OptionsColumn.AllowEdit = false;
            TYPE_L_CD.Visible = true;
            TYPE_L_CD.VisibleIndex = 8;
            TYPE_L_CD.Width = 77;
            // 
            // TYPE_M_CD
            // 
            TYPE_M_CD.AppearanceHeader.Options.UseTextOptions = true;
            TYPE_M_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TYPE_M_CD.Caption = "납품처(중)";
            TYPE_M_CD.FieldName = "TYPE_M_CD";
            TYPE_M_CD.Name = "TYPE_M_CD";
            TYPE_M_CD.OptionsColumn.AllowEdit = false;
            TYPE_M_CD.Visible = true;
            TYPE_M_CD.VisibleIndex = 9;
            TYPE_M_CD.Width = 81;
            // 
            // TYPE_S_CD
            // 
            TYPE_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            TYPE_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TYPE_S_CD.Caption = "납품처(소)";
            TYPE_S_CD.FieldName = "TYPE_S_CD";
            TYPE_S_CD.Name = "TYPE_S_CD";
            TYPE_S_CD.OptionsColumn.AllowEdit = false;
            TYPE_S_CD.Visible = true;
            TYPE_S_CD.VisibleIndex = 10;
            TYPE_S_CD.Width = 112;
            // 
            // CX_AGENCY
            // 
            CX_AGENCY.AppearanceHeader.Options.UseTextOptions = true;
            CX_AGENCY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_AGENCY.Caption = "대행료";
            CX_AGENCY.DisplayFormat.FormatString = "#,##0";
            CX_AGENCY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_AGENCY.FieldName = "CX_AGENCY";
            CX_AGENCY.Name = "CX_AGENCY";
            CX_AGENCY.Width = 80;
            // 
            // CX_AGENCYV
            // 
            CX_AGENCYV.AppearanceHeader.Options.UseTextOptions = true;
            CX_AGENCYV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_AGENCYV.Caption = "부가세";
            CX_AGENCYV.DisplayFormat.FormatString = "#,##0";
            CX_AGENCYV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_AGENCYV.FieldName = "CX_AGENCYV";
            CX_AGENCYV.Name = "CX_AGENCYV";
            CX_AGENCYV.Width = 70;
            // 
            // CX_LONGTRIPH
            // 
            CX_LONGTRIPH.AppearanceHeader.Options.UseTextOptions = true;
            CX_LONGTRIPH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_LONGTRIPH.Caption = "장거리출장비";
            CX_LONGTRIPH.ColumnEdit = RI_AM;
            CX_LONGTRIPH.DisplayFormat.FormatString = "#,##0";
            CX_LONGTRIPH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_LONGTRIPH.FieldName = "CX_LONGTRIPH";
            CX_LONGTRIPH.Name = "CX_LONGTRIPH";
            CX_LONGTRIPH.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, DevExpress.Data.SummaryMode.Mixed, "CX_LONGTRIPH", "{0:#,##0}") });
            CX_LONGTRIPH.Visible = true;
            CX_LONGTRIPH.VisibleIndex = 12;
            CX_LONGTRIPH.Width = 87;
            // 
            // RI_AM
            // 
            RI_AM.AutoHeight = false;
            RI_AM.DisplayFormat.FormatString = "n0";
            RI_AM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            RI_AM.EditFormat.FormatString = "n0";
            RI_AM.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            RI_AM.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            RI_AM.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            RI_AM.MaskSettings.Set("mask", "n0");
            RI_AM.Name = "RI_AM";
            // 
            // CX_AGENCYH
            // 
            CX_AGENCYH.AppearanceHeader.Options.UseTextOptions = true;
            CX_AGENCYH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_AGENCYH.Caption = "대행료";
            CX_AGENCYH.ColumnEdit = RI_AM;
            CX_AGENCYH.DisplayFormat.FormatString = "#,##0";
            CX_AGENCYH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_AGENCYH.FieldName = "CX_AGENCYH";
            CX_AGENCYH.Name = "CX_AGENCYH";
            CX_AGENCYH.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, DevExpress.Data.SummaryMode.Mixed, "CX_AGENCYH", "{0:#,##0}") });
            CX_AGENCYH.Visible = true;
            CX_AGENCYH.VisibleIndex = 11;
            CX_AGENCYH.Width = 88;
            // 
            // CX_URGENTH
            // 
            CX_URGENTH.AppearanceHeader.Options.UseTextOptions = true;
            CX_URGENTH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_URGENTH.Caption = "긴급출동비";
            CX_URGENTH.ColumnEdit = RI_AM;
            CX_URGENTH.DisplayFormat.FormatString = "n0";
            CX_URGENTH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_URGENTH.FieldName = "CX_URGENTH";
            CX_URGENTH.Name = "CX_URGENTH";
            CX_URGENTH.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, DevExpress.Data.SummaryMode.Mixed, "CX_URGENTH", "{0:n0}") });
            CX_URGENTH.Visible = true;
            CX_URGENTH.VisibleIndex = 13;
            CX_URGENTH.Width = 81;
            // 
            // CX_HAP_HAP
            // 
            CX_HAP_HAP.AppearanceHeader.Options.UseTextOptions = true;
            CX_HAP_HAP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_HAP_HAP.Caption = "총합계";
            CX_HAP_HAP.ColumnEdit = RI_AM;
            CX_HAP_HAP.DisplayFormat.FormatString = "#,##0";
            CX_HAP_HAP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_HAP_HAP.FieldName = "CX_HAP_HAP";
            CX_HAP_HAP.Name = "CX_HAP_HAP";
            CX_HAP_HAP.OptionsColumn.AllowEdit = false;
            CX_HAP_HAP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, DevExpress.Data.SummaryMode.Mixed, "CX_HAP_HAP", "{0:#,##0}") });
            CX_HAP_HAP.Visible = true;
            CX_HAP_HAP.VisibleIndex = 14;
            CX_HAP_HAP.Width = 85;
            // 
            // CX_TRIP
            // 
            CX_TRIP.AppearanceHeader.Options.UseTextOptions = true;
            CX_TRIP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_TRIP.Caption = "출장비";
            CX_TRIP.DisplayFormat.FormatString = "#,##0";
            CX_TRIP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_TRIP.FieldName = "CX_TRIP";
            CX_TRIP.Name = "CX_TRIP";
            CX_TRIP.Width = 80;
            // 
            // CX_LONGTRIP
            // 
            CX_LONGTRIP.AppearanceHeader.Options.UseTextOptions = true;
            CX_LONGTRIP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_LONGTRIP.Caption = "장거리출장비";
            CX_LONGTRIP.DisplayFormat.FormatString = "#,##0";
            CX_LONGTRIP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_LONGTRIP.FieldName = "CX_LONGTRIP";
            CX_LONGTRIP.Name = "CX_LONGTRIP";
            CX_LONGTRIP.Width = 80;
            // 
            // CX_LONGTRIPV
            // 
            CX_LONGTRIPV.AppearanceHeader.Options.UseTextOptions = true;
            CX_LONGTRIPV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_LONGTRIPV.Caption = "부가세";
            CX_LONGTRIPV.DisplayFormat.FormatString = "#,##0";
            CX_LONGTRIPV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_LONGTRIPV.FieldName = "CX_LONGTRIPV";
            CX_LONGTRIPV.Name = "CX_LONGTRIPV";
            CX_LONGTRIPV.Width = 70;
            // 
            // CX_HAP_AM
            // 
            CX_HAP_AM.AppearanceHeader.Options.UseTextOptions = true;
            CX_HAP_AM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_HAP_AM.Caption = "공급가합계";
            CX_HAP_AM.DisplayFormat.FormatString = "#,##0";
            CX_HAP_AM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_HAP_AM.FieldName = "CX_HAP_AM";
            CX_HAP_AM.Name = "CX_HAP_AM";
            CX_HAP_AM.OptionsColumn.AllowEdit = false;
            // 
            // CX_HAP_VAT
            // 
            CX_HAP_VAT.AppearanceHeader.Options.UseTextOptions = true;
            CX_HAP_VAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_HAP_VAT.Caption = "부가세합계";
            CX_HAP_VAT.DisplayFormat.FormatString = "#,##0";
            CX_HAP_VAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_HAP_VAT.FieldName = "CX_HAP_VAT";
            CX_HAP_VAT.Name = "CX_HAP_VAT";
            CX_HAP_VAT.OptionsColumn.AllowEdit = false;
            // 
            // RCP_NB
            // 
            RCP_NB.AppearanceHeader.Options.UseTextOptions = true;
            RCP_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            RCP_NB.Caption = "접수번호";
            RCP_NB.FieldName = "RCP_NB";
            RCP_NB.Name = "RCP_NB";
            RCP_NB.OptionsColumn.AllowEdit = false;
            RCP_NB.Visible = true;
            RCP_NB.VisibleIndex = 15;
            RCP_NB.Width = 117;
            // 
            // RCP_DTD
            // 
            RCP_DTD.AppearanceCell.Options.UseTextOptions = true;
            RCP_DTD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            RCP_DTD.AppearanceHeader.Options.UseTextOptions = true;
            RCP_DTD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            RCP_DTD.Caption = "접수일";
            RCP_DTD.DisplayFormat.FormatString = "d";
            RCP_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            RCP_DTD.FieldName = "RCP_DTD";
            RCP_DTD.Name = "RCP_DTD";
            RCP_DTD.OptionsColumn.AllowEdit = false;
            RCP_DTD.Visible = true;
            RCP_DTD.VisibleIndex = 16;
            RCP_DTD.Width = 81;
            // 
            // TREAT_DTD
            // 
            TREAT_DTD.AppearanceCell.Options.UseTextOptions = true;
            TREAT_DTD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_DTD.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_DTD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_DTD.Caption = "조치일";
            TREAT_DTD.DisplayFormat.FormatString = "d";
            TREAT_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            TREAT_DTD.FieldName = "TREAT_DTD";
            TREAT_DTD.Name = "TREAT_DTD";
            TREAT_DTD.OptionsColumn.AllowEdit = false;
            TREAT_DTD.Visible = true;
            TREAT_DTD.VisibleIndex = 17;
            TREAT_DTD.Width = 79;
            // 
            // YUMUSANG_CD
            // 
            YUMUSANG_CD.AppearanceHeader.Options.UseTextOptions = true;
            YUMUSANG_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            YUMUSANG_CD.Caption = "유무상구분";
            YUMUSANG_CD.FieldName = "YUMUSANG_CD";
            YUMUSANG_CD.Name = "YUMUSANG_CD";
            YUMUSANG_CD.Visible = true;
            YUMUSANG_CD.VisibleIndex = 18;
            YUMUSANG_CD.Width = 81;
            // 
            // YUSANG_SPECIAL
            // 
            YUSANG_SPECIAL.AppearanceHeader.Options.UseTextOptions = true;
            YUSANG_SPECIAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            YUSANG_SPECIAL.Caption = "특별유무상";
            YUSANG_SPECIAL.FieldName = "YUSANG_SPECIAL";
            YUSANG_SPECIAL.Name = "YUSANG_SPECIAL";
            YUSANG_SPECIAL.OptionsColumn.AllowEdit = false;
            YUSANG_SPECIAL.Visible = true;
            YUSANG_SPECIAL.VisibleIndex = 19;
            YUSANG_SPECIAL.Width = 85;
            // 
            // CUST_NM
            // 
            CUST_NM.AppearanceHeader.Options.UseTextOptions = true;
            CUST_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CUST_NM.Caption = "고객명";
            CUST_NM.FieldName = "CUST_NM";
            CUST_NM.Name = "CUST_NM";
            CUST_NM.Visible = true;
            CUST_NM.VisibleIndex = 20;
            CUST_NM.Width = 93;
            // 
            // ADDRESS_DC
            // 
            ADDRESS_DC.AppearanceHeader.Options.UseTextOptions = true;
            ADDRESS_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ADDRESS_DC.Caption = "주소";
            ADDRESS_DC.FieldName = "ADDRESS_DC";
            ADDRESS_DC.Name = "ADDRESS_DC";
            ADDRESS_DC.OptionsColumn.AllowEdit = false;
            ADDRESS_DC.Visible = true;
            ADDRESS_DC.VisibleIndex = 21;
            ADDRESS_DC.Width = 264;
            // 
            // ADDRESS_DETAIL_DC
            // 
            ADDRESS_DETAIL_DC.AppearanceHeader.Options.UseTextOptions = true;
            ADDRESS_DETAIL_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ADDRESS_DETAIL_DC.Caption = "주소 상세";
            ADDRESS_DETAIL_DC.FieldName = "ADDRESS_DETAIL_DC";
            ADDRESS_DETAIL_DC.Name = "ADDRESS_DETAIL_DC";
            ADDRESS_DETAIL_DC.OptionsColumn.AllowEdit = false;
            ADDRESS_DETAIL_DC.Visible = true;
            ADDRESS_DETAIL_DC.VisibleIndex = 22;
            ADDRESS_DETAIL_DC.Width = 151;
            // 
            // LONG_DIST_YN
            // 
            LONG_DIST_YN.AppearanceCell.Options.UseTextOptions = true;
            LONG_DIST_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LONG_DIST_YN.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            LONG_DIST_YN.AppearanceHeader.Options.UseTextOptions = true;
            LONG_DIST_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LONG_DIST_YN.Caption = "장거리";
            LONG_DIST_YN.ColumnEdit = RI_YESNO;
            LONG_DIST_YN.FieldName = "LONG_DIST_YN";
            LONG_DIST_YN.Name = "LONG_DIST_YN";
            LONG_DIST_YN.OptionsColumn.AllowEdit = false;
            LONG_DIST_YN.OptionsColumn.FixedWidth = true;
            LONG_DIST_YN.Visible = true;
            LONG_DIST_YN.VisibleIndex = 23;
            LONG_DIST_YN.Width = 95;
            // 
            // LONG_DIST_CONFIRM_YN
            // 
            LONG_DIST_CONFIRM_YN.AppearanceCell.Options.UseTextOptions = true;
            LONG_DIST_CONFIRM_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LONG_DIST_CONFIRM_YN.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            LONG_DIST_CONFIRM_YN.AppearanceHeader.Options.UseTextOptions = true;
            LONG_DIST_CONFIRM_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LONG_DIST_CONFIRM_YN.Caption = "▣확인";
            LONG_DIST_CONFIRM_YN.ColumnEdit = RI_YESNO;
            LONG_DIST_CONFIRM_YN.FieldName = "LONG_DIST_CONFIRM_YN";
            LONG_DIST_CONFIRM_YN.Name = "LONG_DIST_CONFIRM_YN";
            LONG_DIST_CONFIRM_YN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            LONG_DIST_CONFIRM_YN.OptionsColumn.FixedWidth = true;
            LONG_DIST_CONFIRM_YN.OptionsFilter.AllowAutoFilter = false;
            LONG_DIST_CONFIRM_YN.OptionsFilter.AllowFilter = false;
            LONG_DIST_CONFIRM_YN.Visible = true;
            LONG_DIST_CONFIRM_YN.VisibleIndex = 24;
            LONG_DIST_CONFIRM_YN.Width = 125;
            // 
            // URGENT_YN
            // 
            URGENT_YN.AppearanceCell.Options.UseTextOptions = true;
            URGENT_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            URGENT_YN.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            URGENT_YN.AppearanceHeader.Options.UseTextOptions = true;
            URGENT_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            URGENT_YN.Caption = "긴급출동";
            URGENT_YN.ColumnEdit = RI_YESNO;
            URGENT_YN.FieldName = "URGENT_YN";
            URGENT_YN.Name = "URGENT_YN";
            URGENT_YN.OptionsColumn.AllowEdit = false;
            URGENT_YN.Visible = true;
            URGENT_YN.VisibleIndex = 25;
            URGENT_YN.Width = 50;
            // 
            // URGENT_DT
            // 
            URGENT_DT.AppearanceHeader.Options.UseTextOptions = true;
            URGENT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            URGENT_DT.Caption = "등록시간";
            URGENT_DT.DisplayFormat.FormatString = "yyyy-MM-dd tt h:mm";
            URGENT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            URGENT_DT.FieldName = "URGENT_DT";
            URGENT_DT.Name = "URGENT_DT";
            URGENT_DT.OptionsColumn.AllowEdit = false;
            URGENT_DT.Visible = true;
            URGENT_DT.VisibleIndex = 26;
            URGENT_DT.Width = 150;
            // 
            // URGENT_ATTEND_DT
            // 
            URGENT_ATTEND_DT.AppearanceHeader.Options.UseTextOptions = true;
            URGENT_ATTEND_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            URGENT_ATTEND_DT.Caption = "출동시간";
            URGENT_ATTEND_DT.DisplayFormat.FormatString = "yyyy-MM-dd tt h:mm";
            URGENT_ATTEND_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            URGENT_ATTEND_DT.FieldName = "URGENT_ATTEND_DT";
            URGENT_ATTEND_DT.Name = "URGENT_ATTEND_DT";
            URGENT_ATTEND_DT.OptionsColumn.AllowEdit = false;
            URGENT_ATTEND_DT.Visible = true;
            URGENT_ATTEND_DT.VisibleIndex = 27;
            URGENT_ATTEND_DT.Width = 150;
            // 
            // URGENT_CONFIRM_YN
            // 
            URGENT_CONFIRM_YN.AppearanceCell.Options.UseTextOptions = true;
            URGENT_CONFIRM_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            URGENT_CONFIRM_YN.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            URGENT_CONFIRM_YN.AppearanceHeader.Options.UseTextOptions = true;
            URGENT_CONFIRM_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            URGENT_CONFIRM_YN.Caption = "출동확인";
            URGENT_CONFIRM_YN.ColumnEdit = RI_YESNO;
            URGENT_CONFIRM_YN.FieldName = "URGENT_CONFIRM_YN";
            URGENT_CONFIRM_YN.Name = "URGENT_CONFIRM_YN";
            URGENT_CONFIRM_YN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            URGENT_CONFIRM_YN.OptionsFilter.AllowAutoFilter = false;
            URGENT_CONFIRM_YN.OptionsFilter.AllowFilter = false;
            URGENT_CONFIRM_YN.Visible = true;
            URGENT_CONFIRM_YN.VisibleIndex = 28;
            URGENT_CONFIRM_YN.Width = 69;
            // 
            // CX_URGENT
            // 
            CX_URGENT.AppearanceHeader.Options.UseTextOptions = true;
            CX_URGENT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_URGENT.Caption = "긴급출동비";
            CX_URGENT.DisplayFormat.FormatString = "n0";
            CX_URGENT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_URGENT.FieldName = "CX_URGENT";
            CX_URGENT.Name = "CX_URGENT";
            CX_URGENT.OptionsColumn.AllowEdit = false;
            // 
            // CX_URGENTV
            // 
            CX_URGENTV.AppearanceHeader.Options.UseTextOptions = true;
            CX_URGENTV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX_URGENTV.Caption = "긴급출동부가세";
            CX_URGENTV.DisplayFormat.FormatString = "n0";
            CX_URGENTV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX_URGENTV.FieldName = "CX_URGENTV";
            CX_URGENTV.Name = "CX_URGENTV";
            CX_URGENTV.OptionsColumn.AllowEdit = false;
            // 
            // ITEMGRP_CD
            // 
            ITEMGRP_CD.AppearanceHeader.Options.UseTextOptions = true;
            ITEMGRP_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEMGRP_CD.Caption = "품목군";
            ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            ITEMGRP_CD.Name = "ITEMGRP_CD";
            ITEMGRP_CD.OptionsColumn.AllowEdit = false;
            ITEMGRP_CD.Visible = true;
            ITEMGRP_CD.VisibleIndex = 29;
            ITEMGRP_CD.Width = 83;
            // 
            // ITEM_CD
            // 
            ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEM_CD.Caption = "품번";
            ITEM_CD.FieldName = "ITEM_CD";
            ITEM_CD.Name = "ITEM_CD";
            ITEM_CD.OptionsColumn.AllowEdit = false;
            ITEM_CD.Visible = true;
            ITEM_CD.VisibleIndex = 30;
            ITEM_CD.Width = 111;
            // 
            // ITEM_NM
            // 
            ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEM_NM.Caption = "품목명";
            ITEM_NM.FieldName = "ITEM_NM";
            ITEM_NM.Name = "ITEM_NM";
            ITEM_NM.OptionsColumn.AllowEdit = false;
            ITEM_NM.Visible = true;
            ITEM_NM.VisibleIndex = 31;
            ITEM_NM.Width = 194;
            // 
            // ITEM_DC
            // 
            ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEM_DC.Caption = "규격";
            ITEM_DC.FieldName = "ITEM_DC";
            ITEM_DC.Name = "ITEM_DC";
            ITEM_DC.OptionsColumn.AllowEdit = false;
            ITEM_DC.Visible = true;
            ITEM_DC.VisibleIndex = 32;
            ITEM_DC.Width = 151;
            // 
            // T_SERIAL_NO
            // 
            T_SERIAL_NO.AppearanceHeader.Options.UseTextOptions = true;
            T_SERIAL_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            T_SERIAL_NO.Caption = "SERIAL No";
            T_SERIAL_NO.FieldName = "T_SERIAL_NO";
            T_SERIAL_NO.Name = "T_SERIAL_NO";
            T_SERIAL_NO.OptionsColumn.AllowEdit = false;
            T_SERIAL_NO.Visible = true;
            T_SERIAL_NO.VisibleIndex = 33;
            T_SERIAL_NO.Width = 120;
            // 
            // SYMPTOM_M_CD
            // 
            SYMPTOM_M_CD.AppearanceHeader.Options.UseTextOptions = true;
            SYMPTOM_M_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SYMPTOM_M_CD.Caption = "증상(중)";
            SYMPTOM_M_CD.FieldName = "SYMPTOM_M_CD";
            SYMPTOM_M_CD.Name = "SYMPTOM_M_CD";
            SYMPTOM_M_CD.OptionsColumn.AllowEdit = false;
            SYMPTOM_M_CD.Visible = true;
            SYMPTOM_M_CD.VisibleIndex = 34;
            SYMPTOM_M_CD.Width = 93;
            // 
            // SYMPTOM_S_CD
            // 
            SYMPTOM_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            SYMPTOM_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SYMPTOM_S_CD.Caption = "증상(소)";
            SYMPTOM_S_CD.FieldName = "SYMPTOM_S_CD";
            SYMPTOM_S_CD.Name = "SYMPTOM_S_CD";
            SYMPTOM_S_CD.OptionsColumn.AllowEdit = false;
            SYMPTOM_S_CD.Visible = true;
            SYMPTOM_S_CD.VisibleIndex = 35;
            SYMPTOM_S_CD.Width = 94;
            // 
            // SYMPTOM_SS_CD
            // 
            SYMPTOM_SS_CD.AppearanceHeader.Options.UseTextOptions = true;
            SYMPTOM_SS_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SYMPTOM_SS_CD.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            SYMPTOM_SS_CD.Caption = "증상(세)";
            SYMPTOM_SS_CD.FieldName = "SYMPTOM_SS_CD";
            SYMPTOM_SS_CD.Name = "SYMPTOM_SS_CD";
            SYMPTOM_SS_CD.OptionsColumn.AllowEdit = false;
            SYMPTOM_SS_CD.Visible = true;
            SYMPTOM_SS_CD.VisibleIndex = 36;
            // 
            // TREAT_FG1
            // 
            TREAT_FG1.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_FG1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_FG1.Caption = "조치분류1";
            TREAT_FG1.FieldName = "TREAT_FG1";
            TREAT_FG1.Name = "TREAT_FG1";
            TREAT_FG1.OptionsColumn.AllowEdit = false;
            TREAT_FG1.Visible = true;
            TREAT_FG1.VisibleIndex = 37;
            // 
            // TREAT_S_CD
            // 
            TREAT_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_S_CD.Caption = "조치코드1";
            TREAT_S_CD.FieldName = "TREAT_S_CD";
            TREAT_S_CD.Name = "TREAT_S_CD";
            TREAT_S_CD.OptionsColumn.AllowEdit = false;
            TREAT_S_CD.Visible = true;
            TREAT_S_CD.VisibleIndex = 38;
            // 
            // TREAT_FG2
            // 
            TREAT_FG2.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_FG2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_FG2.Caption = "조치분류2";
            TREAT_FG2.FieldName = "TREAT_FG2";
            TREAT_FG2.Name = "TREAT_FG2";
            TREAT_FG2.OptionsColumn.AllowEdit = false;
            TREAT_FG2.Visible = true;
            TREAT_FG2.VisibleIndex = 39;
            // 
            // TREAT_S_CD2
            // 
            TREAT_S_CD2.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_S_CD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_S_CD2.Caption = "조치코드2";
            TREAT_S_CD2.FieldName = "TREAT_S_CD2";
            TREAT_S_CD2.Name = "TREAT_S_CD2";
            TREAT_S_CD2.OptionsColumn.AllowEdit = false;
            TREAT_S_CD2.Visible = true;
            TREAT_S_CD2.VisibleIndex = 40;
            // 
            // TREAT_FG3
            // 
            TREAT_FG3.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_FG3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_FG3.Caption = "조치분류3";
            TREAT_FG3.FieldName = "TREAT_FG3";
            TREAT_FG3.Name = "TREAT_FG3";
            TREAT_FG3.OptionsColumn.AllowEdit = false;
            TREAT_FG3.Visible = true;
            TREAT_FG3.VisibleIndex = 41;
            // 
            // TREAT_S_CD3
            // 
            TREAT_S_CD3.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_S_CD3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_S_CD3.Caption = "조치코드3";
            TREAT_S_CD3.FieldName = "TREAT_S_CD3";
            TREAT_S_CD3.Name = "TREAT_S_CD3";
            TREAT_S_CD3.OptionsColumn.AllowEdit = false;
            TREAT_S_CD3.Visible = true;
            TREAT_S_CD3.VisibleIndex = 42;
            // 
            // FG
            // 
            FG.AppearanceHeader.Options.UseTextOptions = true;
            FG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            FG.Caption = "구분(LOSS/실처리)";
            FG.FieldName = "FG";
            FG.Name = "FG";
            FG.OptionsColumn.AllowEdit = false;
            FG.Visible = true;
            FG.VisibleIndex = 43;
            FG.Width = 115;
            // 
            // T_TREAT_STATUS
            // 
            T_TREAT_STATUS.AppearanceHeader.Options.UseTextOptions = true;
            T_TREAT_STATUS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            T_TREAT_STATUS.Caption = "조치상태";
            T_TREAT_STATUS.FieldName = "T_TREAT_STATUS";
            T_TREAT_STATUS.Name = "T_TREAT_STATUS";
            T_TREAT_STATUS.OptionsColumn.AllowEdit = false;
            T_TREAT_STATUS.Visible = true;
            T_TREAT_STATUS.VisibleIndex = 44;
            T_TREAT_STATUS.Width = 77;
            // 
            // T_REASON_CD
            // 
            T_REASON_CD.AppearanceHeader.Options.UseTextOptions = true;
            T_REASON_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            T_REASON_CD.Caption = "서비스귀책";
            T_REASON_CD.FieldName = "T_REASON_CD";
            T_REASON_CD.Name = "T_REASON_CD";
            T_REASON_CD.OptionsColumn.AllowEdit = false;
            T_REASON_CD.Visible = true;
            T_REASON_CD.VisibleIndex = 45;
            T_REASON_CD.Width = 82;
            // 
            // PUR_DT_DC
            // 
            PUR_DT_DC.AppearanceHeader.Options.UseTextOptions = true;
            PUR_DT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            PUR_DT_DC.Caption = "구매일";
            PUR_DT_DC.FieldName = "PUR_DT_DC";
            PUR_DT_DC.Name = "PUR_DT_DC";
            PUR_DT_DC.OptionsColumn.AllowEdit = false;
            PUR_DT_DC.Visible = true;
            PUR_DT_DC.VisibleIndex = 46;
            PUR_DT_DC.Width = 82;
            // 
            // OPER_YUMUSANG
            // 
            OPER_YUMUSANG.AppearanceHeader.Options.UseTextOptions = true;
            OPER_YUMUSANG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            OPER_YUMUSANG.Caption = "운영사유무상";
            OPER_YUMUSANG.FieldName = "OPER_YUMUSANG";
            OPER_YUMUSANG.Name = "OPER_YUMUSANG";
            OPER_YUMUSANG.OptionsColumn.AllowEdit = false;
            OPER_YUMUSANG.Visible = true;
            OPER_YUMUSANG.VisibleIndex = 47;
            OPER_YUMUSANG.Width = 85;
            // 
            // DETAIL_DC
            // 
            DETAIL_DC.AppearanceHeader.Options.UseTextOptions = true;
            DETAIL_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DETAIL_DC.Caption = "접수내용";
            DETAIL_DC.FieldName = "DETAIL_DC";
            DETAIL_DC.Name = "DETAIL_DC";
            DETAIL_DC.OptionsColumn.AllowEdit = false;
            DETAIL_DC.Visible = true;
            DETAIL_DC.VisibleIndex = 48;
            DETAIL_DC.Width = 175;
            // 
            // T_TREAT_DC
            // 
            T_TREAT_DC.AppearanceHeader.Options.UseTextOptions = true;
            T_TREAT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            T_TREAT_DC.Caption = "조치내용";
            T_TREAT_DC.FieldName = "T_TREAT_DC";
            T_TREAT_DC.Name = "T_TREAT_DC";
            T_TREAT_DC.OptionsColumn.AllowEdit = false;
            T_TREAT_DC.Visible = true;
            T_TREAT_DC.VisibleIndex = 49;
            T_TREAT_DC.Width = 177;
            // 
            // BTN_SELECT1
            // 
            BTN_SELECT1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SELECT1.ImageOptions.SvgImage");
            BTN_SELECT1.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_SELECT1.Location = new Point(24, 110);
            BTN_SELECT1.Name = "BTN_SELECT1";
            BTN_SELECT1.Size = new Size(76, 22);
            BTN_SELECT1.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            BTN_SELECT1.TabIndex = 1;
            BTN_SELECT1.Text = "조회";
            BTN_SELECT1.Click += BTN_SELECT1_Click;
            // 
            // BTN_SAVE2
            // 
            BTN_SAVE2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SAVE2.ImageOptions.SvgImage");
            BTN_SAVE2.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_SAVE2.Location = new Point(252, 110);
            BTN_SAVE2.Name = "BTN_SAVE2";
            BTN_SAVE2.Size = new Size(92, 22);
            BTN_SAVE2.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            BTN_SAVE2.TabIndex = 20;
            BTN_SAVE2.Text = "저장";
            BTN_SAVE2.Click += BTN_SAVE2_Click;
            // 
            // GRID2
            // 
            GRID2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GRID2.Location = new Point(24, 136);
            GRID2.MainView = gridView2;
            GRID2.Name = "GRID2";
            GRID2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RI_YESNO2 });
            GRID2.Size = new Size(1316, 447);
            GRID2.TabIndex = 22;
            GRID2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ROW_NUM2, MODE2, CLOSE_YNNM2, CX2_CLOSE_YN, CHARGE_DEPT_CD2, CX2_YYYYMM, DEPT_NM2, CHARGE_RESNO2, CHARGE_USER_NM2, IDID_RCP2, IDID_TREAT2, TYPE_L_CD2, TYPE_M_CD2, TYPE_S_CD2, CX2_REPAIR, CX2_REPAIRV, CX2_REPAIRH, CX2_TRIP, CX2_TRIPV, CX2_TRIPH, CX2_PART, CX2_PARTV, CX2_PARTH, CX2_HAP_AM, CX2_HAP_VAT, CX2_HAP_HAP, RCP_NB2, RCP_DTD2, TREAT_DTD2, CUST_NM2, CUST_PHONE1, LONG_DIST_YN2, LONG_DIST_CONFIRM_YN2, URGENT_YN2, URGENT_DT2, URGENT_ATTEND_DT2, URGENT_CONFIRM_YN2, ADDRESS_DC2, ADDRESS_DETAIL_DC2, ITEMGRP_CD2, ITEM_CD2, ITEM_NM2, ITEM_DC2, T_SERIAL_NO2, SYMPTOM_M_CD2, SYMPTOM_S_CD2, SYMPTOM_SS_CD2, YUMUSANG_CD2, OPER_YUMUSANG2, TREAT_FG1_2, TREAT_S_CD_2, TREAT_FG2_2, TREAT_S_CD2_2, TREAT_FG3_2, TREAT_S_CD3_2, DETAIL_DC2, T_TREAT_DC2, T_TREAT_STATUS2, T_REASON_CD2, PUR_DT_DC2 });
            gridView2.GridControl = GRID2;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            gridView2.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            gridView2.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            gridView2.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            gridView2.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            gridView2.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            gridView2.OptionsPrint.AutoWidth = false;
            gridView2.OptionsSelection.MultiSelect = true;
            gridView2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            gridView2.OptionsView.ColumnAutoWidth = false;
            gridView2.OptionsView.EnableAppearanceOddRow = true;
            gridView2.OptionsView.ShowAutoFilterRow = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.CellValueChanged += gridView2_CellValueChanged;
            gridView2.CellValueChanging += gridView2_CellValueChanging;
            gridView2.MouseDown += gridView2_MouseDown;
            gridView2.DoubleClick += GRID2_DoubleClick;
            // 
            // ROW_NUM2
            // 
            ROW_NUM2.AppearanceHeader.Options.UseTextOptions = true;
            ROW_NUM2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ROW_NUM2.Caption = "#";
            ROW_NUM2.FieldName = "ROW_NUM";
            ROW_NUM2.Name = "ROW_NUM2";
            ROW_NUM2.OptionsColumn.AllowEdit = false;
            ROW_NUM2.Visible = true;
            ROW_NUM2.VisibleIndex = 0;
            ROW_NUM2.Width = 43;
            // 
            // MODE2
            // 
            MODE2.Caption = " ";
            MODE2.FieldName = "MODE";
            MODE2.Name = "MODE2";
            MODE2.OptionsColumn.AllowEdit = false;
            MODE2.Visible = true;
            MODE2.VisibleIndex = 1;
            MODE2.Width = 45;
            // 
            // CLOSE_YNNM2
            // 
            CLOSE_YNNM2.AppearanceCell.Options.UseTextOptions = true;
            CLOSE_YNNM2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            CLOSE_YNNM2.Caption = " ";
            CLOSE_YNNM2.FieldName = "CLOSE_YNNM";
            CLOSE_YNNM2.Name = "CLOSE_YNNM2";
            CLOSE_YNNM2.OptionsColumn.AllowEdit = false;
            CLOSE_YNNM2.Visible = true;
            CLOSE_YNNM2.VisibleIndex = 2;
            CLOSE_YNNM2.Width = 89;
            // 
            // CX2_CLOSE_YN
            // 
            CX2_CLOSE_YN.AppearanceCell.Options.UseTextOptions = true;
            CX2_CLOSE_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_CLOSE_YN.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            CX2_CLOSE_YN.AppearanceHeader.Options.UseTextOptions = true;
            CX2_CLOSE_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_CLOSE_YN.Caption = "▣ 마감";
            CX2_CLOSE_YN.ColumnEdit = RI_YESNO2;
            CX2_CLOSE_YN.FieldName = "CX2_CLOSE_YN";
            CX2_CLOSE_YN.Name = "CX2_CLOSE_YN";
            CX2_CLOSE_YN.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            CX2_CLOSE_YN.OptionsFilter.AllowAutoFilter = false;
            CX2_CLOSE_YN.OptionsFilter.AllowFilter = false;
            CX2_CLOSE_YN.Visible = true;
            CX2_CLOSE_YN.VisibleIndex = 3;
            CX2_CLOSE_YN.Width = 49;
            // 
            // RI_YESNO2
            // 
            RI_YESNO2.Appearance.Options.UseTextOptions = true;
            RI_YESNO2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            RI_YESNO2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            RI_YESNO2.AutoHeight = false;
            RI_YESNO2.DisplayValueChecked = "O";
            RI_YESNO2.DisplayValueUnchecked = "X";
            RI_YESNO2.Name = "RI_YESNO2";
            RI_YESNO2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            RI_YESNO2.ValueChecked = 1;
            RI_YESNO2.ValueGrayed = 0;
            RI_YESNO2.ValueUnchecked = 0;
            // 
            // CHARGE_DEPT_CD2
            // 
            CHARGE_DEPT_CD2.Caption = "부서";
            CHARGE_DEPT_CD2.FieldName = "CHARGE_DEPT_CD";
            CHARGE_DEPT_CD2.Name = "CHARGE_DEPT_CD2";
            CHARGE_DEPT_CD2.OptionsColumn.AllowEdit = false;
            CHARGE_DEPT_CD2.Width = 50;
            // 
            // CX2_YYYYMM
            // 
            CX2_YYYYMM.AppearanceCell.Options.UseTextOptions = true;
            CX2_YYYYMM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_YYYYMM.AppearanceHeader.Options.UseTextOptions = true;
            CX2_YYYYMM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_YYYYMM.Caption = "정산년월";
            CX2_YYYYMM.FieldName = "CX2_YYYYMM";
            CX2_YYYYMM.Name = "CX2_YYYYMM";
            CX2_YYYYMM.OptionsColumn.AllowEdit = false;
            CX2_YYYYMM.Visible = true;
            CX2_YYYYMM.VisibleIndex = 4;
            CX2_YYYYMM.Width = 68;
            // 
            // DEPT_NM2
            // 
            DEPT_NM2.AppearanceHeader.Options.UseTextOptions = true;
            DEPT_NM2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DEPT_NM2.Caption = "부서명";
            DEPT_NM2.FieldName = "DEPT_NM";
            DEPT_NM2.Name = "DEPT_NM2";
            DEPT_NM2.OptionsColumn.AllowEdit = false;
            DEPT_NM2.Visible = true;
            DEPT_NM2.VisibleIndex = 5;
            DEPT_NM2.Width = 100;
            // 
            // CHARGE_RESNO2
            // 
            CHARGE_RESNO2.Caption = "담당자";
            CHARGE_RESNO2.FieldName = "CHARGE_RESNO";
            CHARGE_RESNO2.Name = "CHARGE_RESNO2";
            CHARGE_RESNO2.Width = 81;
            // 
            // CHARGE_USER_NM2
            // 
            CHARGE_USER_NM2.AppearanceHeader.Options.UseTextOptions = true;
            CHARGE_USER_NM2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CHARGE_USER_NM2.Caption = "담당자";
            CHARGE_USER_NM2.FieldName = "CHARGE_USER_NM";
            CHARGE_USER_NM2.Name = "CHARGE_USER_NM2";
            CHARGE_USER_NM2.OptionsColumn.AllowEdit = false;
            CHARGE_USER_NM2.Visible = true;
            CHARGE_USER_NM2.VisibleIndex = 6;
            CHARGE_USER_NM2.Width = 81;
            // 
            // IDID_RCP2
            // 
            IDID_RCP2.Caption = "IDID_RCP";
            IDID_RCP2.FieldName = "IDID_RCP";
            IDID_RCP2.Name = "IDID_RCP2";
            IDID_RCP2.OptionsColumn.AllowEdit = false;
            IDID_RCP2.Width = 58;
            // 
            // IDID_TREAT2
            // 
            IDID_TREAT2.Caption = "IDID_TREAT";
            IDID_TREAT2.FieldName = "IDID_TREAT";
            IDID_TREAT2.Name = "IDID_TREAT2";
            IDID_TREAT2.OptionsColumn.AllowEdit = false;
            IDID_TREAT2.Width = 56;
            // 
            // TYPE_L_CD2
            // 
            TYPE_L_CD2.AppearanceHeader.Options.UseTextOptions = true;
            TYPE_L_CD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TYPE_L_CD2.Caption = "납품처(대)";
            TYPE_L_CD2.FieldName = "TYPE_L_CD";
            TYPE_L_CD2.Name = "TYPE_L_CD2";
            TYPE_L_CD2.OptionsColumn.AllowEdit = false;
            TYPE_L_CD2.Visible = true;
            TYPE_L_CD2.VisibleIndex = 7;
            TYPE_L_CD2.Width = 95;
            // 
            // TYPE_M_CD2
            // 
            TYPE_M_CD2.AppearanceHeader.Options.UseTextOptions = true;
            TYPE_M_CD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TYPE_M_CD2.Caption = "납품처(중)";
            TYPE_M_CD2.FieldName = "TYPE_M_CD";
            TYPE_M_CD2.Name = "TYPE_M_CD2";
            TYPE_M_CD2.OptionsColumn.AllowEdit = false;
            TYPE_M_CD2.Visible = true;
            TYPE_M_CD2.VisibleIndex = 8;
            TYPE_M_CD2.Width = 98;
            // 
            // TYPE_S_CD2
            // 
            TYPE_S_CD2.AppearanceHeader.Options.UseTextOptions = true;
            TYPE_S_CD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TYPE_S_CD2.Caption = "납품처(소)";
            TYPE_S_CD2.FieldName = "TYPE_S_CD";
            TYPE_S_CD2.Name = "TYPE_S_CD2";
            TYPE_S_CD2.OptionsColumn.AllowEdit = false;
            TYPE_S_CD2.Visible = true;
            TYPE_S_CD2.VisibleIndex = 9;
            TYPE_S_CD2.Width = 95;
            // 
            // CX2_REPAIR
            // 
            CX2_REPAIR.AppearanceHeader.Options.UseTextOptions = true;
            CX2_REPAIR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_REPAIR.Caption = "수리비";
            CX2_REPAIR.DisplayFormat.FormatString = "#,##0";
            CX2_REPAIR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX2_REPAIR.FieldName = "CX2_REPAIR";
            CX2_REPAIR.Name = "CX2_REPAIR";
            CX2_REPAIR.Width = 70;
            // 
            // CX2_REPAIRV
            // 
            CX2_REPAIRV.AppearanceHeader.Options.UseTextOptions = true;
            CX2_REPAIRV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_REPAIRV.Caption = "부가세";
            CX2_REPAIRV.DisplayFormat.FormatString = "#,##0";
            CX2_REPAIRV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX2_REPAIRV.FieldName = "CX2_REPAIRV";
            CX2_REPAIRV.Name = "CX2_REPAIRV";
            CX2_REPAIRV.Width = 70;
            // 
            // CX2_REPAIRH
            // 
            CX2_REPAIRH.AppearanceHeader.Options.UseTextOptions = true;
            CX2_REPAIRH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_REPAIRH.Caption = "수리비합계";
            CX2_REPAIRH.DisplayFormat.FormatString = "#,##0";
            CX2_REPAIRH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX2_REPAIRH.FieldName = "CX2_REPAIRH";
            CX2_REPAIRH.Name = "CX2_REPAIRH";
            CX2_REPAIRH.Visible = true;
            CX2_REPAIRH.VisibleIndex = 14;
            CX2_REPAIRH.Width = 79;
            // 
            // CX2_TRIP
            // 
            CX2_TRIP.AppearanceHeader.Options.UseTextOptions = true;
            CX2_TRIP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_TRIP.Caption = "출장비";
            CX2_TRIP.DisplayFormat.FormatString = "#,##0";
            CX2_TRIP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX2_TRIP.FieldName = "CX2_TRIP";
            CX2_TRIP.Name = "CX2_TRIP";
            CX2_TRIP.Width = 70;
            // 
            // CX2_TRIPV
            // 
            CX2_TRIPV.AppearanceHeader.Options.UseTextOptions = true;
            CX2_TRIPV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_TRIPV.Caption = "부가세";
            CX2_TRIPV.DisplayFormat.FormatString = "#,##0";
            CX2_TRIPV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX2_TRIPV.FieldName = "CX2_TRIPV";
            CX2_TRIPV.Name = "CX2_TRIPV";
            CX2_TRIPV.Width = 70;
            // 
            // CX2_TRIPH
            // 
            CX2_TRIPH.AppearanceHeader.Options.UseTextOptions = true;
            CX2_TRIPH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_TRIPH.Caption = "출장비합계";
            CX2_TRIPH.DisplayFormat.FormatString = "#,##0";
            CX2_TRIPH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX2_TRIPH.FieldName = "CX2_TRIPH";
            CX2_TRIPH.Name = "CX2_TRIPH";
            CX2_TRIPH.Visible = true;
            CX2_TRIPH.VisibleIndex = 15;
            CX2_TRIPH.Width = 81;
            // 
            // CX2_PART
            // 
            CX2_PART.AppearanceHeader.Options.UseTextOptions = true;
            CX2_PART.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_PART.Caption = "부품비";
            CX2_PART.DisplayFormat.FormatString = "#,##0";
            CX2_PART.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX2_PART.FieldName = "CX2_PART";
            CX2_PART.Name = "CX2_PART";
            CX2_PART.Width = 70;
            // 
            // CX2_PARTV
            // 
            CX2_PARTV.AppearanceHeader.Options.UseTextOptions = true;
            CX2_PARTV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_PARTV.Caption = "부가세";
            CX2_PARTV.DisplayFormat.FormatString = "#,##0";
            CX2_PARTV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX2_PARTV.FieldName = "CX2_PARTV";
            CX2_PARTV.Name = "CX2_PARTV";
            CX2_PARTV.Width = 70;
            // 
            // CX2_PARTH
            // 
            CX2_PARTH.AppearanceHeader.Options.UseTextOptions = true;
            CX2_PARTH.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_PARTH.Caption = "부품비합계";
            CX2_PARTH.DisplayFormat.FormatString = "#,##0";
            CX2_PARTH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX2_PARTH.FieldName = "CX2_PARTH";
            CX2_PARTH.Name = "CX2_PARTH";
            CX2_PARTH.Visible = true;
            CX2_PARTH.VisibleIndex = 16;
            CX2_PARTH.Width = 80;
            // 
            // CX2_HAP_AM
            // 
            CX2_HAP_AM.AppearanceHeader.Options.UseTextOptions = true;
            CX2_HAP_AM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_HAP_AM.Caption = "공급가합계";
            CX2_HAP_AM.DisplayFormat.FormatString = "#,##0";
            CX2_HAP_AM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX2_HAP_AM.FieldName = "CX2_HAP_AM";
            CX2_HAP_AM.Name = "CX2_HAP_AM";
            CX2_HAP_AM.OptionsColumn.AllowEdit = false;
            CX2_HAP_AM.Width = 93;
            // 
            // CX2_HAP_VAT
            // 
            CX2_HAP_VAT.AppearanceHeader.Options.UseTextOptions = true;
            CX2_HAP_VAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_HAP_VAT.Caption = "부가세합계";
            CX2_HAP_VAT.DisplayFormat.FormatString = "#,##0";
            CX2_HAP_VAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX2_HAP_VAT.FieldName = "CX2_HAP_VAT";
            CX2_HAP_VAT.Name = "CX2_HAP_VAT";
            CX2_HAP_VAT.OptionsColumn.AllowEdit = false;
            CX2_HAP_VAT.Width = 86;
            // 
            // CX2_HAP_HAP
            // 
            CX2_HAP_HAP.AppearanceHeader.Options.UseTextOptions = true;
            CX2_HAP_HAP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CX2_HAP_HAP.Caption = "총합계";
            CX2_HAP_HAP.DisplayFormat.FormatString = "#,##0";
            CX2_HAP_HAP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            CX2_HAP_HAP.FieldName = "CX2_HAP_HAP";
            CX2_HAP_HAP.Name = "CX2_HAP_HAP";
            CX2_HAP_HAP.OptionsColumn.AllowEdit = false;
            CX2_HAP_HAP.Visible = true;
            CX2_HAP_HAP.VisibleIndex = 17;
            CX2_HAP_HAP.Width = 85;
            // 
            // RCP_NB2
            // 
            RCP_NB2.AppearanceHeader.Options.UseTextOptions = true;
            RCP_NB2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            RCP_NB2.Caption = "접수번호";
            RCP_NB2.FieldName = "RCP_NB";
            RCP_NB2.Name = "RCP_NB2";
            RCP_NB2.OptionsColumn.AllowEdit = false;
            RCP_NB2.Visible = true;
            RCP_NB2.VisibleIndex = 18;
            RCP_NB2.Width = 108;
            // 
            // RCP_DTD2
            // 
            RCP_DTD2.AppearanceCell.Options.UseTextOptions = true;
            RCP_DTD2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            RCP_DTD2.AppearanceHeader.Options.UseTextOptions = true;
            RCP_DTD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            RCP_DTD2.Caption = "접수일";
            RCP_DTD2.DisplayFormat.FormatString = "d";
            RCP_DTD2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            RCP_DTD2.FieldName = "RCP_DTD";
            RCP_DTD2.Name = "RCP_DTD2";
            RCP_DTD2.OptionsColumn.AllowEdit = false;
            RCP_DTD2.Visible = true;
            RCP_DTD2.VisibleIndex = 19;
            RCP_DTD2.Width = 109;
            // 
            // TREAT_DTD2
            // 
            TREAT_DTD2.AppearanceCell.Options.UseTextOptions = true;
            TREAT_DTD2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_DTD2.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_DTD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_DTD2.Caption = "조치일";
            TREAT_DTD2.DisplayFormat.FormatString = "d";
            TREAT_DTD2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            TREAT_DTD2.FieldName = "TREAT_DTD";
            TREAT_DTD2.Name = "TREAT_DTD2";
            TREAT_DTD2.OptionsColumn.AllowEdit = false;
            TREAT_DTD2.Visible = true;
            TREAT_DTD2.VisibleIndex = 20;
            TREAT_DTD2.Width = 108;
            // 
            // CUST_NM2
            // 
            CUST_NM2.AppearanceHeader.Options.UseTextOptions = true;
            CUST_NM2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CUST_NM2.Caption = "고객명";
            CUST_NM2.FieldName = "CUST_NM";
            CUST_NM2.Name = "CUST_NM2";
            CUST_NM2.Visible = true;
            CUST_NM2.VisibleIndex = 21;
            CUST_NM2.Width = 108;
            // 
            // CUST_PHONE1
            // 
            CUST_PHONE1.AppearanceHeader.Options.UseTextOptions = true;
            CUST_PHONE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CUST_PHONE1.Caption = "대표번호";
            CUST_PHONE1.FieldName = "CUST_PHONE1";
            CUST_PHONE1.Name = "CUST_PHONE1";
            CUST_PHONE1.OptionsColumn.AllowEdit = false;
            CUST_PHONE1.Visible = true;
            CUST_PHONE1.VisibleIndex = 22;
            CUST_PHONE1.Width = 101;
            // 
            // LONG_DIST_YN2
            // 
            LONG_DIST_YN2.AppearanceHeader.Options.UseTextOptions = true;
            LONG_DIST_YN2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LONG_DIST_YN2.Caption = "장거리";
            LONG_DIST_YN2.FieldName = "LONG_DIST_YN";
            LONG_DIST_YN2.Name = "LONG_DIST_YN2";
            LONG_DIST_YN2.OptionsColumn.AllowEdit = false;
            LONG_DIST_YN2.Visible = true;
            LONG_DIST_YN2.VisibleIndex = 23;
            LONG_DIST_YN2.Width = 55;
            // 
            // LONG_DIST_CONFIRM_YN2
            // 
            LONG_DIST_CONFIRM_YN2.AppearanceHeader.Options.UseTextOptions = true;
            LONG_DIST_CONFIRM_YN2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LONG_DIST_CONFIRM_YN2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            LONG_DIST_CONFIRM_YN2.Caption = "확인";
            LONG_DIST_CONFIRM_YN2.FieldName = "LONG_DIST_CONFIRM_YN";
            LONG_DIST_CONFIRM_YN2.Name = "LONG_DIST_CONFIRM_YN2";
            LONG_DIST_CONFIRM_YN2.OptionsColumn.AllowEdit = false;
            LONG_DIST_CONFIRM_YN2.Visible = true;
            LONG_DIST_CONFIRM_YN2.VisibleIndex = 24;
            LONG_DIST_CONFIRM_YN2.Width = 52;
            // 
            // URGENT_YN2
            // 
            URGENT_YN2.AppearanceCell.Options.UseTextOptions = true;
            URGENT_YN2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            URGENT_YN2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            URGENT_YN2.AppearanceHeader.Options.UseTextOptions = true;
            URGENT_YN2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            URGENT_YN2.Caption = "긴급출동";
            URGENT_YN2.ColumnEdit = RI_YESNO2;
            URGENT_YN2.FieldName = "URGENT_YN";
            URGENT_YN2.Name = "URGENT_YN2";
            URGENT_YN2.OptionsColumn.AllowEdit = false;
            URGENT_YN2.OptionsColumn.FixedWidth = true;
            URGENT_YN2.Visible = true;
            URGENT_YN2.VisibleIndex = 10;
            // 
            // URGENT_DT2
            // 
            URGENT_DT2.AppearanceHeader.Options.UseTextOptions = true;
            URGENT_DT2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            URGENT_DT2.Caption = "등록시간";
            URGENT_DT2.DisplayFormat.FormatString = "yyMMdd HHmm";
            URGENT_DT2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            URGENT_DT2.FieldName = "URGENT_DT";
            URGENT_DT2.Name = "URGENT_DT2";
            URGENT_DT2.OptionsColumn.AllowEdit = false;
            URGENT_DT2.OptionsColumn.FixedWidth = true;
            URGENT_DT2.Visible = true;
            URGENT_DT2.VisibleIndex = 11;
            URGENT_DT2.Width = 125;
            // 
            // URGENT_ATTEND_DT2
            // 
            URGENT_ATTEND_DT2.AppearanceHeader.Options.UseTextOptions = true;
            URGENT_ATTEND_DT2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            URGENT_ATTEND_DT2.Caption = "출동시간";
            URGENT_ATTEND_DT2.DisplayFormat.FormatString = "yyMMdd HHmm";
            URGENT_ATTEND_DT2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            URGENT_ATTEND_DT2.FieldName = "URGENT_ATTEND_DT";
            URGENT_ATTEND_DT2.Name = "URGENT_ATTEND_DT2";
            URGENT_ATTEND_DT2.OptionsColumn.AllowEdit = false;
            URGENT_ATTEND_DT2.OptionsColumn.FixedWidth = true;
            URGENT_ATTEND_DT2.Visible = true;
            URGENT_ATTEND_DT2.VisibleIndex = 12;
            URGENT_ATTEND_DT2.Width = 125;
            // 
            // URGENT_CONFIRM_YN2
            // 
            URGENT_CONFIRM_YN2.AppearanceCell.Options.UseTextOptions = true;
            URGENT_CONFIRM_YN2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            URGENT_CONFIRM_YN2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            URGENT_CONFIRM_YN2.AppearanceHeader.Options.UseTextOptions = true;
            URGENT_CONFIRM_YN2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            URGENT_CONFIRM_YN2.Caption = "▣ 출동확인";
            URGENT_CONFIRM_YN2.ColumnEdit = RI_YESNO2;
            URGENT_CONFIRM_YN2.FieldName = "URGENT_CONFIRM_YN";
            URGENT_CONFIRM_YN2.Name = "URGENT_CONFIRM_YN2";
            URGENT_CONFIRM_YN2.OptionsColumn.AllowEdit = false;
            URGENT_CONFIRM_YN2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            URGENT_CONFIRM_YN2.OptionsColumn.FixedWidth = true;
            URGENT_CONFIRM_YN2.OptionsFilter.AllowAutoFilter = false;
            URGENT_CONFIRM_YN2.OptionsFilter.AllowFilter = false;
            URGENT_CONFIRM_YN2.Visible = true;
            URGENT_CONFIRM_YN2.VisibleIndex = 13;
            // 
            // ADDRESS_DC2
            // 
            ADDRESS_DC2.AppearanceHeader.Options.UseTextOptions = true;
            ADDRESS_DC2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ADDRESS_DC2.Caption = "주소";
            ADDRESS_DC2.FieldName = "ADDRESS_DC";
            ADDRESS_DC2.Name = "ADDRESS_DC2";
            ADDRESS_DC2.Visible = true;
            ADDRESS_DC2.VisibleIndex = 25;
            ADDRESS_DC2.Width = 279;
            // 
            // ADDRESS_DETAIL_DC2
            // 
            ADDRESS_DETAIL_DC2.AppearanceHeader.Options.UseTextOptions = true;
            ADDRESS_DETAIL_DC2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ADDRESS_DETAIL_DC2.Caption = "주소 상세";
            ADDRESS_DETAIL_DC2.FieldName = "ADDRESS_DETAIL_DC";
            ADDRESS_DETAIL_DC2.Name = "ADDRESS_DETAIL_DC2";
            ADDRESS_DETAIL_DC2.Visible = true;
            ADDRESS_DETAIL_DC2.VisibleIndex = 26;
            ADDRESS_DETAIL_DC2.Width = 227;
            // 
            // ITEMGRP_CD2
            // 
            ITEMGRP_CD2.AppearanceHeader.Options.UseTextOptions = true;
            ITEMGRP_CD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEMGRP_CD2.Caption = "품목군";
            ITEMGRP_CD2.FieldName = "ITEMGRP_CD";
            ITEMGRP_CD2.Name = "ITEMGRP_CD2";
            ITEMGRP_CD2.Visible = true;
            ITEMGRP_CD2.VisibleIndex = 27;
            ITEMGRP_CD2.Width = 116;
            // 
            // ITEM_CD2
            // 
            ITEM_CD2.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_CD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEM_CD2.Caption = "품번";
            ITEM_CD2.FieldName = "ITEM_CD";
            ITEM_CD2.Name = "ITEM_CD2";
            ITEM_CD2.Visible = true;
            ITEM_CD2.VisibleIndex = 28;
            ITEM_CD2.Width = 120;
            // 
            // ITEM_NM2
            // 
            ITEM_NM2.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_NM2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEM_NM2.Caption = "품목명";
            ITEM_NM2.FieldName = "ITEM_NM";
            ITEM_NM2.Name = "ITEM_NM2";
            ITEM_NM2.Visible = true;
            ITEM_NM2.VisibleIndex = 29;
            ITEM_NM2.Width = 194;
            // 
            // ITEM_DC2
            // 
            ITEM_DC2.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_DC2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ITEM_DC2.Caption = "규격";
            ITEM_DC2.FieldName = "ITEM_DC";
            ITEM_DC2.Name = "ITEM_DC2";
            ITEM_DC2.Visible = true;
            ITEM_DC2.VisibleIndex = 30;
            ITEM_DC2.Width = 151;
            // 
            // T_SERIAL_NO2
            // 
            T_SERIAL_NO2.AppearanceHeader.Options.UseTextOptions = true;
            T_SERIAL_NO2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            T_SERIAL_NO2.Caption = "SERIAL No";
            T_SERIAL_NO2.FieldName = "T_SERIAL_NO";
            T_SERIAL_NO2.Name = "T_SERIAL_NO2";
            T_SERIAL_NO2.OptionsColumn.AllowEdit = false;
            T_SERIAL_NO2.Visible = true;
            T_SERIAL_NO2.VisibleIndex = 31;
            T_SERIAL_NO2.Width = 120;
            // 
            // SYMPTOM_M_CD2
            // 
            SYMPTOM_M_CD2.AppearanceHeader.Options.UseTextOptions = true;
            SYMPTOM_M_CD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SYMPTOM_M_CD2.Caption = "증상(중)";
            SYMPTOM_M_CD2.FieldName = "SYMPTOM_M_CD";
            SYMPTOM_M_CD2.Name = "SYMPTOM_M_CD2";
            SYMPTOM_M_CD2.Visible = true;
            SYMPTOM_M_CD2.VisibleIndex = 32;
            SYMPTOM_M_CD2.Width = 93;
            // 
            // SYMPTOM_S_CD2
            // 
            SYMPTOM_S_CD2.AppearanceHeader.Options.UseTextOptions = true;
            SYMPTOM_S_CD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SYMPTOM_S_CD2.Caption = "증상(소)";
            SYMPTOM_S_CD2.FieldName = "SYMPTOM_S_CD";
            SYMPTOM_S_CD2.Name = "SYMPTOM_S_CD2";
            SYMPTOM_S_CD2.Visible = true;
            SYMPTOM_S_CD2.VisibleIndex = 33;
            SYMPTOM_S_CD2.Width = 116;
            // 
            // SYMPTOM_SS_CD2
            // 
            SYMPTOM_SS_CD2.AppearanceHeader.Options.UseTextOptions = true;
            SYMPTOM_SS_CD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SYMPTOM_SS_CD2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            SYMPTOM_SS_CD2.Caption = "증상(세)";
            SYMPTOM_SS_CD2.FieldName = "SYMPTOM_SS_CD";
            SYMPTOM_SS_CD2.Name = "SYMPTOM_SS_CD2";
            SYMPTOM_SS_CD2.OptionsColumn.AllowEdit = false;
            SYMPTOM_SS_CD2.Visible = true;
            SYMPTOM_SS_CD2.VisibleIndex = 34;
            SYMPTOM_SS_CD2.Width = 107;
            // 
            // YUMUSANG_CD2
            // 
            YUMUSANG_CD2.AppearanceHeader.Options.UseTextOptions = true;
            YUMUSANG_CD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            YUMUSANG_CD2.Caption = "유무상구분";
            YUMUSANG_CD2.FieldName = "YUMUSANG_CD";
            YUMUSANG_CD2.Name = "YUMUSANG_CD2";
            YUMUSANG_CD2.Visible = true;
            YUMUSANG_CD2.VisibleIndex = 35;
            YUMUSANG_CD2.Width = 79;
            // 
            // OPER_YUMUSANG2
            // 
            OPER_YUMUSANG2.AppearanceHeader.Options.UseTextOptions = true;
            OPER_YUMUSANG2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            OPER_YUMUSANG2.Caption = "운영사 유무상";
            OPER_YUMUSANG2.FieldName = "OPER_YUMUSANG";
            OPER_YUMUSANG2.Name = "OPER_YUMUSANG2";
            OPER_YUMUSANG2.OptionsColumn.AllowEdit = false;
            OPER_YUMUSANG2.Visible = true;
            OPER_YUMUSANG2.VisibleIndex = 36;
            OPER_YUMUSANG2.Width = 100;
            // 
            // TREAT_FG1_2
            // 
            TREAT_FG1_2.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_FG1_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_FG1_2.Caption = "조치분류1";
            TREAT_FG1_2.FieldName = "TREAT_FG1";
            TREAT_FG1_2.Name = "TREAT_FG1_2";
            TREAT_FG1_2.OptionsColumn.AllowEdit = false;
            TREAT_FG1_2.Visible = true;
            TREAT_FG1_2.VisibleIndex = 37;
            TREAT_FG1_2.Width = 105;
            // 
            // TREAT_S_CD_2
            // 
            TREAT_S_CD_2.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_S_CD_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_S_CD_2.Caption = "조치코드1";
            TREAT_S_CD_2.FieldName = "TREAT_S_CD";
            TREAT_S_CD_2.Name = "TREAT_S_CD_2";
            TREAT_S_CD_2.OptionsColumn.AllowEdit = false;
            TREAT_S_CD_2.Visible = true;
            TREAT_S_CD_2.VisibleIndex = 38;
            TREAT_S_CD_2.Width = 107;
            // 
            // TREAT_FG2_2
            // 
            TREAT_FG2_2.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_FG2_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_FG2_2.Caption = "조치분류2";
            TREAT_FG2_2.FieldName = "TREAT_FG2";
            TREAT_FG2_2.Name = "TREAT_FG2_2";
            TREAT_FG2_2.Visible = true;
            TREAT_FG2_2.VisibleIndex = 39;
            TREAT_FG2_2.Width = 117;
            // 
            // TREAT_S_CD2_2
            // 
            TREAT_S_CD2_2.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_S_CD2_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_S_CD2_2.Caption = "조치코드2";
            TREAT_S_CD2_2.FieldName = "TREAT_S_CD2";
            TREAT_S_CD2_2.Name = "TREAT_S_CD2_2";
            TREAT_S_CD2_2.Visible = true;
            TREAT_S_CD2_2.VisibleIndex = 40;
            TREAT_S_CD2_2.Width = 115;
            // 
            // TREAT_FG3_2
            // 
            TREAT_FG3_2.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_FG3_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_FG3_2.Caption = "조치분류3";
            TREAT_FG3_2.FieldName = "TREAT_FG3";
            TREAT_FG3_2.Name = "TREAT_FG3_2";
            TREAT_FG3_2.Visible = true;
            TREAT_FG3_2.VisibleIndex = 41;
            TREAT_FG3_2.Width = 115;
            // 
            // TREAT_S_CD3_2
            // 
            TREAT_S_CD3_2.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_S_CD3_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TREAT_S_CD3_2.Caption = "조치코드3";
            TREAT_S_CD3_2.FieldName = "TREAT_S_CD3";
            TREAT_S_CD3_2.Name = "TREAT_S_CD3_2";
            TREAT_S_CD3_2.Visible = true;
            TREAT_S_CD3_2.VisibleIndex = 42;
            TREAT_S_CD3_2.Width = 115;
            // 
            // DETAIL_DC2
            // 
            DETAIL_DC2.AppearanceHeader.Options.UseTextOptions = true;
            DETAIL_DC2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DETAIL_DC2.Caption = "접수내용";
            DETAIL_DC2.FieldName = "DETAIL_DC";
            DETAIL_DC2.Name = "DETAIL_DC2";
            DETAIL_DC2.OptionsColumn.AllowEdit = false;
            DETAIL_DC2.Visible = true;
            DETAIL_DC2.VisibleIndex = 43;
            DETAIL_DC2.Width = 266;
            // 
            // T_TREAT_DC2
            // 
            T_TREAT_DC2.AppearanceHeader.Options.UseTextOptions = true;
            T_TREAT_DC2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            T_TREAT_DC2.Caption = "조치내역";
            T_TREAT_DC2.FieldName = "T_TREAT_DC";
            T_TREAT_DC2.Name = "T_TREAT_DC2";
            T_TREAT_DC2.OptionsColumn.AllowEdit = false;
            T_TREAT_DC2.Visible = true;
            T_TREAT_DC2.VisibleIndex = 44;
            T_TREAT_DC2.Width = 210;
            // 
            // T_TREAT_STATUS2
            // 
            T_TREAT_STATUS2.AppearanceHeader.Options.UseTextOptions = true;
            T_TREAT_STATUS2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            T_TREAT_STATUS2.Caption = "조치상태";
            T_TREAT_STATUS2.FieldName = "T_TREAT_STATUS";
            T_TREAT_STATUS2.Name = "T_TREAT_STATUS2";
            T_TREAT_STATUS2.OptionsColumn.AllowEdit = false;
            T_TREAT_STATUS2.Visible = true;
            T_TREAT_STATUS2.VisibleIndex = 45;
            T_TREAT_STATUS2.Width = 80;
            // 
            // T_REASON_CD2
            // 
            T_REASON_CD2.AppearanceHeader.Options.UseTextOptions = true;
            T_REASON_CD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            T_REASON_CD2.Caption = "서비스귀책";
            T_REASON_CD2.FieldName = "T_REASON_CD";
            T_REASON_CD2.Name = "T_REASON_CD2";
            T_REASON_CD2.OptionsColumn.AllowEdit = false;
            T_REASON_CD2.Visible = true;
            T_REASON_CD2.VisibleIndex = 46;
            T_REASON_CD2.Width = 105;
            // 
            // PUR_DT_DC2
            // 
            PUR_DT_DC2.AppearanceHeader.Options.UseTextOptions = true;
            PUR_DT_DC2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            PUR_DT_DC2.Caption = "구매일";
            PUR_DT_DC2.FieldName = "PUR_DT_DC";
            PUR_DT_DC2.Name = "PUR_DT_DC2";
            PUR_DT_DC2.OptionsColumn.AllowEdit = false;
            PUR_DT_DC2.Visible = true;
            PUR_DT_DC2.VisibleIndex = 47;
            PUR_DT_DC2.Width = 95;
            // 
            // BTN_EXCEL2
            // 
            BTN_EXCEL2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BTN_EXCEL2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_EXCEL2.ImageOptions.SvgImage");
            BTN_EXCEL2.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_EXCEL2.Location = new Point(1247, 110);
            BTN_EXCEL2.Name = "BTN_EXCEL2";
            BTN_EXCEL2.Size = new Size(93, 22);
            BTN_EXCEL2.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            BTN_EXCEL2.TabIndex = 21;
            BTN_EXCEL2.Text = "EXCEL";
            BTN_EXCEL2.Click += BTN_EXCEL2_Click;
            // 
            // BTN_SELECT2
            // 
            BTN_SELECT2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SELECT2.ImageOptions.SvgImage");
            BTN_SELECT2.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_SELECT2.Location = new Point(24, 110);
            BTN_SELECT2.Name = "BTN_SELECT2";
            BTN_SELECT2.Size = new Size(76, 22);
            BTN_SELECT2.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            BTN_SELECT2.TabIndex = 18;
            BTN_SELECT2.Text = "조회";
            BTN_SELECT2.Click += BTN_SELECT2_Click;
            // 
            // textEditCNT1
            // 
            textEditCNT1.Location = new Point(571, 111);
            textEditCNT1.Name = "textEditCNT1";
            textEditCNT1.Properties.Appearance.Options.UseTextOptions = true;
            textEditCNT1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEditCNT1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEditCNT1.Properties.DisplayFormat.FormatString = "n0";
            textEditCNT1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditCNT1.Properties.ReadOnly = true;
            textEditCNT1.Size = new Size(91, 20);
            textEditCNT1.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            textEditCNT1.TabIndex = 23;
            // 
            // textEditCNT2
            // 
            textEditCNT2.Location = new Point(348, 110);
            textEditCNT2.Name = "textEditCNT2";
            textEditCNT2.Properties.Appearance.Options.UseTextOptions = true;
            textEditCNT2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEditCNT2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEditCNT2.Properties.DisplayFormat.FormatString = "n0";
            textEditCNT2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            textEditCNT2.Properties.ReadOnly = true;
            textEditCNT2.Size = new Size(91, 20);
            textEditCNT2.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            textEditCNT2.TabIndex = 23;
            // 
            // BTN_CLEAR
            // 
            BTN_CLEAR.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage");
            BTN_CLEAR.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_CLEAR.Location = new Point(1258, 14);
            BTN_CLEAR.Name = "BTN_CLEAR";
            BTN_CLEAR.Size = new Size(92, 24);
            BTN_CLEAR.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            BTN_CLEAR.TabIndex = 8;
            BTN_CLEAR.Text = "초기화";
            BTN_CLEAR.Click += BTN_CLEAR_Click;
            // 
            // BTN_URGENT_CHK
            // 
            BTN_URGENT_CHK.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_URGENT_CHK.ImageOptions.SvgImage");
            BTN_URGENT_CHK.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_URGENT_CHK.Location = new Point(208, 110);
            BTN_URGENT_CHK.Name = "BTN_URGENT_CHK";
            BTN_URGENT_CHK.Size = new Size(100, 22);
            BTN_URGENT_CHK.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            BTN_URGENT_CHK.TabIndex = 1;
            BTN_URGENT_CHK.Text = "긴급출동 확인";
            BTN_URGENT_CHK.Click += BTN_URGENT_CHK_Click;
            // 
            // BTN_COLLECT2
            // 
            BTN_COLLECT2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_COLLECT2.ImageOptions.SvgImage");
            BTN_COLLECT2.ImageOptions.SvgImageSize = new Size(16, 16);
            BTN_COLLECT2.Location = new Point(104, 110);
            BTN_COLLECT2.Name = "BTN_COLLECT2";
            BTN_COLLECT2.Size = new Size(144, 22);
            BTN_COLLECT2.StyleController = AS_MAINTREATCALClayoutControl1ConvertedLayout;
            BTN_COLLECT2.TabIndex = 20;
            BTN_COLLECT2.Text = "수리/부품/출장비 계산";
            BTN_COLLECT2.Click += BTN_COLLECT2_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { DTP_TO_DTitem, DTP_FROM_DTitem, DTP_BASEitem, TX_SEARCHitem, tabControl1item, layoutControlGroup2, emptySpaceItem4, layoutControlItem5 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(1364, 607);
            layoutControlGroup1.TextVisible = false;
            // 
            // DTP_TO_DTitem
            // 
            DTP_TO_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            DTP_TO_DTitem.Control = DTP_TO_DT;
            DTP_TO_DTitem.Location = new Point(349, 0);
            DTP_TO_DTitem.MaxSize = new Size(153, 32);
            DTP_TO_DTitem.MinSize = new Size(153, 32);
            DTP_TO_DTitem.Name = "DTP_TO_DTitem";
            DTP_TO_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            DTP_TO_DTitem.Size = new Size(153, 32);
            DTP_TO_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            DTP_TO_DTitem.Text = "~";
            DTP_TO_DTitem.TextAlignMode = TextAlignModeItem.AutoSize;
            DTP_TO_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            DTP_TO_DTitem.TextSize = new Size(9, 14);
            DTP_TO_DTitem.TextToControlDistance = 5;
            // 
            // DTP_FROM_DTitem
            // 
            DTP_FROM_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            DTP_FROM_DTitem.Control = DTP_FROM_DT;
            DTP_FROM_DTitem.Location = new Point(177, 0);
            DTP_FROM_DTitem.MaxSize = new Size(172, 32);
            DTP_FROM_DTitem.MinSize = new Size(172, 32);
            DTP_FROM_DTitem.Name = "DTP_FROM_DTitem";
            DTP_FROM_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            DTP_FROM_DTitem.Size = new Size(172, 32);
            DTP_FROM_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            DTP_FROM_DTitem.Text = "조치일";
            DTP_FROM_DTitem.TextAlignMode = TextAlignModeItem.CustomSize;
            DTP_FROM_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            DTP_FROM_DTitem.TextSize = new Size(50, 20);
            DTP_FROM_DTitem.TextToControlDistance = 5;
            // 
            // DTP_BASEitem
            // 
            DTP_BASEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            DTP_BASEitem.Control = DTP_BASE;
            DTP_BASEitem.Location = new Point(0, 0);
            DTP_BASEitem.MaxSize = new Size(177, 32);
            DTP_BASEitem.MinSize = new Size(177, 32);
            DTP_BASEitem.Name = "DTP_BASEitem";
            DTP_BASEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            DTP_BASEitem.Size = new Size(177, 32);
            DTP_BASEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            DTP_BASEitem.Text = "정산월";
            DTP_BASEitem.TextAlignMode = TextAlignModeItem.CustomSize;
            DTP_BASEitem.TextLocation = DevExpress.Utils.Locations.Left;
            DTP_BASEitem.TextSize = new Size(50, 20);
            DTP_BASEitem.TextToControlDistance = 5;
            // 
            // TX_SEARCHitem
            // 
            TX_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            TX_SEARCHitem.Control = TX_SEARCH;
            TX_SEARCHitem.Location = new Point(502, 0);
            TX_SEARCHitem.MaxSize = new Size(432, 32);
            TX_SEARCHitem.MinSize = new Size(432, 32);
            TX_SEARCHitem.Name = "TX_SEARCHitem";
            TX_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_SEARCHitem.Size = new Size(432, 32);
            TX_SEARCHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TX_SEARCHitem.Text = "검색";
            TX_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            TX_SEARCHitem.TextSize = new Size(64, 14);
            // 
            // tabControl1item
            // 
            tabControl1item.Location = new Point(0, 62);
            tabControl1item.Name = "tabControl1item";
            tabControl1item.SelectedTabPage = tabPage1item;
            tabControl1item.Size = new Size(1344, 525);
            tabControl1item.TabPages.AddRange(new BaseLayoutItem[] { tabPage1item, tabPage2item });
            // 
            // tabPage1item
            // 
            tabPage1item.Items.AddRange(new BaseLayoutItem[] { splitContainer1item });
            tabPage1item.Location = new Point(0, 0);
            tabPage1item.Name = "tabPage1item";
            tabPage1item.Size = new Size(1320, 477);
            tabPage1item.Text = "협력업체 정산";
            // 
            // splitContainer1item
            // 
            splitContainer1item.GroupBordersVisible = false;
            splitContainer1item.Items.AddRange(new BaseLayoutItem[] { Panel1item });
            splitContainer1item.Location = new Point(0, 0);
            splitContainer1item.Name = "splitContainer1item";
            splitContainer1item.Size = new Size(1320, 477);
            splitContainer1item.Text = " ";
            // 
            // Panel1item
            // 
            Panel1item.GroupBordersVisible = false;
            Panel1item.Items.AddRange(new BaseLayoutItem[] { BTN_SAVE1item, BTN_EXCEL1item, BTN_LONG_DISTitem, BTN_COLLECT1item, GRID1item, BTN_SELECT1item, emptySpaceItem1, layoutControlItem1, BTN_LONG_DISTitem1 });
            Panel1item.Location = new Point(0, 0);
            Panel1item.Name = "Panel1item";
            Panel1item.Size = new Size(1320, 477);
            Panel1item.Text = " ";
            // 
            // BTN_SAVE1item
            // 
            BTN_SAVE1item.Control = BTN_SAVE1;
            BTN_SAVE1item.Location = new Point(442, 0);
            BTN_SAVE1item.MaxSize = new Size(105, 26);
            BTN_SAVE1item.MinSize = new Size(105, 26);
            BTN_SAVE1item.Name = "BTN_SAVE1item";
            BTN_SAVE1item.Size = new Size(105, 26);
            BTN_SAVE1item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SAVE1item.Text = "0 건";
            BTN_SAVE1item.TextLocation = DevExpress.Utils.Locations.Top;
            BTN_SAVE1item.TextSize = new Size(0, 0);
            BTN_SAVE1item.TextVisible = false;
            // 
            // BTN_EXCEL1item
            // 
            BTN_EXCEL1item.Control = BTN_EXCEL1;
            BTN_EXCEL1item.Location = new Point(1224, 0);
            BTN_EXCEL1item.MaxSize = new Size(96, 26);
            BTN_EXCEL1item.MinSize = new Size(96, 26);
            BTN_EXCEL1item.Name = "BTN_EXCEL1item";
            BTN_EXCEL1item.Size = new Size(96, 26);
            BTN_EXCEL1item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_EXCEL1item.TextSize = new Size(0, 0);
            BTN_EXCEL1item.TextVisible = false;
            // 
            // BTN_LONG_DISTitem
            // 
            BTN_LONG_DISTitem.Control = BTN_LONG_DIST;
            BTN_LONG_DISTitem.Location = new Point(80, 0);
            BTN_LONG_DISTitem.MaxSize = new Size(104, 26);
            BTN_LONG_DISTitem.MinSize = new Size(104, 26);
            BTN_LONG_DISTitem.Name = "BTN_LONG_DISTitem";
            BTN_LONG_DISTitem.Size = new Size(104, 26);
            BTN_LONG_DISTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_LONG_DISTitem.TextSize = new Size(0, 0);
            BTN_LONG_DISTitem.TextVisible = false;
            // 
            // BTN_COLLECT1item
            // 
            BTN_COLLECT1item.Control = BTN_COLLECT1;
            BTN_COLLECT1item.Location = new Point(288, 0);
            BTN_COLLECT1item.MaxSize = new Size(154, 26);
            BTN_COLLECT1item.MinSize = new Size(154, 26);
            BTN_COLLECT1item.Name = "BTN_COLLECT1item";
            BTN_COLLECT1item.Size = new Size(154, 26);
            BTN_COLLECT1item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_COLLECT1item.TextSize = new Size(0, 0);
            BTN_COLLECT1item.TextVisible = false;
            // 
            // GRID1item
            // 
            GRID1item.Control = GRID1;
            GRID1item.Location = new Point(0, 26);
            GRID1item.Name = "GRID1item";
            GRID1item.Size = new Size(1320, 451);
            GRID1item.TextSize = new Size(0, 0);
            GRID1item.TextVisible = false;
            // 
            // BTN_SELECT1item
            // 
            BTN_SELECT1item.Control = BTN_SELECT1;
            BTN_SELECT1item.Location = new Point(0, 0);
            BTN_SELECT1item.MaxSize = new Size(80, 26);
            BTN_SELECT1item.MinSize = new Size(80, 26);
            BTN_SELECT1item.Name = "BTN_SELECT1item";
            BTN_SELECT1item.Size = new Size(80, 26);
            BTN_SELECT1item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SELECT1item.TextSize = new Size(0, 0);
            BTN_SELECT1item.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(718, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(506, 26);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem1.Control = textEditCNT1;
            layoutControlItem1.Location = new Point(547, 0);
            layoutControlItem1.MaxSize = new Size(171, 26);
            layoutControlItem1.MinSize = new Size(171, 26);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(171, 26);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "건";
            layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem1.TextSize = new Size(64, 14);
            // 
            // BTN_LONG_DISTitem1
            // 
            BTN_LONG_DISTitem1.Control = BTN_URGENT_CHK;
            BTN_LONG_DISTitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_LONG_DISTitem1.CustomizationFormText = "BTN_LONG_DISTitem";
            BTN_LONG_DISTitem1.Location = new Point(184, 0);
            BTN_LONG_DISTitem1.MaxSize = new Size(104, 26);
            BTN_LONG_DISTitem1.MinSize = new Size(104, 26);
            BTN_LONG_DISTitem1.Name = "BTN_LONG_DISTitem1";
            BTN_LONG_DISTitem1.Size = new Size(104, 26);
            BTN_LONG_DISTitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_LONG_DISTitem1.Text = "BTN_LONG_DISTitem";
            BTN_LONG_DISTitem1.TextSize = new Size(0, 0);
            BTN_LONG_DISTitem1.TextVisible = false;
            // 
            // tabPage2item
            // 
            tabPage2item.Items.AddRange(new BaseLayoutItem[] { BTN_SAVE2item, GRID2item, BTN_EXCEL2item, BTN_SELECT2item, emptySpaceItem2, layoutControlItem2, BTN_SAVE2item1 });
            tabPage2item.Location = new Point(0, 0);
            tabPage2item.Name = "tabPage2item";
            tabPage2item.Size = new Size(1320, 477);
            tabPage2item.Text = "운영사업자 청구";
            // 
            // BTN_SAVE2item
            // 
            BTN_SAVE2item.Control = BTN_SAVE2;
            BTN_SAVE2item.Location = new Point(228, 0);
            BTN_SAVE2item.MaxSize = new Size(96, 26);
            BTN_SAVE2item.MinSize = new Size(96, 26);
            BTN_SAVE2item.Name = "BTN_SAVE2item";
            BTN_SAVE2item.Size = new Size(96, 26);
            BTN_SAVE2item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SAVE2item.Text = "0 건";
            BTN_SAVE2item.TextLocation = DevExpress.Utils.Locations.Top;
            BTN_SAVE2item.TextSize = new Size(0, 0);
            BTN_SAVE2item.TextVisible = false;
            // 
            // GRID2item
            // 
            GRID2item.Control = GRID2;
            GRID2item.Location = new Point(0, 26);
            GRID2item.Name = "GRID2item";
            GRID2item.Size = new Size(1320, 451);
            GRID2item.TextSize = new Size(0, 0);
            GRID2item.TextVisible = false;
            // 
            // BTN_EXCEL2item
            // 
            BTN_EXCEL2item.Control = BTN_EXCEL2;
            BTN_EXCEL2item.Location = new Point(1223, 0);
            BTN_EXCEL2item.MaxSize = new Size(97, 26);
            BTN_EXCEL2item.MinSize = new Size(97, 26);
            BTN_EXCEL2item.Name = "BTN_EXCEL2item";
            BTN_EXCEL2item.Size = new Size(97, 26);
            BTN_EXCEL2item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_EXCEL2item.TextSize = new Size(0, 0);
            BTN_EXCEL2item.TextVisible = false;
            // 
            // BTN_SELECT2item
            // 
            BTN_SELECT2item.Control = BTN_SELECT2;
            BTN_SELECT2item.Location = new Point(0, 0);
            BTN_SELECT2item.MaxSize = new Size(80, 26);
            BTN_SELECT2item.MinSize = new Size(80, 26);
            BTN_SELECT2item.Name = "BTN_SELECT2item";
            BTN_SELECT2item.Size = new Size(80, 26);
            BTN_SELECT2item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SELECT2item.TextSize = new Size(0, 0);
            BTN_SELECT2item.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(495, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(728, 26);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = textEditCNT2;
            layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem2.CustomizationFormText = "건";
            layoutControlItem2.Location = new Point(324, 0);
            layoutControlItem2.MaxSize = new Size(171, 26);
            layoutControlItem2.MinSize = new Size(171, 26);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(171, 26);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "건";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem2.TextSize = new Size(64, 14);
            // 
            // BTN_SAVE2item1
            // 
            BTN_SAVE2item1.Control = BTN_COLLECT2;
            BTN_SAVE2item1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_SAVE2item1.CustomizationFormText = "0 건";
            BTN_SAVE2item1.Location = new Point(80, 0);
            BTN_SAVE2item1.MaxSize = new Size(148, 26);
            BTN_SAVE2item1.MinSize = new Size(148, 26);
            BTN_SAVE2item1.Name = "BTN_SAVE2item1";
            BTN_SAVE2item1.Size = new Size(148, 26);
            BTN_SAVE2item1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SAVE2item1.Text = "0 건";
            BTN_SAVE2item1.TextLocation = DevExpress.Utils.Locations.Top;
            BTN_SAVE2item1.TextSize = new Size(0, 0);
            BTN_SAVE2item1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.Expanded = false;
            layoutControlGroup2.ExpandOnDoubleClick = true;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { CK_DEPTitem, CBO_LONGDISTitem, TX_CUST_NM_CONitem, TX_CUST_PHONE1_CONitem, TX_RCP_NB_CONitem, CBO_TSTATUS_CD_CONitem, CBO_YUMUSANGitem, emptySpaceItem3, CBO_LONGDISTCONFIRMitem, CBO_OPERYUMUSANGitem, CBO_CONFIRMitem, CBO_OPERitem, emptySpaceItem5 });
            layoutControlGroup2.Location = new Point(0, 32);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(1344, 30);
            layoutControlGroup2.Text = "상세검색";
            // 
            // CK_DEPTitem
            // 
            CK_DEPTitem.Control = CK_DEPT;
            CK_DEPTitem.Location = new Point(450, 0);
            CK_DEPTitem.MaxSize = new Size(225, 30);
            CK_DEPTitem.MinSize = new Size(225, 30);
            CK_DEPTitem.Name = "CK_DEPTitem";
            CK_DEPTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CK_DEPTitem.Size = new Size(225, 30);
            CK_DEPTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CK_DEPTitem.Text = "부 서";
            CK_DEPTitem.TextAlignMode = TextAlignModeItem.CustomSize;
            CK_DEPTitem.TextLocation = DevExpress.Utils.Locations.Left;
            CK_DEPTitem.TextSize = new Size(64, 14);
            CK_DEPTitem.TextToControlDistance = 0;
            // 
            // CBO_LONGDISTitem
            // 
            CBO_LONGDISTitem.Control = CBO_LONGDIST;
            CBO_LONGDISTitem.Location = new Point(675, 0);
            CBO_LONGDISTitem.MaxSize = new Size(196, 30);
            CBO_LONGDISTitem.MinSize = new Size(196, 30);
            CBO_LONGDISTitem.Name = "CBO_LONGDISTitem";
            CBO_LONGDISTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_LONGDISTitem.Size = new Size(196, 30);
            CBO_LONGDISTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_LONGDISTitem.Text = "장거리";
            CBO_LONGDISTitem.TextLocation = DevExpress.Utils.Locations.Left;
            CBO_LONGDISTitem.TextSize = new Size(64, 14);
            // 
            // TX_CUST_NM_CONitem
            // 
            TX_CUST_NM_CONitem.Control = TX_CUST_NM_CON;
            TX_CUST_NM_CONitem.Location = new Point(0, 0);
            TX_CUST_NM_CONitem.MaxSize = new Size(225, 30);
            TX_CUST_NM_CONitem.MinSize = new Size(225, 30);
            TX_CUST_NM_CONitem.Name = "TX_CUST_NM_CONitem";
            TX_CUST_NM_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_CUST_NM_CONitem.Size = new Size(225, 30);
            TX_CUST_NM_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TX_CUST_NM_CONitem.Text = "고객명";
            TX_CUST_NM_CONitem.TextAlignMode = TextAlignModeItem.CustomSize;
            TX_CUST_NM_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            TX_CUST_NM_CONitem.TextSize = new Size(50, 20);
            TX_CUST_NM_CONitem.TextToControlDistance = 0;
            // 
            // TX_CUST_PHONE1_CONitem
            // 
            TX_CUST_PHONE1_CONitem.Control = TX_CUST_PHONE1_CON;
            TX_CUST_PHONE1_CONitem.Location = new Point(0, 30);
            TX_CUST_PHONE1_CONitem.MaxSize = new Size(225, 30);
            TX_CUST_PHONE1_CONitem.MinSize = new Size(225, 30);
            TX_CUST_PHONE1_CONitem.Name = "TX_CUST_PHONE1_CONitem";
            TX_CUST_PHONE1_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_CUST_PHONE1_CONitem.Size = new Size(225, 30);
            TX_CUST_PHONE1_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TX_CUST_PHONE1_CONitem.Text = "대표번호";
            TX_CUST_PHONE1_CONitem.TextAlignMode = TextAlignModeItem.CustomSize;
            TX_CUST_PHONE1_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            TX_CUST_PHONE1_CONitem.TextSize = new Size(50, 20);
            TX_CUST_PHONE1_CONitem.TextToControlDistance = 0;
            // 
            // TX_RCP_NB_CONitem
            // 
            TX_RCP_NB_CONitem.Control = TX_RCP_NB_CON;
            TX_RCP_NB_CONitem.Location = new Point(225, 0);
            TX_RCP_NB_CONitem.MaxSize = new Size(225, 30);
            TX_RCP_NB_CONitem.MinSize = new Size(225, 30);
            TX_RCP_NB_CONitem.Name = "TX_RCP_NB_CONitem";
            TX_RCP_NB_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_RCP_NB_CONitem.Size = new Size(225, 30);
            TX_RCP_NB_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TX_RCP_NB_CONitem.Text = "접수번호";
            TX_RCP_NB_CONitem.TextAlignMode = TextAlignModeItem.CustomSize;
            TX_RCP_NB_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            TX_RCP_NB_CONitem.TextSize = new Size(64, 14);
            TX_RCP_NB_CONitem.TextToControlDistance = 0;
            // 
            // CBO_TSTATUS_CD_CONitem
            // 
            CBO_TSTATUS_CD_CONitem.Control = CBO_TSTATUS_CD_CON;
            CBO_TSTATUS_CD_CONitem.Location = new Point(225, 30);
            CBO_TSTATUS_CD_CONitem.MaxSize = new Size(225, 30);
            CBO_TSTATUS_CD_CONitem.MinSize = new Size(225, 30);
            CBO_TSTATUS_CD_CONitem.Name = "CBO_TSTATUS_CD_CONitem";
            CBO_TSTATUS_CD_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_TSTATUS_CD_CONitem.Size = new Size(225, 30);
            CBO_TSTATUS_CD_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_TSTATUS_CD_CONitem.Text = "조치상태";
            CBO_TSTATUS_CD_CONitem.TextAlignMode = TextAlignModeItem.CustomSize;
            CBO_TSTATUS_CD_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            CBO_TSTATUS_CD_CONitem.TextSize = new Size(64, 14);
            CBO_TSTATUS_CD_CONitem.TextToControlDistance = 0;
            // 
            // CBO_YUMUSANGitem
            // 
            CBO_YUMUSANGitem.Control = CBO_YUMUSANG;
            CBO_YUMUSANGitem.Location = new Point(450, 30);
            CBO_YUMUSANGitem.MaxSize = new Size(225, 30);
            CBO_YUMUSANGitem.MinSize = new Size(225, 30);
            CBO_YUMUSANGitem.Name = "CBO_YUMUSANGitem";
            CBO_YUMUSANGitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_YUMUSANGitem.Size = new Size(225, 30);
            CBO_YUMUSANGitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_YUMUSANGitem.Text = "유무상";
            CBO_YUMUSANGitem.TextAlignMode = TextAlignModeItem.CustomSize;
            CBO_YUMUSANGitem.TextLocation = DevExpress.Utils.Locations.Left;
            CBO_YUMUSANGitem.TextSize = new Size(64, 14);
            CBO_YUMUSANGitem.TextToControlDistance = 0;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new Point(1310, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(10, 60);
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // CBO_LONGDISTCONFIRMitem
            // 
            CBO_LONGDISTCONFIRMitem.Control = CBO_LONGDISTCONFIRM;
            CBO_LONGDISTCONFIRMitem.Location = new Point(675, 30);
            CBO_LONGDISTCONFIRMitem.MaxSize = new Size(196, 30);
            CBO_LONGDISTCONFIRMitem.MinSize = new Size(196, 30);
            CBO_LONGDISTCONFIRMitem.Name = "CBO_LONGDISTCONFIRMitem";
            CBO_LONGDISTCONFIRMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_LONGDISTCONFIRMitem.Size = new Size(196, 30);
            CBO_LONGDISTCONFIRMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_LONGDISTCONFIRMitem.Text = "장거리확인";
            CBO_LONGDISTCONFIRMitem.TextSize = new Size(64, 14);
            // 
            // CBO_OPERYUMUSANGitem
            // 
            CBO_OPERYUMUSANGitem.Control = CBO_OPERYUMUSANG;
            CBO_OPERYUMUSANGitem.Location = new Point(871, 30);
            CBO_OPERYUMUSANGitem.MaxSize = new Size(200, 30);
            CBO_OPERYUMUSANGitem.MinSize = new Size(200, 30);
            CBO_OPERYUMUSANGitem.Name = "CBO_OPERYUMUSANGitem";
            CBO_OPERYUMUSANGitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_OPERYUMUSANGitem.Size = new Size(200, 30);
            CBO_OPERYUMUSANGitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_OPERYUMUSANGitem.Text = "운영사 유무상";
            CBO_OPERYUMUSANGitem.TextLocation = DevExpress.Utils.Locations.Left;
            CBO_OPERYUMUSANGitem.TextSize = new Size(64, 14);
            // 
            // CBO_CONFIRMitem
            // 
            CBO_CONFIRMitem.Control = CBO_CONFIRM;
            CBO_CONFIRMitem.Location = new Point(871, 0);
            CBO_CONFIRMitem.MaxSize = new Size(200, 30);
            CBO_CONFIRMitem.MinSize = new Size(200, 30);
            CBO_CONFIRMitem.Name = "CBO_CONFIRMitem";
            CBO_CONFIRMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_CONFIRMitem.Size = new Size(200, 30);
            CBO_CONFIRMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_CONFIRMitem.Text = "확정여부";
            CBO_CONFIRMitem.TextLocation = DevExpress.Utils.Locations.Left;
            CBO_CONFIRMitem.TextSize = new Size(64, 14);
            // 
            // CBO_OPERitem
            // 
            CBO_OPERitem.Control = CBO_OPER;
            CBO_OPERitem.Location = new Point(1071, 0);
            CBO_OPERitem.MaxSize = new Size(239, 30);
            CBO_OPERitem.MinSize = new Size(239, 30);
            CBO_OPERitem.Name = "CBO_OPERitem";
            CBO_OPERitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_OPERitem.Size = new Size(239, 30);
            CBO_OPERitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            CBO_OPERitem.Text = "운영사";
            CBO_OPERitem.TextLocation = DevExpress.Utils.Locations.Left;
            CBO_OPERitem.TextSize = new Size(64, 14);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new Point(1071, 30);
            emptySpaceItem5.MaxSize = new Size(239, 30);
            emptySpaceItem5.MinSize = new Size(239, 30);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new Size(239, 30);
            emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new Point(934, 0);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(310, 32);
            emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = BTN_CLEAR;
            layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new Point(1244, 0);
            layoutControlItem5.MaxSize = new Size(100, 32);
            layoutControlItem5.MinSize = new Size(100, 32);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem5.Size = new Size(100, 32);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.Caption = "▣ 마감";
            gridColumn1.ColumnEdit = RI_YESNO;
            gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn1.FieldName = "CLOSE_YN";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn1.OptionsFilter.AllowAutoFilter = false;
            gridColumn1.OptionsFilter.AllowFilter = false;
            gridColumn1.OptionsFilter.ShowEmptyDateFilter = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 4;
            gridColumn1.Width = 55;
            // 
            // AS_MAINTREATCALC
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(AS_MAINTREATCALClayoutControl1ConvertedLayout);
            Name = "AS_MAINTREATCALC";
            Size = new Size(1364, 607);
            Load += AS_MAINTREATCALC_Load;
            ((System.ComponentModel.ISupportInitialize)RI_CLOSE_YN).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_NB_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)AS_MAINTREATCALClayoutControl1ConvertedLayout).EndInit();
            AS_MAINTREATCALClayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CK_DEPT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TSTATUS_CD_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_LONGDIST.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_CONFIRM.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_OPERYUMUSANG.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_YUMUSANG.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_OPER.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DT.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DT.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE1_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_NM_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_BASE.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_BASE.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_SEARCH.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_LONGDISTCONFIRM.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRID1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_YESNO).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_AM).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRID2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_YESNO2).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditCNT1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditCNT2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_BASEitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_SEARCHitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControl1item).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabPage1item).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1item).EndInit();
            ((System.ComponentModel.ISupportInitialize)Panel1item).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SAVE1item).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCEL1item).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_LONG_DISTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_COLLECT1item).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRID1item).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELECT1item).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_LONG_DISTitem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabPage2item).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SAVE2item).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRID2item).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCEL2item).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELECT2item).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SAVE2item1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)CK_DEPTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_LONGDISTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_NM_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE1_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_NB_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_TSTATUS_CD_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_YUMUSANGitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_LONGDISTCONFIRMitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_OPERYUMUSANGitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_CONFIRMitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)CBO_OPERitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ResumeLayout(false);
        }
    }
}
