namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MAINTREAT
    {
        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINTREAT));
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.AS_MAINTREATlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TX_ADD_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_ADD_DETAIL_CON = new DevExpress.XtraEditors.TextEdit();
            this.BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.TX_CUST_PHONE1_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.CBO_STATUS_CD_CON = new DevExpress.XtraEditors.TokenEdit();
            this.CBO_TSTATUS_CD_CON = new DevExpress.XtraEditors.TokenEdit();
            this.CBO_DEPT = new DevExpress.XtraEditors.TokenEdit();
            this.CK_TYPE_S_CD = new DevExpress.XtraEditors.TokenEdit();
            this.CK_CHARGE_NM = new DevExpress.XtraEditors.TokenEdit();
            this.DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            this.DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            this.GRID_LIST = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PHOTO_COUNT_FG3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_HAS_PHOTO = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.SVG_PHOTO = new DevExpress.Utils.SvgImageCollection(this.components);
            this.CHK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.D_DAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YUMUSANG_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_RESNO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METHOD_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METHOD_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.METHOD_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYMPTOM_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYMPTOM_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_PHONE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_PHONE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ZIP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADDRESS_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ADDRESS_DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MUSANG_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_DT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PUR_LOC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LONG_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SERIAL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.INSRT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_RESNO_CONTACT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UPDT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.T_TREAT_STATUS_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_RESNO_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_SERIAL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_AM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_AM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_TREAT_AM3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_LONG_DIST_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_YESNO = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.T_LONG_DIST_CONFIRM_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_NIGHT_SURCHARGE_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_MNG_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_CLOSE_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_CALC_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_INSRT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_INSRT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_INSRT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_UPDT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_UPDT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_UPDT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHK_NOT_FINISHED = new DevExpress.XtraEditors.CheckEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.TX_RCP_NB_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_NM_CON = new DevExpress.XtraEditors.TextEdit();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.PL_HEADER = new bririTro.UX_ASCOSTEL.AS_GENERAL_MAIN();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.PL_TREAT = new bririTro.UX_ASCOSTEL.AS_GENERAL_TREAT();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.DOCK = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.DP_DETAIL = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DTP_TO_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_FROM_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRID_LISTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CHK_NOT_FINISHEDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TX_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_RCP_NB_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_CUST_NM_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_CUST_PHONE1_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_ADD_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_ADD_DETAIL_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.CK_STATUS_CD = new DevExpress.XtraEditors.TokenEdit();
            this.CK_T_STATUS_CD = new DevExpress.XtraEditors.TokenEdit();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINTREATlayoutControl1ConvertedLayout)).BeginInit();
            this.AS_MAINTREATlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_DETAIL_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS_CD_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TSTATUS_CD_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TYPE_S_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_CHARGE_NM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LIST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_HAS_PHOTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_PHOTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_YESNO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NOT_FINISHED.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LISTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NOT_FINISHEDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_DETAIL_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_STATUS_CD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_T_STATUS_CD.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // AS_MAINTREATlayoutControl1ConvertedLayout
            // 
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.TX_ADD_CON);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.TX_ADD_DETAIL_CON);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CLEAR);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_PHONE1_CON);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCH);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.CBO_STATUS_CD_CON);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.CBO_TSTATUS_CD_CON);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.CBO_DEPT);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.CK_TYPE_S_CD);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.CK_CHARGE_NM);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.DTP_TO_DT);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.DTP_FROM_DT);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.GRID_LIST);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.CHK_NOT_FINISHED);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.TX_RCP_NB_CON);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_NM_CON);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Controls.Add(this.svgImageBox1);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Name = "AS_MAINTREATlayoutControl1ConvertedLayout";
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.AS_MAINTREATlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1157, 531);
            this.AS_MAINTREATlayoutControl1ConvertedLayout.TabIndex = 248;
            // 
            // TX_ADD_CON
            // 
            this.TX_ADD_CON.Location = new System.Drawing.Point(832, 47);
            this.TX_ADD_CON.Name = "TX_ADD_CON";
            this.TX_ADD_CON.Size = new System.Drawing.Size(188, 20);
            this.TX_ADD_CON.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.TX_ADD_CON.TabIndex = 4;
            this.TX_ADD_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATA_SUB_REFLASH);
            // 
            // TX_ADD_DETAIL_CON
            // 
            this.TX_ADD_DETAIL_CON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TX_ADD_DETAIL_CON.Location = new System.Drawing.Point(832, 77);
            this.TX_ADD_DETAIL_CON.Name = "TX_ADD_DETAIL_CON";
            this.TX_ADD_DETAIL_CON.Size = new System.Drawing.Size(188, 20);
            this.TX_ADD_DETAIL_CON.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.TX_ADD_DETAIL_CON.TabIndex = 5;
            this.TX_ADD_DETAIL_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATA_SUB_REFLASH);
            // 
            // BTN_CLEAR
            // 
            this.BTN_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage")));
            this.BTN_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLEAR.Location = new System.Drawing.Point(958, 15);
            this.BTN_CLEAR.Name = "BTN_CLEAR";
            this.BTN_CLEAR.Size = new System.Drawing.Size(86, 22);
            this.BTN_CLEAR.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.BTN_CLEAR.TabIndex = 8;
            this.BTN_CLEAR.Text = "초기화";
            this.BTN_CLEAR.Click += new System.EventHandler(this.BTN_CLEAR_Click);
            // 
            // TX_CUST_PHONE1_CON
            // 
            this.TX_CUST_PHONE1_CON.Location = new System.Drawing.Point(582, 47);
            this.TX_CUST_PHONE1_CON.Name = "TX_CUST_PHONE1_CON";
            this.TX_CUST_PHONE1_CON.Size = new System.Drawing.Size(173, 20);
            this.TX_CUST_PHONE1_CON.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.TX_CUST_PHONE1_CON.TabIndex = 3;
            this.TX_CUST_PHONE1_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATA_SUB_REFLASH);
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(65, 78);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(978, 20);
            this.TX_SEARCH.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.TX_SEARCH.TabIndex = 77;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_SEARCH_KeyDown);
            // 
            // CBO_STATUS_CD_CON
            // 
            this.CBO_STATUS_CD_CON.Location = new System.Drawing.Point(499, 16);
            this.CBO_STATUS_CD_CON.Name = "CBO_STATUS_CD_CON";
            this.CBO_STATUS_CD_CON.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.Fixed;
            this.CBO_STATUS_CD_CON.Properties.DisplayMember = "Value";
            this.CBO_STATUS_CD_CON.Properties.MaxExpandLines = 1;
            this.CBO_STATUS_CD_CON.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CBO_STATUS_CD_CON.Properties.Separators.AddRange(new string[] {
            ","});
            this.CBO_STATUS_CD_CON.Properties.ValueMember = "Value";
            this.CBO_STATUS_CD_CON.Size = new System.Drawing.Size(153, 20);
            this.CBO_STATUS_CD_CON.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.CBO_STATUS_CD_CON.TabIndex = 453;
            // 
            // CBO_TSTATUS_CD_CON
            // 
            this.CBO_TSTATUS_CD_CON.Location = new System.Drawing.Point(729, 16);
            this.CBO_TSTATUS_CD_CON.Name = "CBO_TSTATUS_CD_CON";
            this.CBO_TSTATUS_CD_CON.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.Fixed;
            this.CBO_TSTATUS_CD_CON.Properties.DisplayMember = "Value";
            this.CBO_TSTATUS_CD_CON.Properties.MaxExpandLines = 1;
            this.CBO_TSTATUS_CD_CON.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CBO_TSTATUS_CD_CON.Properties.Separators.AddRange(new string[] {
            ","});
            this.CBO_TSTATUS_CD_CON.Properties.ValueMember = "Value";
            this.CBO_TSTATUS_CD_CON.Size = new System.Drawing.Size(153, 20);
            this.CBO_TSTATUS_CD_CON.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.CBO_TSTATUS_CD_CON.TabIndex = 453;
            // 
            // CBO_DEPT
            // 
            this.CBO_DEPT.Location = new System.Drawing.Point(332, 77);
            this.CBO_DEPT.Name = "CBO_DEPT";
            this.CBO_DEPT.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.Fixed;
            this.CBO_DEPT.Properties.DisplayMember = "DEPT_NM";
            this.CBO_DEPT.Properties.MaxExpandLines = 1;
            this.CBO_DEPT.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CBO_DEPT.Properties.Separators.AddRange(new string[] {
            ","});
            this.CBO_DEPT.Properties.ValueMember = "DEPT_CD";
            this.CBO_DEPT.Size = new System.Drawing.Size(173, 20);
            this.CBO_DEPT.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.CBO_DEPT.TabIndex = 453;
            // 
            // CK_TYPE_S_CD
            // 
            this.CK_TYPE_S_CD.Location = new System.Drawing.Point(82, 77);
            this.CK_TYPE_S_CD.Name = "CK_TYPE_S_CD";
            this.CK_TYPE_S_CD.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.Fixed;
            this.CK_TYPE_S_CD.Properties.DisplayMember = "Code";
            this.CK_TYPE_S_CD.Properties.MaxExpandLines = 1;
            this.CK_TYPE_S_CD.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CK_TYPE_S_CD.Properties.Separators.AddRange(new string[] {
            ","});
            this.CK_TYPE_S_CD.Properties.ValueMember = "Code";
            this.CK_TYPE_S_CD.Size = new System.Drawing.Size(173, 20);
            this.CK_TYPE_S_CD.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.CK_TYPE_S_CD.TabIndex = 453;
            // 
            // CK_CHARGE_NM
            // 
            this.CK_CHARGE_NM.Location = new System.Drawing.Point(582, 77);
            this.CK_CHARGE_NM.Name = "CK_CHARGE_NM";
            this.CK_CHARGE_NM.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.Fixed;
            this.CK_CHARGE_NM.Properties.DisplayMember = "USER_NM";
            this.CK_CHARGE_NM.Properties.MaxExpandLines = 1;
            this.CK_CHARGE_NM.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CK_CHARGE_NM.Properties.Separators.AddRange(new string[] {
            ","});
            this.CK_CHARGE_NM.Properties.ValueMember = "RESNO";
            this.CK_CHARGE_NM.Size = new System.Drawing.Size(173, 20);
            this.CK_CHARGE_NM.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.CK_CHARGE_NM.TabIndex = 453;
            // 
            // DTP_TO_DT
            // 
            this.DTP_TO_DT.EditValue = null;
            this.DTP_TO_DT.Location = new System.Drawing.Point(229, 16);
            this.DTP_TO_DT.Name = "DTP_TO_DT";
            this.DTP_TO_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TO_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_TO_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_TO_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_TO_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_TO_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_TO_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_TO_DT.Size = new System.Drawing.Size(112, 20);
            this.DTP_TO_DT.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.DTP_TO_DT.TabIndex = 76;
            // 
            // DTP_FROM_DT
            // 
            this.DTP_FROM_DT.EditValue = null;
            this.DTP_FROM_DT.Location = new System.Drawing.Point(82, 16);
            this.DTP_FROM_DT.Name = "DTP_FROM_DT";
            this.DTP_FROM_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_FROM_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_FROM_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_FROM_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_FROM_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_FROM_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_FROM_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_FROM_DT.Size = new System.Drawing.Size(123, 20);
            this.DTP_FROM_DT.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.DTP_FROM_DT.TabIndex = 74;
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
            this.RI_YESNO,
            this.RI_HAS_PHOTO});
            this.GRID_LIST.Size = new System.Drawing.Size(1133, 413);
            this.GRID_LIST.TabIndex = 168;
            this.GRID_LIST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PHOTO_COUNT_FG3,
            this.CHK,
            this.MODE,
            this.IDID,
            this.ROW_NUM,
            this.RCP_NB,
            this.D_DAY,
            this.RCP_DTD,
            this.INSRT_USER_NM,
            this.STATUS_CD,
            this.YUMUSANG_CD,
            this.CHARGE_DEPT_NM,
            this.CHARGE_RESNO_NM,
            this.ITEMGRP_CD,
            this.ITEM_NM,
            this.ITEM_CD,
            this.ITEM_DC,
            this.TYPE_S_CD,
            this.METHOD_L_CD,
            this.METHOD_M_CD,
            this.METHOD_S_CD,
            this.SYMPTOM_L_CD,
            this.SYMPTOM_M_CD,
            this.SYMPTOM_S_CD,
            this.CUST_NM,
            this.CUST_PHONE1,
            this.CUST_PHONE2,
            this.ZIP_CD,
            this.ADDRESS_DC,
            this.ADDRESS_DETAIL_DC,
            this.DETAIL_DC,
            this.REMARK_DC,
            this.MUSANG_DC,
            this.PUR_DT_DC,
            this.PUR_LOC_DC,
            this.INSRT_DT,
            this.RCP_DT,
            this.LONG_YN,
            this.UNIT_DC,
            this.SERIAL_NO,
            this.INSRT_RESNO,
            this.TYPE_L_CD,
            this.TYPE_M_CD,
            this.CHARGE_RESNO_CONTACT_DC,
            this.CHARGE_DEPT_CD,
            this.CHARGE_RESNO,
            this.UPDT_RESNO,
            this.UPDT_USER_NM,
            this.UPDT_DT,
            this.T_IDID,
            this.T_TREAT_NB,
            this.T_TREAT_DT,
            this.T_TREAT_DTD,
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
            this.T_TREAT_STATUS_FG,
            this.T_TREAT_DC,
            this.T_REMARK_DC,
            this.CHARGE_RESNO_DC,
            this.T_SERIAL_NO,
            this.T_TREAT_AM1,
            this.T_TREAT_AM2,
            this.T_TREAT_AM3,
            this.T_LONG_DIST_YN,
            this.T_LONG_DIST_CONFIRM_YN,
            this.T_NIGHT_SURCHARGE_YN,
            this.T_MNG_NM,
            this.T_CLOSE_YN,
            this.T_CALC_YN,
            this.T_INSRT_RESNO,
            this.T_INSRT_USER_NM,
            this.T_INSRT_DTD,
            this.T_UPDT_RESNO,
            this.T_UPDT_USER_NM,
            this.T_UPDT_DT});
            this.masterView.GridControl = this.GRID_LIST;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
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
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.masterView_FocusedRowChanged);
            this.masterView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.masterView_CustomUnboundColumnData);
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
            this.CHK.Caption = "CHK";
            this.CHK.FieldName = "CHK";
            this.CHK.Name = "CHK";
            this.CHK.Width = 32;
            // 
            // MODE
            // 
            this.MODE.Caption = "MODE";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.Width = 41;
            // 
            // IDID
            // 
            this.IDID.Caption = "IDID";
            this.IDID.FieldName = "IDID";
            this.IDID.Name = "IDID";
            this.IDID.Width = 39;
            // 
            // ROW_NUM
            // 
            this.ROW_NUM.Caption = "순번";
            this.ROW_NUM.FieldName = "ROW_NUM";
            this.ROW_NUM.Name = "ROW_NUM";
            this.ROW_NUM.Visible = true;
            this.ROW_NUM.VisibleIndex = 1;
            this.ROW_NUM.Width = 41;
            // 
            // RCP_NB
            // 
            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.Visible = true;
            this.RCP_NB.VisibleIndex = 2;
            this.RCP_NB.Width = 115;
            // 
            // D_DAY
            // 
            this.D_DAY.AppearanceCell.Options.UseTextOptions = true;
            this.D_DAY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.D_DAY.Caption = "D-DAY";
            this.D_DAY.FieldName = "D_DAY";
            this.D_DAY.Name = "D_DAY";
            this.D_DAY.UnboundDataType = typeof(string);
            this.D_DAY.Visible = true;
            this.D_DAY.VisibleIndex = 3;
            this.D_DAY.Width = 60;
            // 
            // RCP_DTD
            // 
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
            this.INSRT_USER_NM.Caption = "접수자";
            this.INSRT_USER_NM.FieldName = "INSRT_USER_NM";
            this.INSRT_USER_NM.Name = "INSRT_USER_NM";
            this.INSRT_USER_NM.Visible = true;
            this.INSRT_USER_NM.VisibleIndex = 5;
            // 
            // STATUS_CD
            // 
            this.STATUS_CD.Caption = "접수상태";
            this.STATUS_CD.FieldName = "STATUS_CD";
            this.STATUS_CD.Name = "STATUS_CD";
            this.STATUS_CD.Visible = true;
            this.STATUS_CD.VisibleIndex = 6;
            this.STATUS_CD.Width = 104;
            // 
            // YUMUSANG_CD
            // 
            this.YUMUSANG_CD.Caption = "유무상구분";
            this.YUMUSANG_CD.FieldName = "YUMUSANG_CD";
            this.YUMUSANG_CD.Name = "YUMUSANG_CD";
            this.YUMUSANG_CD.Visible = true;
            this.YUMUSANG_CD.VisibleIndex = 7;
            this.YUMUSANG_CD.Width = 76;
            // 
            // CHARGE_DEPT_NM
            // 
            this.CHARGE_DEPT_NM.Caption = "담당부서";
            this.CHARGE_DEPT_NM.FieldName = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Name = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Visible = true;
            this.CHARGE_DEPT_NM.VisibleIndex = 8;
            this.CHARGE_DEPT_NM.Width = 150;
            // 
            // CHARGE_RESNO_NM
            // 
            this.CHARGE_RESNO_NM.Caption = "담당자명";
            this.CHARGE_RESNO_NM.FieldName = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.Name = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.Visible = true;
            this.CHARGE_RESNO_NM.VisibleIndex = 9;
            this.CHARGE_RESNO_NM.Width = 69;
            // 
            // ITEMGRP_CD
            // 
            this.ITEMGRP_CD.Caption = "품목군";
            this.ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            this.ITEMGRP_CD.Name = "ITEMGRP_CD";
            this.ITEMGRP_CD.Visible = true;
            this.ITEMGRP_CD.VisibleIndex = 10;
            this.ITEMGRP_CD.Width = 114;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.Caption = "품목명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 11;
            this.ITEM_NM.Width = 239;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.Caption = "품번";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 12;
            this.ITEM_CD.Width = 111;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 13;
            this.ITEM_DC.Width = 213;
            // 
            // TYPE_S_CD
            // 
            this.TYPE_S_CD.Caption = "납품처(소)";
            this.TYPE_S_CD.FieldName = "TYPE_S_CD";
            this.TYPE_S_CD.Name = "TYPE_S_CD";
            this.TYPE_S_CD.Visible = true;
            this.TYPE_S_CD.VisibleIndex = 14;
            this.TYPE_S_CD.Width = 90;
            // 
            // METHOD_L_CD
            // 
            this.METHOD_L_CD.Caption = "접수방법(대)";
            this.METHOD_L_CD.FieldName = "METHOD_L_CD";
            this.METHOD_L_CD.Name = "METHOD_L_CD";
            this.METHOD_L_CD.Visible = true;
            this.METHOD_L_CD.VisibleIndex = 15;
            this.METHOD_L_CD.Width = 84;
            // 
            // METHOD_M_CD
            // 
            this.METHOD_M_CD.Caption = "접수방법(중)";
            this.METHOD_M_CD.FieldName = "METHOD_M_CD";
            this.METHOD_M_CD.Name = "METHOD_M_CD";
            this.METHOD_M_CD.Visible = true;
            this.METHOD_M_CD.VisibleIndex = 16;
            this.METHOD_M_CD.Width = 84;
            // 
            // METHOD_S_CD
            // 
            this.METHOD_S_CD.Caption = "접수방법(소)";
            this.METHOD_S_CD.FieldName = "METHOD_S_CD";
            this.METHOD_S_CD.Name = "METHOD_S_CD";
            this.METHOD_S_CD.Visible = true;
            this.METHOD_S_CD.VisibleIndex = 17;
            this.METHOD_S_CD.Width = 84;
            // 
            // SYMPTOM_L_CD
            // 
            this.SYMPTOM_L_CD.Caption = "증상(대)";
            this.SYMPTOM_L_CD.FieldName = "SYMPTOM_L_CD";
            this.SYMPTOM_L_CD.Name = "SYMPTOM_L_CD";
            this.SYMPTOM_L_CD.Visible = true;
            this.SYMPTOM_L_CD.VisibleIndex = 18;
            // 
            // SYMPTOM_M_CD
            // 
            this.SYMPTOM_M_CD.Caption = "증상(중)";
            this.SYMPTOM_M_CD.FieldName = "SYMPTOM_M_CD";
            this.SYMPTOM_M_CD.Name = "SYMPTOM_M_CD";
            this.SYMPTOM_M_CD.Visible = true;
            this.SYMPTOM_M_CD.VisibleIndex = 19;
            // 
            // SYMPTOM_S_CD
            // 
            this.SYMPTOM_S_CD.Caption = "증상(소)";
            this.SYMPTOM_S_CD.FieldName = "SYMPTOM_S_CD";
            this.SYMPTOM_S_CD.Name = "SYMPTOM_S_CD";
            this.SYMPTOM_S_CD.Visible = true;
            this.SYMPTOM_S_CD.VisibleIndex = 20;
            // 
            // CUST_NM
            // 
            this.CUST_NM.Caption = "고객명";
            this.CUST_NM.FieldName = "CUST_NM";
            this.CUST_NM.Name = "CUST_NM";
            this.CUST_NM.Visible = true;
            this.CUST_NM.VisibleIndex = 21;
            this.CUST_NM.Width = 81;
            // 
            // CUST_PHONE1
            // 
            this.CUST_PHONE1.Caption = "대표번호";
            this.CUST_PHONE1.FieldName = "CUST_PHONE1";
            this.CUST_PHONE1.Name = "CUST_PHONE1";
            this.CUST_PHONE1.Visible = true;
            this.CUST_PHONE1.VisibleIndex = 22;
            this.CUST_PHONE1.Width = 83;
            // 
            // CUST_PHONE2
            // 
            this.CUST_PHONE2.Caption = "연락처";
            this.CUST_PHONE2.FieldName = "CUST_PHONE2";
            this.CUST_PHONE2.Name = "CUST_PHONE2";
            this.CUST_PHONE2.Visible = true;
            this.CUST_PHONE2.VisibleIndex = 23;
            this.CUST_PHONE2.Width = 87;
            // 
            // ZIP_CD
            // 
            this.ZIP_CD.Caption = "우편번호";
            this.ZIP_CD.FieldName = "ZIP_CD";
            this.ZIP_CD.Name = "ZIP_CD";
            this.ZIP_CD.Visible = true;
            this.ZIP_CD.VisibleIndex = 24;
            this.ZIP_CD.Width = 61;
            // 
            // ADDRESS_DC
            // 
            this.ADDRESS_DC.Caption = "주소";
            this.ADDRESS_DC.FieldName = "ADDRESS_DC";
            this.ADDRESS_DC.Name = "ADDRESS_DC";
            this.ADDRESS_DC.Visible = true;
            this.ADDRESS_DC.VisibleIndex = 25;
            this.ADDRESS_DC.Width = 277;
            // 
            // ADDRESS_DETAIL_DC
            // 
            this.ADDRESS_DETAIL_DC.Caption = "주소 상세";
            this.ADDRESS_DETAIL_DC.FieldName = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.Name = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.Visible = true;
            this.ADDRESS_DETAIL_DC.VisibleIndex = 26;
            this.ADDRESS_DETAIL_DC.Width = 211;
            // 
            // DETAIL_DC
            // 
            this.DETAIL_DC.Caption = "접수내역";
            this.DETAIL_DC.FieldName = "DETAIL_DC";
            this.DETAIL_DC.Name = "DETAIL_DC";
            this.DETAIL_DC.Visible = true;
            this.DETAIL_DC.VisibleIndex = 27;
            this.DETAIL_DC.Width = 235;
            // 
            // REMARK_DC
            // 
            this.REMARK_DC.Caption = "특이사항";
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.Visible = true;
            this.REMARK_DC.VisibleIndex = 28;
            this.REMARK_DC.Width = 190;
            // 
            // MUSANG_DC
            // 
            this.MUSANG_DC.Caption = "무상기간";
            this.MUSANG_DC.FieldName = "MUSANG_DC";
            this.MUSANG_DC.Name = "MUSANG_DC";
            this.MUSANG_DC.Visible = true;
            this.MUSANG_DC.VisibleIndex = 29;
            // 
            // PUR_DT_DC
            // 
            this.PUR_DT_DC.Caption = "구매일";
            this.PUR_DT_DC.FieldName = "PUR_DT_DC";
            this.PUR_DT_DC.Name = "PUR_DT_DC";
            this.PUR_DT_DC.Visible = true;
            this.PUR_DT_DC.VisibleIndex = 30;
            this.PUR_DT_DC.Width = 89;
            // 
            // PUR_LOC_DC
            // 
            this.PUR_LOC_DC.Caption = "구매장소";
            this.PUR_LOC_DC.FieldName = "PUR_LOC_DC";
            this.PUR_LOC_DC.Name = "PUR_LOC_DC";
            this.PUR_LOC_DC.Visible = true;
            this.PUR_LOC_DC.VisibleIndex = 31;
            this.PUR_LOC_DC.Width = 94;
            // 
            // INSRT_DT
            // 
            this.INSRT_DT.Caption = "접수일";
            this.INSRT_DT.DisplayFormat.FormatString = "d";
            this.INSRT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.INSRT_DT.FieldName = "INSRT_DT";
            this.INSRT_DT.Name = "INSRT_DT";
            this.INSRT_DT.Width = 71;
            // 
            // RCP_DT
            // 
            this.RCP_DT.Caption = "접수일";
            this.RCP_DT.FieldName = "RCP_DT";
            this.RCP_DT.Name = "RCP_DT";
            this.RCP_DT.Width = 76;
            // 
            // LONG_YN
            // 
            this.LONG_YN.Caption = "장거리";
            this.LONG_YN.FieldName = "LONG_YN";
            this.LONG_YN.Name = "LONG_YN";
            this.LONG_YN.Width = 48;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.Width = 42;
            // 
            // SERIAL_NO
            // 
            this.SERIAL_NO.Caption = "SERIAL NO";
            this.SERIAL_NO.FieldName = "SERIAL_NO";
            this.SERIAL_NO.Name = "SERIAL_NO";
            this.SERIAL_NO.Width = 84;
            // 
            // INSRT_RESNO
            // 
            this.INSRT_RESNO.Caption = "접수ID";
            this.INSRT_RESNO.FieldName = "INSRT_RESNO";
            this.INSRT_RESNO.Name = "INSRT_RESNO";
            this.INSRT_RESNO.Width = 74;
            // 
            // TYPE_L_CD
            // 
            this.TYPE_L_CD.Caption = "납품처(대)";
            this.TYPE_L_CD.FieldName = "TYPE_L_CD";
            this.TYPE_L_CD.Name = "TYPE_L_CD";
            this.TYPE_L_CD.Visible = true;
            this.TYPE_L_CD.VisibleIndex = 32;
            this.TYPE_L_CD.Width = 86;
            // 
            // TYPE_M_CD
            // 
            this.TYPE_M_CD.Caption = "납품처(중)";
            this.TYPE_M_CD.FieldName = "TYPE_M_CD";
            this.TYPE_M_CD.Name = "TYPE_M_CD";
            this.TYPE_M_CD.Visible = true;
            this.TYPE_M_CD.VisibleIndex = 33;
            this.TYPE_M_CD.Width = 86;
            // 
            // CHARGE_RESNO_CONTACT_DC
            // 
            this.CHARGE_RESNO_CONTACT_DC.Caption = "연락처";
            this.CHARGE_RESNO_CONTACT_DC.FieldName = "CHARGE_RESNO_CONTACT_DC";
            this.CHARGE_RESNO_CONTACT_DC.Name = "CHARGE_RESNO_CONTACT_DC";
            this.CHARGE_RESNO_CONTACT_DC.Visible = true;
            this.CHARGE_RESNO_CONTACT_DC.VisibleIndex = 34;
            this.CHARGE_RESNO_CONTACT_DC.Width = 84;
            // 
            // CHARGE_DEPT_CD
            // 
            this.CHARGE_DEPT_CD.Caption = "담당부서";
            this.CHARGE_DEPT_CD.FieldName = "CHARGE_DEPT_CD";
            this.CHARGE_DEPT_CD.Name = "CHARGE_DEPT_CD";
            this.CHARGE_DEPT_CD.Width = 57;
            // 
            // CHARGE_RESNO
            // 
            this.CHARGE_RESNO.Caption = "담당ID";
            this.CHARGE_RESNO.FieldName = "CHARGE_RESNO";
            this.CHARGE_RESNO.Name = "CHARGE_RESNO";
            this.CHARGE_RESNO.Width = 72;
            // 
            // UPDT_RESNO
            // 
            this.UPDT_RESNO.Caption = "수정자ID";
            this.UPDT_RESNO.FieldName = "UPDT_RESNO";
            this.UPDT_RESNO.Name = "UPDT_RESNO";
            this.UPDT_RESNO.Width = 70;
            // 
            // UPDT_USER_NM
            // 
            this.UPDT_USER_NM.Caption = "수정자";
            this.UPDT_USER_NM.FieldName = "UPDT_USER_NM";
            this.UPDT_USER_NM.Name = "UPDT_USER_NM";
            this.UPDT_USER_NM.Width = 71;
            // 
            // UPDT_DT
            // 
            this.UPDT_DT.Caption = "수정일시";
            this.UPDT_DT.DisplayFormat.FormatString = "d";
            this.UPDT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.UPDT_DT.FieldName = "UPDT_DT";
            this.UPDT_DT.Name = "UPDT_DT";
            this.UPDT_DT.Width = 81;
            // 
            // T_IDID
            // 
            this.T_IDID.Caption = "조치IDID";
            this.T_IDID.FieldName = "T_IDID";
            this.T_IDID.Name = "T_IDID";
            this.T_IDID.Width = 57;
            // 
            // T_TREAT_NB
            // 
            this.T_TREAT_NB.Caption = "조치번호";
            this.T_TREAT_NB.FieldName = "T_TREAT_NB";
            this.T_TREAT_NB.Name = "T_TREAT_NB";
            this.T_TREAT_NB.Width = 103;
            // 
            // T_TREAT_DT
            // 
            this.T_TREAT_DT.Caption = "조치일";
            this.T_TREAT_DT.FieldName = "T_TREAT_DT";
            this.T_TREAT_DT.Name = "T_TREAT_DT";
            this.T_TREAT_DT.Width = 66;
            // 
            // T_TREAT_DTD
            // 
            this.T_TREAT_DTD.Caption = "조치일";
            this.T_TREAT_DTD.DisplayFormat.FormatString = "d";
            this.T_TREAT_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.T_TREAT_DTD.FieldName = "T_TREAT_DTD";
            this.T_TREAT_DTD.Name = "T_TREAT_DTD";
            this.T_TREAT_DTD.Visible = true;
            this.T_TREAT_DTD.VisibleIndex = 35;
            this.T_TREAT_DTD.Width = 73;
            // 
            // T_SYMPTOM_M_CD
            // 
            this.T_SYMPTOM_M_CD.Caption = "확인증상(중)";
            this.T_SYMPTOM_M_CD.FieldName = "T_SYMPTOM_M_CD";
            this.T_SYMPTOM_M_CD.Name = "T_SYMPTOM_M_CD";
            this.T_SYMPTOM_M_CD.Visible = true;
            this.T_SYMPTOM_M_CD.VisibleIndex = 36;
            this.T_SYMPTOM_M_CD.Width = 81;
            // 
            // T_SYMPTOM_S_CD
            // 
            this.T_SYMPTOM_S_CD.Caption = "확인증상(소)";
            this.T_SYMPTOM_S_CD.FieldName = "T_SYMPTOM_S_CD";
            this.T_SYMPTOM_S_CD.Name = "T_SYMPTOM_S_CD";
            this.T_SYMPTOM_S_CD.Visible = true;
            this.T_SYMPTOM_S_CD.VisibleIndex = 37;
            this.T_SYMPTOM_S_CD.Width = 88;
            // 
            // T_TREAT_FG1
            // 
            this.T_TREAT_FG1.Caption = "조치구분1";
            this.T_TREAT_FG1.FieldName = "T_TREAT_FG1";
            this.T_TREAT_FG1.Name = "T_TREAT_FG1";
            this.T_TREAT_FG1.Visible = true;
            this.T_TREAT_FG1.VisibleIndex = 38;
            this.T_TREAT_FG1.Width = 84;
            // 
            // T_TREAT_S_CD
            // 
            this.T_TREAT_S_CD.Caption = "조치1";
            this.T_TREAT_S_CD.FieldName = "T_TREAT_S_CD";
            this.T_TREAT_S_CD.Name = "T_TREAT_S_CD";
            this.T_TREAT_S_CD.Visible = true;
            this.T_TREAT_S_CD.VisibleIndex = 39;
            this.T_TREAT_S_CD.Width = 87;
            // 
            // T_TREAT_FG2
            // 
            this.T_TREAT_FG2.Caption = "조치구분2";
            this.T_TREAT_FG2.FieldName = "T_TREAT_FG2";
            this.T_TREAT_FG2.Name = "T_TREAT_FG2";
            this.T_TREAT_FG2.Visible = true;
            this.T_TREAT_FG2.VisibleIndex = 40;
            this.T_TREAT_FG2.Width = 85;
            // 
            // T_TREAT_S_CD2
            // 
            this.T_TREAT_S_CD2.Caption = "조치2";
            this.T_TREAT_S_CD2.FieldName = "T_TREAT_S_CD2";
            this.T_TREAT_S_CD2.Name = "T_TREAT_S_CD2";
            this.T_TREAT_S_CD2.Visible = true;
            this.T_TREAT_S_CD2.VisibleIndex = 41;
            this.T_TREAT_S_CD2.Width = 91;
            // 
            // T_TREAT_FG3
            // 
            this.T_TREAT_FG3.Caption = "조치구분3";
            this.T_TREAT_FG3.FieldName = "T_TREAT_FG3";
            this.T_TREAT_FG3.Name = "T_TREAT_FG3";
            this.T_TREAT_FG3.Visible = true;
            this.T_TREAT_FG3.VisibleIndex = 42;
            this.T_TREAT_FG3.Width = 99;
            // 
            // T_TREAT_S_CD3
            // 
            this.T_TREAT_S_CD3.Caption = "조치3";
            this.T_TREAT_S_CD3.FieldName = "T_TREAT_S_CD3";
            this.T_TREAT_S_CD3.Name = "T_TREAT_S_CD3";
            this.T_TREAT_S_CD3.Visible = true;
            this.T_TREAT_S_CD3.VisibleIndex = 43;
            // 
            // T_REASON_CD
            // 
            this.T_REASON_CD.Caption = "서비스귀책";
            this.T_REASON_CD.FieldName = "T_REASON_CD";
            this.T_REASON_CD.Name = "T_REASON_CD";
            this.T_REASON_CD.Visible = true;
            this.T_REASON_CD.VisibleIndex = 44;
            this.T_REASON_CD.Width = 91;
            // 
            // T_TREAT_STATUS
            // 
            this.T_TREAT_STATUS.Caption = "조치상태";
            this.T_TREAT_STATUS.FieldName = "T_TREAT_STATUS";
            this.T_TREAT_STATUS.Name = "T_TREAT_STATUS";
            this.T_TREAT_STATUS.Visible = true;
            this.T_TREAT_STATUS.VisibleIndex = 45;
            this.T_TREAT_STATUS.Width = 94;
            // 
            // T_TREAT_STATUS_FG
            // 
            this.T_TREAT_STATUS_FG.Caption = "조치사항구분";
            this.T_TREAT_STATUS_FG.FieldName = "T_TREAT_STATUS_FG";
            this.T_TREAT_STATUS_FG.Name = "T_TREAT_STATUS_FG";
            this.T_TREAT_STATUS_FG.Visible = true;
            this.T_TREAT_STATUS_FG.VisibleIndex = 46;
            // 
            // T_TREAT_DC
            // 
            this.T_TREAT_DC.Caption = "조치사항";
            this.T_TREAT_DC.FieldName = "T_TREAT_DC";
            this.T_TREAT_DC.Name = "T_TREAT_DC";
            this.T_TREAT_DC.Visible = true;
            this.T_TREAT_DC.VisibleIndex = 47;
            this.T_TREAT_DC.Width = 174;
            // 
            // T_REMARK_DC
            // 
            this.T_REMARK_DC.Caption = "조치비고";
            this.T_REMARK_DC.FieldName = "T_REMARK_DC";
            this.T_REMARK_DC.Name = "T_REMARK_DC";
            this.T_REMARK_DC.Visible = true;
            this.T_REMARK_DC.VisibleIndex = 48;
            this.T_REMARK_DC.Width = 163;
            // 
            // CHARGE_RESNO_DC
            // 
            this.CHARGE_RESNO_DC.Caption = "엔지니어 메모";
            this.CHARGE_RESNO_DC.FieldName = "CHARGE_RESNO_DC";
            this.CHARGE_RESNO_DC.Name = "CHARGE_RESNO_DC";
            this.CHARGE_RESNO_DC.Visible = true;
            this.CHARGE_RESNO_DC.VisibleIndex = 49;
            this.CHARGE_RESNO_DC.Width = 179;
            // 
            // T_SERIAL_NO
            // 
            this.T_SERIAL_NO.Caption = "SERIAL No";
            this.T_SERIAL_NO.FieldName = "T_SERIAL_NO";
            this.T_SERIAL_NO.Name = "T_SERIAL_NO";
            this.T_SERIAL_NO.Visible = true;
            this.T_SERIAL_NO.VisibleIndex = 50;
            this.T_SERIAL_NO.Width = 106;
            // 
            // T_TREAT_AM1
            // 
            this.T_TREAT_AM1.Caption = "정산액1";
            this.T_TREAT_AM1.DisplayFormat.FormatString = "#,##0";
            this.T_TREAT_AM1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_TREAT_AM1.FieldName = "T_TREAT_AM1";
            this.T_TREAT_AM1.Name = "T_TREAT_AM1";
            this.T_TREAT_AM1.Width = 78;
            // 
            // T_TREAT_AM2
            // 
            this.T_TREAT_AM2.Caption = "정산액2";
            this.T_TREAT_AM2.DisplayFormat.FormatString = "#,##0";
            this.T_TREAT_AM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_TREAT_AM2.FieldName = "T_TREAT_AM2";
            this.T_TREAT_AM2.Name = "T_TREAT_AM2";
            this.T_TREAT_AM2.Width = 85;
            // 
            // T_TREAT_AM3
            // 
            this.T_TREAT_AM3.Caption = "정산액3";
            this.T_TREAT_AM3.DisplayFormat.FormatString = "#,##0";
            this.T_TREAT_AM3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.T_TREAT_AM3.FieldName = "T_TREAT_AM3";
            this.T_TREAT_AM3.Name = "T_TREAT_AM3";
            this.T_TREAT_AM3.Width = 79;
            // 
            // T_LONG_DIST_YN
            // 
            this.T_LONG_DIST_YN.Caption = "장거리";
            this.T_LONG_DIST_YN.ColumnEdit = this.RI_YESNO;
            this.T_LONG_DIST_YN.FieldName = "T_LONG_DIST_YN";
            this.T_LONG_DIST_YN.Name = "T_LONG_DIST_YN";
            this.T_LONG_DIST_YN.OptionsColumn.AllowEdit = false;
            this.T_LONG_DIST_YN.Visible = true;
            this.T_LONG_DIST_YN.VisibleIndex = 51;
            this.T_LONG_DIST_YN.Width = 54;
            // 
            // RI_YESNO
            // 
            this.RI_YESNO.AutoHeight = false;
            this.RI_YESNO.Name = "RI_YESNO";
            this.RI_YESNO.ValueChecked = 1;
            this.RI_YESNO.ValueUnchecked = 0;
            // 
            // T_LONG_DIST_CONFIRM_YN
            // 
            this.T_LONG_DIST_CONFIRM_YN.Caption = "확인";
            this.T_LONG_DIST_CONFIRM_YN.ColumnEdit = this.RI_YESNO;
            this.T_LONG_DIST_CONFIRM_YN.FieldName = "T_LONG_DIST_CONFIRM_YN";
            this.T_LONG_DIST_CONFIRM_YN.Name = "T_LONG_DIST_CONFIRM_YN";
            this.T_LONG_DIST_CONFIRM_YN.OptionsColumn.AllowEdit = false;
            this.T_LONG_DIST_CONFIRM_YN.Visible = true;
            this.T_LONG_DIST_CONFIRM_YN.VisibleIndex = 52;
            this.T_LONG_DIST_CONFIRM_YN.Width = 54;
            // 
            // T_NIGHT_SURCHARGE_YN
            // 
            this.T_NIGHT_SURCHARGE_YN.Caption = "야간할증";
            this.T_NIGHT_SURCHARGE_YN.ColumnEdit = this.RI_YESNO;
            this.T_NIGHT_SURCHARGE_YN.FieldName = "T_NIGHT_SURCHARGE_YN";
            this.T_NIGHT_SURCHARGE_YN.Name = "T_NIGHT_SURCHARGE_YN";
            this.T_NIGHT_SURCHARGE_YN.OptionsColumn.AllowEdit = false;
            this.T_NIGHT_SURCHARGE_YN.Visible = true;
            this.T_NIGHT_SURCHARGE_YN.VisibleIndex = 53;
            this.T_NIGHT_SURCHARGE_YN.Width = 67;
            // 
            // T_MNG_NM
            // 
            this.T_MNG_NM.Caption = "배석자";
            this.T_MNG_NM.FieldName = "T_MNG_NM";
            this.T_MNG_NM.Name = "T_MNG_NM";
            this.T_MNG_NM.Visible = true;
            this.T_MNG_NM.VisibleIndex = 54;
            this.T_MNG_NM.Width = 83;
            // 
            // T_CLOSE_YN
            // 
            this.T_CLOSE_YN.Caption = "마감여부";
            this.T_CLOSE_YN.FieldName = "T_CLOSE_YN";
            this.T_CLOSE_YN.Name = "T_CLOSE_YN";
            this.T_CLOSE_YN.Width = 59;
            // 
            // T_CALC_YN
            // 
            this.T_CALC_YN.Caption = "정산여부";
            this.T_CALC_YN.FieldName = "T_CALC_YN";
            this.T_CALC_YN.Name = "T_CALC_YN";
            this.T_CALC_YN.Width = 59;
            // 
            // T_INSRT_RESNO
            // 
            this.T_INSRT_RESNO.Caption = "조치ID";
            this.T_INSRT_RESNO.FieldName = "T_INSRT_RESNO";
            this.T_INSRT_RESNO.Name = "T_INSRT_RESNO";
            // 
            // T_INSRT_USER_NM
            // 
            this.T_INSRT_USER_NM.Caption = "조치자";
            this.T_INSRT_USER_NM.FieldName = "T_INSRT_USER_NM";
            this.T_INSRT_USER_NM.Name = "T_INSRT_USER_NM";
            // 
            // T_INSRT_DTD
            // 
            this.T_INSRT_DTD.Caption = "조치입력일";
            this.T_INSRT_DTD.FieldName = "T_INSRT_DTD";
            this.T_INSRT_DTD.Name = "T_INSRT_DTD";
            // 
            // T_UPDT_RESNO
            // 
            this.T_UPDT_RESNO.Caption = "조치수정자";
            this.T_UPDT_RESNO.FieldName = "T_UPDT_RESNO";
            this.T_UPDT_RESNO.Name = "T_UPDT_RESNO";
            // 
            // T_UPDT_USER_NM
            // 
            this.T_UPDT_USER_NM.Caption = "조치수정자";
            this.T_UPDT_USER_NM.FieldName = "T_UPDT_USER_NM";
            this.T_UPDT_USER_NM.Name = "T_UPDT_USER_NM";
            // 
            // T_UPDT_DT
            // 
            this.T_UPDT_DT.Caption = "조치수정일";
            this.T_UPDT_DT.FieldName = "T_UPDT_DTD";
            this.T_UPDT_DT.Name = "T_UPDT_DT";
            // 
            // CHK_NOT_FINISHED
            // 
            this.CHK_NOT_FINISHED.EditValue = true;
            this.CHK_NOT_FINISHED.Location = new System.Drawing.Point(351, 16);
            this.CHK_NOT_FINISHED.Name = "CHK_NOT_FINISHED";
            this.CHK_NOT_FINISHED.Properties.Caption = "미완료";
            this.CHK_NOT_FINISHED.Size = new System.Drawing.Size(71, 20);
            this.CHK_NOT_FINISHED.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.CHK_NOT_FINISHED.TabIndex = 216;
            this.CHK_NOT_FINISHED.CheckedChanged += new System.EventHandler(this.DATA_SUB_REFLASH);
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(1053, 15);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(89, 22);
            this.BTN_SELECT.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 12;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(1053, 77);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(89, 22);
            this.BTN_EXCEL.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 304;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // TX_RCP_NB_CON
            // 
            this.TX_RCP_NB_CON.Location = new System.Drawing.Point(82, 47);
            this.TX_RCP_NB_CON.Name = "TX_RCP_NB_CON";
            this.TX_RCP_NB_CON.Size = new System.Drawing.Size(173, 20);
            this.TX_RCP_NB_CON.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.TX_RCP_NB_CON.TabIndex = 0;
            this.TX_RCP_NB_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATA_SUB_REFLASH);
            // 
            // TX_CUST_NM_CON
            // 
            this.TX_CUST_NM_CON.EditValue = "";
            this.TX_CUST_NM_CON.Location = new System.Drawing.Point(332, 47);
            this.TX_CUST_NM_CON.Name = "TX_CUST_NM_CON";
            this.TX_CUST_NM_CON.Size = new System.Drawing.Size(173, 20);
            this.TX_CUST_NM_CON.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.TX_CUST_NM_CON.TabIndex = 2;
            this.TX_CUST_NM_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DATA_SUB_REFLASH);
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.svgImageBox1.Location = new System.Drawing.Point(917, 12);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(35, 28);
            this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Stretch;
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
            this.svgImageBox1.SuperTip = superToolTip1;
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 703;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.PL_HEADER);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.BTN_SAVE);
            this.splitContainerControl1.Panel2.Controls.Add(this.PL_TREAT);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1151, 369);
            this.splitContainerControl1.SplitterPosition = 618;
            this.splitContainerControl1.TabIndex = 251;
            this.splitContainerControl1.Resize += new System.EventHandler(this.splitContainerControl1_Resize);
            // 
            // PL_HEADER
            // 
            this.PL_HEADER.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PL_HEADER.Location = new System.Drawing.Point(0, 0);
            this.PL_HEADER.Name = "PL_HEADER";
            this.PL_HEADER.Size = new System.Drawing.Size(618, 369);
            this.PL_HEADER.TabIndex = 0;
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(443, 1);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(73, 22);
            this.BTN_SAVE.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.BTN_SAVE.TabIndex = 705;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // PL_TREAT
            // 
            this.PL_TREAT.AutoScroll = true;
            this.PL_TREAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PL_TREAT.Location = new System.Drawing.Point(0, 0);
            this.PL_TREAT.Name = "PL_TREAT";
            this.PL_TREAT.Size = new System.Drawing.Size(523, 369);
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
            this.hideContainerBottom.Location = new System.Drawing.Point(0, 531);
            this.hideContainerBottom.Name = "hideContainerBottom";
            this.hideContainerBottom.Size = new System.Drawing.Size(1157, 22);
            // 
            // DP_DETAIL
            // 
            this.DP_DETAIL.Controls.Add(this.dockPanel1_Container);
            this.DP_DETAIL.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.DP_DETAIL.FloatSize = new System.Drawing.Size(1156, 200);
            this.DP_DETAIL.ID = new System.Guid("4a1fa935-e84d-45cf-87d6-cfe479815a9a");
            this.DP_DETAIL.Location = new System.Drawing.Point(0, 0);
            this.DP_DETAIL.Name = "DP_DETAIL";
            this.DP_DETAIL.OriginalSize = new System.Drawing.Size(200, 399);
            this.DP_DETAIL.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.DP_DETAIL.SavedIndex = 0;
            this.DP_DETAIL.Size = new System.Drawing.Size(1157, 399);
            this.DP_DETAIL.Text = "상세정보";
            this.DP_DETAIL.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.DP_DETAIL.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.DP_DETAIL_ClosedPanel);
            this.DP_DETAIL.Collapsed += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.DP_DETAIL_Collapsed);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.splitContainerControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 27);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1151, 369);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButton1.Location = new System.Drawing.Point(1053, 77);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(89, 22);
            this.simpleButton1.StyleController = this.AS_MAINTREATlayoutControl1ConvertedLayout;
            this.simpleButton1.TabIndex = 704;
            this.simpleButton1.Text = "저장";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.DTP_TO_DTitem,
            this.DTP_FROM_DTitem,
            this.GRID_LISTitem,
            this.CHK_NOT_FINISHEDitem,
            this.emptySpaceItem1,
            this.TX_SEARCHitem,
            this.BTN_EXCELitem,
            this.BTN_SELECTitem,
            this.layoutControlGroup2,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem21,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1157, 531);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // DTP_TO_DTitem
            // 
            this.DTP_TO_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_TO_DTitem.Control = this.DTP_TO_DT;
            this.DTP_TO_DTitem.Location = new System.Drawing.Point(200, 0);
            this.DTP_TO_DTitem.MaxSize = new System.Drawing.Size(136, 32);
            this.DTP_TO_DTitem.MinSize = new System.Drawing.Size(136, 32);
            this.DTP_TO_DTitem.Name = "DTP_TO_DTitem";
            this.DTP_TO_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_TO_DTitem.Size = new System.Drawing.Size(136, 32);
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
            this.DTP_FROM_DTitem.MaxSize = new System.Drawing.Size(200, 32);
            this.DTP_FROM_DTitem.MinSize = new System.Drawing.Size(200, 32);
            this.DTP_FROM_DTitem.Name = "DTP_FROM_DTitem";
            this.DTP_FROM_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_FROM_DTitem.Size = new System.Drawing.Size(200, 32);
            this.DTP_FROM_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_FROM_DTitem.Text = "접수/조치일";
            this.DTP_FROM_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_FROM_DTitem.TextSize = new System.Drawing.Size(55, 14);
            // 
            // GRID_LISTitem
            // 
            this.GRID_LISTitem.Control = this.GRID_LIST;
            this.GRID_LISTitem.Location = new System.Drawing.Point(0, 94);
            this.GRID_LISTitem.Name = "GRID_LISTitem";
            this.GRID_LISTitem.Size = new System.Drawing.Size(1137, 417);
            this.GRID_LISTitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_LISTitem.TextVisible = false;
            // 
            // CHK_NOT_FINISHEDitem
            // 
            this.CHK_NOT_FINISHEDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CHK_NOT_FINISHEDitem.Control = this.CHK_NOT_FINISHED;
            this.CHK_NOT_FINISHEDitem.Location = new System.Drawing.Point(336, 0);
            this.CHK_NOT_FINISHEDitem.MaxSize = new System.Drawing.Size(81, 32);
            this.CHK_NOT_FINISHEDitem.MinSize = new System.Drawing.Size(81, 32);
            this.CHK_NOT_FINISHEDitem.Name = "CHK_NOT_FINISHEDitem";
            this.CHK_NOT_FINISHEDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CHK_NOT_FINISHEDitem.Size = new System.Drawing.Size(81, 32);
            this.CHK_NOT_FINISHEDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CHK_NOT_FINISHEDitem.TextSize = new System.Drawing.Size(0, 0);
            this.CHK_NOT_FINISHEDitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(877, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(28, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TX_SEARCHitem
            // 
            this.TX_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_SEARCHitem.Control = this.TX_SEARCH;
            this.TX_SEARCHitem.Location = new System.Drawing.Point(0, 62);
            this.TX_SEARCHitem.MinSize = new System.Drawing.Size(110, 30);
            this.TX_SEARCHitem.Name = "TX_SEARCHitem";
            this.TX_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem.Size = new System.Drawing.Size(1038, 32);
            this.TX_SEARCHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_SEARCHitem.Text = "검색";
            this.TX_SEARCHitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_SEARCHitem.TextSize = new System.Drawing.Size(40, 14);
            this.TX_SEARCHitem.TextToControlDistance = 10;
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem.Location = new System.Drawing.Point(1038, 62);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(99, 32);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(99, 32);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(99, 32);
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
            this.BTN_SELECTitem.Location = new System.Drawing.Point(1038, 0);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(99, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(99, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(99, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Expanded = false;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_RCP_NB_CONitem,
            this.TX_CUST_NM_CONitem,
            this.TX_CUST_PHONE1_CONitem,
            this.TX_ADD_CONitem,
            this.TX_ADD_DETAIL_CONitem,
            this.emptySpaceItem2,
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
            this.TX_RCP_NB_CONitem.TextSize = new System.Drawing.Size(55, 14);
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
            this.TX_CUST_NM_CONitem.TextSize = new System.Drawing.Size(55, 14);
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
            this.TX_CUST_PHONE1_CONitem.TextSize = new System.Drawing.Size(55, 14);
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
            this.TX_ADD_CONitem.TextSize = new System.Drawing.Size(55, 14);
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
            this.TX_ADD_DETAIL_CONitem.TextSize = new System.Drawing.Size(55, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1015, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(98, 60);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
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
            this.layoutControlItem11.TextSize = new System.Drawing.Size(55, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.CBO_DEPT;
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
            this.layoutControlItem7.TextSize = new System.Drawing.Size(55, 14);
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
            this.layoutControlItem4.TextSize = new System.Drawing.Size(55, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem5.Control = this.BTN_CLEAR;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(944, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(94, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(94, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(94, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.svgImageBox1;
            this.layoutControlItem1.Location = new System.Drawing.Point(905, 0);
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
            this.layoutControlItem21.Control = this.CBO_STATUS_CD_CON;
            this.layoutControlItem21.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem21.CustomizationFormText = "접수상태";
            this.layoutControlItem21.Location = new System.Drawing.Point(417, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem21.Size = new System.Drawing.Size(230, 32);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "접수상태";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(55, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.CBO_TSTATUS_CD_CON;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "접수상태";
            this.layoutControlItem3.Location = new System.Drawing.Point(647, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(230, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(230, 32);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "조치상태";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(55, 14);
            // 
            // CK_STATUS_CD
            // 
            this.CK_STATUS_CD.Location = new System.Drawing.Point(418, 16);
            this.CK_STATUS_CD.Name = "CK_STATUS_CD";
            this.CK_STATUS_CD.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.Fixed;
            this.CK_STATUS_CD.Properties.DisplayMember = "Code";
            this.CK_STATUS_CD.Properties.MaxExpandLines = 1;
            this.CK_STATUS_CD.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CK_STATUS_CD.Properties.Separators.AddRange(new string[] {
            ","});
            this.CK_STATUS_CD.Properties.ValueMember = "Code";
            this.CK_STATUS_CD.Size = new System.Drawing.Size(158, 20);
            this.CK_STATUS_CD.TabIndex = 453;
            // 
            // CK_T_STATUS_CD
            // 
            this.CK_T_STATUS_CD.Location = new System.Drawing.Point(648, 16);
            this.CK_T_STATUS_CD.Name = "CK_T_STATUS_CD";
            this.CK_T_STATUS_CD.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.Fixed;
            this.CK_T_STATUS_CD.Properties.DisplayMember = "Code";
            this.CK_T_STATUS_CD.Properties.MaxExpandLines = 1;
            this.CK_T_STATUS_CD.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            this.CK_T_STATUS_CD.Properties.Separators.AddRange(new string[] {
            ","});
            this.CK_T_STATUS_CD.Properties.ValueMember = "Code";
            this.CK_T_STATUS_CD.Size = new System.Drawing.Size(158, 20);
            this.CK_T_STATUS_CD.TabIndex = 453;
            // 
            // AS_MAINTREAT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.AS_MAINTREATlayoutControl1ConvertedLayout);
            this.Controls.Add(this.hideContainerBottom);
            this.Name = "AS_MAINTREAT";
            this.Size = new System.Drawing.Size(1157, 553);
            this.Load += new System.EventHandler(this.AS_MAINTREAT_Load);
            this.Resize += new System.EventHandler(this.AS_MAINTREAT_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINTREATlayoutControl1ConvertedLayout)).EndInit();
            this.AS_MAINTREATlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_DETAIL_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STATUS_CD_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TSTATUS_CD_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TYPE_S_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_CHARGE_NM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LIST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_HAS_PHOTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SVG_PHOTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_YESNO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NOT_FINISHED.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_LISTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_NOT_FINISHEDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ADD_DETAIL_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_STATUS_CD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_T_STATUS_CD.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl AS_MAINTREATlayoutControl1ConvertedLayout;

        private DevExpress.XtraEditors.DateEdit DTP_TO_DT;
        private DevExpress.XtraEditors.DateEdit DTP_FROM_DT;

        private DevExpress.XtraGrid.GridControl GRID_LIST;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraEditors.TokenEdit CBO_STATUS_CD_CON;
        private DevExpress.XtraEditors.TokenEdit CBO_TSTATUS_CD_CON;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem DTP_TO_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_FROM_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem GRID_LISTitem;
        private DevExpress.XtraLayout.LayoutControlItem CHK_NOT_FINISHEDitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE1;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE2;
        private DevExpress.XtraGrid.Columns.GridColumn ZIP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS_DETAIL_DC;
        private DevExpress.XtraGrid.Columns.GridColumn MUSANG_DC;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_DT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_LOC_DC;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DT;
        private DevExpress.XtraGrid.Columns.GridColumn LONG_YN;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn SERIAL_NO;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_CONTACT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_DT;
        private DevExpress.XtraEditors.TextEdit TX_RCP_NB_CON;
        private DevExpress.XtraEditors.TextEdit TX_CUST_NM_CON;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem TX_RCP_NB_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_NM_CONitem;
        private DevExpress.XtraEditors.SimpleButton BTN_CLEAR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_PHONE1_CONitem;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE1_CON;
        private DevExpress.XtraLayout.LayoutControlItem TX_ADD_CONitem;
        private DevExpress.XtraEditors.TextEdit TX_ADD_CON;
        private DevExpress.XtraLayout.LayoutControlItem TX_ADD_DETAIL_CONitem;
        private DevExpress.XtraEditors.TextEdit TX_ADD_DETAIL_CON;
        private DevExpress.XtraEditors.CheckEdit CHK_NOT_FINISHED;
        private DevExpress.XtraGrid.Columns.GridColumn CHK;
        private DevExpress.XtraEditors.TokenEdit CBO_DEPT;
        private DevExpress.XtraEditors.TokenEdit CK_TYPE_S_CD;
        private DevExpress.XtraEditors.TokenEdit CK_CHARGE_NM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn T_IDID;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_NB;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn T_SYMPTOM_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_SYMPTOM_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_FG1;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_FG2;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_S_CD2;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_FG3;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_S_CD3;
        private DevExpress.XtraGrid.Columns.GridColumn T_REASON_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_STATUS_FG;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn T_REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_DC;
        private DevExpress.XtraGrid.Columns.GridColumn D_DAY;
        private DevExpress.XtraGrid.Columns.GridColumn ROW_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn YUMUSANG_CD;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn T_SERIAL_NO;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_AM1;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_AM2;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_AM3;
        private DevExpress.XtraGrid.Columns.GridColumn T_LONG_DIST_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_LONG_DIST_CONFIRM_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_NIGHT_SURCHARGE_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_MNG_NM;
        private DevExpress.XtraGrid.Columns.GridColumn T_CLOSE_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_CALC_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_INSRT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn T_INSRT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn T_INSRT_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn T_UPDT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn T_UPDT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn T_UPDT_DT;
        private DevExpress.XtraBars.Docking.DockManager DOCK;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraBars.Docking.DockPanel DP_DETAIL;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_YESNO;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private bririTro.UX_ASCOSTEL.AS_GENERAL_MAIN PL_HEADER;
        private bririTro.UX_ASCOSTEL.AS_GENERAL_TREAT PL_TREAT;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn PHOTO_COUNT_FG3;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox RI_HAS_PHOTO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TokenEdit CK_STATUS_CD;
        private DevExpress.XtraEditors.TokenEdit CK_T_STATUS_CD;
        private DevExpress.Utils.SvgImageCollection SVG_PHOTO;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
