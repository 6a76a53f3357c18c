namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSTATUSSMS : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSTATUSSMS));
            TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            AS_MAINSTATUSSMSlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            GRID_LIST = new DevExpress.XtraGrid.GridControl();
            masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            CHK = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_CHK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_PHONE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_PHONE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            TRAN_ST = new DevExpress.XtraGrid.Columns.GridColumn();
            DEST_INFO = new DevExpress.XtraGrid.Columns.GridColumn();
            SEND_DATE = new DevExpress.XtraGrid.Columns.GridColumn();
            MMS_MSG = new DevExpress.XtraGrid.Columns.GridColumn();
            REMINDER_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            LONG_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            ZIP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ADDRESS_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            ADDRESS_DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            PUR_DT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            PUR_LOC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            SERIAL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_SS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            INSRT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            INSRT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            INSRT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            METHOD_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            METHOD_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            METHOD_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            YUMUSANG_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            OPER_YUMUSANG = new DevExpress.XtraGrid.Columns.GridColumn();
            MUSANG_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO_CONTACT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            UPDT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            UPDT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            UPDT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            T_IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            T_SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            T_SYMPTOM_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            T_SERIAL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_FG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_FG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_S_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_FG3 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_S_CD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_REASON_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            T_REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_AM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_AM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_AM3 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_LONG_DIST_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            T_LONG_DIST_CONFIRM_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            T_MNG_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            T_CLOSE_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            T_CALC_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            T_INSRT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            T_INSRT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            T_INSRT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            T_UPDT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            T_UPDT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            T_UPDT_DT_COL = new DevExpress.XtraGrid.Columns.GridColumn();
            CBO_SMS = new DevExpress.XtraEditors.LookUpEdit();
            TX_MODEL_CON = new DevExpress.XtraEditors.TextEdit();
            TX_PHONE2_CON = new DevExpress.XtraEditors.TextEdit();
            TX_ADD_DETAIL_CON = new DevExpress.XtraEditors.TextEdit();
            TX_ADD_CON = new DevExpress.XtraEditors.TextEdit();
            TX_CUST_PHONE1_CON = new DevExpress.XtraEditors.TextEdit();
            TX_CUST_NM_CON = new DevExpress.XtraEditors.TextEdit();
            DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            CBO_DEPT = new DevExpress.XtraEditors.TokenEdit();
            CBO_STATUS_CD_CON = new DevExpress.XtraEditors.TokenEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            DTP_TO_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            DTP_FROM_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            GRID_LISTitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            TX_ADD_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_CUST_PHONE1_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_CUST_NM_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_MODEL_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_PHONE2_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_ADD_DETAIL_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            TX_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            CBO_STATUS_CD_CON1 = new DevExpress.XtraEditors.TokenEdit();
            CK_CHARGE_NM = new DevExpress.XtraEditors.TokenEdit();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize) TX_SEARCH.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) AS_MAINSTATUSSMSlayoutControl1ConvertedLayout).BeginInit();
            ((System.Windows.Forms.Control) AS_MAINSTATUSSMSlayoutControl1ConvertedLayout).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) GRID_LIST).BeginInit();
            ((System.ComponentModel.ISupportInitialize) masterView).BeginInit();
            ((System.ComponentModel.ISupportInitialize) RI_CHK).BeginInit();
            ((System.ComponentModel.ISupportInitialize) CBO_SMS.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_MODEL_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_PHONE2_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_ADD_DETAIL_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_ADD_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_CUST_PHONE1_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_CUST_NM_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) DTP_TO_DT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) DTP_TO_DT.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) DTP_FROM_DT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) DTP_FROM_DT.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) CBO_DEPT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) CBO_STATUS_CD_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) DTP_TO_DTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize) DTP_FROM_DTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize) GRID_LISTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_ADD_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_CUST_PHONE1_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_CUST_NM_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_MODEL_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_PHONE2_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_ADD_DETAIL_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize) emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) TX_SEARCHitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize) BTN_EXCELitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize) BTN_SELECTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize) emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize) CBO_STATUS_CD_CON1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) CK_CHARGE_NM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem4).BeginInit();
            this.SuspendLayout();
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(67, 77);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(902, 20);
            this.TX_SEARCH.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.TX_SEARCH.TabIndex = 10;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_SEARCH_KeyDown);
            // 
            // AS_MAINSTATUSSMSlayoutControl1ConvertedLayout
            // 
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.GRID_LIST);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.CBO_SMS);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.TX_MODEL_CON);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.TX_PHONE2_CON);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.TX_ADD_DETAIL_CON);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.TX_ADD_CON);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_PHONE1_CON);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_NM_CON);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCH);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.DTP_TO_DT);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.DTP_FROM_DT);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CLEAR);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.CBO_DEPT);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.CBO_STATUS_CD_CON);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Controls.Add(this.CK_CHARGE_NM);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Name = "AS_MAINSTATUSSMSlayoutControl1ConvertedLayout";
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1070, 444);
            this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout.TabIndex = 248;
            // 
            // GRID_LIST
            // 
            this.GRID_LIST.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GRID_LIST.Location = new System.Drawing.Point(12, 106);
            this.GRID_LIST.MainView = this.masterView;
            this.GRID_LIST.Name = "GRID_LIST";
            this.GRID_LIST.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.RI_CHK });
            this.GRID_LIST.Size = new System.Drawing.Size(1046, 326);
            this.GRID_LIST.TabIndex = 14;
            this.GRID_LIST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.masterView });
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.CHK, this.ROW_NUM, this.MODE, this.IDID, this.RCP_NB, this.RCP_DT, this.RCP_DTD, this.CUST_NM, this.CUST_PHONE1, this.CUST_PHONE2, this.TRAN_ST, this.DEST_INFO, this.SEND_DATE, this.MMS_MSG, this.REMINDER_CNT, this.LONG_YN, this.ZIP_CD, this.ADDRESS_DC, this.ADDRESS_DETAIL_DC, this.ITEMGRP_CD, this.ITEM_CD, this.ITEM_NM, this.ITEM_DC, this.UNIT_DC, this.PUR_DT_DC, this.PUR_LOC_DC, this.SERIAL_NO, this.SYMPTOM_L_CD, this.SYMPTOM_M_CD, this.SYMPTOM_S_CD, this.SYMPTOM_SS_CD, this.DETAIL_DC, this.INSRT_RESNO, this.INSRT_USER_NM, this.INSRT_DT, this.METHOD_L_CD, this.METHOD_M_CD, this.METHOD_S_CD, this.YUMUSANG_CD, this.OPER_YUMUSANG, this.MUSANG_DC, this.STATUS_CD, this.TYPE_L_CD, this.TYPE_M_CD, this.TYPE_S_CD, this.CHARGE_DEPT_CD, this.CHARGE_DEPT_NM, this.CHARGE_RESNO, this.CHARGE_RESNO_NM, this.CHARGE_RESNO_CONTACT_DC, this.UPDT_RESNO, this.UPDT_USER_NM, this.UPDT_DT, this.REMARK_DC, this.T_IDID, this.T_TREAT_NB, this.T_TREAT_DT, this.T_TREAT_DTD, this.T_SYMPTOM_M_CD, this.T_SYMPTOM_S_CD, this.T_SERIAL_NO, this.T_TREAT_FG1, this.T_TREAT_S_CD, this.T_TREAT_FG2, this.T_TREAT_S_CD2, this.T_TREAT_FG3, this.T_TREAT_S_CD3, this.T_REASON_CD, this.T_TREAT_STATUS, this.T_TREAT_DC, this.CHARGE_RESNO_DC, this.T_REMARK_DC, this.T_TREAT_AM1, this.T_TREAT_AM2, this.T_TREAT_AM3, this.T_LONG_DIST_YN, this.T_LONG_DIST_CONFIRM_YN, this.T_MNG_NM, this.T_CLOSE_YN, this.T_CALC_YN, this.T_INSRT_RESNO, this.T_INSRT_USER_NM, this.T_INSRT_DTD, this.T_UPDT_RESNO, this.T_UPDT_USER_NM, this.T_UPDT_DT_COL });
            this.masterView.GridControl = this.GRID_LIST;
            this.masterView.Name = "masterView";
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
            this.masterView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanging);
            this.masterView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.masterView_MouseDown);
            this.masterView.DoubleClick += new System.EventHandler(this.masterView_DoubleClick);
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
            // ROW_NUM
            // 
            this.ROW_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.ROW_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ROW_NUM.Caption = "#";
            this.ROW_NUM.FieldName = "ROW_NUM";
            this.ROW_NUM.Name = "ROW_NUM";
            this.ROW_NUM.OptionsColumn.AllowEdit = false;
            this.ROW_NUM.Visible = true;
            this.ROW_NUM.VisibleIndex = 1;
            this.ROW_NUM.Width = 40;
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
            // RCP_NB
            // 
            this.RCP_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.RCP_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.OptionsColumn.AllowEdit = false;
            this.RCP_NB.Visible = true;
            this.RCP_NB.VisibleIndex = 2;
            this.RCP_NB.Width = 104;
            // 
            // RCP_DT
            // 
            this.RCP_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.RCP_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RCP_DT.Caption = "접수일";
            this.RCP_DT.FieldName = "RCP_DT";
            this.RCP_DT.Name = "RCP_DT";
            this.RCP_DT.OptionsColumn.AllowEdit = false;
            this.RCP_DT.Width = 76;
            // 
            // RCP_DTD
            // 
            this.RCP_DTD.AppearanceHeader.Options.UseTextOptions = true;
            this.RCP_DTD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RCP_DTD.Caption = "접수일";
            this.RCP_DTD.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.RCP_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.RCP_DTD.FieldName = "RCP_DTD";
            this.RCP_DTD.Name = "RCP_DTD";
            this.RCP_DTD.OptionsColumn.AllowEdit = false;
            this.RCP_DTD.Visible = true;
            this.RCP_DTD.VisibleIndex = 3;
            this.RCP_DTD.Width = 78;
            // 
            // CUST_NM
            // 
            this.CUST_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.CUST_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUST_NM.Caption = "고객명";
            this.CUST_NM.FieldName = "CUST_NM";
            this.CUST_NM.Name = "CUST_NM";
            this.CUST_NM.OptionsColumn.AllowEdit = false;
            this.CUST_NM.Visible = true;
            this.CUST_NM.VisibleIndex = 4;
            this.CUST_NM.Width = 81;
            // 
            // CUST_PHONE1
            // 
            this.CUST_PHONE1.AppearanceHeader.Options.UseTextOptions = true;
            this.CUST_PHONE1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUST_PHONE1.Caption = "대표번호";
            this.CUST_PHONE1.FieldName = "CUST_PHONE1";
            this.CUST_PHONE1.Name = "CUST_PHONE1";
            this.CUST_PHONE1.OptionsColumn.AllowEdit = false;
            this.CUST_PHONE1.Visible = true;
            this.CUST_PHONE1.VisibleIndex = 5;
            this.CUST_PHONE1.Width = 83;
            // 
            // CUST_PHONE2
            // 
            this.CUST_PHONE2.AppearanceHeader.Options.UseTextOptions = true;
            this.CUST_PHONE2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CUST_PHONE2.Caption = "연락처";
            this.CUST_PHONE2.FieldName = "CUST_PHONE2";
            this.CUST_PHONE2.Name = "CUST_PHONE2";
            this.CUST_PHONE2.OptionsColumn.AllowEdit = false;
            this.CUST_PHONE2.Visible = true;
            this.CUST_PHONE2.VisibleIndex = 6;
            this.CUST_PHONE2.Width = 87;
            // 
            // TRAN_ST
            // 
            this.TRAN_ST.AppearanceHeader.Options.UseTextOptions = true;
            this.TRAN_ST.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TRAN_ST.Caption = "SMS";
            this.TRAN_ST.FieldName = "TRAN_ST";
            this.TRAN_ST.Name = "TRAN_ST";
            this.TRAN_ST.Visible = true;
            this.TRAN_ST.VisibleIndex = 7;
            this.TRAN_ST.Width = 50;
            // 
            // DEST_INFO
            // 
            this.DEST_INFO.AppearanceHeader.Options.UseTextOptions = true;
            this.DEST_INFO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DEST_INFO.Caption = "수신번호";
            this.DEST_INFO.FieldName = "DEST_INFO";
            this.DEST_INFO.Name = "DEST_INFO";
            this.DEST_INFO.OptionsColumn.AllowEdit = false;
            this.DEST_INFO.Visible = true;
            this.DEST_INFO.VisibleIndex = 8;
            this.DEST_INFO.Width = 107;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.AppearanceHeader.Options.UseTextOptions = true;
            this.SEND_DATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SEND_DATE.Caption = "전송시간";
            this.SEND_DATE.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm:ss";
            this.SEND_DATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SEND_DATE.FieldName = "SEND_DATE";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.OptionsColumn.AllowEdit = false;
            this.SEND_DATE.Visible = true;
            this.SEND_DATE.VisibleIndex = 9;
            this.SEND_DATE.Width = 173;
            // 
            // MMS_MSG
            // 
            this.MMS_MSG.AppearanceHeader.Options.UseTextOptions = true;
            this.MMS_MSG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MMS_MSG.Caption = "MESSAGE";
            this.MMS_MSG.FieldName = "MMS_MSG";
            this.MMS_MSG.Name = "MMS_MSG";
            this.MMS_MSG.OptionsColumn.AllowEdit = false;
            this.MMS_MSG.Visible = true;
            this.MMS_MSG.VisibleIndex = 10;
            this.MMS_MSG.Width = 175;
            // 
            // REMINDER_CNT
            // 
            this.REMINDER_CNT.AppearanceCell.Options.UseTextOptions = true;
            this.REMINDER_CNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMINDER_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.REMINDER_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMINDER_CNT.Caption = "독촉";
            this.REMINDER_CNT.FieldName = "REMINDER_CNT";
            this.REMINDER_CNT.Name = "REMINDER_CNT";
            this.REMINDER_CNT.Visible = true;
            this.REMINDER_CNT.VisibleIndex = 11;
            this.REMINDER_CNT.Width = 50;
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
            this.LONG_YN.OptionsColumn.AllowEdit = false;
            this.LONG_YN.Width = 48;
            // 
            // ZIP_CD
            // 
            this.ZIP_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ZIP_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ZIP_CD.Caption = "우편번호";
            this.ZIP_CD.FieldName = "ZIP_CD";
            this.ZIP_CD.Name = "ZIP_CD";
            this.ZIP_CD.OptionsColumn.AllowEdit = false;
            this.ZIP_CD.Width = 61;
            // 
            // ADDRESS_DC
            // 
            this.ADDRESS_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ADDRESS_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ADDRESS_DC.Caption = "주소";
            this.ADDRESS_DC.FieldName = "ADDRESS_DC";
            this.ADDRESS_DC.Name = "ADDRESS_DC";
            this.ADDRESS_DC.OptionsColumn.AllowEdit = false;
            this.ADDRESS_DC.Visible = true;
            this.ADDRESS_DC.VisibleIndex = 12;
            this.ADDRESS_DC.Width = 277;
            // 
            // ADDRESS_DETAIL_DC
            // 
            this.ADDRESS_DETAIL_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ADDRESS_DETAIL_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ADDRESS_DETAIL_DC.Caption = "주소 상세";
            this.ADDRESS_DETAIL_DC.FieldName = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.Name = "ADDRESS_DETAIL_DC";
            this.ADDRESS_DETAIL_DC.OptionsColumn.AllowEdit = false;
            this.ADDRESS_DETAIL_DC.Visible = true;
            this.ADDRESS_DETAIL_DC.VisibleIndex = 13;
            this.ADDRESS_DETAIL_DC.Width = 147;
            // 
            // ITEMGRP_CD
            // 
            this.ITEMGRP_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEMGRP_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEMGRP_CD.Caption = "제품군";
            this.ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            this.ITEMGRP_CD.Name = "ITEMGRP_CD";
            this.ITEMGRP_CD.OptionsColumn.AllowEdit = false;
            this.ITEMGRP_CD.Visible = true;
            this.ITEMGRP_CD.VisibleIndex = 14;
            this.ITEMGRP_CD.Width = 83;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "모델코드";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.OptionsColumn.AllowEdit = false;
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 15;
            this.ITEM_CD.Width = 92;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "모델명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.OptionsColumn.AllowEdit = false;
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 16;
            this.ITEM_NM.Width = 210;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_DC.Caption = "규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.OptionsColumn.AllowEdit = false;
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 17;
            this.ITEM_DC.Width = 121;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.OptionsColumn.AllowEdit = false;
            this.UNIT_DC.Width = 42;
            // 
            // PUR_DT_DC
            // 
            this.PUR_DT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_DT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_DT_DC.Caption = "구매일";
            this.PUR_DT_DC.FieldName = "PUR_DT_DC";
            this.PUR_DT_DC.Name = "PUR_DT_DC";
            this.PUR_DT_DC.OptionsColumn.AllowEdit = false;
            this.PUR_DT_DC.Width = 95;
            // 
            // PUR_LOC_DC
            // 
            this.PUR_LOC_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.PUR_LOC_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PUR_LOC_DC.Caption = "구매장소";
            this.PUR_LOC_DC.FieldName = "PUR_LOC_DC";
            this.PUR_LOC_DC.Name = "PUR_LOC_DC";
            this.PUR_LOC_DC.OptionsColumn.AllowEdit = false;
            this.PUR_LOC_DC.Width = 85;
            // 
            // SERIAL_NO
            // 
            this.SERIAL_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.SERIAL_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SERIAL_NO.Caption = "SERIAL NO";
            this.SERIAL_NO.FieldName = "SERIAL_NO";
            this.SERIAL_NO.Name = "SERIAL_NO";
            this.SERIAL_NO.OptionsColumn.AllowEdit = false;
            this.SERIAL_NO.Width = 84;
            // 
            // SYMPTOM_L_CD
            // 
            this.SYMPTOM_L_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.SYMPTOM_L_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SYMPTOM_L_CD.Caption = "증상(대)";
            this.SYMPTOM_L_CD.FieldName = "SYMPTOM_L_CD";
            this.SYMPTOM_L_CD.Name = "SYMPTOM_L_CD";
            this.SYMPTOM_L_CD.OptionsColumn.AllowEdit = false;
            this.SYMPTOM_L_CD.Visible = true;
            this.SYMPTOM_L_CD.VisibleIndex = 18;
            this.SYMPTOM_L_CD.Width = 100;
            // 
            // SYMPTOM_M_CD
            // 
            this.SYMPTOM_M_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.SYMPTOM_M_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SYMPTOM_M_CD.Caption = "증상(중)";
            this.SYMPTOM_M_CD.FieldName = "SYMPTOM_M_CD";
            this.SYMPTOM_M_CD.Name = "SYMPTOM_M_CD";
            this.SYMPTOM_M_CD.OptionsColumn.AllowEdit = false;
            this.SYMPTOM_M_CD.Visible = true;
            this.SYMPTOM_M_CD.VisibleIndex = 19;
            this.SYMPTOM_M_CD.Width = 108;
            // 
            // SYMPTOM_S_CD
            // 
            this.SYMPTOM_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.SYMPTOM_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SYMPTOM_S_CD.Caption = "증상(소)";
            this.SYMPTOM_S_CD.FieldName = "SYMPTOM_S_CD";
            this.SYMPTOM_S_CD.Name = "SYMPTOM_S_CD";
            this.SYMPTOM_S_CD.OptionsColumn.AllowEdit = false;
            this.SYMPTOM_S_CD.Visible = true;
            this.SYMPTOM_S_CD.VisibleIndex = 20;
            this.SYMPTOM_S_CD.Width = 104;
            // 
            // SYMPTOM_SS_CD
            // 
            this.SYMPTOM_SS_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.SYMPTOM_SS_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SYMPTOM_SS_CD.Caption = "증상(세)";
            this.SYMPTOM_SS_CD.FieldName = "SYMPTOM_SS_CD";
            this.SYMPTOM_SS_CD.Name = "SYMPTOM_SS_CD";
            this.SYMPTOM_SS_CD.OptionsColumn.AllowEdit = false;
            this.SYMPTOM_SS_CD.Visible = true;
            this.SYMPTOM_SS_CD.VisibleIndex = 21;
            this.SYMPTOM_SS_CD.Width = 100;
            // 
            // DETAIL_DC
            // 
            this.DETAIL_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.DETAIL_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DETAIL_DC.Caption = "접수내역";
            this.DETAIL_DC.FieldName = "DETAIL_DC";
            this.DETAIL_DC.Name = "DETAIL_DC";
            this.DETAIL_DC.OptionsColumn.AllowEdit = false;
            this.DETAIL_DC.Visible = true;
            this.DETAIL_DC.VisibleIndex = 22;
            this.DETAIL_DC.Width = 210;
            // 
            // INSRT_RESNO
            // 
            this.INSRT_RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.INSRT_RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_RESNO.Caption = "접수ID";
            this.INSRT_RESNO.FieldName = "INSRT_RESNO";
            this.INSRT_RESNO.Name = "INSRT_RESNO";
            this.INSRT_RESNO.OptionsColumn.AllowEdit = false;
            this.INSRT_RESNO.Width = 74;
            // 
            // INSRT_USER_NM
            // 
            this.INSRT_USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.INSRT_USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_USER_NM.Caption = "접수자";
            this.INSRT_USER_NM.FieldName = "INSRT_USER_NM";
            this.INSRT_USER_NM.Name = "INSRT_USER_NM";
            this.INSRT_USER_NM.OptionsColumn.AllowEdit = false;
            this.INSRT_USER_NM.Visible = true;
            this.INSRT_USER_NM.VisibleIndex = 23;
            this.INSRT_USER_NM.Width = 71;
            // 
            // INSRT_DT
            // 
            this.INSRT_DT.AppearanceCell.Options.UseTextOptions = true;
            this.INSRT_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.INSRT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.INSRT_DT.Caption = "등록일";
            this.INSRT_DT.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.INSRT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.INSRT_DT.FieldName = "INSRT_DT";
            this.INSRT_DT.Name = "INSRT_DT";
            this.INSRT_DT.OptionsColumn.AllowEdit = false;
            this.INSRT_DT.Width = 71;
            // 
            // METHOD_L_CD
            // 
            this.METHOD_L_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.METHOD_L_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.METHOD_L_CD.Caption = "접수방법(대)";
            this.METHOD_L_CD.FieldName = "METHOD_L_CD";
            this.METHOD_L_CD.Name = "METHOD_L_CD";
            this.METHOD_L_CD.OptionsColumn.AllowEdit = false;
            this.METHOD_L_CD.Visible = true;
            this.METHOD_L_CD.VisibleIndex = 24;
            this.METHOD_L_CD.Width = 84;
            // 
            // METHOD_M_CD
            // 
            this.METHOD_M_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.METHOD_M_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.METHOD_M_CD.Caption = "접수방법(중)";
            this.METHOD_M_CD.FieldName = "METHOD_M_CD";
            this.METHOD_M_CD.Name = "METHOD_M_CD";
            this.METHOD_M_CD.OptionsColumn.AllowEdit = false;
            this.METHOD_M_CD.Visible = true;
            this.METHOD_M_CD.VisibleIndex = 25;
            this.METHOD_M_CD.Width = 99;
            // 
            // METHOD_S_CD
            // 
            this.METHOD_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.METHOD_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.METHOD_S_CD.Caption = "접수방법(소)";
            this.METHOD_S_CD.FieldName = "METHOD_S_CD";
            this.METHOD_S_CD.Name = "METHOD_S_CD";
            this.METHOD_S_CD.OptionsColumn.AllowEdit = false;
            this.METHOD_S_CD.Visible = true;
            this.METHOD_S_CD.VisibleIndex = 26;
            this.METHOD_S_CD.Width = 91;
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
            this.YUMUSANG_CD.OptionsColumn.AllowEdit = false;
            this.YUMUSANG_CD.Visible = true;
            this.YUMUSANG_CD.VisibleIndex = 27;
            this.YUMUSANG_CD.Width = 67;
            // 
            // OPER_YUMUSANG
            // 
            this.OPER_YUMUSANG.AppearanceHeader.Options.UseTextOptions = true;
            this.OPER_YUMUSANG.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPER_YUMUSANG.Caption = "운영사업자 유무상";
            this.OPER_YUMUSANG.FieldName = "OPER_YUMUSANG";
            this.OPER_YUMUSANG.Name = "OPER_YUMUSANG";
            this.OPER_YUMUSANG.OptionsColumn.AllowEdit = false;
            this.OPER_YUMUSANG.Visible = true;
            this.OPER_YUMUSANG.VisibleIndex = 28;
            this.OPER_YUMUSANG.Width = 150;
            // 
            // MUSANG_DC
            // 
            this.MUSANG_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.MUSANG_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MUSANG_DC.Caption = "무상기간";
            this.MUSANG_DC.FieldName = "MUSANG_DC";
            this.MUSANG_DC.Name = "MUSANG_DC";
            this.MUSANG_DC.OptionsColumn.AllowEdit = false;
            this.MUSANG_DC.Visible = true;
            this.MUSANG_DC.VisibleIndex = 29;
            this.MUSANG_DC.Width = 100;
            // 
            // STATUS_CD
            // 
            this.STATUS_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.STATUS_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.STATUS_CD.Caption = "접수상태";
            this.STATUS_CD.FieldName = "STATUS_CD";
            this.STATUS_CD.Name = "STATUS_CD";
            this.STATUS_CD.OptionsColumn.AllowEdit = false;
            this.STATUS_CD.Visible = true;
            this.STATUS_CD.VisibleIndex = 30;
            this.STATUS_CD.Width = 69;
            // 
            // TYPE_L_CD
            // 
            this.TYPE_L_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_L_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_L_CD.Caption = "납품처(대)";
            this.TYPE_L_CD.FieldName = "TYPE_L_CD";
            this.TYPE_L_CD.Name = "TYPE_L_CD";
            this.TYPE_L_CD.OptionsColumn.AllowEdit = false;
            this.TYPE_L_CD.Visible = true;
            this.TYPE_L_CD.VisibleIndex = 31;
            this.TYPE_L_CD.Width = 80;
            // 
            // TYPE_M_CD
            // 
            this.TYPE_M_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_M_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_M_CD.Caption = "납품처(중)";
            this.TYPE_M_CD.FieldName = "TYPE_M_CD";
            this.TYPE_M_CD.Name = "TYPE_M_CD";
            this.TYPE_M_CD.OptionsColumn.AllowEdit = false;
            this.TYPE_M_CD.Visible = true;
            this.TYPE_M_CD.VisibleIndex = 32;
            this.TYPE_M_CD.Width = 81;
            // 
            // TYPE_S_CD
            // 
            this.TYPE_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.TYPE_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TYPE_S_CD.Caption = "납품처(소)";
            this.TYPE_S_CD.FieldName = "TYPE_S_CD";
            this.TYPE_S_CD.Name = "TYPE_S_CD";
            this.TYPE_S_CD.OptionsColumn.AllowEdit = false;
            this.TYPE_S_CD.Visible = true;
            this.TYPE_S_CD.VisibleIndex = 33;
            this.TYPE_S_CD.Width = 90;
            // 
            // CHARGE_DEPT_CD
            // 
            this.CHARGE_DEPT_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.CHARGE_DEPT_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHARGE_DEPT_CD.Caption = "담당부서";
            this.CHARGE_DEPT_CD.FieldName = "CHARGE_DEPT_CD";
            this.CHARGE_DEPT_CD.Name = "CHARGE_DEPT_CD";
            this.CHARGE_DEPT_CD.OptionsColumn.AllowEdit = false;
            this.CHARGE_DEPT_CD.Width = 57;
            // 
            // CHARGE_DEPT_NM
            // 
            this.CHARGE_DEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.CHARGE_DEPT_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHARGE_DEPT_NM.Caption = "담당부서";
            this.CHARGE_DEPT_NM.FieldName = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Name = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.OptionsColumn.AllowEdit = false;
            this.CHARGE_DEPT_NM.Visible = true;
            this.CHARGE_DEPT_NM.VisibleIndex = 34;
            this.CHARGE_DEPT_NM.Width = 87;
            // 
            // CHARGE_RESNO
            // 
            this.CHARGE_RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.CHARGE_RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHARGE_RESNO.Caption = "담당ID";
            this.CHARGE_RESNO.FieldName = "CHARGE_RESNO";
            this.CHARGE_RESNO.Name = "CHARGE_RESNO";
            this.CHARGE_RESNO.OptionsColumn.AllowEdit = false;
            this.CHARGE_RESNO.Width = 72;
            // 
            // CHARGE_RESNO_NM
            // 
            this.CHARGE_RESNO_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.CHARGE_RESNO_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHARGE_RESNO_NM.Caption = "담당자명";
            this.CHARGE_RESNO_NM.FieldName = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.Name = "CHARGE_RESNO_NM";
            this.CHARGE_RESNO_NM.OptionsColumn.AllowEdit = false;
            this.CHARGE_RESNO_NM.Visible = true;
            this.CHARGE_RESNO_NM.VisibleIndex = 35;
            this.CHARGE_RESNO_NM.Width = 59;
            // 
            // CHARGE_RESNO_CONTACT_DC
            // 
            this.CHARGE_RESNO_CONTACT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.CHARGE_RESNO_CONTACT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHARGE_RESNO_CONTACT_DC.Caption = "연락처";
            this.CHARGE_RESNO_CONTACT_DC.FieldName = "CHARGE_RESNO_CONTACT_DC";
            this.CHARGE_RESNO_CONTACT_DC.Name = "CHARGE_RESNO_CONTACT_DC";
            this.CHARGE_RESNO_CONTACT_DC.OptionsColumn.AllowEdit = false;
            this.CHARGE_RESNO_CONTACT_DC.Width = 84;
            // 
            // UPDT_RESNO
            // 
            this.UPDT_RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.UPDT_RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDT_RESNO.Caption = "수정자ID";
            this.UPDT_RESNO.FieldName = "UPDT_RESNO";
            this.UPDT_RESNO.Name = "UPDT_RESNO";
            this.UPDT_RESNO.OptionsColumn.AllowEdit = false;
            this.UPDT_RESNO.Width = 70;
            // 
            // UPDT_USER_NM
            // 
            this.UPDT_USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.UPDT_USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDT_USER_NM.Caption = "수정자";
            this.UPDT_USER_NM.FieldName = "UPDT_USER_NM";
            this.UPDT_USER_NM.Name = "UPDT_USER_NM";
            this.UPDT_USER_NM.OptionsColumn.AllowEdit = false;
            this.UPDT_USER_NM.Width = 71;
            // 
            // UPDT_DT
            // 
            this.UPDT_DT.AppearanceCell.Options.UseTextOptions = true;
            this.UPDT_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDT_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.UPDT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UPDT_DT.Caption = "수정일시";
            this.UPDT_DT.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.UPDT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.UPDT_DT.FieldName = "UPDT_DT";
            this.UPDT_DT.Name = "UPDT_DT";
            this.UPDT_DT.OptionsColumn.AllowEdit = false;
            this.UPDT_DT.Width = 81;
            // 
            // REMARK_DC
            // 
            this.REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_DC.Caption = "특이사항";
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.OptionsColumn.AllowEdit = false;
            this.REMARK_DC.Width = 147;
            // 
            // T_IDID
            // 
            this.T_IDID.AppearanceHeader.Options.UseTextOptions = true;
            this.T_IDID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_IDID.Caption = "조치IDID";
            this.T_IDID.FieldName = "T_IDID";
            this.T_IDID.Name = "T_IDID";
            this.T_IDID.OptionsColumn.AllowEdit = false;
            this.T_IDID.Width = 57;
            // 
            // T_TREAT_NB
            // 
            this.T_TREAT_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_NB.Caption = "조치번호";
            this.T_TREAT_NB.FieldName = "T_TREAT_NB";
            this.T_TREAT_NB.Name = "T_TREAT_NB";
            this.T_TREAT_NB.OptionsColumn.AllowEdit = false;
            this.T_TREAT_NB.Width = 103;
            // 
            // T_TREAT_DT
            // 
            this.T_TREAT_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_DT.Caption = "조치일";
            this.T_TREAT_DT.FieldName = "T_TREAT_DT";
            this.T_TREAT_DT.Name = "T_TREAT_DT";
            this.T_TREAT_DT.OptionsColumn.AllowEdit = false;
            this.T_TREAT_DT.Width = 66;
            // 
            // T_TREAT_DTD
            // 
            this.T_TREAT_DTD.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_DTD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_DTD.Caption = "조치일";
            this.T_TREAT_DTD.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.T_TREAT_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.T_TREAT_DTD.FieldName = "T_TREAT_DTD";
            this.T_TREAT_DTD.Name = "T_TREAT_DTD";
            this.T_TREAT_DTD.OptionsColumn.AllowEdit = false;
            this.T_TREAT_DTD.Width = 73;
            // 
            // T_SYMPTOM_M_CD
            // 
            this.T_SYMPTOM_M_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.T_SYMPTOM_M_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_SYMPTOM_M_CD.Caption = "원인";
            this.T_SYMPTOM_M_CD.FieldName = "T_SYMPTOM_M_CD";
            this.T_SYMPTOM_M_CD.Name = "T_SYMPTOM_M_CD";
            this.T_SYMPTOM_M_CD.OptionsColumn.AllowEdit = false;
            this.T_SYMPTOM_M_CD.Width = 91;
            // 
            // T_SYMPTOM_S_CD
            // 
            this.T_SYMPTOM_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.T_SYMPTOM_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_SYMPTOM_S_CD.Caption = "원인";
            this.T_SYMPTOM_S_CD.FieldName = "T_SYMPTOM_S_CD";
            this.T_SYMPTOM_S_CD.Name = "T_SYMPTOM_S_CD";
            this.T_SYMPTOM_S_CD.OptionsColumn.AllowEdit = false;
            this.T_SYMPTOM_S_CD.Width = 84;
            // 
            // T_SERIAL_NO
            // 
            this.T_SERIAL_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.T_SERIAL_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_SERIAL_NO.Caption = "SERIAL No";
            this.T_SERIAL_NO.FieldName = "T_SERIAL_NO";
            this.T_SERIAL_NO.Name = "T_SERIAL_NO";
            this.T_SERIAL_NO.OptionsColumn.AllowEdit = false;
            this.T_SERIAL_NO.Visible = true;
            this.T_SERIAL_NO.VisibleIndex = 36;
            this.T_SERIAL_NO.Width = 106;
            // 
            // T_TREAT_FG1
            // 
            this.T_TREAT_FG1.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_FG1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_FG1.Caption = "조치구분1";
            this.T_TREAT_FG1.FieldName = "T_TREAT_FG1";
            this.T_TREAT_FG1.Name = "T_TREAT_FG1";
            this.T_TREAT_FG1.OptionsColumn.AllowEdit = false;
            this.T_TREAT_FG1.Width = 87;
            // 
            // T_TREAT_S_CD
            // 
            this.T_TREAT_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_S_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_S_CD.Caption = "조치1";
            this.T_TREAT_S_CD.FieldName = "T_TREAT_S_CD";
            this.T_TREAT_S_CD.Name = "T_TREAT_S_CD";
            this.T_TREAT_S_CD.OptionsColumn.AllowEdit = false;
            this.T_TREAT_S_CD.Width = 87;
            // 
            // T_TREAT_FG2
            // 
            this.T_TREAT_FG2.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_FG2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_FG2.Caption = "조치구분2";
            this.T_TREAT_FG2.FieldName = "T_TREAT_FG2";
            this.T_TREAT_FG2.Name = "T_TREAT_FG2";
            this.T_TREAT_FG2.OptionsColumn.AllowEdit = false;
            this.T_TREAT_FG2.Width = 85;
            // 
            // T_TREAT_S_CD2
            // 
            this.T_TREAT_S_CD2.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_S_CD2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_S_CD2.Caption = "조치2";
            this.T_TREAT_S_CD2.FieldName = "T_TREAT_S_CD2";
            this.T_TREAT_S_CD2.Name = "T_TREAT_S_CD2";
            this.T_TREAT_S_CD2.OptionsColumn.AllowEdit = false;
            this.T_TREAT_S_CD2.Width = 91;
            // 
            // T_TREAT_FG3
            // 
            this.T_TREAT_FG3.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_FG3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_FG3.Caption = "조치구분3";
            this.T_TREAT_FG3.FieldName = "T_TREAT_FG3";
            this.T_TREAT_FG3.Name = "T_TREAT_FG3";
            this.T_TREAT_FG3.OptionsColumn.AllowEdit = false;
            this.T_TREAT_FG3.Width = 99;
            // 
            // T_TREAT_S_CD3
            // 
            this.T_TREAT_S_CD3.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_S_CD3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_S_CD3.Caption = "조치3";
            this.T_TREAT_S_CD3.FieldName = "T_TREAT_S_CD3";
            this.T_TREAT_S_CD3.Name = "T_TREAT_S_CD3";
            this.T_TREAT_S_CD3.OptionsColumn.AllowEdit = false;
            this.T_TREAT_S_CD3.Width = 100;
            // 
            // T_REASON_CD
            // 
            this.T_REASON_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.T_REASON_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_REASON_CD.Caption = "서비스귀책";
            this.T_REASON_CD.FieldName = "T_REASON_CD";
            this.T_REASON_CD.Name = "T_REASON_CD";
            this.T_REASON_CD.OptionsColumn.AllowEdit = false;
            this.T_REASON_CD.Width = 91;
            // 
            // T_TREAT_STATUS
            // 
            this.T_TREAT_STATUS.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_STATUS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_STATUS.Caption = "조치상태";
            this.T_TREAT_STATUS.FieldName = "T_TREAT_STATUS";
            this.T_TREAT_STATUS.Name = "T_TREAT_STATUS";
            this.T_TREAT_STATUS.OptionsColumn.AllowEdit = false;
            this.T_TREAT_STATUS.Width = 94;
            // 
            // T_TREAT_DC
            // 
            this.T_TREAT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_TREAT_DC.Caption = "조치사항";
            this.T_TREAT_DC.FieldName = "T_TREAT_DC";
            this.T_TREAT_DC.Name = "T_TREAT_DC";
            this.T_TREAT_DC.OptionsColumn.AllowEdit = false;
            this.T_TREAT_DC.Visible = true;
            this.T_TREAT_DC.VisibleIndex = 37;
            this.T_TREAT_DC.Width = 200;
            // 
            // CHARGE_RESNO_DC
            // 
            this.CHARGE_RESNO_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.CHARGE_RESNO_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHARGE_RESNO_DC.Caption = "엔지니어 메모";
            this.CHARGE_RESNO_DC.FieldName = "CHARGE_RESNO_DC";
            this.CHARGE_RESNO_DC.Name = "CHARGE_RESNO_DC";
            this.CHARGE_RESNO_DC.OptionsColumn.AllowEdit = false;
            this.CHARGE_RESNO_DC.Visible = true;
            this.CHARGE_RESNO_DC.VisibleIndex = 38;
            this.CHARGE_RESNO_DC.Width = 200;
            // 
            // T_REMARK_DC
            // 
            this.T_REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.T_REMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_REMARK_DC.Caption = "조치비고";
            this.T_REMARK_DC.FieldName = "T_REMARK_DC";
            this.T_REMARK_DC.Name = "T_REMARK_DC";
            this.T_REMARK_DC.OptionsColumn.AllowEdit = false;
            this.T_REMARK_DC.Width = 124;
            // 
            // T_TREAT_AM1
            // 
            this.T_TREAT_AM1.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_AM1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.T_TREAT_AM2.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_AM2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.T_TREAT_AM3.AppearanceHeader.Options.UseTextOptions = true;
            this.T_TREAT_AM3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.T_LONG_DIST_YN.AppearanceCell.Options.UseTextOptions = true;
            this.T_LONG_DIST_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_LONG_DIST_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.T_LONG_DIST_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_LONG_DIST_YN.Caption = "장거리";
            this.T_LONG_DIST_YN.FieldName = "T_LONG_DIST_YN";
            this.T_LONG_DIST_YN.Name = "T_LONG_DIST_YN";
            this.T_LONG_DIST_YN.OptionsColumn.AllowEdit = false;
            this.T_LONG_DIST_YN.Width = 46;
            // 
            // T_LONG_DIST_CONFIRM_YN
            // 
            this.T_LONG_DIST_CONFIRM_YN.AppearanceCell.Options.UseTextOptions = true;
            this.T_LONG_DIST_CONFIRM_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_LONG_DIST_CONFIRM_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.T_LONG_DIST_CONFIRM_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_LONG_DIST_CONFIRM_YN.Caption = "확인";
            this.T_LONG_DIST_CONFIRM_YN.FieldName = "T_LONG_DIST_CONFIRM_YN";
            this.T_LONG_DIST_CONFIRM_YN.Name = "T_LONG_DIST_CONFIRM_YN";
            this.T_LONG_DIST_CONFIRM_YN.OptionsColumn.AllowEdit = false;
            this.T_LONG_DIST_CONFIRM_YN.Width = 52;
            // 
            // T_MNG_NM
            // 
            this.T_MNG_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_MNG_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_MNG_NM.Caption = "배석자";
            this.T_MNG_NM.FieldName = "T_MNG_NM";
            this.T_MNG_NM.Name = "T_MNG_NM";
            this.T_MNG_NM.OptionsColumn.AllowEdit = false;
            this.T_MNG_NM.Width = 83;
            // 
            // T_CLOSE_YN
            // 
            this.T_CLOSE_YN.AppearanceCell.Options.UseTextOptions = true;
            this.T_CLOSE_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_CLOSE_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.T_CLOSE_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_CLOSE_YN.Caption = "마감여부";
            this.T_CLOSE_YN.FieldName = "T_CLOSE_YN";
            this.T_CLOSE_YN.Name = "T_CLOSE_YN";
            this.T_CLOSE_YN.OptionsColumn.AllowEdit = false;
            this.T_CLOSE_YN.Width = 59;
            // 
            // T_CALC_YN
            // 
            this.T_CALC_YN.AppearanceCell.Options.UseTextOptions = true;
            this.T_CALC_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_CALC_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.T_CALC_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_CALC_YN.Caption = "정산여부";
            this.T_CALC_YN.FieldName = "T_CALC_YN";
            this.T_CALC_YN.Name = "T_CALC_YN";
            this.T_CALC_YN.OptionsColumn.AllowEdit = false;
            this.T_CALC_YN.Width = 59;
            // 
            // T_INSRT_RESNO
            // 
            this.T_INSRT_RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.T_INSRT_RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_INSRT_RESNO.Caption = "조치ID";
            this.T_INSRT_RESNO.FieldName = "T_INSRT_RESNO";
            this.T_INSRT_RESNO.Name = "T_INSRT_RESNO";
            this.T_INSRT_RESNO.OptionsColumn.AllowEdit = false;
            this.T_INSRT_RESNO.Width = 100;
            // 
            // T_INSRT_USER_NM
            // 
            this.T_INSRT_USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_INSRT_USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_INSRT_USER_NM.Caption = "조치자";
            this.T_INSRT_USER_NM.FieldName = "T_INSRT_USER_NM";
            this.T_INSRT_USER_NM.Name = "T_INSRT_USER_NM";
            this.T_INSRT_USER_NM.OptionsColumn.AllowEdit = false;
            this.T_INSRT_USER_NM.Width = 100;
            // 
            // T_INSRT_DTD
            // 
            this.T_INSRT_DTD.AppearanceHeader.Options.UseTextOptions = true;
            this.T_INSRT_DTD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_INSRT_DTD.Caption = "조치입력일";
            this.T_INSRT_DTD.FieldName = "T_INSRT_DTD";
            this.T_INSRT_DTD.Name = "T_INSRT_DTD";
            this.T_INSRT_DTD.OptionsColumn.AllowEdit = false;
            this.T_INSRT_DTD.Width = 100;
            // 
            // T_UPDT_RESNO
            // 
            this.T_UPDT_RESNO.AppearanceHeader.Options.UseTextOptions = true;
            this.T_UPDT_RESNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_UPDT_RESNO.Caption = "조치수정자";
            this.T_UPDT_RESNO.FieldName = "T_UPDT_RESNO";
            this.T_UPDT_RESNO.Name = "T_UPDT_RESNO";
            this.T_UPDT_RESNO.OptionsColumn.AllowEdit = false;
            this.T_UPDT_RESNO.Width = 100;
            // 
            // T_UPDT_USER_NM
            // 
            this.T_UPDT_USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.T_UPDT_USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_UPDT_USER_NM.Caption = "조치수정자";
            this.T_UPDT_USER_NM.FieldName = "T_UPDT_USER_NM";
            this.T_UPDT_USER_NM.Name = "T_UPDT_USER_NM";
            this.T_UPDT_USER_NM.OptionsColumn.AllowEdit = false;
            this.T_UPDT_USER_NM.Width = 100;
            // 
            // T_UPDT_DT_COL
            // 
            this.T_UPDT_DT_COL.AppearanceHeader.Options.UseTextOptions = true;
            this.T_UPDT_DT_COL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.T_UPDT_DT_COL.Caption = "조치수정일";
            this.T_UPDT_DT_COL.FieldName = "T_UPDT_DTD";
            this.T_UPDT_DT_COL.Name = "T_UPDT_DT_COL";
            this.T_UPDT_DT_COL.OptionsColumn.AllowEdit = false;
            this.T_UPDT_DT_COL.Width = 100;
            // 
            // CBO_SMS
            // 
            this.CBO_SMS.Location = new System.Drawing.Point(384, 16);
            this.CBO_SMS.Name = "CBO_SMS";
            this.CBO_SMS.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_SMS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.CBO_SMS.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            this.CBO_SMS.Properties.DisplayMember = "Text";
            this.CBO_SMS.Properties.NullText = "";
            this.CBO_SMS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CBO_SMS.Properties.ValueMember = "Value";
            this.CBO_SMS.Size = new System.Drawing.Size(114, 20);
            this.CBO_SMS.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.CBO_SMS.TabIndex = 15;
            // 
            // TX_MODEL_CON
            // 
            this.TX_MODEL_CON.Location = new System.Drawing.Point(67, 77);
            this.TX_MODEL_CON.Name = "TX_MODEL_CON";
            this.TX_MODEL_CON.Size = new System.Drawing.Size(188, 20);
            this.TX_MODEL_CON.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.TX_MODEL_CON.TabIndex = 6;
            // 
            // TX_PHONE2_CON
            // 
            this.TX_PHONE2_CON.Location = new System.Drawing.Point(317, 77);
            this.TX_PHONE2_CON.Name = "TX_PHONE2_CON";
            this.TX_PHONE2_CON.Size = new System.Drawing.Size(188, 20);
            this.TX_PHONE2_CON.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.TX_PHONE2_CON.TabIndex = 3;
            this.TX_PHONE2_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_PHONE2_CON_KeyDown);
            // 
            // TX_ADD_DETAIL_CON
            // 
            this.TX_ADD_DETAIL_CON.Location = new System.Drawing.Point(817, 77);
            this.TX_ADD_DETAIL_CON.Name = "TX_ADD_DETAIL_CON";
            this.TX_ADD_DETAIL_CON.Size = new System.Drawing.Size(191, 20);
            this.TX_ADD_DETAIL_CON.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.TX_ADD_DETAIL_CON.TabIndex = 5;
            this.TX_ADD_DETAIL_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ADD_DETAIL_CON_KeyDown);
            // 
            // TX_ADD_CON
            // 
            this.TX_ADD_CON.Location = new System.Drawing.Point(817, 47);
            this.TX_ADD_CON.Name = "TX_ADD_CON";
            this.TX_ADD_CON.Size = new System.Drawing.Size(191, 20);
            this.TX_ADD_CON.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.TX_ADD_CON.TabIndex = 4;
            this.TX_ADD_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_ADD_CON_KeyDown);
            // 
            // TX_CUST_PHONE1_CON
            // 
            this.TX_CUST_PHONE1_CON.Location = new System.Drawing.Point(67, 47);
            this.TX_CUST_PHONE1_CON.Name = "TX_CUST_PHONE1_CON";
            this.TX_CUST_PHONE1_CON.Size = new System.Drawing.Size(188, 20);
            this.TX_CUST_PHONE1_CON.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.TX_CUST_PHONE1_CON.TabIndex = 0;
            this.TX_CUST_PHONE1_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_PHONE1_CON_KeyDown);
            // 
            // TX_CUST_NM_CON
            // 
            this.TX_CUST_NM_CON.Location = new System.Drawing.Point(317, 47);
            this.TX_CUST_NM_CON.Name = "TX_CUST_NM_CON";
            this.TX_CUST_NM_CON.Size = new System.Drawing.Size(188, 20);
            this.TX_CUST_NM_CON.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.TX_CUST_NM_CON.TabIndex = 2;
            this.TX_CUST_NM_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_NM_CON_KeyDown);
            // 
            // DTP_TO_DT
            // 
            this.DTP_TO_DT.EditValue = null;
            this.DTP_TO_DT.Location = new System.Drawing.Point(208, 16);
            this.DTP_TO_DT.Name = "DTP_TO_DT";
            this.DTP_TO_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.DTP_TO_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.DTP_TO_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_TO_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_TO_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_TO_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_TO_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_TO_DT.Size = new System.Drawing.Size(114, 20);
            this.DTP_TO_DT.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.DTP_TO_DT.TabIndex = 9;
            // 
            // DTP_FROM_DT
            // 
            this.DTP_FROM_DT.EditValue = null;
            this.DTP_FROM_DT.Location = new System.Drawing.Point(67, 16);
            this.DTP_FROM_DT.Name = "DTP_FROM_DT";
            this.DTP_FROM_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.DTP_FROM_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.DTP_FROM_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_FROM_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_FROM_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_FROM_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_FROM_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_FROM_DT.Size = new System.Drawing.Size(117, 20);
            this.DTP_FROM_DT.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.DTP_FROM_DT.TabIndex = 8;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(972, 15);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(83, 22);
            this.BTN_SELECT.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 12;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(979, 77);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(76, 22);
            this.BTN_EXCEL.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 304;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // BTN_CLEAR
            // 
            this.BTN_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage) (resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage")));
            this.BTN_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLEAR.Location = new System.Drawing.Point(871, 14);
            this.BTN_CLEAR.Name = "BTN_CLEAR";
            this.BTN_CLEAR.Size = new System.Drawing.Size(92, 24);
            this.BTN_CLEAR.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.BTN_CLEAR.TabIndex = 8;
            this.BTN_CLEAR.Text = "초기화";
            this.BTN_CLEAR.Click += new System.EventHandler(this.BTN_CLEAR_Click);
            // 
            // CBO_DEPT
            // 
            this.CBO_DEPT.Location = new System.Drawing.Point(567, 47);
            this.CBO_DEPT.Name = "CBO_DEPT";
            this.CBO_DEPT.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            this.CBO_DEPT.Properties.DisplayMember = "DEPT_NM";
            this.CBO_DEPT.Properties.MaxExpandLines = 1;
            this.CBO_DEPT.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.StartWith;
            this.CBO_DEPT.Properties.Separators.AddRange(new string[] { "," });
            this.CBO_DEPT.Properties.ValueMember = "DEPT_CD";
            this.CBO_DEPT.Size = new System.Drawing.Size(188, 20);
            this.CBO_DEPT.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.CBO_DEPT.TabIndex = 453;
            // 
            // CBO_STATUS_CD_CON
            // 
            this.CBO_STATUS_CD_CON.Location = new System.Drawing.Point(563, 16);
            this.CBO_STATUS_CD_CON.Name = "CBO_STATUS_CD_CON";
            this.CBO_STATUS_CD_CON.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            this.CBO_STATUS_CD_CON.Properties.DisplayMember = "Value";
            this.CBO_STATUS_CD_CON.Properties.MaxExpandLines = 1;
            this.CBO_STATUS_CD_CON.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.StartWith;
            this.CBO_STATUS_CD_CON.Properties.Separators.AddRange(new string[] { "," });
            this.CBO_STATUS_CD_CON.Properties.ValueMember = "Value";
            this.CBO_STATUS_CD_CON.Size = new System.Drawing.Size(165, 20);
            this.CBO_STATUS_CD_CON.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.CBO_STATUS_CD_CON.TabIndex = 453;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.DTP_TO_DTitem, this.DTP_FROM_DTitem, this.GRID_LISTitem, this.layoutControlGroup2, this.layoutControlItem1, this.TX_SEARCHitem, this.BTN_EXCELitem, this.BTN_SELECTitem, this.layoutControlItem5, this.emptySpaceItem2, this.layoutControlItem21 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1070, 444);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // DTP_TO_DTitem
            // 
            this.DTP_TO_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_TO_DTitem.Control = this.DTP_TO_DT;
            this.DTP_TO_DTitem.Location = new System.Drawing.Point(179, 0);
            this.DTP_TO_DTitem.MaxSize = new System.Drawing.Size(138, 30);
            this.DTP_TO_DTitem.MinSize = new System.Drawing.Size(138, 30);
            this.DTP_TO_DTitem.Name = "DTP_TO_DTitem";
            this.DTP_TO_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_TO_DTitem.Size = new System.Drawing.Size(138, 32);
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
            this.DTP_FROM_DTitem.MaxSize = new System.Drawing.Size(179, 30);
            this.DTP_FROM_DTitem.MinSize = new System.Drawing.Size(179, 30);
            this.DTP_FROM_DTitem.Name = "DTP_FROM_DTitem";
            this.DTP_FROM_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_FROM_DTitem.Size = new System.Drawing.Size(179, 32);
            this.DTP_FROM_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_FROM_DTitem.Text = "접수기간";
            this.DTP_FROM_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_FROM_DTitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // GRID_LISTitem
            // 
            this.GRID_LISTitem.Control = this.GRID_LIST;
            this.GRID_LISTitem.Location = new System.Drawing.Point(0, 94);
            this.GRID_LISTitem.Name = "GRID_LISTitem";
            this.GRID_LISTitem.Size = new System.Drawing.Size(1050, 330);
            this.GRID_LISTitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_LISTitem.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Expanded = false;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.TX_ADD_CONitem, this.TX_CUST_PHONE1_CONitem, this.TX_CUST_NM_CONitem, this.TX_MODEL_CONitem, this.TX_PHONE2_CONitem, this.TX_ADD_DETAIL_CONitem, this.emptySpaceItem1, this.layoutControlItem7, this.layoutControlItem4 });
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1050, 30);
            this.layoutControlGroup2.Text = "상세검색";
            // 
            // TX_ADD_CONitem
            // 
            this.TX_ADD_CONitem.Control = this.TX_ADD_CON;
            this.TX_ADD_CONitem.Location = new System.Drawing.Point(750, 0);
            this.TX_ADD_CONitem.MaxSize = new System.Drawing.Size(253, 30);
            this.TX_ADD_CONitem.MinSize = new System.Drawing.Size(253, 30);
            this.TX_ADD_CONitem.Name = "TX_ADD_CONitem";
            this.TX_ADD_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_ADD_CONitem.Size = new System.Drawing.Size(253, 30);
            this.TX_ADD_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_ADD_CONitem.Text = "주소";
            this.TX_ADD_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_ADD_CONitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // TX_CUST_PHONE1_CONitem
            // 
            this.TX_CUST_PHONE1_CONitem.Control = this.TX_CUST_PHONE1_CON;
            this.TX_CUST_PHONE1_CONitem.Location = new System.Drawing.Point(0, 0);
            this.TX_CUST_PHONE1_CONitem.MaxSize = new System.Drawing.Size(250, 30);
            this.TX_CUST_PHONE1_CONitem.MinSize = new System.Drawing.Size(250, 30);
            this.TX_CUST_PHONE1_CONitem.Name = "TX_CUST_PHONE1_CONitem";
            this.TX_CUST_PHONE1_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_CUST_PHONE1_CONitem.Size = new System.Drawing.Size(250, 30);
            this.TX_CUST_PHONE1_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CUST_PHONE1_CONitem.Text = "대표번호";
            this.TX_CUST_PHONE1_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CUST_PHONE1_CONitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // TX_CUST_NM_CONitem
            // 
            this.TX_CUST_NM_CONitem.Control = this.TX_CUST_NM_CON;
            this.TX_CUST_NM_CONitem.Location = new System.Drawing.Point(250, 0);
            this.TX_CUST_NM_CONitem.MaxSize = new System.Drawing.Size(250, 30);
            this.TX_CUST_NM_CONitem.MinSize = new System.Drawing.Size(250, 30);
            this.TX_CUST_NM_CONitem.Name = "TX_CUST_NM_CONitem";
            this.TX_CUST_NM_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_CUST_NM_CONitem.Size = new System.Drawing.Size(250, 30);
            this.TX_CUST_NM_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CUST_NM_CONitem.Text = "고객명";
            this.TX_CUST_NM_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CUST_NM_CONitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // TX_MODEL_CONitem
            // 
            this.TX_MODEL_CONitem.Control = this.TX_MODEL_CON;
            this.TX_MODEL_CONitem.Location = new System.Drawing.Point(0, 30);
            this.TX_MODEL_CONitem.MaxSize = new System.Drawing.Size(250, 30);
            this.TX_MODEL_CONitem.MinSize = new System.Drawing.Size(250, 30);
            this.TX_MODEL_CONitem.Name = "TX_MODEL_CONitem";
            this.TX_MODEL_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_MODEL_CONitem.Size = new System.Drawing.Size(250, 30);
            this.TX_MODEL_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_MODEL_CONitem.Text = "모델명";
            this.TX_MODEL_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_MODEL_CONitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // TX_PHONE2_CONitem
            // 
            this.TX_PHONE2_CONitem.Control = this.TX_PHONE2_CON;
            this.TX_PHONE2_CONitem.Location = new System.Drawing.Point(250, 30);
            this.TX_PHONE2_CONitem.MaxSize = new System.Drawing.Size(250, 30);
            this.TX_PHONE2_CONitem.MinSize = new System.Drawing.Size(250, 30);
            this.TX_PHONE2_CONitem.Name = "TX_PHONE2_CONitem";
            this.TX_PHONE2_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_PHONE2_CONitem.Size = new System.Drawing.Size(250, 30);
            this.TX_PHONE2_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_PHONE2_CONitem.Text = "연락처";
            this.TX_PHONE2_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_PHONE2_CONitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // TX_ADD_DETAIL_CONitem
            // 
            this.TX_ADD_DETAIL_CONitem.Control = this.TX_ADD_DETAIL_CON;
            this.TX_ADD_DETAIL_CONitem.Location = new System.Drawing.Point(750, 30);
            this.TX_ADD_DETAIL_CONitem.MaxSize = new System.Drawing.Size(253, 30);
            this.TX_ADD_DETAIL_CONitem.MinSize = new System.Drawing.Size(253, 30);
            this.TX_ADD_DETAIL_CONitem.Name = "TX_ADD_DETAIL_CONitem";
            this.TX_ADD_DETAIL_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_ADD_DETAIL_CONitem.Size = new System.Drawing.Size(253, 30);
            this.TX_ADD_DETAIL_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_ADD_DETAIL_CONitem.Text = "상세주소";
            this.TX_ADD_DETAIL_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_ADD_DETAIL_CONitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1003, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(23, 60);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.CBO_DEPT;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "접수상태";
            this.layoutControlItem7.Location = new System.Drawing.Point(500, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(250, 30);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem7.Size = new System.Drawing.Size(250, 30);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "부 서";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(40, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.CBO_SMS;
            this.layoutControlItem1.Location = new System.Drawing.Point(317, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(176, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(176, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(176, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "SMS";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(40, 14);
            // 
            // TX_SEARCHitem
            // 
            this.TX_SEARCHitem.Control = this.TX_SEARCH;
            this.TX_SEARCHitem.Location = new System.Drawing.Point(0, 62);
            this.TX_SEARCHitem.Name = "TX_SEARCHitem";
            this.TX_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem.Size = new System.Drawing.Size(964, 32);
            this.TX_SEARCHitem.Text = "검색";
            this.TX_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_SEARCHitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem.Location = new System.Drawing.Point(964, 62);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELECTitem.CustomizationFormText = "BTN_SELECTitem";
            this.BTN_SELECTitem.Location = new System.Drawing.Point(957, 0);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(93, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(93, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(93, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BTN_CLEAR;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(857, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(723, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(134, 32);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem21.Control = this.CBO_STATUS_CD_CON;
            this.layoutControlItem21.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem21.CustomizationFormText = "접수상태";
            this.layoutControlItem21.Location = new System.Drawing.Point(493, 0);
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
            // CBO_STATUS_CD_CON1
            // 
            this.CBO_STATUS_CD_CON1.Location = new System.Drawing.Point(651, 16);
            this.CBO_STATUS_CD_CON1.Name = "CBO_STATUS_CD_CON1";
            this.CBO_STATUS_CD_CON1.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            this.CBO_STATUS_CD_CON1.Properties.DisplayMember = "Value";
            this.CBO_STATUS_CD_CON1.Properties.MaxExpandLines = 1;
            this.CBO_STATUS_CD_CON1.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.StartWith;
            this.CBO_STATUS_CD_CON1.Properties.Separators.AddRange(new string[] { "," });
            this.CBO_STATUS_CD_CON1.Properties.ValueMember = "Value";
            this.CBO_STATUS_CD_CON1.Size = new System.Drawing.Size(165, 20);
            this.CBO_STATUS_CD_CON1.TabIndex = 453;
            // 
            // CK_CHARGE_NM
            // 
            this.CK_CHARGE_NM.Location = new System.Drawing.Point(567, 77);
            this.CK_CHARGE_NM.Name = "CK_CHARGE_NM";
            this.CK_CHARGE_NM.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            this.CK_CHARGE_NM.Properties.DisplayMember = "USER_NM";
            this.CK_CHARGE_NM.Properties.MaxExpandLines = 1;
            this.CK_CHARGE_NM.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.StartWith;
            this.CK_CHARGE_NM.Properties.Separators.AddRange(new string[] { "," });
            this.CK_CHARGE_NM.Properties.ValueMember = "RESNO";
            this.CK_CHARGE_NM.Size = new System.Drawing.Size(188, 20);
            this.CK_CHARGE_NM.StyleController = this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
            this.CK_CHARGE_NM.TabIndex = 453;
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
            this.layoutControlItem4.Text = "담  당";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(40, 14);
            // 
            // AS_MAINSTATUSSMS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.AS_MAINSTATUSSMSlayoutControl1ConvertedLayout);
            this.Name = "AS_MAINSTATUSSMS";
            this.Size = new System.Drawing.Size(1070, 444);
            this.Load += new System.EventHandler(this.AS_MAINSTATUSSMS_Load);
            ((System.ComponentModel.ISupportInitialize) TX_SEARCH.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) AS_MAINSTATUSSMSlayoutControl1ConvertedLayout).EndInit();
            ((System.Windows.Forms.Control) AS_MAINSTATUSSMSlayoutControl1ConvertedLayout).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) GRID_LIST).EndInit();
            ((System.ComponentModel.ISupportInitialize) masterView).EndInit();
            ((System.ComponentModel.ISupportInitialize) RI_CHK).EndInit();
            ((System.ComponentModel.ISupportInitialize) CBO_SMS.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_MODEL_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_PHONE2_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_ADD_DETAIL_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_ADD_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_CUST_PHONE1_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_CUST_NM_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) DTP_TO_DT.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize) DTP_TO_DT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) DTP_FROM_DT.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize) DTP_FROM_DT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) CBO_DEPT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) CBO_STATUS_CD_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize) DTP_TO_DTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) DTP_FROM_DTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) GRID_LISTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_ADD_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_CUST_PHONE1_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_CUST_NM_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_MODEL_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_PHONE2_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_ADD_DETAIL_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize) TX_SEARCHitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) BTN_EXCELitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) BTN_SELECTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize) emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize) CBO_STATUS_CD_CON1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) CK_CHARGE_NM.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem4).EndInit();
            this.ResumeLayout(false);
        }
    }
}
