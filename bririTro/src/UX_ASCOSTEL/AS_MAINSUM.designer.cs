namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSUM));
            this.FP_LIST = new DevExpress.Utils.FlyoutPanel();
            this.BTN_LIST_CLOSE = new DevExpress.XtraEditors.SimpleButton();
            this.FPC_LIST = new DevExpress.Utils.FlyoutPanelControl();
            this.LAYOUT_GRID = new DevExpress.XtraLayout.LayoutControl();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.TX_CHARGE_NM_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_RCP_RESNO_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_PHONE_CON = new DevExpress.XtraEditors.TextEdit();
            this.GRID_LIST = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.COPY_NEW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_RESNO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YUMUSANG_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_PHONE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_PHONE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADDRESS_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADDRESS_DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_DT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TX_CUST_NM_CON = new DevExpress.XtraEditors.TextEdit();
            this.DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            this.CK_DEPT = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.TX_RCP_NB_CON = new DevExpress.XtraEditors.TextEdit();
            this.CK_STATUS_CD = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.TX_COUNT = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TX_SEARCHitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TX_UPDT_USER_NM = new DevExpress.XtraEditors.TextEdit();
            this.TX_UPDT_DT = new DevExpress.XtraEditors.TextEdit();
            this.BTN_REMINDER_CNT = new DevExpress.XtraEditors.SimpleButton();
            this.REMINDER_CNT = new DevExpress.XtraEditors.SpinEdit();
            this.BTN_SMS = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_HISTORY_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.CBO_STATUS_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_CHAGE_RESNO_CONTACT_DC = new DevExpress.XtraEditors.TextEdit();
            this.CBO_CHARGE_RESNO = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_CHARGE_DEPT_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_CHARGE_RESNO_DC = new DevExpress.XtraEditors.TextEdit();
            this.TX_MUSANG_DC = new DevExpress.XtraEditors.TextEdit();
            this.CBO_YUMUSANG_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_OPER_YUMUSANG = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_TYPE_S_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_TYPE_M_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_TYPE_L_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_METHOD_S_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_METHOD_M_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_METHOD_L_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_INSRT_USER_NM = new DevExpress.XtraEditors.TextEdit();
            this.TX_RCP_HHMM = new DevExpress.XtraEditors.TimeEdit();
            this.DTP_RCP_DT = new DevExpress.XtraEditors.DateEdit();
            this.TX_RCP_NB = new DevExpress.XtraEditors.TextEdit();
            this.TX_REMARK_DC = new DevExpress.XtraEditors.MemoEdit();
            this.TX_DETAIL_DC = new DevExpress.XtraEditors.MemoEdit();
            this.CBO_SYMPTOM_SS_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_SYMPTOM_S_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_SYMPTOM_M_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_ITEM_DC = new DevExpress.XtraEditors.TextEdit();
            this.TX_ITEM_CD = new DevExpress.XtraEditors.TextEdit();
            this.TX_ITEM_NM = new DevExpress.XtraEditors.TextEdit();
            this.TX_PUR_LOC_DC = new DevExpress.XtraEditors.TextEdit();
            this.TX_PUR_DT_DC = new DevExpress.XtraEditors.TextEdit();
            this.CBO_ITEMGRP_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_ADDRESS_DETAIL_DC = new DevExpress.XtraEditors.TextEdit();
            this.TX_ADDRESS_DC = new DevExpress.XtraEditors.TextEdit();
            this.TX_ZIP_CD = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_PHONE2 = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_PHONE1 = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_NM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.LBL_TECH = new DevExpress.XtraEditors.LabelControl();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.label46 = new DevExpress.XtraEditors.LabelControl();
            this.label44 = new DevExpress.XtraEditors.LabelControl();
            this.label26 = new DevExpress.XtraEditors.LabelControl();
            this.label28 = new DevExpress.XtraEditors.LabelControl();
            this.LBL_MODIFY_NM = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label27 = new DevExpress.XtraEditors.LabelControl();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.labelOPER_YUMUSANG2 = new DevExpress.XtraEditors.LabelControl();
            this.labelOPER_YUMUSANG1 = new DevExpress.XtraEditors.LabelControl();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.label41 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.label24 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.label29 = new DevExpress.XtraEditors.LabelControl();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.lbl_type = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_NEW = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CLOSE_EDIT = new DevExpress.XtraEditors.SimpleButton();
            this.FP_TREAT = new DevExpress.Utils.FlyoutPanel();
            this.FPC_TREAT = new DevExpress.Utils.FlyoutPanelControl();
            this.LAYOUT_TREAT = new DevExpress.XtraLayout.LayoutControl();
            this.CBO_SYMPTOM_L_CD = new DevExpress.XtraEditors.LookUpEdit();
            this.CHK_FIX = new DevExpress.XtraEditors.CheckEdit();
            this.TX_REMARK_DC_SIMPLE = new DevExpress.XtraEditors.MemoEdit();
            this.TX_TREAT_DC_SIMPLE = new DevExpress.XtraEditors.MemoEdit();
            this.CBO_RCP_STATUS_SIMPLE = new DevExpress.XtraEditors.LookUpEdit();
            this.DTP_TREAT_DT_SIMPLE = new DevExpress.XtraEditors.DateEdit();
            this.CBO_TREAT_STATUS_SIMPLE = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_CLOSE_TREAT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE_TREAT = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.BTN_CUST_OPEN = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_OPEN_LIST = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_TREAT_OPEN = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.PNL_HISTORY = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            this.CUST_TIMER = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.FP_LIST)).BeginInit();
            this.FP_LIST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FPC_LIST)).BeginInit();
            this.FPC_LIST.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT_GRID)).BeginInit();
            this.LAYOUT_GRID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CHARGE_NM_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_RESNO_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LIST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_STATUS_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_COUNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_UPDT_USER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_UPDT_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REMINDER_CNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CHAGE_RESNO_CONTACT_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_RESNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_DEPT_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CHARGE_RESNO_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_MUSANG_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_YUMUSANG_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPER_YUMUSANG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_M_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_L_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_M_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_L_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_INSRT_USER_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_HHMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_RCP_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_RCP_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_REMARK_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_DETAIL_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_SS_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_M_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PUR_LOC_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PUR_DT_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADDRESS_DETAIL_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADDRESS_DC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ZIP_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FP_TREAT)).BeginInit();
            this.FP_TREAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FPC_TREAT)).BeginInit();
            this.FPC_TREAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT_TREAT)).BeginInit();
            this.LAYOUT_TREAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_L_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_FIX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_REMARK_DC_SIMPLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_TREAT_DC_SIMPLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_RCP_STATUS_SIMPLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TREAT_DT_SIMPLE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TREAT_DT_SIMPLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TREAT_STATUS_SIMPLE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FP_LIST
            // 
            this.FP_LIST.Controls.Add(this.BTN_LIST_CLOSE);
            this.FP_LIST.Controls.Add(this.FPC_LIST);
            this.FP_LIST.Location = new System.Drawing.Point(0, 614);
            this.FP_LIST.Name = "FP_LIST";
            this.FP_LIST.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Bottom;
            this.FP_LIST.OptionsButtonPanel.ShowButtonPanel = true;
            this.FP_LIST.OwnerControl = this;
            this.FP_LIST.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.FP_LIST.Size = new System.Drawing.Size(1349, 67);
            this.FP_LIST.TabIndex = 613;
            // 
            // BTN_LIST_CLOSE
            // 
            this.BTN_LIST_CLOSE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_LIST_CLOSE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_LIST_CLOSE.ImageOptions.SvgImage")));
            this.BTN_LIST_CLOSE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_LIST_CLOSE.Location = new System.Drawing.Point(1276, 4);
            this.BTN_LIST_CLOSE.Name = "BTN_LIST_CLOSE";
            this.BTN_LIST_CLOSE.Size = new System.Drawing.Size(70, 23);
            this.BTN_LIST_CLOSE.TabIndex = 2;
            this.BTN_LIST_CLOSE.Text = "닫기";
            this.BTN_LIST_CLOSE.Click += new System.EventHandler(this.BTN_LIST_CLOSE_Click);
            // 
            // FPC_LIST
            // 
            this.FPC_LIST.Controls.Add(this.LAYOUT_GRID);
            this.FPC_LIST.Controls.Add(this.labelControl10);
            this.FPC_LIST.Controls.Add(this.labelControl8);
            this.FPC_LIST.Controls.Add(this.labelControl7);
            this.FPC_LIST.Controls.Add(this.labelControl6);
            this.FPC_LIST.Controls.Add(this.labelControl5);
            this.FPC_LIST.Controls.Add(this.labelControl4);
            this.FPC_LIST.Controls.Add(this.labelControl3);
            this.FPC_LIST.Controls.Add(this.labelControl2);
            this.FPC_LIST.Controls.Add(this.labelControl1);
            this.FPC_LIST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FPC_LIST.FlyoutPanel = this.FP_LIST;
            this.FPC_LIST.Location = new System.Drawing.Point(0, 30);
            this.FPC_LIST.Name = "FPC_LIST";
            this.FPC_LIST.Size = new System.Drawing.Size(1349, 37);
            this.FPC_LIST.TabIndex = 0;
            // 
            // LAYOUT_GRID
            // 
            this.LAYOUT_GRID.Controls.Add(this.TX_SEARCH);
            this.LAYOUT_GRID.Controls.Add(this.TX_CHARGE_NM_CON);
            this.LAYOUT_GRID.Controls.Add(this.TX_RCP_RESNO_CON);
            this.LAYOUT_GRID.Controls.Add(this.TX_CUST_PHONE_CON);
            this.LAYOUT_GRID.Controls.Add(this.GRID_LIST);
            this.LAYOUT_GRID.Controls.Add(this.TX_CUST_NM_CON);
            this.LAYOUT_GRID.Controls.Add(this.DTP_FROM_DT);
            this.LAYOUT_GRID.Controls.Add(this.CK_DEPT);
            this.LAYOUT_GRID.Controls.Add(this.BTN_CLEAR);
            this.LAYOUT_GRID.Controls.Add(this.DTP_TO_DT);
            this.LAYOUT_GRID.Controls.Add(this.BTN_SELECT);
            this.LAYOUT_GRID.Controls.Add(this.TX_RCP_NB_CON);
            this.LAYOUT_GRID.Controls.Add(this.CK_STATUS_CD);
            this.LAYOUT_GRID.Controls.Add(this.TX_COUNT);
            this.LAYOUT_GRID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LAYOUT_GRID.Location = new System.Drawing.Point(2, 2);
            this.LAYOUT_GRID.Name = "LAYOUT_GRID";
            this.LAYOUT_GRID.Root = this.Root;
            this.LAYOUT_GRID.Size = new System.Drawing.Size(1345, 33);
            this.LAYOUT_GRID.TabIndex = 470;
            this.LAYOUT_GRID.Text = "layoutControl1";
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_SEARCH.Location = new System.Drawing.Point(1046, 45);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(55, 20);
            this.TX_SEARCH.StyleController = this.LAYOUT_GRID;
            this.TX_SEARCH.TabIndex = 12;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LIST_SEARCH_CON_DOWN);
            // 
            // TX_CHARGE_NM_CON
            // 
            this.TX_CHARGE_NM_CON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_CHARGE_NM_CON.Location = new System.Drawing.Point(821, 45);
            this.TX_CHARGE_NM_CON.Name = "TX_CHARGE_NM_CON";
            this.TX_CHARGE_NM_CON.Size = new System.Drawing.Size(163, 20);
            this.TX_CHARGE_NM_CON.StyleController = this.LAYOUT_GRID;
            this.TX_CHARGE_NM_CON.TabIndex = 11;
            this.TX_CHARGE_NM_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LIST_SEARCH_CON_DOWN);
            // 
            // TX_RCP_RESNO_CON
            // 
            this.TX_RCP_RESNO_CON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_RCP_RESNO_CON.Location = new System.Drawing.Point(1046, 15);
            this.TX_RCP_RESNO_CON.Name = "TX_RCP_RESNO_CON";
            this.TX_RCP_RESNO_CON.Size = new System.Drawing.Size(55, 20);
            this.TX_RCP_RESNO_CON.StyleController = this.LAYOUT_GRID;
            this.TX_RCP_RESNO_CON.TabIndex = 6;
            this.TX_RCP_RESNO_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_RCP_RESNO_CON_KeyDown);
            // 
            // TX_CUST_PHONE_CON
            // 
            this.TX_CUST_PHONE_CON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_CUST_PHONE_CON.Location = new System.Drawing.Point(821, 15);
            this.TX_CUST_PHONE_CON.Name = "TX_CUST_PHONE_CON";
            this.TX_CUST_PHONE_CON.Size = new System.Drawing.Size(163, 20);
            this.TX_CUST_PHONE_CON.StyleController = this.LAYOUT_GRID;
            this.TX_CUST_PHONE_CON.TabIndex = 5;
            this.TX_CUST_PHONE_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LIST_SEARCH_CON_DOWN);
            // 
            // GRID_LIST
            // 
            this.GRID_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_LIST.Location = new System.Drawing.Point(12, 72);
            this.GRID_LIST.MainView = this.masterView;
            this.GRID_LIST.Name = "GRID_LIST";
            this.GRID_LIST.Size = new System.Drawing.Size(1304, 20);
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
            this.COPY_NEW,
            this.RCP_NB,
            this.RCP_DTD,
            this.STATUS_CD,
            this.CHARGE_DEPT_NM,
            this.CHARGE_RESNO_NM,
            this.YUMUSANG_CD,
            this.CUST_NM,
            this.CUST_PHONE1,
            this.CUST_PHONE2,
            this.ADDRESS_DC,
            this.ADDRESS_DETAIL_DC,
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
            this.masterView.OptionsSelection.MultiSelect = true;
            this.masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowAutoFilterRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.masterView_KeyDown);
            this.masterView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.masterView_MouseDown);
            this.masterView.Click += new System.EventHandler(this.masterView_Click);
            this.masterView.DoubleClick += new System.EventHandler(this.masterView_DoubleClick);
            // 
            // COPY_NEW
            // 
            this.COPY_NEW.Caption = " ";
            this.COPY_NEW.FieldName = "COPY_NEW";
            this.COPY_NEW.Name = "COPY_NEW";
            this.COPY_NEW.Visible = true;
            this.COPY_NEW.VisibleIndex = 0;
            this.COPY_NEW.Width = 40;
            // 
            // RCP_NB
            // 
            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.Visible = true;
            this.RCP_NB.VisibleIndex = 1;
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
            this.RCP_DTD.VisibleIndex = 2;
            this.RCP_DTD.Width = 125;
            // 
            // STATUS_CD
            // 
            this.STATUS_CD.Caption = "접수상태";
            this.STATUS_CD.FieldName = "STATUS_CD";
            this.STATUS_CD.Name = "STATUS_CD";
            this.STATUS_CD.Visible = true;
            this.STATUS_CD.VisibleIndex = 3;
            this.STATUS_CD.Width = 83;
            // 
            // CHARGE_DEPT_NM
            // 
            this.CHARGE_DEPT_NM.Caption = "담당부서";
            this.CHARGE_DEPT_NM.FieldName = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Name = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Visible = true;
            this.CHARGE_DEPT_NM.VisibleIndex = 4;
            this.CHARGE_DEPT_NM.Width = 83;
            // 
            // CHARGE_RESNO_NM
            // 
            this.CHARGE_RESNO_NM.Caption = "담당자명";
            this.CHARGE_RESNO_NM.FieldName = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.Name = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.Visible = true;
            this.CHARGE_RESNO_NM.VisibleIndex = 5;
            this.CHARGE_RESNO_NM.Width = 80;
            // 
            // YUMUSANG_CD
            // 
            this.YUMUSANG_CD.Caption = "유무상구분";
            this.YUMUSANG_CD.FieldName = "YUMUSANG_CD";
            this.YUMUSANG_CD.Name = "YUMUSANG_CD";
            this.YUMUSANG_CD.Visible = true;
            this.YUMUSANG_CD.VisibleIndex = 6;
            this.YUMUSANG_CD.Width = 80;
            // 
            // CUST_NM
            // 
            this.CUST_NM.Caption = "고객명";
            this.CUST_NM.FieldName = "CUST_NM";
            this.CUST_NM.Name = "CUST_NM";
            this.CUST_NM.Visible = true;
            this.CUST_NM.VisibleIndex = 7;
            this.CUST_NM.Width = 150;
            // 
            // CUST_PHONE1
            // 
            this.CUST_PHONE1.Caption = "대표번호";
            this.CUST_PHONE1.FieldName = "CUST_PHONE1";
            this.CUST_PHONE1.Name = "CUST_PHONE1";
            this.CUST_PHONE1.Visible = true;
            this.CUST_PHONE1.VisibleIndex = 8;
            this.CUST_PHONE1.Width = 100;
            // 
            // CUST_PHONE2
            // 
            this.CUST_PHONE2.Caption = "연락처";
            this.CUST_PHONE2.FieldName = "CUST_PHONE2";
            this.CUST_PHONE2.Name = "CUST_PHONE2";
            this.CUST_PHONE2.Visible = true;
            this.CUST_PHONE2.VisibleIndex = 9;
            this.CUST_PHONE2.Width = 100;
            // 
            // ADDRESS_DC
            // 
            this.ADDRESS_DC.Caption = "주소";
            this.ADDRESS_DC.FieldName = "ADDRESS_DC";
            this.ADDRESS_DC.Name = "ADDRESS_DC";
            this.ADDRESS_DC.Visible = true;
            this.ADDRESS_DC.VisibleIndex = 10;
            this.ADDRESS_DC.Width = 200;
            // 
            // ADDRESS_DETAIL_DC
            // 
            this.ADDRESS_DETAIL_DC.Caption = "주소 상세";
            this.ADDRESS_DETAIL_DC.FieldName = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.Name = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.Visible = true;
            this.ADDRESS_DETAIL_DC.VisibleIndex = 11;
            this.ADDRESS_DETAIL_DC.Width = 200;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.Caption = "모델";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 12;
            this.ITEM_NM.Width = 150;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 13;
            this.ITEM_DC.Width = 150;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 14;
            this.ITEM_CD.Width = 100;
            // 
            // PUR_DT_DC
            // 
            this.PUR_DT_DC.Caption = "구매일";
            this.PUR_DT_DC.FieldName = "PUR_DT_DC";
            this.PUR_DT_DC.Name = "PUR_DT_DC";
            this.PUR_DT_DC.Visible = true;
            this.PUR_DT_DC.VisibleIndex = 15;
            this.PUR_DT_DC.Width = 100;
            // 
            // TX_CUST_NM_CON
            // 
            this.TX_CUST_NM_CON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_CUST_NM_CON.Location = new System.Drawing.Point(599, 15);
            this.TX_CUST_NM_CON.Name = "TX_CUST_NM_CON";
            this.TX_CUST_NM_CON.Size = new System.Drawing.Size(160, 20);
            this.TX_CUST_NM_CON.StyleController = this.LAYOUT_GRID;
            this.TX_CUST_NM_CON.TabIndex = 4;
            this.TX_CUST_NM_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LIST_SEARCH_CON_DOWN);
            // 
            // DTP_FROM_DT
            // 
            this.DTP_FROM_DT.EditValue = null;
            this.DTP_FROM_DT.Location = new System.Drawing.Point(67, 15);
            this.DTP_FROM_DT.Name = "DTP_FROM_DT";
            this.DTP_FROM_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_FROM_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_FROM_DT.Size = new System.Drawing.Size(114, 20);
            this.DTP_FROM_DT.StyleController = this.LAYOUT_GRID;
            this.DTP_FROM_DT.TabIndex = 0;
            // 
            // CK_DEPT
            // 
            this.CK_DEPT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CK_DEPT.EditValue = "";
            this.CK_DEPT.Location = new System.Drawing.Point(599, 45);
            this.CK_DEPT.Name = "CK_DEPT";
            this.CK_DEPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_DEPT.Properties.DisplayMember = "DEPT_NM";
            this.CK_DEPT.Properties.ValueMember = "DEPT_CD";
            this.CK_DEPT.Size = new System.Drawing.Size(160, 20);
            this.CK_DEPT.StyleController = this.LAYOUT_GRID;
            this.CK_DEPT.TabIndex = 10;
            // 
            // BTN_CLEAR
            // 
            this.BTN_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage")));
            this.BTN_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLEAR.Location = new System.Drawing.Point(1137, 14);
            this.BTN_CLEAR.Name = "BTN_CLEAR";
            this.BTN_CLEAR.Size = new System.Drawing.Size(86, 24);
            this.BTN_CLEAR.StyleController = this.LAYOUT_GRID;
            this.BTN_CLEAR.TabIndex = 8;
            this.BTN_CLEAR.Text = "초기화";
            this.BTN_CLEAR.Click += new System.EventHandler(this.BTN_CLEAR_Click);
            // 
            // DTP_TO_DT
            // 
            this.DTP_TO_DT.EditValue = null;
            this.DTP_TO_DT.Location = new System.Drawing.Point(205, 15);
            this.DTP_TO_DT.Name = "DTP_TO_DT";
            this.DTP_TO_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TO_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TO_DT.Size = new System.Drawing.Size(123, 20);
            this.DTP_TO_DT.StyleController = this.LAYOUT_GRID;
            this.DTP_TO_DT.TabIndex = 2;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(1231, 14);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(83, 24);
            this.BTN_SELECT.StyleController = this.LAYOUT_GRID;
            this.BTN_SELECT.TabIndex = 7;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // TX_RCP_NB_CON
            // 
            this.TX_RCP_NB_CON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_RCP_NB_CON.Location = new System.Drawing.Point(390, 15);
            this.TX_RCP_NB_CON.Name = "TX_RCP_NB_CON";
            this.TX_RCP_NB_CON.Size = new System.Drawing.Size(147, 20);
            this.TX_RCP_NB_CON.StyleController = this.LAYOUT_GRID;
            this.TX_RCP_NB_CON.TabIndex = 3;
            this.TX_RCP_NB_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LIST_SEARCH_CON_DOWN);
            // 
            // CK_STATUS_CD
            // 
            this.CK_STATUS_CD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CK_STATUS_CD.EditValue = "";
            this.CK_STATUS_CD.Location = new System.Drawing.Point(390, 45);
            this.CK_STATUS_CD.Name = "CK_STATUS_CD";
            this.CK_STATUS_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_STATUS_CD.Properties.DisplayMember = "Text";
            this.CK_STATUS_CD.Properties.ValueMember = "Value";
            this.CK_STATUS_CD.Size = new System.Drawing.Size(147, 20);
            this.CK_STATUS_CD.StyleController = this.LAYOUT_GRID;
            this.CK_STATUS_CD.TabIndex = 9;
            // 
            // TX_COUNT
            // 
            this.TX_COUNT.EditValue = "0 건";
            this.TX_COUNT.Location = new System.Drawing.Point(1138, 47);
            this.TX_COUNT.Name = "TX_COUNT";
            this.TX_COUNT.Properties.Appearance.Options.UseTextOptions = true;
            this.TX_COUNT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TX_COUNT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TX_COUNT.Size = new System.Drawing.Size(175, 18);
            this.TX_COUNT.StyleController = this.LAYOUT_GRID;
            this.TX_COUNT.TabIndex = 267;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem7,
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.TX_SEARCHitem1,
            this.layoutControlItem5,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1328, 104);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.GRID_LIST;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1308, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem2.Control = this.DTP_FROM_DT;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(176, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(176, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(176, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "접수기간";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.DTP_TO_DT;
            this.layoutControlItem3.Location = new System.Drawing.Point(176, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(147, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(147, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(147, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "~";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem6.Control = this.TX_RCP_NB_CON;
            this.layoutControlItem6.Location = new System.Drawing.Point(323, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(209, 30);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(209, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem6.Size = new System.Drawing.Size(209, 30);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "접수번호";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem8.Control = this.TX_CUST_NM_CON;
            this.layoutControlItem8.Location = new System.Drawing.Point(532, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(222, 30);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(222, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem8.Size = new System.Drawing.Size(222, 30);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "고객명";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem9.Control = this.TX_CUST_PHONE_CON;
            this.layoutControlItem9.Location = new System.Drawing.Point(754, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(225, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(225, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem9.Size = new System.Drawing.Size(225, 30);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "연락처";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem10.Control = this.TX_RCP_RESNO_CON;
            this.layoutControlItem10.Location = new System.Drawing.Point(979, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem10.Size = new System.Drawing.Size(117, 30);
            this.layoutControlItem10.Text = "접수담당";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem13.Control = this.TX_SEARCH;
            this.layoutControlItem13.Location = new System.Drawing.Point(979, 30);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem13.Size = new System.Drawing.Size(117, 30);
            this.layoutControlItem13.Text = "검  색";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem11.Control = this.CK_DEPT;
            this.layoutControlItem11.Location = new System.Drawing.Point(532, 30);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(222, 30);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(222, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem11.Size = new System.Drawing.Size(222, 30);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "담당부서";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem12.Control = this.TX_CHARGE_NM_CON;
            this.layoutControlItem12.Location = new System.Drawing.Point(754, 30);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(225, 30);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(225, 30);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem12.Size = new System.Drawing.Size(225, 30);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "담  당";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem7.Control = this.CK_STATUS_CD;
            this.layoutControlItem7.Location = new System.Drawing.Point(323, 30);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(209, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(209, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem7.Size = new System.Drawing.Size(209, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "접수상태";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(40, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(1096, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(27, 60);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(323, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TX_SEARCHitem1
            // 
            this.TX_SEARCHitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_SEARCHitem1.Control = this.TX_COUNT;
            this.TX_SEARCHitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_SEARCHitem1.CustomizationFormText = "검색";
            this.TX_SEARCHitem1.Location = new System.Drawing.Point(1123, 32);
            this.TX_SEARCHitem1.Name = "TX_SEARCHitem1";
            this.TX_SEARCHitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem1.Size = new System.Drawing.Size(185, 28);
            this.TX_SEARCHitem1.Text = "검색";
            this.TX_SEARCHitem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TX_SEARCHitem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_SEARCHitem1.TextSize = new System.Drawing.Size(0, 0);
            this.TX_SEARCHitem1.TextToControlDistance = 0;
            this.TX_SEARCHitem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BTN_CLEAR;
            this.layoutControlItem5.Location = new System.Drawing.Point(1123, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(94, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(94, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(94, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.BTN_SELECT;
            this.layoutControlItem4.Location = new System.Drawing.Point(1217, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(91, 32);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(91, 32);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Size = new System.Drawing.Size(91, 32);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Location = new System.Drawing.Point(1132, -1239);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(28, 14);
            this.labelControl10.TabIndex = 458;
            this.labelControl10.Text = "검  색";
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Location = new System.Drawing.Point(1132, -1271);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 14);
            this.labelControl8.TabIndex = 456;
            this.labelControl8.Text = "접수담당";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Location = new System.Drawing.Point(928, -1271);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(30, 14);
            this.labelControl7.TabIndex = 455;
            this.labelControl7.Text = "연락처";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Location = new System.Drawing.Point(723, -1271);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 14);
            this.labelControl6.TabIndex = 454;
            this.labelControl6.Text = "고객명";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Location = new System.Drawing.Point(523, -1271);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 14);
            this.labelControl5.TabIndex = 453;
            this.labelControl5.Text = "접수번호";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Location = new System.Drawing.Point(723, -1239);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 14);
            this.labelControl4.TabIndex = 451;
            this.labelControl4.Text = "담당부서";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(523, -1239);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 14);
            this.labelControl3.TabIndex = 448;
            this.labelControl3.Text = "접수상태";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(158, -1271);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(9, 14);
            this.labelControl2.TabIndex = 447;
            this.labelControl2.Text = "~";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, -1271);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 14);
            this.labelControl1.TabIndex = 444;
            this.labelControl1.Text = "접수기간";
            // 
            // TX_UPDT_USER_NM
            // 
            this.TX_UPDT_USER_NM.Location = new System.Drawing.Point(714, 64);
            this.TX_UPDT_USER_NM.Name = "TX_UPDT_USER_NM";
            this.TX_UPDT_USER_NM.Size = new System.Drawing.Size(138, 20);
            this.TX_UPDT_USER_NM.TabIndex = 691;
            // 
            // TX_UPDT_DT
            // 
            this.TX_UPDT_DT.Location = new System.Drawing.Point(529, 64);
            this.TX_UPDT_DT.Name = "TX_UPDT_DT";
            this.TX_UPDT_DT.Size = new System.Drawing.Size(138, 20);
            this.TX_UPDT_DT.TabIndex = 690;
            // 
            // BTN_REMINDER_CNT
            // 
            this.BTN_REMINDER_CNT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_REMINDER_CNT.ImageOptions.SvgImage")));
            this.BTN_REMINDER_CNT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_REMINDER_CNT.Location = new System.Drawing.Point(385, 63);
            this.BTN_REMINDER_CNT.Name = "BTN_REMINDER_CNT";
            this.BTN_REMINDER_CNT.Size = new System.Drawing.Size(63, 23);
            this.BTN_REMINDER_CNT.TabIndex = 689;
            this.BTN_REMINDER_CNT.Text = "독촉";
            this.BTN_REMINDER_CNT.Click += new System.EventHandler(this.BTN_REMINDER_CNT_Click);
            // 
            // REMINDER_CNT
            // 
            this.REMINDER_CNT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.REMINDER_CNT.Location = new System.Drawing.Point(275, 64);
            this.REMINDER_CNT.Name = "REMINDER_CNT";
            this.REMINDER_CNT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.REMINDER_CNT.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.REMINDER_CNT.Size = new System.Drawing.Size(100, 20);
            this.REMINDER_CNT.TabIndex = 688;
            this.REMINDER_CNT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.REMINDER_CNT_KeyPress);
            // 
            // BTN_SMS
            // 
            this.BTN_SMS.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SMS.ImageOptions.SvgImage")));
            this.BTN_SMS.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SMS.Location = new System.Drawing.Point(777, 30);
            this.BTN_SMS.Name = "BTN_SMS";
            this.BTN_SMS.Size = new System.Drawing.Size(75, 23);
            this.BTN_SMS.TabIndex = 687;
            this.BTN_SMS.Text = "SMS";
            this.BTN_SMS.Click += new System.EventHandler(this.BTN_SMS_Click);
            // 
            // BTN_HISTORY_CLEAR
            // 
            this.BTN_HISTORY_CLEAR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_HISTORY_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_HISTORY_CLEAR.ImageOptions.SvgImage")));
            this.BTN_HISTORY_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_HISTORY_CLEAR.Location = new System.Drawing.Point(1244, 3);
            this.BTN_HISTORY_CLEAR.Name = "BTN_HISTORY_CLEAR";
            this.BTN_HISTORY_CLEAR.Size = new System.Drawing.Size(100, 25);
            this.BTN_HISTORY_CLEAR.TabIndex = 686;
            this.BTN_HISTORY_CLEAR.Text = "고객창 초기화";
            this.BTN_HISTORY_CLEAR.Click += new System.EventHandler(this.BTN_HISTORY_CLEAR_Click);
            // 
            // CBO_STATUS_CD
            // 
            this.CBO_STATUS_CD.Location = new System.Drawing.Point(66, 64);
            this.CBO_STATUS_CD.Name = "CBO_STATUS_CD";
            this.CBO_STATUS_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_STATUS_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_STATUS_CD.Properties.DisplayMember = "Text";
            this.CBO_STATUS_CD.Properties.NullText = "";
            this.CBO_STATUS_CD.Properties.ValueMember = "Value";
            this.CBO_STATUS_CD.Size = new System.Drawing.Size(141, 20);
            this.CBO_STATUS_CD.TabIndex = 685;
            // 
            // TX_CHAGE_RESNO_CONTACT_DC
            // 
            this.TX_CHAGE_RESNO_CONTACT_DC.Location = new System.Drawing.Point(529, 31);
            this.TX_CHAGE_RESNO_CONTACT_DC.Name = "TX_CHAGE_RESNO_CONTACT_DC";
            this.TX_CHAGE_RESNO_CONTACT_DC.Size = new System.Drawing.Size(242, 20);
            this.TX_CHAGE_RESNO_CONTACT_DC.TabIndex = 684;
            this.TX_CHAGE_RESNO_CONTACT_DC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CHAGE_RESNO_CONTACT_DC_KeyDown);
            // 
            // CBO_CHARGE_RESNO
            // 
            this.CBO_CHARGE_RESNO.Location = new System.Drawing.Point(275, 31);
            this.CBO_CHARGE_RESNO.Name = "CBO_CHARGE_RESNO";
            this.CBO_CHARGE_RESNO.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_CHARGE_RESNO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_CHARGE_RESNO.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_CHARGE_RESNO.Properties.DisplayMember = "Text";
            this.CBO_CHARGE_RESNO.Properties.NullText = "";
            this.CBO_CHARGE_RESNO.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_CHARGE_RESNO.Properties.ValueMember = "Value";
            this.CBO_CHARGE_RESNO.Size = new System.Drawing.Size(173, 20);
            this.CBO_CHARGE_RESNO.TabIndex = 683;
            this.CBO_CHARGE_RESNO.EditValueChanged += new System.EventHandler(this.CBO_CHARGE_EditValueChanged);
            this.CBO_CHARGE_RESNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CBO_CHARGE_RESNO_KeyDown);
            this.CBO_CHARGE_RESNO.Leave += new System.EventHandler(this.CBO_CHARGE_RESNO_Leave);
            // 
            // CBO_CHARGE_DEPT_CD
            // 
            this.CBO_CHARGE_DEPT_CD.Location = new System.Drawing.Point(66, 31);
            this.CBO_CHARGE_DEPT_CD.Name = "CBO_CHARGE_DEPT_CD";
            this.CBO_CHARGE_DEPT_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_CHARGE_DEPT_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_CHARGE_DEPT_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_CHARGE_DEPT_CD.Properties.DisplayMember = "Text";
            this.CBO_CHARGE_DEPT_CD.Properties.NullText = "";
            this.CBO_CHARGE_DEPT_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_CHARGE_DEPT_CD.Properties.ValueMember = "Value";
            this.CBO_CHARGE_DEPT_CD.Size = new System.Drawing.Size(141, 20);
            this.CBO_CHARGE_DEPT_CD.TabIndex = 682;
            this.CBO_CHARGE_DEPT_CD.EditValueChanged += new System.EventHandler(this.CBO_CHARGE_EditValueChanged);
            // 
            // TX_CHARGE_RESNO_DC
            // 
            this.TX_CHARGE_RESNO_DC.Location = new System.Drawing.Point(540, 120);
            this.TX_CHARGE_RESNO_DC.Name = "TX_CHARGE_RESNO_DC";
            this.TX_CHARGE_RESNO_DC.Size = new System.Drawing.Size(303, 20);
            this.TX_CHARGE_RESNO_DC.TabIndex = 681;
            this.TX_CHARGE_RESNO_DC.Visible = false;
            // 
            // TX_MUSANG_DC
            // 
            this.TX_MUSANG_DC.Location = new System.Drawing.Point(277, 120);
            this.TX_MUSANG_DC.Name = "TX_MUSANG_DC";
            this.TX_MUSANG_DC.Size = new System.Drawing.Size(173, 20);
            this.TX_MUSANG_DC.TabIndex = 680;
            // 
            // CBO_YUMUSANG_CD
            // 
            this.CBO_YUMUSANG_CD.Location = new System.Drawing.Point(68, 120);
            this.CBO_YUMUSANG_CD.Name = "CBO_YUMUSANG_CD";
            this.CBO_YUMUSANG_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_YUMUSANG_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_YUMUSANG_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_YUMUSANG_CD.Properties.DisplayMember = "Text";
            this.CBO_YUMUSANG_CD.Properties.NullText = "";
            this.CBO_YUMUSANG_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CBO_YUMUSANG_CD.Properties.ValueMember = "Value";
            this.CBO_YUMUSANG_CD.Size = new System.Drawing.Size(141, 20);
            this.CBO_YUMUSANG_CD.TabIndex = 679;
            // 
            // CBO_OPER_YUMUSANG
            // 
            this.CBO_OPER_YUMUSANG.Location = new System.Drawing.Point(678, 90);
            this.CBO_OPER_YUMUSANG.Name = "CBO_OPER_YUMUSANG";
            this.CBO_OPER_YUMUSANG.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_OPER_YUMUSANG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_OPER_YUMUSANG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_OPER_YUMUSANG.Properties.DisplayMember = "Text";
            this.CBO_OPER_YUMUSANG.Properties.NullText = "";
            this.CBO_OPER_YUMUSANG.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_OPER_YUMUSANG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CBO_OPER_YUMUSANG.Properties.ValueMember = "Value";
            this.CBO_OPER_YUMUSANG.Size = new System.Drawing.Size(165, 20);
            this.CBO_OPER_YUMUSANG.TabIndex = 678;
            // 
            // CBO_TYPE_S_CD
            // 
            this.CBO_TYPE_S_CD.Location = new System.Drawing.Point(419, 90);
            this.CBO_TYPE_S_CD.Name = "CBO_TYPE_S_CD";
            this.CBO_TYPE_S_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_TYPE_S_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_TYPE_S_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_TYPE_S_CD.Properties.DisplayMember = "Text";
            this.CBO_TYPE_S_CD.Properties.NullText = "";
            this.CBO_TYPE_S_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_TYPE_S_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CBO_TYPE_S_CD.Properties.ValueMember = "Value";
            this.CBO_TYPE_S_CD.Size = new System.Drawing.Size(188, 20);
            this.CBO_TYPE_S_CD.TabIndex = 677;
            this.CBO_TYPE_S_CD.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CBO_TYPE_S_CD_QueryPopUp);
            // 
            // CBO_TYPE_M_CD
            // 
            this.CBO_TYPE_M_CD.Location = new System.Drawing.Point(221, 90);
            this.CBO_TYPE_M_CD.Name = "CBO_TYPE_M_CD";
            this.CBO_TYPE_M_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_TYPE_M_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_TYPE_M_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_TYPE_M_CD.Properties.DisplayMember = "Text";
            this.CBO_TYPE_M_CD.Properties.NullText = "";
            this.CBO_TYPE_M_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_TYPE_M_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CBO_TYPE_M_CD.Properties.ValueMember = "Value";
            this.CBO_TYPE_M_CD.Size = new System.Drawing.Size(188, 20);
            this.CBO_TYPE_M_CD.TabIndex = 676;
            this.CBO_TYPE_M_CD.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CBO_TYPE_M_CD_QueryPopUp);
            this.CBO_TYPE_M_CD.EditValueChanged += new System.EventHandler(this.CBO_TYPE_M_CD_EditValueChanged);
            // 
            // CBO_TYPE_L_CD
            // 
            this.CBO_TYPE_L_CD.Location = new System.Drawing.Point(68, 90);
            this.CBO_TYPE_L_CD.Name = "CBO_TYPE_L_CD";
            this.CBO_TYPE_L_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_TYPE_L_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_TYPE_L_CD.Properties.DisplayMember = "Text";
            this.CBO_TYPE_L_CD.Properties.NullText = "";
            this.CBO_TYPE_L_CD.Properties.ReadOnly = true;
            this.CBO_TYPE_L_CD.Properties.ValueMember = "Value";
            this.CBO_TYPE_L_CD.Size = new System.Drawing.Size(141, 20);
            this.CBO_TYPE_L_CD.TabIndex = 675;
            this.CBO_TYPE_L_CD.EditValueChanged += new System.EventHandler(this.CBO_TYPE_L_CD_EditValueChanged);
            // 
            // CBO_METHOD_S_CD
            // 
            this.CBO_METHOD_S_CD.Location = new System.Drawing.Point(419, 59);
            this.CBO_METHOD_S_CD.Name = "CBO_METHOD_S_CD";
            this.CBO_METHOD_S_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_METHOD_S_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_METHOD_S_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_METHOD_S_CD.Properties.DisplayMember = "Text";
            this.CBO_METHOD_S_CD.Properties.NullText = "";
            this.CBO_METHOD_S_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_METHOD_S_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CBO_METHOD_S_CD.Properties.ValueMember = "Value";
            this.CBO_METHOD_S_CD.Size = new System.Drawing.Size(188, 20);
            this.CBO_METHOD_S_CD.TabIndex = 674;
            this.CBO_METHOD_S_CD.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CBO_METHOD_S_CD_QueryPopUp);
            // 
            // CBO_METHOD_M_CD
            // 
            this.CBO_METHOD_M_CD.Location = new System.Drawing.Point(221, 59);
            this.CBO_METHOD_M_CD.Name = "CBO_METHOD_M_CD";
            this.CBO_METHOD_M_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_METHOD_M_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_METHOD_M_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_METHOD_M_CD.Properties.DisplayMember = "Text";
            this.CBO_METHOD_M_CD.Properties.NullText = "";
            this.CBO_METHOD_M_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_METHOD_M_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CBO_METHOD_M_CD.Properties.ValueMember = "Value";
            this.CBO_METHOD_M_CD.Size = new System.Drawing.Size(188, 20);
            this.CBO_METHOD_M_CD.TabIndex = 673;
            this.CBO_METHOD_M_CD.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CBO_METHOD_M_CD_QueryPopUp);
            this.CBO_METHOD_M_CD.EditValueChanged += new System.EventHandler(this.CBO_METHOD_M_CD_EditValueChanged);
            // 
            // CBO_METHOD_L_CD
            // 
            this.CBO_METHOD_L_CD.Location = new System.Drawing.Point(68, 59);
            this.CBO_METHOD_L_CD.Name = "CBO_METHOD_L_CD";
            this.CBO_METHOD_L_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_METHOD_L_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_METHOD_L_CD.Properties.DisplayMember = "Text";
            this.CBO_METHOD_L_CD.Properties.NullText = "";
            this.CBO_METHOD_L_CD.Properties.ReadOnly = true;
            this.CBO_METHOD_L_CD.Properties.ValueMember = "Value";
            this.CBO_METHOD_L_CD.Size = new System.Drawing.Size(141, 20);
            this.CBO_METHOD_L_CD.TabIndex = 672;
            this.CBO_METHOD_L_CD.EditValueChanged += new System.EventHandler(this.CBO_METHOD_L_CD_EditValueChanged);
            // 
            // TX_INSRT_USER_NM
            // 
            this.TX_INSRT_USER_NM.Location = new System.Drawing.Point(613, 29);
            this.TX_INSRT_USER_NM.Name = "TX_INSRT_USER_NM";
            this.TX_INSRT_USER_NM.Size = new System.Drawing.Size(141, 20);
            this.TX_INSRT_USER_NM.TabIndex = 671;
            // 
            // TX_RCP_HHMM
            // 
            this.TX_RCP_HHMM.EditValue = new System.DateTime(2025, 9, 30, 0, 0, 0, 0);
            this.TX_RCP_HHMM.Enabled = false;
            this.TX_RCP_HHMM.Location = new System.Drawing.Point(440, 30);
            this.TX_RCP_HHMM.Name = "TX_RCP_HHMM";
            this.TX_RCP_HHMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TX_RCP_HHMM.Properties.DisplayFormat.FormatString = "HH:mm";
            this.TX_RCP_HHMM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TX_RCP_HHMM.Properties.EditFormat.FormatString = "HH:mm";
            this.TX_RCP_HHMM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.TX_RCP_HHMM.Properties.ReadOnly = true;
            this.TX_RCP_HHMM.Properties.UseMaskAsDisplayFormat = true;
            this.TX_RCP_HHMM.Size = new System.Drawing.Size(114, 20);
            this.TX_RCP_HHMM.TabIndex = 670;
            // 
            // DTP_RCP_DT
            // 
            this.DTP_RCP_DT.EditValue = null;
            this.DTP_RCP_DT.Enabled = false;
            this.DTP_RCP_DT.Location = new System.Drawing.Point(265, 30);
            this.DTP_RCP_DT.Name = "DTP_RCP_DT";
            this.DTP_RCP_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_RCP_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_RCP_DT.Properties.ReadOnly = true;
            this.DTP_RCP_DT.Size = new System.Drawing.Size(107, 20);
            this.DTP_RCP_DT.TabIndex = 669;
            // 
            // TX_RCP_NB
            // 
            this.TX_RCP_NB.Location = new System.Drawing.Point(68, 30);
            this.TX_RCP_NB.Name = "TX_RCP_NB";
            this.TX_RCP_NB.Properties.ReadOnly = true;
            this.TX_RCP_NB.Size = new System.Drawing.Size(141, 20);
            this.TX_RCP_NB.TabIndex = 668;
            // 
            // TX_REMARK_DC
            // 
            this.TX_REMARK_DC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TX_REMARK_DC.Location = new System.Drawing.Point(68, 122);
            this.TX_REMARK_DC.Name = "TX_REMARK_DC";
            this.TX_REMARK_DC.Properties.Padding = new System.Windows.Forms.Padding(3);
            this.TX_REMARK_DC.Properties.TextPadding = new System.Windows.Forms.Padding(3);
            this.TX_REMARK_DC.Size = new System.Drawing.Size(784, 44);
            this.TX_REMARK_DC.TabIndex = 667;
            // 
            // TX_DETAIL_DC
            // 
            this.TX_DETAIL_DC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TX_DETAIL_DC.EditValue = "";
            this.TX_DETAIL_DC.Location = new System.Drawing.Point(69, 55);
            this.TX_DETAIL_DC.Name = "TX_DETAIL_DC";
            this.TX_DETAIL_DC.Properties.Padding = new System.Windows.Forms.Padding(3);
            this.TX_DETAIL_DC.Properties.TextPadding = new System.Windows.Forms.Padding(3);
            this.TX_DETAIL_DC.Size = new System.Drawing.Size(784, 61);
            this.TX_DETAIL_DC.TabIndex = 666;
            this.TX_DETAIL_DC.EditValueChanged += new System.EventHandler(this.TX_DETAIL_DC_EditValueChanged);
            // 
            // CBO_SYMPTOM_SS_CD
            // 
            this.CBO_SYMPTOM_SS_CD.Location = new System.Drawing.Point(627, 30);
            this.CBO_SYMPTOM_SS_CD.Name = "CBO_SYMPTOM_SS_CD";
            this.CBO_SYMPTOM_SS_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_SYMPTOM_SS_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_SYMPTOM_SS_CD.Properties.DisplayMember = "Text";
            this.CBO_SYMPTOM_SS_CD.Properties.NullText = "";
            this.CBO_SYMPTOM_SS_CD.Properties.ValueMember = "Value";
            this.CBO_SYMPTOM_SS_CD.Size = new System.Drawing.Size(100, 20);
            this.CBO_SYMPTOM_SS_CD.TabIndex = 665;
            this.CBO_SYMPTOM_SS_CD.Visible = false;
            this.CBO_SYMPTOM_SS_CD.Click += new System.EventHandler(this.CBO_SYMPTOM_SS_CD_Click);
            this.CBO_SYMPTOM_SS_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CBO_SYMPTOM_SS_CD_KeyDown);
            // 
            // CBO_SYMPTOM_S_CD
            // 
            this.CBO_SYMPTOM_S_CD.Location = new System.Drawing.Point(281, 29);
            this.CBO_SYMPTOM_S_CD.Name = "CBO_SYMPTOM_S_CD";
            this.CBO_SYMPTOM_S_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_SYMPTOM_S_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_SYMPTOM_S_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_SYMPTOM_S_CD.Properties.DisplayMember = "Text";
            this.CBO_SYMPTOM_S_CD.Properties.NullText = "";
            this.CBO_SYMPTOM_S_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_SYMPTOM_S_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CBO_SYMPTOM_S_CD.Properties.ValueMember = "Value";
            this.CBO_SYMPTOM_S_CD.Size = new System.Drawing.Size(220, 20);
            this.CBO_SYMPTOM_S_CD.TabIndex = 664;
            this.CBO_SYMPTOM_S_CD.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CBO_SYMPTOM_S_CD_QueryPopUp);
            // 
            // CBO_SYMPTOM_M_CD
            // 
            this.CBO_SYMPTOM_M_CD.Location = new System.Drawing.Point(68, 29);
            this.CBO_SYMPTOM_M_CD.Name = "CBO_SYMPTOM_M_CD";
            this.CBO_SYMPTOM_M_CD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_SYMPTOM_M_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_SYMPTOM_M_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_SYMPTOM_M_CD.Properties.DisplayMember = "Text";
            this.CBO_SYMPTOM_M_CD.Properties.NullText = "";
            this.CBO_SYMPTOM_M_CD.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_SYMPTOM_M_CD.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CBO_SYMPTOM_M_CD.Properties.ValueMember = "Value";
            this.CBO_SYMPTOM_M_CD.Size = new System.Drawing.Size(207, 20);
            this.CBO_SYMPTOM_M_CD.TabIndex = 663;
            this.CBO_SYMPTOM_M_CD.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CBO_SYMPTOM_M_CD_QueryPopUp);
            this.CBO_SYMPTOM_M_CD.EditValueChanged += new System.EventHandler(this.CBO_SYMPTOM_M_CD_EditValueChanged);
            // 
            // TX_ITEM_DC
            // 
            this.TX_ITEM_DC.Location = new System.Drawing.Point(559, 57);
            this.TX_ITEM_DC.Name = "TX_ITEM_DC";
            this.TX_ITEM_DC.Size = new System.Drawing.Size(293, 20);
            this.TX_ITEM_DC.TabIndex = 662;
            this.TX_ITEM_DC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ITEM_DC_KeyDown);
            // 
            // TX_ITEM_CD
            // 
            this.TX_ITEM_CD.Location = new System.Drawing.Point(381, 57);
            this.TX_ITEM_CD.Name = "TX_ITEM_CD";
            this.TX_ITEM_CD.Size = new System.Drawing.Size(120, 20);
            this.TX_ITEM_CD.TabIndex = 661;
            this.TX_ITEM_CD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ITEM_CD_KeyDown);
            // 
            // TX_ITEM_NM
            // 
            this.TX_ITEM_NM.Location = new System.Drawing.Point(68, 57);
            this.TX_ITEM_NM.Name = "TX_ITEM_NM";
            this.TX_ITEM_NM.Size = new System.Drawing.Size(272, 20);
            this.TX_ITEM_NM.TabIndex = 660;
            this.TX_ITEM_NM.Click += new System.EventHandler(this.TX_ITEM_NM_Click);
            this.TX_ITEM_NM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ITEM_NM_KeyDown);
            // 
            // TX_PUR_LOC_DC
            // 
            this.TX_PUR_LOC_DC.Location = new System.Drawing.Point(527, 31);
            this.TX_PUR_LOC_DC.Name = "TX_PUR_LOC_DC";
            this.TX_PUR_LOC_DC.Size = new System.Drawing.Size(325, 20);
            this.TX_PUR_LOC_DC.TabIndex = 659;
            // 
            // TX_PUR_DT_DC
            // 
            this.TX_PUR_DT_DC.Location = new System.Drawing.Point(305, 31);
            this.TX_PUR_DT_DC.Name = "TX_PUR_DT_DC";
            this.TX_PUR_DT_DC.Size = new System.Drawing.Size(141, 20);
            this.TX_PUR_DT_DC.TabIndex = 658;
            this.TX_PUR_DT_DC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_PUR_DT_DC_KeyDown);
            this.TX_PUR_DT_DC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TX_PUR_DT_DC_KeyPress);
            this.TX_PUR_DT_DC.Leave += new System.EventHandler(this.TX_PUR_DT_DC_Leave);
            // 
            // CBO_ITEMGRP_CD
            // 
            this.CBO_ITEMGRP_CD.Location = new System.Drawing.Point(68, 31);
            this.CBO_ITEMGRP_CD.Name = "CBO_ITEMGRP_CD";
            this.CBO_ITEMGRP_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ITEMGRP_CD.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분자명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_ITEMGRP_CD.Properties.DisplayMember = "Text";
            this.CBO_ITEMGRP_CD.Properties.NullText = "";
            this.CBO_ITEMGRP_CD.Properties.ReadOnly = true;
            this.CBO_ITEMGRP_CD.Properties.ValueMember = "Value";
            this.CBO_ITEMGRP_CD.Size = new System.Drawing.Size(172, 20);
            this.CBO_ITEMGRP_CD.TabIndex = 657;
            this.CBO_ITEMGRP_CD.EditValueChanged += new System.EventHandler(this.CBO_ITEMGRP_CD_EditValueChanged);
            // 
            // TX_ADDRESS_DETAIL_DC
            // 
            this.TX_ADDRESS_DETAIL_DC.Location = new System.Drawing.Point(527, 61);
            this.TX_ADDRESS_DETAIL_DC.Name = "TX_ADDRESS_DETAIL_DC";
            this.TX_ADDRESS_DETAIL_DC.Size = new System.Drawing.Size(325, 20);
            this.TX_ADDRESS_DETAIL_DC.TabIndex = 656;
            this.TX_ADDRESS_DETAIL_DC.Click += new System.EventHandler(this.TX_ADDRESS_DETAIL_DC_Click);
            this.TX_ADDRESS_DETAIL_DC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ADDRESS_DETAIL_DC_KeyDown);
            // 
            // TX_ADDRESS_DC
            // 
            this.TX_ADDRESS_DC.Location = new System.Drawing.Point(147, 61);
            this.TX_ADDRESS_DC.Name = "TX_ADDRESS_DC";
            this.TX_ADDRESS_DC.Size = new System.Drawing.Size(299, 20);
            this.TX_ADDRESS_DC.TabIndex = 655;
            this.TX_ADDRESS_DC.Click += new System.EventHandler(this.TX_ADDRESS_DC_Click);
            this.TX_ADDRESS_DC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ADDRESS_DC_KeyDown);
            // 
            // TX_ZIP_CD
            // 
            this.TX_ZIP_CD.Location = new System.Drawing.Point(68, 61);
            this.TX_ZIP_CD.Name = "TX_ZIP_CD";
            this.TX_ZIP_CD.Size = new System.Drawing.Size(73, 20);
            this.TX_ZIP_CD.TabIndex = 654;
            // 
            // TX_CUST_PHONE2
            // 
            this.TX_CUST_PHONE2.Location = new System.Drawing.Point(527, 32);
            this.TX_CUST_PHONE2.Name = "TX_CUST_PHONE2";
            this.TX_CUST_PHONE2.Size = new System.Drawing.Size(158, 20);
            this.TX_CUST_PHONE2.TabIndex = 653;
            this.TX_CUST_PHONE2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_PHONE_KeyDown);
            this.TX_CUST_PHONE2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TX_CUST_PHONE_KeyPress);
            this.TX_CUST_PHONE2.Leave += new System.EventHandler(this.TX_CUST_PHONE_Leave);
            // 
            // TX_CUST_PHONE1
            // 
            this.TX_CUST_PHONE1.Location = new System.Drawing.Point(288, 32);
            this.TX_CUST_PHONE1.Name = "TX_CUST_PHONE1";
            this.TX_CUST_PHONE1.Size = new System.Drawing.Size(158, 20);
            this.TX_CUST_PHONE1.TabIndex = 652;
            this.TX_CUST_PHONE1.Click += new System.EventHandler(this.TX_CUST_PHONE1_Click);
            this.TX_CUST_PHONE1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_PHONE_KeyDown);
            this.TX_CUST_PHONE1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TX_CUST_PHONE_KeyPress);
            this.TX_CUST_PHONE1.Leave += new System.EventHandler(this.TX_CUST_PHONE_Leave);
            // 
            // TX_CUST_NM
            // 
            this.TX_CUST_NM.Location = new System.Drawing.Point(68, 32);
            this.TX_CUST_NM.Name = "TX_CUST_NM";
            this.TX_CUST_NM.Size = new System.Drawing.Size(155, 20);
            this.TX_CUST_NM.TabIndex = 651;
            this.TX_CUST_NM.Click += new System.EventHandler(this.TX_CUST_NM_Click);
            this.TX_CUST_NM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_NM_KeyDown);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(516, 60);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(20, 14);
            this.labelControl12.TabIndex = 650;
            this.labelControl12.Text = "규격";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(346, 60);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(20, 14);
            this.labelControl11.TabIndex = 649;
            this.labelControl11.Text = "품번";
            // 
            // LBL_TECH
            // 
            this.LBL_TECH.Location = new System.Drawing.Point(624, 60);
            this.LBL_TECH.Name = "LBL_TECH";
            this.LBL_TECH.Size = new System.Drawing.Size(40, 14);
            this.LBL_TECH.TabIndex = 648;
            this.LBL_TECH.Text = "기술지원";
            this.LBL_TECH.Visible = false;
            this.LBL_TECH.DoubleClick += new System.EventHandler(this.LBL_TECH_DoubleClick);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(456, 123);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(64, 14);
            this.label18.TabIndex = 646;
            this.label18.Text = "엔지니어 메모";
            this.label18.Visible = false;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(559, 32);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(40, 14);
            this.label46.TabIndex = 645;
            this.label46.Text = "접수사원";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(381, 33);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(40, 14);
            this.label44.TabIndex = 644;
            this.label44.Text = "접수시간";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(461, 34);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(50, 14);
            this.label26.TabIndex = 638;
            this.label26.Text = "담당연락처";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(461, 67);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(30, 14);
            this.label28.TabIndex = 640;
            this.label28.Text = "수정일";
            // 
            // LBL_MODIFY_NM
            // 
            this.LBL_MODIFY_NM.Location = new System.Drawing.Point(680, 67);
            this.LBL_MODIFY_NM.Name = "LBL_MODIFY_NM";
            this.LBL_MODIFY_NM.Size = new System.Drawing.Size(20, 14);
            this.LBL_MODIFY_NM.TabIndex = 639;
            this.LBL_MODIFY_NM.Text = "수정";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(223, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 14);
            this.label16.TabIndex = 635;
            this.label16.Text = "접수일";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(221, 67);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 14);
            this.label27.TabIndex = 643;
            this.label27.Text = "독촉";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(221, 34);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 14);
            this.label25.TabIndex = 637;
            this.label25.Text = "담  당";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(223, 123);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 14);
            this.label22.TabIndex = 636;
            this.label22.Text = "무상기간";
            // 
            // labelOPER_YUMUSANG2
            // 
            this.labelOPER_YUMUSANG2.Location = new System.Drawing.Point(624, 100);
            this.labelOPER_YUMUSANG2.Name = "labelOPER_YUMUSANG2";
            this.labelOPER_YUMUSANG2.Size = new System.Drawing.Size(35, 14);
            this.labelOPER_YUMUSANG2.TabIndex = 642;
            this.labelOPER_YUMUSANG2.Text = "유/무상";
            // 
            // labelOPER_YUMUSANG1
            // 
            this.labelOPER_YUMUSANG1.Location = new System.Drawing.Point(624, 87);
            this.labelOPER_YUMUSANG1.Name = "labelOPER_YUMUSANG1";
            this.labelOPER_YUMUSANG1.Size = new System.Drawing.Size(30, 14);
            this.labelOPER_YUMUSANG1.TabIndex = 641;
            this.labelOPER_YUMUSANG1.Text = "납품처";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(246, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 14);
            this.label10.TabIndex = 633;
            this.label10.Text = "구매일";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(463, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 14);
            this.label11.TabIndex = 634;
            this.label11.Text = "구매장소";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(463, 64);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(40, 14);
            this.label41.TabIndex = 632;
            this.label41.Text = "상세주소";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(234, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.TabIndex = 630;
            this.label2.Text = "대표번호";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(463, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 14);
            this.label3.TabIndex = 631;
            this.label3.Text = "연락처";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(11, 123);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 14);
            this.label21.TabIndex = 626;
            this.label21.Text = "유/무상";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(9, 34);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 14);
            this.label24.TabIndex = 628;
            this.label24.Text = "담당지점";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(11, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 14);
            this.label7.TabIndex = 621;
            this.label7.Text = "모델명";
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label29.Location = new System.Drawing.Point(11, 123);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 14);
            this.label29.TabIndex = 629;
            this.label29.Text = "특이사항";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(11, 62);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 14);
            this.label19.TabIndex = 624;
            this.label19.Text = "접수방법";
            // 
            // lbl_type
            // 
            this.lbl_type.Location = new System.Drawing.Point(11, 93);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(30, 14);
            this.lbl_type.TabIndex = 625;
            this.lbl_type.Text = "납품처";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 14);
            this.label1.TabIndex = 619;
            this.label1.Text = "고객명";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(11, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 14);
            this.label5.TabIndex = 620;
            this.label5.Text = "제품군";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(11, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 14);
            this.label17.TabIndex = 623;
            this.label17.Text = "접수번호";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(9, 67);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 14);
            this.label23.TabIndex = 627;
            this.label23.Text = "접수상태";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(11, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 14);
            this.label14.TabIndex = 622;
            this.label14.Text = "접수내용";
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(854, 3);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(75, 25);
            this.BTN_SAVE.TabIndex = 617;
            this.BTN_SAVE.Text = "저장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_NEW
            // 
            this.BTN_NEW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_NEW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_NEW.ImageOptions.SvgImage")));
            this.BTN_NEW.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_NEW.Location = new System.Drawing.Point(773, 3);
            this.BTN_NEW.Name = "BTN_NEW";
            this.BTN_NEW.Size = new System.Drawing.Size(75, 25);
            this.BTN_NEW.TabIndex = 616;
            this.BTN_NEW.Text = "신규";
            this.BTN_NEW.Click += new System.EventHandler(this.BTN_NEW_Click);
            // 
            // BTN_CLOSE_EDIT
            // 
            this.BTN_CLOSE_EDIT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLOSE_EDIT.ImageOptions.SvgImage")));
            this.BTN_CLOSE_EDIT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLOSE_EDIT.Location = new System.Drawing.Point(115, 6);
            this.BTN_CLOSE_EDIT.Name = "BTN_CLOSE_EDIT";
            this.BTN_CLOSE_EDIT.Size = new System.Drawing.Size(90, 25);
            this.BTN_CLOSE_EDIT.TabIndex = 615;
            this.BTN_CLOSE_EDIT.Text = "마감건 수정";
            this.BTN_CLOSE_EDIT.Click += new System.EventHandler(this.BTN_CLOSE_EDIT_Click);
            // 
            // FP_TREAT
            // 
            this.FP_TREAT.Controls.Add(this.FPC_TREAT);
            this.FP_TREAT.Controls.Add(this.BTN_CLOSE_TREAT);
            this.FP_TREAT.Controls.Add(this.BTN_SAVE_TREAT);
            this.FP_TREAT.Location = new System.Drawing.Point(0, 3);
            this.FP_TREAT.Name = "FP_TREAT";
            this.FP_TREAT.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Left;
            this.FP_TREAT.OptionsBeakPanel.CloseOnOuterClick = false;
            this.FP_TREAT.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Top;
            this.FP_TREAT.OptionsButtonPanel.ShowButtonPanel = true;
            this.FP_TREAT.OwnerControl = this;
            this.FP_TREAT.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.FP_TREAT.Size = new System.Drawing.Size(10, 676);
            this.FP_TREAT.TabIndex = 693;
            // 
            // FPC_TREAT
            // 
            this.FPC_TREAT.Controls.Add(this.LAYOUT_TREAT);
            this.FPC_TREAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FPC_TREAT.FlyoutPanel = this.FP_TREAT;
            this.FPC_TREAT.Location = new System.Drawing.Point(0, 30);
            this.FPC_TREAT.Name = "FPC_TREAT";
            this.FPC_TREAT.Size = new System.Drawing.Size(10, 646);
            this.FPC_TREAT.TabIndex = 0;
            // 
            // LAYOUT_TREAT
            // 
            this.LAYOUT_TREAT.Controls.Add(this.CBO_SYMPTOM_L_CD);
            this.LAYOUT_TREAT.Controls.Add(this.CHK_FIX);
            this.LAYOUT_TREAT.Controls.Add(this.TX_REMARK_DC_SIMPLE);
            this.LAYOUT_TREAT.Controls.Add(this.TX_TREAT_DC_SIMPLE);
            this.LAYOUT_TREAT.Controls.Add(this.CBO_RCP_STATUS_SIMPLE);
            this.LAYOUT_TREAT.Controls.Add(this.DTP_TREAT_DT_SIMPLE);
            this.LAYOUT_TREAT.Controls.Add(this.CBO_TREAT_STATUS_SIMPLE);
            this.LAYOUT_TREAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LAYOUT_TREAT.Location = new System.Drawing.Point(2, 2);
            this.LAYOUT_TREAT.Name = "LAYOUT_TREAT";
            this.LAYOUT_TREAT.Root = this.layoutControlGroup1;
            this.LAYOUT_TREAT.Size = new System.Drawing.Size(6, 642);
            this.LAYOUT_TREAT.TabIndex = 694;
            this.LAYOUT_TREAT.Text = "layoutControl1";
            // 
            // CBO_SYMPTOM_L_CD
            // 
            this.CBO_SYMPTOM_L_CD.Location = new System.Drawing.Point(12, 593);
            this.CBO_SYMPTOM_L_CD.Name = "CBO_SYMPTOM_L_CD";
            this.CBO_SYMPTOM_L_CD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_SYMPTOM_L_CD.Properties.DisplayMember = "Text";
            this.CBO_SYMPTOM_L_CD.Properties.NullText = "";
            this.CBO_SYMPTOM_L_CD.Properties.ValueMember = "Value";
            this.CBO_SYMPTOM_L_CD.Size = new System.Drawing.Size(430, 20);
            this.CBO_SYMPTOM_L_CD.StyleController = this.LAYOUT_TREAT;
            this.CBO_SYMPTOM_L_CD.TabIndex = 544;
            this.CBO_SYMPTOM_L_CD.Visible = false;
            // 
            // CHK_FIX
            // 
            this.CHK_FIX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CHK_FIX.EditValue = true;
            this.CHK_FIX.Location = new System.Drawing.Point(341, 15);
            this.CHK_FIX.Name = "CHK_FIX";
            this.CHK_FIX.Properties.Caption = "현재 날짜로 고정";
            this.CHK_FIX.Size = new System.Drawing.Size(101, 20);
            this.CHK_FIX.StyleController = this.LAYOUT_TREAT;
            this.CHK_FIX.TabIndex = 535;
            // 
            // TX_REMARK_DC_SIMPLE
            // 
            this.TX_REMARK_DC_SIMPLE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_REMARK_DC_SIMPLE.Location = new System.Drawing.Point(15, 285);
            this.TX_REMARK_DC_SIMPLE.Name = "TX_REMARK_DC_SIMPLE";
            this.TX_REMARK_DC_SIMPLE.Size = new System.Drawing.Size(424, 136);
            this.TX_REMARK_DC_SIMPLE.StyleController = this.LAYOUT_TREAT;
            this.TX_REMARK_DC_SIMPLE.TabIndex = 543;
            // 
            // TX_TREAT_DC_SIMPLE
            // 
            this.TX_TREAT_DC_SIMPLE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TX_TREAT_DC_SIMPLE.Location = new System.Drawing.Point(15, 64);
            this.TX_TREAT_DC_SIMPLE.Name = "TX_TREAT_DC_SIMPLE";
            this.TX_TREAT_DC_SIMPLE.Size = new System.Drawing.Size(424, 192);
            this.TX_TREAT_DC_SIMPLE.StyleController = this.LAYOUT_TREAT;
            this.TX_TREAT_DC_SIMPLE.TabIndex = 541;
            // 
            // CBO_RCP_STATUS_SIMPLE
            // 
            this.CBO_RCP_STATUS_SIMPLE.Location = new System.Drawing.Point(162, 15);
            this.CBO_RCP_STATUS_SIMPLE.Name = "CBO_RCP_STATUS_SIMPLE";
            this.CBO_RCP_STATUS_SIMPLE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_RCP_STATUS_SIMPLE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_RCP_STATUS_SIMPLE.Properties.DisplayMember = "Text";
            this.CBO_RCP_STATUS_SIMPLE.Properties.NullText = "";
            this.CBO_RCP_STATUS_SIMPLE.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_RCP_STATUS_SIMPLE.Properties.ValueMember = "Value";
            this.CBO_RCP_STATUS_SIMPLE.Size = new System.Drawing.Size(50, 20);
            this.CBO_RCP_STATUS_SIMPLE.StyleController = this.LAYOUT_TREAT;
            this.CBO_RCP_STATUS_SIMPLE.TabIndex = 533;
            this.CBO_RCP_STATUS_SIMPLE.EditValueChanged += new System.EventHandler(this.CBO_RCP_STATUS_SIMPLE_EditValueChanged);
            // 
            // DTP_TREAT_DT_SIMPLE
            // 
            this.DTP_TREAT_DT_SIMPLE.EditValue = null;
            this.DTP_TREAT_DT_SIMPLE.Location = new System.Drawing.Point(50, 15);
            this.DTP_TREAT_DT_SIMPLE.Name = "DTP_TREAT_DT_SIMPLE";
            this.DTP_TREAT_DT_SIMPLE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TREAT_DT_SIMPLE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TREAT_DT_SIMPLE.Size = new System.Drawing.Size(50, 20);
            this.DTP_TREAT_DT_SIMPLE.StyleController = this.LAYOUT_TREAT;
            this.DTP_TREAT_DT_SIMPLE.TabIndex = 539;
            // 
            // CBO_TREAT_STATUS_SIMPLE
            // 
            this.CBO_TREAT_STATUS_SIMPLE.Location = new System.Drawing.Point(274, 15);
            this.CBO_TREAT_STATUS_SIMPLE.Name = "CBO_TREAT_STATUS_SIMPLE";
            this.CBO_TREAT_STATUS_SIMPLE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_TREAT_STATUS_SIMPLE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.False)});
            this.CBO_TREAT_STATUS_SIMPLE.Properties.DisplayMember = "Text";
            this.CBO_TREAT_STATUS_SIMPLE.Properties.NullText = "";
            this.CBO_TREAT_STATUS_SIMPLE.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.CBO_TREAT_STATUS_SIMPLE.Properties.ValueMember = "Value";
            this.CBO_TREAT_STATUS_SIMPLE.Size = new System.Drawing.Size(50, 20);
            this.CBO_TREAT_STATUS_SIMPLE.StyleController = this.LAYOUT_TREAT;
            this.CBO_TREAT_STATUS_SIMPLE.TabIndex = 538;
            this.CBO_TREAT_STATUS_SIMPLE.EditValueChanged += new System.EventHandler(this.CBO_TREAT_STATUS_SIMPLE_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.emptySpaceItem4,
            this.layoutControlItem16,
            this.layoutControlItem15,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(454, 625);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem14.Control = this.CBO_RCP_STATUS_SIMPLE;
            this.layoutControlItem14.Location = new System.Drawing.Point(95, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem14.Size = new System.Drawing.Size(112, 30);
            this.layoutControlItem14.Text = "접수상태";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.TX_TREAT_DC_SIMPLE;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem17.Size = new System.Drawing.Size(434, 221);
            this.layoutControlItem17.Text = "조치사항";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(40, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.TX_REMARK_DC_SIMPLE;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 251);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem18.Size = new System.Drawing.Size(434, 165);
            this.layoutControlItem18.Text = "비고";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(20, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem20.Control = this.CHK_FIX;
            this.layoutControlItem20.Location = new System.Drawing.Point(329, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(105, 30);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.CBO_SYMPTOM_L_CD;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 581);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(434, 24);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(319, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem16.Control = this.CBO_TREAT_STATUS_SIMPLE;
            this.layoutControlItem16.Location = new System.Drawing.Point(207, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem16.Size = new System.Drawing.Size(112, 30);
            this.layoutControlItem16.Text = "조치상태";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem15.Control = this.DTP_TREAT_DT_SIMPLE;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem15.Size = new System.Drawing.Size(95, 30);
            this.layoutControlItem15.Text = "조치일";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(30, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 416);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(434, 165);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_CLOSE_TREAT
            // 
            this.BTN_CLOSE_TREAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CLOSE_TREAT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLOSE_TREAT.ImageOptions.SvgImage")));
            this.BTN_CLOSE_TREAT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLOSE_TREAT.Location = new System.Drawing.Point(-65, 4);
            this.BTN_CLOSE_TREAT.Name = "BTN_CLOSE_TREAT";
            this.BTN_CLOSE_TREAT.Size = new System.Drawing.Size(70, 23);
            this.BTN_CLOSE_TREAT.TabIndex = 3;
            this.BTN_CLOSE_TREAT.Text = "닫기";
            this.BTN_CLOSE_TREAT.Click += new System.EventHandler(this.BTN_CLOSE_TREAT_Click);
            // 
            // BTN_SAVE_TREAT
            // 
            this.BTN_SAVE_TREAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_SAVE_TREAT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE_TREAT.ImageOptions.SvgImage")));
            this.BTN_SAVE_TREAT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE_TREAT.Location = new System.Drawing.Point(-191, 4);
            this.BTN_SAVE_TREAT.Name = "BTN_SAVE_TREAT";
            this.BTN_SAVE_TREAT.Size = new System.Drawing.Size(120, 24);
            this.BTN_SAVE_TREAT.TabIndex = 534;
            this.BTN_SAVE_TREAT.Text = "조치내역 저장";
            this.BTN_SAVE_TREAT.Click += new System.EventHandler(this.BTN_SAVE_TREAT_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(11, 64);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(20, 14);
            this.labelControl19.TabIndex = 694;
            this.labelControl19.Text = "주소";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(11, 32);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(20, 14);
            this.labelControl20.TabIndex = 695;
            this.labelControl20.Text = "증상";
            // 
            // BTN_CUST_OPEN
            // 
            this.BTN_CUST_OPEN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CUST_OPEN.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CUST_OPEN.ImageOptions.SvgImage")));
            this.BTN_CUST_OPEN.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CUST_OPEN.Location = new System.Drawing.Point(1038, 3);
            this.BTN_CUST_OPEN.Name = "BTN_CUST_OPEN";
            this.BTN_CUST_OPEN.Size = new System.Drawing.Size(97, 25);
            this.BTN_CUST_OPEN.TabIndex = 697;
            this.BTN_CUST_OPEN.Text = "고객창 열기";
            this.BTN_CUST_OPEN.ToolTip = "고객창 열기/닫기(Ctrl+W)\r\n";
            this.BTN_CUST_OPEN.Click += new System.EventHandler(this.BTN_CUST_OPEN_Click);
            // 
            // BTN_OPEN_LIST
            // 
            this.BTN_OPEN_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OPEN_LIST.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_OPEN_LIST.ImageOptions.SvgImage")));
            this.BTN_OPEN_LIST.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_OPEN_LIST.Location = new System.Drawing.Point(935, 3);
            this.BTN_OPEN_LIST.Name = "BTN_OPEN_LIST";
            this.BTN_OPEN_LIST.Size = new System.Drawing.Size(97, 25);
            this.BTN_OPEN_LIST.TabIndex = 696;
            this.BTN_OPEN_LIST.Text = "리스트 열기";
            this.BTN_OPEN_LIST.ToolTip = "리스트창 열기/닫기(Ctrl+Q)";
            this.BTN_OPEN_LIST.Click += new System.EventHandler(this.BTN_OPEN_LIST_Click);
            // 
            // BTN_TREAT_OPEN
            // 
            this.BTN_TREAT_OPEN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_TREAT_OPEN.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_TREAT_OPEN.ImageOptions.SvgImage")));
            this.BTN_TREAT_OPEN.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_TREAT_OPEN.Location = new System.Drawing.Point(1141, 3);
            this.BTN_TREAT_OPEN.Name = "BTN_TREAT_OPEN";
            this.BTN_TREAT_OPEN.Size = new System.Drawing.Size(97, 25);
            this.BTN_TREAT_OPEN.TabIndex = 699;
            this.BTN_TREAT_OPEN.Text = "조치창 열기";
            this.BTN_TREAT_OPEN.ToolTip = "리스트창 열기/닫기(Ctrl+E)";
            this.BTN_TREAT_OPEN.Click += new System.EventHandler(this.BTN_TREAT_OPEN_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl1.CaptionImageOptions.SvgImage")));
            this.groupControl1.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.label41);
            this.groupControl1.Controls.Add(this.TX_CUST_NM);
            this.groupControl1.Controls.Add(this.TX_CUST_PHONE1);
            this.groupControl1.Controls.Add(this.TX_CUST_PHONE2);
            this.groupControl1.Controls.Add(this.TX_ZIP_CD);
            this.groupControl1.Controls.Add(this.TX_ADDRESS_DC);
            this.groupControl1.Controls.Add(this.TX_ADDRESS_DETAIL_DC);
            this.groupControl1.Location = new System.Drawing.Point(0, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(872, 96);
            this.groupControl1.TabIndex = 700;
            this.groupControl1.Text = "고객정보";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl2.CaptionImageOptions.SvgImage")));
            this.groupControl2.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.groupControl2.Controls.Add(this.label7);
            this.groupControl2.Controls.Add(this.label5);
            this.groupControl2.Controls.Add(this.label11);
            this.groupControl2.Controls.Add(this.label10);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.CBO_ITEMGRP_CD);
            this.groupControl2.Controls.Add(this.TX_PUR_DT_DC);
            this.groupControl2.Controls.Add(this.TX_PUR_LOC_DC);
            this.groupControl2.Controls.Add(this.TX_ITEM_NM);
            this.groupControl2.Controls.Add(this.TX_ITEM_CD);
            this.groupControl2.Controls.Add(this.TX_ITEM_DC);
            this.groupControl2.Location = new System.Drawing.Point(0, 105);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(872, 93);
            this.groupControl2.TabIndex = 701;
            this.groupControl2.Text = "제품정보";
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl3.CaptionImageOptions.SvgImage")));
            this.groupControl3.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.groupControl3.Controls.Add(this.CBO_SYMPTOM_M_CD);
            this.groupControl3.Controls.Add(this.label14);
            this.groupControl3.Controls.Add(this.label29);
            this.groupControl3.Controls.Add(this.CBO_SYMPTOM_S_CD);
            this.groupControl3.Controls.Add(this.CBO_SYMPTOM_SS_CD);
            this.groupControl3.Controls.Add(this.TX_DETAIL_DC);
            this.groupControl3.Controls.Add(this.TX_REMARK_DC);
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Location = new System.Drawing.Point(0, 204);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(872, 171);
            this.groupControl3.TabIndex = 702;
            this.groupControl3.Text = "증상 및 특이사항";
            // 
            // groupControl4
            // 
            this.groupControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl4.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl4.CaptionImageOptions.SvgImage")));
            this.groupControl4.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.groupControl4.Controls.Add(this.label17);
            this.groupControl4.Controls.Add(this.lbl_type);
            this.groupControl4.Controls.Add(this.label19);
            this.groupControl4.Controls.Add(this.labelOPER_YUMUSANG1);
            this.groupControl4.Controls.Add(this.label16);
            this.groupControl4.Controls.Add(this.label44);
            this.groupControl4.Controls.Add(this.label46);
            this.groupControl4.Controls.Add(this.LBL_TECH);
            this.groupControl4.Controls.Add(this.label18);
            this.groupControl4.Controls.Add(this.TX_RCP_NB);
            this.groupControl4.Controls.Add(this.DTP_RCP_DT);
            this.groupControl4.Controls.Add(this.TX_RCP_HHMM);
            this.groupControl4.Controls.Add(this.TX_INSRT_USER_NM);
            this.groupControl4.Controls.Add(this.CBO_METHOD_L_CD);
            this.groupControl4.Controls.Add(this.CBO_METHOD_M_CD);
            this.groupControl4.Controls.Add(this.CBO_METHOD_S_CD);
            this.groupControl4.Controls.Add(this.CBO_TYPE_L_CD);
            this.groupControl4.Controls.Add(this.CBO_TYPE_M_CD);
            this.groupControl4.Controls.Add(this.CBO_TYPE_S_CD);
            this.groupControl4.Controls.Add(this.CBO_OPER_YUMUSANG);
            this.groupControl4.Controls.Add(this.labelOPER_YUMUSANG2);
            this.groupControl4.Controls.Add(this.label21);
            this.groupControl4.Controls.Add(this.TX_CHARGE_RESNO_DC);
            this.groupControl4.Controls.Add(this.label22);
            this.groupControl4.Controls.Add(this.TX_MUSANG_DC);
            this.groupControl4.Controls.Add(this.CBO_YUMUSANG_CD);
            this.groupControl4.Location = new System.Drawing.Point(0, 381);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(872, 157);
            this.groupControl4.TabIndex = 703;
            this.groupControl4.Text = "접수정보";
            // 
            // groupControl5
            // 
            this.groupControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl5.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("groupControl5.CaptionImageOptions.SvgImage")));
            this.groupControl5.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.groupControl5.Controls.Add(this.label24);
            this.groupControl5.Controls.Add(this.label23);
            this.groupControl5.Controls.Add(this.label25);
            this.groupControl5.Controls.Add(this.label27);
            this.groupControl5.Controls.Add(this.LBL_MODIFY_NM);
            this.groupControl5.Controls.Add(this.label28);
            this.groupControl5.Controls.Add(this.label26);
            this.groupControl5.Controls.Add(this.CBO_CHARGE_DEPT_CD);
            this.groupControl5.Controls.Add(this.CBO_CHARGE_RESNO);
            this.groupControl5.Controls.Add(this.TX_CHAGE_RESNO_CONTACT_DC);
            this.groupControl5.Controls.Add(this.CBO_STATUS_CD);
            this.groupControl5.Controls.Add(this.TX_UPDT_USER_NM);
            this.groupControl5.Controls.Add(this.BTN_SMS);
            this.groupControl5.Controls.Add(this.TX_UPDT_DT);
            this.groupControl5.Controls.Add(this.REMINDER_CNT);
            this.groupControl5.Controls.Add(this.BTN_REMINDER_CNT);
            this.groupControl5.Location = new System.Drawing.Point(0, 544);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(872, 102);
            this.groupControl5.TabIndex = 704;
            this.groupControl5.Text = "담당정보 및 기타";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 36);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.PNL_HISTORY);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1349, 646);
            this.splitContainerControl1.SplitterPosition = 868;
            this.splitContainerControl1.TabIndex = 705;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.groupControl5);
            this.xtraScrollableControl1.Controls.Add(this.groupControl1);
            this.xtraScrollableControl1.Controls.Add(this.groupControl4);
            this.xtraScrollableControl1.Controls.Add(this.groupControl3);
            this.xtraScrollableControl1.Controls.Add(this.groupControl2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(868, 646);
            this.xtraScrollableControl1.TabIndex = 705;
            // 
            // PNL_HISTORY
            // 
            this.PNL_HISTORY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_HISTORY.Location = new System.Drawing.Point(0, 0);
            this.PNL_HISTORY.Name = "PNL_HISTORY";
            this.PNL_HISTORY.Size = new System.Drawing.Size(471, 646);
            this.PNL_HISTORY.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BTN_PRINT);
            this.panelControl1.Controls.Add(this.BTN_CLOSE_EDIT);
            this.panelControl1.Controls.Add(this.BTN_SAVE);
            this.panelControl1.Controls.Add(this.BTN_NEW);
            this.panelControl1.Controls.Add(this.BTN_CUST_OPEN);
            this.panelControl1.Controls.Add(this.BTN_HISTORY_CLEAR);
            this.panelControl1.Controls.Add(this.BTN_OPEN_LIST);
            this.panelControl1.Controls.Add(this.BTN_TREAT_OPEN);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1349, 33);
            this.panelControl1.TabIndex = 0;
            // 
            // BTN_PRINT
            // 
            this.BTN_PRINT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PRINT.ImageOptions.SvgImage")));
            this.BTN_PRINT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PRINT.Location = new System.Drawing.Point(0, 6);
            this.BTN_PRINT.Name = "BTN_PRINT";
            this.BTN_PRINT.Size = new System.Drawing.Size(109, 25);
            this.BTN_PRINT.TabIndex = 700;
            this.BTN_PRINT.Text = "작업완료확인서";
            this.BTN_PRINT.Click += new System.EventHandler(this.BTN_PRINT_Click);
            // 
            // CUST_TIMER
            // 
            this.CUST_TIMER.Interval = 10;
            this.CUST_TIMER.Tick += new System.EventHandler(this.CUST_TIMER_Tick);
            // 
            // AS_MAINSUM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FP_TREAT);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.FP_LIST);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "AS_MAINSUM";
            this.Size = new System.Drawing.Size(1349, 682);
            this.Load += new System.EventHandler(this.AS_MAINSUM_Load);
            this.Leave += new System.EventHandler(this.AS_MAINSUM_Leave);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.AS_MAINSUM_MouseClick);
            this.Resize += new System.EventHandler(this.AS_MAINSUM_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.FP_LIST)).EndInit();
            this.FP_LIST.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FPC_LIST)).EndInit();
            this.FPC_LIST.ResumeLayout(false);
            this.FPC_LIST.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT_GRID)).EndInit();
            this.LAYOUT_GRID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CHARGE_NM_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_RESNO_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LIST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_STATUS_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_COUNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_UPDT_USER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_UPDT_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REMINDER_CNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CHAGE_RESNO_CONTACT_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_RESNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CHARGE_DEPT_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CHARGE_RESNO_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_MUSANG_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_YUMUSANG_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPER_YUMUSANG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_M_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TYPE_L_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_M_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_METHOD_L_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_INSRT_USER_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_HHMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_RCP_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_RCP_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_REMARK_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_DETAIL_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_SS_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_M_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PUR_LOC_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PUR_DT_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADDRESS_DETAIL_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADDRESS_DC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ZIP_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FP_TREAT)).EndInit();
            this.FP_TREAT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FPC_TREAT)).EndInit();
            this.FPC_TREAT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LAYOUT_TREAT)).EndInit();
            this.LAYOUT_TREAT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CBO_SYMPTOM_L_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_FIX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_REMARK_DC_SIMPLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_TREAT_DC_SIMPLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_RCP_STATUS_SIMPLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TREAT_DT_SIMPLE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TREAT_DT_SIMPLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TREAT_STATUS_SIMPLE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.Utils.FlyoutPanel FP_LIST;
        private DevExpress.Utils.FlyoutPanelControl FPC_LIST;
        private DevExpress.XtraEditors.SimpleButton BTN_LIST_CLOSE;
        private DevExpress.XtraLayout.LayoutControl LAYOUT_GRID;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraEditors.TextEdit TX_CHARGE_NM_CON;
        private DevExpress.XtraEditors.TextEdit TX_RCP_RESNO_CON;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE_CON;
        private DevExpress.XtraGrid.GridControl GRID_LIST;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn YUMUSANG_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE1;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE2;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS_DETAIL_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_DT_DC;
        private DevExpress.XtraEditors.TextEdit TX_CUST_NM_CON;
        private DevExpress.XtraEditors.DateEdit DTP_FROM_DT;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_DEPT;
        private DevExpress.XtraEditors.SimpleButton BTN_CLEAR;
        private DevExpress.XtraEditors.DateEdit DTP_TO_DT;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.TextEdit TX_RCP_NB_CON;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_STATUS_CD;
        private DevExpress.XtraEditors.TextEdit TX_COUNT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit TX_UPDT_USER_NM;
        private DevExpress.XtraEditors.TextEdit TX_UPDT_DT;
        private DevExpress.XtraEditors.SimpleButton BTN_REMINDER_CNT;
        private DevExpress.XtraEditors.SpinEdit REMINDER_CNT;
        private DevExpress.XtraEditors.SimpleButton BTN_SMS;
        private DevExpress.XtraEditors.SimpleButton BTN_HISTORY_CLEAR;
        private DevExpress.XtraEditors.LookUpEdit CBO_STATUS_CD;
        private DevExpress.XtraEditors.TextEdit TX_CHAGE_RESNO_CONTACT_DC;
        private DevExpress.XtraEditors.LookUpEdit CBO_CHARGE_RESNO;
        private DevExpress.XtraEditors.LookUpEdit CBO_CHARGE_DEPT_CD;
        private DevExpress.XtraEditors.TextEdit TX_CHARGE_RESNO_DC;
        private DevExpress.XtraEditors.TextEdit TX_MUSANG_DC;
        private DevExpress.XtraEditors.LookUpEdit CBO_YUMUSANG_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_OPER_YUMUSANG;
        private DevExpress.XtraEditors.LookUpEdit CBO_TYPE_S_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_TYPE_M_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_TYPE_L_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_METHOD_S_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_METHOD_M_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_METHOD_L_CD;
        private DevExpress.XtraEditors.TextEdit TX_INSRT_USER_NM;
        private DevExpress.XtraEditors.TimeEdit TX_RCP_HHMM;
        private DevExpress.XtraEditors.DateEdit DTP_RCP_DT;
        private DevExpress.XtraEditors.TextEdit TX_RCP_NB;
        private DevExpress.XtraEditors.MemoEdit TX_REMARK_DC;
        private DevExpress.XtraEditors.MemoEdit TX_DETAIL_DC;
        private DevExpress.XtraEditors.LookUpEdit CBO_SYMPTOM_SS_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_SYMPTOM_S_CD;
        private DevExpress.XtraEditors.LookUpEdit CBO_SYMPTOM_M_CD;
        private DevExpress.XtraEditors.TextEdit TX_ITEM_DC;
        private DevExpress.XtraEditors.TextEdit TX_ITEM_CD;
        private DevExpress.XtraEditors.TextEdit TX_ITEM_NM;
        private DevExpress.XtraEditors.TextEdit TX_PUR_LOC_DC;
        private DevExpress.XtraEditors.TextEdit TX_PUR_DT_DC;
        private DevExpress.XtraEditors.LookUpEdit CBO_ITEMGRP_CD;
        private DevExpress.XtraEditors.TextEdit TX_ADDRESS_DETAIL_DC;
        private DevExpress.XtraEditors.TextEdit TX_ADDRESS_DC;
        private DevExpress.XtraEditors.TextEdit TX_ZIP_CD;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE2;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE1;
        private DevExpress.XtraEditors.TextEdit TX_CUST_NM;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl LBL_TECH;
        private DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.LabelControl label46;
        private DevExpress.XtraEditors.LabelControl label44;
        private DevExpress.XtraEditors.LabelControl label26;
        private DevExpress.XtraEditors.LabelControl label28;
        private DevExpress.XtraEditors.LabelControl LBL_MODIFY_NM;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl label27;
        private DevExpress.XtraEditors.LabelControl label25;
        private DevExpress.XtraEditors.LabelControl label22;
        private DevExpress.XtraEditors.LabelControl labelOPER_YUMUSANG2;
        private DevExpress.XtraEditors.LabelControl labelOPER_YUMUSANG1;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraEditors.LabelControl label11;
        private DevExpress.XtraEditors.LabelControl label41;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label24;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl label29;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.LabelControl lbl_type;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.LabelControl label23;
        private DevExpress.XtraEditors.LabelControl label14;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_NEW;
        private DevExpress.XtraEditors.SimpleButton BTN_CLOSE_EDIT;
        private DevExpress.Utils.FlyoutPanel FP_TREAT;
        private DevExpress.Utils.FlyoutPanelControl FPC_TREAT;
        private DevExpress.XtraEditors.SimpleButton BTN_CLOSE_TREAT;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE_TREAT;
        private DevExpress.XtraLayout.LayoutControl LAYOUT_TREAT;
        private DevExpress.XtraEditors.LookUpEdit CBO_RCP_STATUS_SIMPLE;
        private DevExpress.XtraEditors.DateEdit DTP_TREAT_DT_SIMPLE;
        private DevExpress.XtraEditors.LookUpEdit CBO_TREAT_STATUS_SIMPLE;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.MemoEdit TX_REMARK_DC_SIMPLE;
        private DevExpress.XtraEditors.MemoEdit TX_TREAT_DC_SIMPLE;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.CheckEdit CHK_FIX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.LookUpEdit CBO_SYMPTOM_L_CD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SimpleButton BTN_CUST_OPEN;
        private DevExpress.XtraEditors.SimpleButton BTN_OPEN_LIST;
        private DevExpress.XtraEditors.SimpleButton BTN_TREAT_OPEN;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.XtraScrollableControl PNL_HISTORY;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton BTN_PRINT;
        private System.Windows.Forms.Timer CUST_TIMER;
        private DevExpress.XtraGrid.Columns.GridColumn COPY_NEW;
    }
}
