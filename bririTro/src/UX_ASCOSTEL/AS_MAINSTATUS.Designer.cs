namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MAINSTATUS
    {
        /// <summary>
        /// Designer용 메서드 - 코드 편집기에서 수정하지 마시오.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSTATUS));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            GRID_LIST = new DevExpress.XtraGrid.GridControl();
            masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            PHOTO_COUNT_FG3 = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_HAS_PHOTO = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            SVG_PHOTO = new DevExpress.Utils.SvgImageCollection(components);
            CHK = new DevExpress.XtraGrid.Columns.GridColumn();
            RI_CHK = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            D_DAY = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            REMINDER_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            RCP_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            INSRT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_PHONE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            CUST_PHONE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            LONG_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            ZIP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ADDRESS_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            ADDRESS_DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            YUMUSANG_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            MUSANG_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            PUR_LOC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            PUR_DT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            TYPE_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            OPER_YUMUSANG = new DevExpress.XtraGrid.Columns.GridColumn();
            METHOD_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            METHOD_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            METHOD_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            PUR_DT_DC2 = new DevExpress.XtraGrid.Columns.GridColumn();
            PUR_LOC_DC2 = new DevExpress.XtraGrid.Columns.GridColumn();
            SERIAL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            SYMPTOM_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            DETAIL_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            INSRT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            INSRT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_DEPT_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO_CONTACT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            UPDT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            UPDT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            UPDT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            T_IDID = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            T_SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            T_SYMPTOM_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            T_MNG_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            T_SERIAL_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            CHARGE_RESNO_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_FG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_FG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_S_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_FG3 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_S_CD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_REASON_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_STATUS = new DevExpress.XtraGrid.Columns.GridColumn();
            T_REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_AM1 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_AM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_TREAT_AM3 = new DevExpress.XtraGrid.Columns.GridColumn();
            T_LONG_DIST_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            T_LONG_DIST_CONFIRM_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            T_CLOSE_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            T_CALC_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            T_INSRT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            T_INSRT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            T_INSRT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            T_UPDT_RESNO = new DevExpress.XtraGrid.Columns.GridColumn();
            T_UPDT_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            T_UPDT_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            TX_RCP_NB_CON = new DevExpress.XtraEditors.TextEdit();
            AS_MAINSTATUSlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            SHEET_CONTROLLER = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            TX_ADD_DETAIL_CON = new DevExpress.XtraEditors.TextEdit();
            TX_ADD_CON = new DevExpress.XtraEditors.TextEdit();
            DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            TX_CUST_PHONE1_CON = new DevExpress.XtraEditors.TextEdit();
            TX_CUST_NM_CON = new DevExpress.XtraEditors.TextEdit();
            BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            TX_COUNT = new DevExpress.XtraEditors.TextEdit();
            svgImageBox11 = new DevExpress.XtraEditors.SvgImageBox();
            TX_RCP_RESNO_CON = new DevExpress.XtraEditors.TextEdit();
            CK_DEPT = new DevExpress.XtraEditors.TokenEdit();
            CK_TYPE_S_CD = new DevExpress.XtraEditors.TokenEdit();
            CK_STATUS_CD = new DevExpress.XtraEditors.TokenEdit();
            CK_T_STATUS_CD = new DevExpress.XtraEditors.TokenEdit();
            CK_CHARGE_NM = new DevExpress.XtraEditors.TokenEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            DTP_FROM_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            DTP_TO_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            GRID_LISTitem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            TX_RCP_NB_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_CUST_NM_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_CUST_PHONE1_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            TX_ADD_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            TX_ADD_DETAIL_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            TX_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_EXCELitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            TX_SEARCHitem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            PL_HEADER = new AS_GENERAL_MAIN();
            PL_TREAT = new AS_GENERAL_TREAT();
            DOCK = new DevExpress.XtraBars.Docking.DockManager(components);
            hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            DP_DETAIL = new DevExpress.XtraBars.Docking.DockPanel();
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            ((System.ComponentModel.ISupportInitialize)GRID_LIST).BeginInit();
            ((System.ComponentModel.ISupportInitialize)masterView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_HAS_PHOTO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SVG_PHOTO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RI_CHK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_NB_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AS_MAINSTATUSlayoutControl1ConvertedLayout).BeginInit();
            AS_MAINSTATUSlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TX_ADD_DETAIL_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ADD_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DT.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DT.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_SEARCH.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE1_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_NM_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_COUNT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)svgImageBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_RESNO_CON.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CK_DEPT.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CK_TYPE_S_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CK_STATUS_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CK_T_STATUS_CD.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CK_CHARGE_NM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRID_LISTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_NB_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_NM_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE1_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ADD_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_ADD_DETAIL_CONitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_SEARCHitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELECTitem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TX_SEARCHitem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DOCK).BeginInit();
            hideContainerBottom.SuspendLayout();
            DP_DETAIL.SuspendLayout();
            dockPanel1_Container.SuspendLayout();
            SuspendLayout();
            // 
            // GRID_LIST
            // 
            GRID_LIST.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GRID_LIST.Location = new System.Drawing.Point(12, 106);
            GRID_LIST.MainView = masterView;
            GRID_LIST.Name = "GRID_LIST";
            GRID_LIST.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RI_CHK, RI_HAS_PHOTO });
            GRID_LIST.Size = new System.Drawing.Size(1245, 295);
            GRID_LIST.TabIndex = 14;
            GRID_LIST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { masterView });
            // 
            // masterView
            // 
            masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { PHOTO_COUNT_FG3, CHK, ROW_NUM, MODE, IDID, RCP_NB, D_DAY, RCP_DT, REMINDER_CNT, RCP_DTD, INSRT_USER_NM, STATUS_CD, CHARGE_DEPT_NM, CHARGE_RESNO_NM, CUST_NM, CUST_PHONE1, CUST_PHONE2, LONG_YN, ZIP_CD, ADDRESS_DC, ADDRESS_DETAIL_DC, YUMUSANG_CD, MUSANG_DC, PUR_LOC_DC, PUR_DT_DC, TYPE_L_CD, TYPE_M_CD, TYPE_S_CD, OPER_YUMUSANG, METHOD_L_CD, METHOD_M_CD, METHOD_S_CD, ITEMGRP_CD, ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, PUR_DT_DC2, PUR_LOC_DC2, SERIAL_NO, SYMPTOM_L_CD, SYMPTOM_M_CD, SYMPTOM_S_CD, DETAIL_DC, INSRT_RESNO, INSRT_DT, CHARGE_DEPT_CD, CHARGE_RESNO, CHARGE_RESNO_CONTACT_DC, UPDT_RESNO, UPDT_USER_NM, UPDT_DT, REMARK_DC, T_IDID, T_TREAT_NB, T_TREAT_DT, T_SYMPTOM_M_CD, T_SYMPTOM_S_CD, T_TREAT_DTD, T_TREAT_DC, T_MNG_NM, T_SERIAL_NO, CHARGE_RESNO_DC, T_TREAT_FG1, T_TREAT_S_CD, T_TREAT_FG2, T_TREAT_S_CD2, T_TREAT_FG3, T_TREAT_S_CD3, T_REASON_CD, T_TREAT_STATUS, T_REMARK_DC, T_TREAT_AM1, T_TREAT_AM2, T_TREAT_AM3, T_LONG_DIST_YN, T_LONG_DIST_CONFIRM_YN, T_CLOSE_YN, T_CALC_YN, T_INSRT_RESNO, T_INSRT_USER_NM, T_INSRT_DTD, T_UPDT_RESNO, T_UPDT_USER_NM, T_UPDT_DT });
            masterView.GridControl = GRID_LIST;
            masterView.Name = "masterView";
            masterView.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.PlainText;
            masterView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            masterView.OptionsPrint.AutoWidth = false;
            masterView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            masterView.OptionsSelection.CheckBoxSelectorField = "CHK";
            masterView.OptionsSelection.MultiSelect = true;
            masterView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            masterView.OptionsView.ColumnAutoWidth = false;
            masterView.OptionsView.EnableAppearanceOddRow = true;
            masterView.OptionsView.ShowAutoFilterRow = true;
            masterView.OptionsView.ShowGroupPanel = false;
            masterView.FocusedRowChanged += masterView_FocusedRowChanged;
            masterView.CellValueChanging += masterView_CellValueChanging;
            masterView.CustomUnboundColumnData += masterView_CustomUnboundColumnData;
            masterView.MouseDown += masterView_MouseDown;
            masterView.DoubleClick += masterView_DoubleClick;
            // 
            // PHOTO_COUNT_FG3
            // 
            PHOTO_COUNT_FG3.Caption = "사진유무";
            PHOTO_COUNT_FG3.ColumnEdit = RI_HAS_PHOTO;
            PHOTO_COUNT_FG3.FieldName = "PHOTO_COUNT_FG3";
            PHOTO_COUNT_FG3.Name = "PHOTO_COUNT_FG3";
            PHOTO_COUNT_FG3.OptionsColumn.AllowEdit = false;
            PHOTO_COUNT_FG3.Visible = true;
            PHOTO_COUNT_FG3.VisibleIndex = 0;
            PHOTO_COUNT_FG3.Width = 50;
            // 
            // RI_HAS_PHOTO
            // 
            RI_HAS_PHOTO.AutoHeight = false;
            RI_HAS_PHOTO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RI_HAS_PHOTO.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            RI_HAS_PHOTO.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1), new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 0) });
            RI_HAS_PHOTO.Name = "RI_HAS_PHOTO";
            RI_HAS_PHOTO.SmallImages = SVG_PHOTO;
            // 
            // SVG_PHOTO
            // 
            SVG_PHOTO.Add("check", "image://svgimages/pdf viewer/attachments.svg");
            // 
            // CHK
            // 
            CHK.AppearanceHeader.Options.UseTextOptions = true;
            CHK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CHK.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            CHK.Caption = "▣";
            CHK.ColumnEdit = RI_CHK;
            CHK.FieldName = "CHK";
            CHK.Name = "CHK";
            CHK.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            CHK.OptionsFilter.AllowAutoFilter = false;
            CHK.OptionsFilter.AllowFilter = false;
            CHK.OptionsFilter.ShowEmptyDateFilter = false;
            CHK.Visible = true;
            CHK.VisibleIndex = 1;
            CHK.Width = 30;
            // 
            // RI_CHK
            // 
            RI_CHK.AutoHeight = false;
            RI_CHK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            RI_CHK.Name = "RI_CHK";
            RI_CHK.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            RI_CHK.ValueChecked = 1;
            RI_CHK.ValueGrayed = 0;
            RI_CHK.ValueUnchecked = 0;
            // 
            // ROW_NUM
            // 
            ROW_NUM.Caption = "#";
            ROW_NUM.FieldName = "ROW_NUM";
            ROW_NUM.Name = "ROW_NUM";
            ROW_NUM.OptionsColumn.AllowEdit = false;
            ROW_NUM.Visible = true;
            ROW_NUM.VisibleIndex = 2;
            ROW_NUM.Width = 40;
            // 
            // MODE
            // 
            MODE.Caption = "MODE";
            MODE.FieldName = "MODE";
            MODE.Name = "MODE";
            MODE.OptionsColumn.AllowEdit = false;
            MODE.Width = 41;
            // 
            // IDID
            // 
            IDID.Caption = "IDID";
            IDID.FieldName = "IDID";
            IDID.Name = "IDID";
            IDID.OptionsColumn.AllowEdit = false;
            IDID.Width = 39;
            // 
            // RCP_NB
            // 
            RCP_NB.Caption = "접수번호";
            RCP_NB.FieldName = "RCP_NB";
            RCP_NB.Name = "RCP_NB";
            RCP_NB.OptionsColumn.AllowEdit = false;
            RCP_NB.Visible = true;
            RCP_NB.VisibleIndex = 3;
            RCP_NB.Width = 104;
            // 
            // D_DAY
            // 
            D_DAY.AppearanceCell.Options.UseTextOptions = true;
            D_DAY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            D_DAY.Caption = "D-DAY";
            D_DAY.FieldName = "D_DAY";
            D_DAY.Name = "D_DAY";
            D_DAY.UnboundDataType = typeof(string);
            D_DAY.Visible = true;
            D_DAY.VisibleIndex = 6;
            // 
            // RCP_DT
            // 
            RCP_DT.Caption = "접수일";
            RCP_DT.FieldName = "RCP_DT";
            RCP_DT.Name = "RCP_DT";
            RCP_DT.OptionsColumn.AllowEdit = false;
            RCP_DT.Width = 76;
            // 
            // REMINDER_CNT
            // 
            REMINDER_CNT.Caption = "독촉";
            REMINDER_CNT.FieldName = "REMINDER_CNT";
            REMINDER_CNT.Name = "REMINDER_CNT";
            REMINDER_CNT.OptionsColumn.AllowEdit = false;
            REMINDER_CNT.Visible = true;
            REMINDER_CNT.VisibleIndex = 4;
            REMINDER_CNT.Width = 50;
            // 
            // RCP_DTD
            // 
            RCP_DTD.Caption = "접수일";
            RCP_DTD.DisplayFormat.FormatString = "d";
            RCP_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            RCP_DTD.FieldName = "RCP_DTD";
            RCP_DTD.Name = "RCP_DTD";
            RCP_DTD.OptionsColumn.AllowEdit = false;
            RCP_DTD.Visible = true;
            RCP_DTD.VisibleIndex = 5;
            RCP_DTD.Width = 78;
            // 
            // INSRT_USER_NM
            // 
            INSRT_USER_NM.Caption = "접수자";
            INSRT_USER_NM.FieldName = "INSRT_USER_NM";
            INSRT_USER_NM.Name = "INSRT_USER_NM";
            INSRT_USER_NM.OptionsColumn.AllowEdit = false;
            INSRT_USER_NM.Visible = true;
            INSRT_USER_NM.VisibleIndex = 7;
            INSRT_USER_NM.Width = 60;
            // 
            // STATUS_CD
            // 
            STATUS_CD.Caption = "접수상태";
            STATUS_CD.FieldName = "STATUS_CD";
            STATUS_CD.Name = "STATUS_CD";
            STATUS_CD.OptionsColumn.AllowEdit = false;
            STATUS_CD.Visible = true;
            STATUS_CD.VisibleIndex = 8;
            STATUS_CD.Width = 92;
            // 
            // CHARGE_DEPT_NM
            // 
            CHARGE_DEPT_NM.Caption = "담당부서";
            CHARGE_DEPT_NM.FieldName = "CHARGE_DEPT_NM";
            CHARGE_DEPT_NM.Name = "CHARGE_DEPT_NM";
            CHARGE_DEPT_NM.OptionsColumn.AllowEdit = false;
            CHARGE_DEPT_NM.Visible = true;
            CHARGE_DEPT_NM.VisibleIndex = 9;
            CHARGE_DEPT_NM.Width = 87;
            // 
            // CHARGE_RESNO_NM
            // 
            CHARGE_RESNO_NM.Caption = "담당자명";
            CHARGE_RESNO_NM.FieldName = "CHARGE_RESNO_NM";
            CHARGE_RESNO_NM.Name = "CHARGE_RESNO_NM";
            CHARGE_RESNO_NM.OptionsColumn.AllowEdit = false;
            CHARGE_RESNO_NM.Visible = true;
            CHARGE_RESNO_NM.VisibleIndex = 10;
            CHARGE_RESNO_NM.Width = 59;
            // 
            // CUST_NM
            // 
            CUST_NM.Caption = "고객명";
            CUST_NM.FieldName = "CUST_NM";
            CUST_NM.Name = "CUST_NM";
            CUST_NM.OptionsColumn.AllowEdit = false;
            CUST_NM.Visible = true;
            CUST_NM.VisibleIndex = 11;
            CUST_NM.Width = 81;
            // 
            // CUST_PHONE1
            // 
            CUST_PHONE1.Caption = "대표번호";
            CUST_PHONE1.FieldName = "CUST_PHONE1";
            CUST_PHONE1.Name = "CUST_PHONE1";
            CUST_PHONE1.OptionsColumn.AllowEdit = false;
            CUST_PHONE1.Visible = true;
            CUST_PHONE1.VisibleIndex = 12;
            CUST_PHONE1.Width = 83;
            // 
            // CUST_PHONE2
            // 
            CUST_PHONE2.Caption = "연락처";
            CUST_PHONE2.FieldName = "CUST_PHONE2";
            CUST_PHONE2.Name = "CUST_PHONE2";
            CUST_PHONE2.OptionsColumn.AllowEdit = false;
            CUST_PHONE2.Visible = true;
            CUST_PHONE2.VisibleIndex = 13;
            CUST_PHONE2.Width = 87;
            // 
            // LONG_YN
            // 
            LONG_YN.Caption = "장거리";
            LONG_YN.FieldName = "LONG_YN";
            LONG_YN.Name = "LONG_YN";
            LONG_YN.OptionsColumn.AllowEdit = false;
            LONG_YN.Width = 48;
            // 
            // ZIP_CD
            // 
            ZIP_CD.Caption = "우편번호";
            ZIP_CD.FieldName = "ZIP_CD";
            ZIP_CD.Name = "ZIP_CD";
            ZIP_CD.OptionsColumn.AllowEdit = false;
            ZIP_CD.Width = 61;
            // 
            // ADDRESS_DC
            // 
            ADDRESS_DC.Caption = "주소";
            ADDRESS_DC.FieldName = "ADDRESS_DC";
            ADDRESS_DC.Name = "ADDRESS_DC";
            ADDRESS_DC.OptionsColumn.AllowEdit = false;
            ADDRESS_DC.Visible = true;
            ADDRESS_DC.VisibleIndex = 14;
            ADDRESS_DC.Width = 277;
            // 
            // ADDRESS_DETAIL_DC
            // 
            ADDRESS_DETAIL_DC.Caption = "주소 상세";
            ADDRESS_DETAIL_DC.FieldName = "ADDRESS_DETAIL_DC";
            ADDRESS_DETAIL_DC.Name = "ADDRESS_DETAIL_DC";
            ADDRESS_DETAIL_DC.OptionsColumn.AllowEdit = false;
            ADDRESS_DETAIL_DC.Visible = true;
            ADDRESS_DETAIL_DC.VisibleIndex = 15;
            ADDRESS_DETAIL_DC.Width = 147;
            // 
            // YUMUSANG_CD
            // 
            YUMUSANG_CD.Caption = "유무상구분";
            YUMUSANG_CD.FieldName = "YUMUSANG_CD";
            YUMUSANG_CD.Name = "YUMUSANG_CD";
            YUMUSANG_CD.OptionsColumn.AllowEdit = false;
            YUMUSANG_CD.Visible = true;
            YUMUSANG_CD.VisibleIndex = 16;
            YUMUSANG_CD.Width = 67;
            // 
            // MUSANG_DC
            // 
            MUSANG_DC.Caption = "무상기간";
            MUSANG_DC.FieldName = "MUSANG_DC";
            MUSANG_DC.Name = "MUSANG_DC";
            MUSANG_DC.OptionsColumn.AllowEdit = false;
            MUSANG_DC.Visible = true;
            MUSANG_DC.VisibleIndex = 17;
            MUSANG_DC.Width = 100;
            // 
            // PUR_LOC_DC
            // 
            PUR_LOC_DC.Caption = "구매장소";
            PUR_LOC_DC.FieldName = "PUR_LOC_DC";
            PUR_LOC_DC.Name = "PUR_LOC_DC";
            PUR_LOC_DC.Visible = true;
            PUR_LOC_DC.VisibleIndex = 18;
            PUR_LOC_DC.Width = 100;
            // 
            // PUR_DT_DC
            // 
            PUR_DT_DC.Caption = "구매일";
            PUR_DT_DC.FieldName = "PUR_DT_DC";
            PUR_DT_DC.Name = "PUR_DT_DC";
            PUR_DT_DC.Visible = true;
            PUR_DT_DC.VisibleIndex = 19;
            // 
            // TYPE_L_CD
            // 
            TYPE_L_CD.Caption = "납품처(대)";
            TYPE_L_CD.FieldName = "TYPE_L_CD";
            TYPE_L_CD.Name = "TYPE_L_CD";
            TYPE_L_CD.OptionsColumn.AllowEdit = false;
            TYPE_L_CD.Visible = true;
            TYPE_L_CD.VisibleIndex = 20;
            TYPE_L_CD.Width = 80;
            // 
            // TYPE_M_CD
            // 
            TYPE_M_CD.Caption = "납품처(중)";
            TYPE_M_CD.FieldName = "TYPE_M_CD";
            TYPE_M_CD.Name = "TYPE_M_CD";
            TYPE_M_CD.OptionsColumn.AllowEdit = false;
            TYPE_M_CD.Visible = true;
            TYPE_M_CD.VisibleIndex = 21;
            TYPE_M_CD.Width = 81;
            // 
            // TYPE_S_CD
            // 
            TYPE_S_CD.Caption = "납품처(소)";
            TYPE_S_CD.FieldName = "TYPE_S_CD";
            TYPE_S_CD.Name = "TYPE_S_CD";
            TYPE_S_CD.OptionsColumn.AllowEdit = false;
            TYPE_S_CD.Visible = true;
            TYPE_S_CD.VisibleIndex = 22;
            TYPE_S_CD.Width = 90;
            // 
            // OPER_YUMUSANG
            // 
            OPER_YUMUSANG.Caption = "운영사업자 유무상";
            OPER_YUMUSANG.FieldName = "OPER_YUMUSANG";
            OPER_YUMUSANG.Name = "OPER_YUMUSANG";
            OPER_YUMUSANG.OptionsColumn.AllowEdit = false;
            OPER_YUMUSANG.Visible = true;
            OPER_YUMUSANG.VisibleIndex = 23;
            OPER_YUMUSANG.Width = 150;
            // 
            // METHOD_L_CD
            // 
            METHOD_L_CD.Caption = "접수방법(대)";
            METHOD_L_CD.FieldName = "METHOD_L_CD";
            METHOD_L_CD.Name = "METHOD_L_CD";
            METHOD_L_CD.OptionsColumn.AllowEdit = false;
            METHOD_L_CD.Visible = true;
            METHOD_L_CD.VisibleIndex = 24;
            METHOD_L_CD.Width = 84;
            // 
            // METHOD_M_CD
            // 
            METHOD_M_CD.Caption = "접수방법(중)";
            METHOD_M_CD.FieldName = "METHOD_M_CD";
            METHOD_M_CD.Name = "METHOD_M_CD";
            METHOD_M_CD.OptionsColumn.AllowEdit = false;
            METHOD_M_CD.Visible = true;
            METHOD_M_CD.VisibleIndex = 25;
            METHOD_M_CD.Width = 99;
            // 
            // METHOD_S_CD
            // 
            METHOD_S_CD.Caption = "접수방법(소)";
            METHOD_S_CD.FieldName = "METHOD_S_CD";
            METHOD_S_CD.Name = "METHOD_S_CD";
            METHOD_S_CD.OptionsColumn.AllowEdit = false;
            METHOD_S_CD.Visible = true;
            METHOD_S_CD.VisibleIndex = 26;
            METHOD_S_CD.Width = 91;
            // 
            // ITEMGRP_CD
            // 
            ITEMGRP_CD.Caption = "제품군";
            ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            ITEMGRP_CD.Name = "ITEMGRP_CD";
            ITEMGRP_CD.OptionsColumn.AllowEdit = false;
            ITEMGRP_CD.Visible = true;
            ITEMGRP_CD.VisibleIndex = 27;
            ITEMGRP_CD.Width = 83;
            // 
            // ITEM_CD
            // 
            ITEM_CD.Caption = "모델코드";
            ITEM_CD.FieldName = "ITEM_CD";
            ITEM_CD.Name = "ITEM_CD";
            ITEM_CD.OptionsColumn.AllowEdit = false;
            ITEM_CD.Visible = true;
            ITEM_CD.VisibleIndex = 28;
            ITEM_CD.Width = 92;
            // 
            // ITEM_NM
            // 
            ITEM_NM.Caption = "모델명";
            ITEM_NM.FieldName = "ITEM_NM";
            ITEM_NM.Name = "ITEM_NM";
            ITEM_NM.OptionsColumn.AllowEdit = false;
            ITEM_NM.Visible = true;
            ITEM_NM.VisibleIndex = 29;
            ITEM_NM.Width = 210;
            // 
            // ITEM_DC
            // 
            ITEM_DC.Caption = "규격";
            ITEM_DC.FieldName = "ITEM_DC";
            ITEM_DC.Name = "ITEM_DC";
            ITEM_DC.OptionsColumn.AllowEdit = false;
            ITEM_DC.Visible = true;
            ITEM_DC.VisibleIndex = 30;
            ITEM_DC.Width = 121;
            // 
            // UNIT_DC
            // 
            UNIT_DC.Caption = "단위";
            UNIT_DC.FieldName = "UNIT_DC";
            UNIT_DC.Name = "UNIT_DC";
            UNIT_DC.OptionsColumn.AllowEdit = false;
            UNIT_DC.Width = 42;
            // 
            // PUR_DT_DC2
            // 
            PUR_DT_DC2.Caption = "구매일";
            PUR_DT_DC2.FieldName = "PUR_DT_DC";
            PUR_DT_DC2.Name = "PUR_DT_DC2";
            PUR_DT_DC2.OptionsColumn.AllowEdit = false;
            PUR_DT_DC2.Width = 95;
            // 
            // PUR_LOC_DC2
            // 
            PUR_LOC_DC2.Caption = "구매장소";
            PUR_LOC_DC2.FieldName = "PUR_LOC_DC";
            PUR_LOC_DC2.Name = "PUR_LOC_DC2";
            PUR_LOC_DC2.OptionsColumn.AllowEdit = false;
            PUR_LOC_DC2.Width = 85;
            // 
            // SERIAL_NO
            // 
            SERIAL_NO.Caption = "SERIAL NO";
            SERIAL_NO.FieldName = "SERIAL_NO";
            SERIAL_NO.Name = "SERIAL_NO";
            SERIAL_NO.OptionsColumn.AllowEdit = false;
            SERIAL_NO.Width = 84;
            // 
            // SYMPTOM_L_CD
            // 
            SYMPTOM_L_CD.Caption = "증상(대)";
            SYMPTOM_L_CD.FieldName = "SYMPTOM_L_CD";
            SYMPTOM_L_CD.Name = "SYMPTOM_L_CD";
            SYMPTOM_L_CD.OptionsColumn.AllowEdit = false;
            SYMPTOM_L_CD.Visible = true;
            SYMPTOM_L_CD.VisibleIndex = 31;
            SYMPTOM_L_CD.Width = 100;
            // 
            // SYMPTOM_M_CD
            // 
            SYMPTOM_M_CD.Caption = "증상(중)";
            SYMPTOM_M_CD.FieldName = "SYMPTOM_M_CD";
            SYMPTOM_M_CD.Name = "SYMPTOM_M_CD";
            SYMPTOM_M_CD.OptionsColumn.AllowEdit = false;
            SYMPTOM_M_CD.Visible = true;
            SYMPTOM_M_CD.VisibleIndex = 32;
            SYMPTOM_M_CD.Width = 108;
            // 
            // SYMPTOM_S_CD
            // 
            SYMPTOM_S_CD.Caption = "증상(소)";
            SYMPTOM_S_CD.FieldName = "SYMPTOM_S_CD";
            SYMPTOM_S_CD.Name = "SYMPTOM_S_CD";
            SYMPTOM_S_CD.OptionsColumn.AllowEdit = false;
            SYMPTOM_S_CD.Visible = true;
            SYMPTOM_S_CD.VisibleIndex = 33;
            SYMPTOM_S_CD.Width = 104;
            // 
            // DETAIL_DC
            // 
            DETAIL_DC.Caption = "접수내역";
            DETAIL_DC.FieldName = "DETAIL_DC";
            DETAIL_DC.Name = "DETAIL_DC";
            DETAIL_DC.OptionsColumn.AllowEdit = false;
            DETAIL_DC.Visible = true;
            DETAIL_DC.VisibleIndex = 34;
            DETAIL_DC.Width = 210;
            // 
            // INSRT_RESNO
            // 
            INSRT_RESNO.Caption = "접수ID";
            INSRT_RESNO.FieldName = "INSRT_RESNO";
            INSRT_RESNO.Name = "INSRT_RESNO";
            INSRT_RESNO.OptionsColumn.AllowEdit = false;
            INSRT_RESNO.Width = 74;
            // 
            // INSRT_DT
            // 
            INSRT_DT.Caption = "등록일";
            INSRT_DT.DisplayFormat.FormatString = "d";
            INSRT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            INSRT_DT.FieldName = "INSRT_DT";
            INSRT_DT.Name = "INSRT_DT";
            INSRT_DT.OptionsColumn.AllowEdit = false;
            INSRT_DT.Width = 71;
            // 
            // CHARGE_DEPT_CD
            // 
            CHARGE_DEPT_CD.Caption = "담당부서";
            CHARGE_DEPT_CD.FieldName = "CHARGE_DEPT_CD";
            CHARGE_DEPT_CD.Name = "CHARGE_DEPT_CD";
            CHARGE_DEPT_CD.OptionsColumn.AllowEdit = false;
            CHARGE_DEPT_CD.Width = 57;
            // 
            // CHARGE_RESNO
            // 
            CHARGE_RESNO.Caption = "담당ID";
            CHARGE_RESNO.FieldName = "CHARGE_RESNO";
            CHARGE_RESNO.Name = "CHARGE_RESNO";
            CHARGE_RESNO.OptionsColumn.AllowEdit = false;
            CHARGE_RESNO.Width = 72;
            // 
            // CHARGE_RESNO_CONTACT_DC
            // 
            CHARGE_RESNO_CONTACT_DC.Caption = "연락처";
            CHARGE_RESNO_CONTACT_DC.FieldName = "CHARGE_RESNO_CONTACT_DC";
            CHARGE_RESNO_CONTACT_DC.Name = "CHARGE_RESNO_CONTACT_DC";
            CHARGE_RESNO_CONTACT_DC.OptionsColumn.AllowEdit = false;
            CHARGE_RESNO_CONTACT_DC.Width = 84;
            // 
            // UPDT_RESNO
            // 
            UPDT_RESNO.Caption = "수정자ID";
            UPDT_RESNO.FieldName = "UPDT_RESNO";
            UPDT_RESNO.Name = "UPDT_RESNO";
            UPDT_RESNO.OptionsColumn.AllowEdit = false;
            UPDT_RESNO.Width = 70;
            // 
            // UPDT_USER_NM
            // 
            UPDT_USER_NM.Caption = "수정자";
            UPDT_USER_NM.FieldName = "UPDT_USER_NM";
            UPDT_USER_NM.Name = "UPDT_USER_NM";
            UPDT_USER_NM.OptionsColumn.AllowEdit = false;
            UPDT_USER_NM.Width = 71;
            // 
            // UPDT_DT
            // 
            UPDT_DT.Caption = "수정일시";
            UPDT_DT.DisplayFormat.FormatString = "d";
            UPDT_DT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            UPDT_DT.FieldName = "UPDT_DT";
            UPDT_DT.Name = "UPDT_DT";
            UPDT_DT.OptionsColumn.AllowEdit = false;
            UPDT_DT.Width = 81;
            // 
            // REMARK_DC
            // 
            REMARK_DC.Caption = "특이사항";
            REMARK_DC.FieldName = "REMARK_DC";
            REMARK_DC.Name = "REMARK_DC";
            REMARK_DC.OptionsColumn.AllowEdit = false;
            REMARK_DC.Width = 147;
            // 
            // T_IDID
            // 
            T_IDID.Caption = "조치IDID";
            T_IDID.FieldName = "T_IDID";
            T_IDID.Name = "T_IDID";
            T_IDID.OptionsColumn.AllowEdit = false;
            T_IDID.Width = 57;
            // 
            // T_TREAT_NB
            // 
            T_TREAT_NB.Caption = "조치번호";
            T_TREAT_NB.FieldName = "T_TREAT_NB";
            T_TREAT_NB.Name = "T_TREAT_NB";
            T_TREAT_NB.OptionsColumn.AllowEdit = false;
            T_TREAT_NB.Width = 103;
            // 
            // T_TREAT_DT
            // 
            T_TREAT_DT.Caption = "조치일";
            T_TREAT_DT.FieldName = "T_TREAT_DT";
            T_TREAT_DT.Name = "T_TREAT_DT";
            T_TREAT_DT.OptionsColumn.AllowEdit = false;
            T_TREAT_DT.Width = 66;
            // 
            // T_SYMPTOM_M_CD
            // 
            T_SYMPTOM_M_CD.Caption = "원인";
            T_SYMPTOM_M_CD.FieldName = "T_SYMPTOM_M_CD";
            T_SYMPTOM_M_CD.Name = "T_SYMPTOM_M_CD";
            T_SYMPTOM_M_CD.OptionsColumn.AllowEdit = false;
            T_SYMPTOM_M_CD.Width = 91;
            // 
            // T_SYMPTOM_S_CD
            // 
            T_SYMPTOM_S_CD.Caption = "원인";
            T_SYMPTOM_S_CD.FieldName = "T_SYMPTOM_S_CD";
            T_SYMPTOM_S_CD.Name = "T_SYMPTOM_S_CD";
            T_SYMPTOM_S_CD.OptionsColumn.AllowEdit = false;
            T_SYMPTOM_S_CD.Width = 84;
            // 
            // T_TREAT_DTD
            // 
            T_TREAT_DTD.Caption = "조치일";
            T_TREAT_DTD.DisplayFormat.FormatString = "d";
            T_TREAT_DTD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            T_TREAT_DTD.FieldName = "T_TREAT_DTD";
            T_TREAT_DTD.Name = "T_TREAT_DTD";
            T_TREAT_DTD.OptionsColumn.AllowEdit = false;
            T_TREAT_DTD.Visible = true;
            T_TREAT_DTD.VisibleIndex = 35;
            T_TREAT_DTD.Width = 73;
            // 
            // T_TREAT_DC
            // 
            T_TREAT_DC.Caption = "조치사항";
            T_TREAT_DC.FieldName = "T_TREAT_DC";
            T_TREAT_DC.Name = "T_TREAT_DC";
            T_TREAT_DC.OptionsColumn.AllowEdit = false;
            T_TREAT_DC.Visible = true;
            T_TREAT_DC.VisibleIndex = 36;
            T_TREAT_DC.Width = 200;
            // 
            // T_MNG_NM
            // 
            T_MNG_NM.Caption = "배석자";
            T_MNG_NM.FieldName = "T_MNG_NM";
            T_MNG_NM.Name = "T_MNG_NM";
            T_MNG_NM.OptionsColumn.AllowEdit = false;
            T_MNG_NM.Visible = true;
            T_MNG_NM.VisibleIndex = 39;
            T_MNG_NM.Width = 83;
            // 
            // T_SERIAL_NO
            // 
            T_SERIAL_NO.Caption = "SERIAL No";
            T_SERIAL_NO.FieldName = "T_SERIAL_NO";
            T_SERIAL_NO.Name = "T_SERIAL_NO";
            T_SERIAL_NO.OptionsColumn.AllowEdit = false;
            T_SERIAL_NO.Visible = true;
            T_SERIAL_NO.VisibleIndex = 40;
            T_SERIAL_NO.Width = 106;
            // 
            // CHARGE_RESNO_DC
            // 
            CHARGE_RESNO_DC.Caption = "엔지니어 메모";
            CHARGE_RESNO_DC.FieldName = "CHARGE_RESNO_DC";
            CHARGE_RESNO_DC.Name = "CHARGE_RESNO_DC";
            CHARGE_RESNO_DC.OptionsColumn.AllowEdit = false;
            CHARGE_RESNO_DC.Visible = true;
            CHARGE_RESNO_DC.VisibleIndex = 38;
            CHARGE_RESNO_DC.Width = 244;
            // 
            // T_TREAT_FG1
            // 
            T_TREAT_FG1.Caption = "조치구분1";
            T_TREAT_FG1.FieldName = "T_TREAT_FG1";
            T_TREAT_FG1.Name = "T_TREAT_FG1";
            T_TREAT_FG1.OptionsColumn.AllowEdit = false;
            T_TREAT_FG1.Width = 87;
            // 
            // T_TREAT_S_CD
            // 
            T_TREAT_S_CD.Caption = "조치1";
            T_TREAT_S_CD.FieldName = "T_TREAT_S_CD";
            T_TREAT_S_CD.Name = "T_TREAT_S_CD";
            T_TREAT_S_CD.OptionsColumn.AllowEdit = false;
            T_TREAT_S_CD.Width = 87;
            // 
            // T_TREAT_FG2
            // 
            T_TREAT_FG2.Caption = "조치구분2";
            T_TREAT_FG2.FieldName = "T_TREAT_FG2";
            T_TREAT_FG2.Name = "T_TREAT_FG2";
            T_TREAT_FG2.OptionsColumn.AllowEdit = false;
            T_TREAT_FG2.Width = 85;
            // 
            // T_TREAT_S_CD2
            // 
            T_TREAT_S_CD2.Caption = "조치2";
            T_TREAT_S_CD2.FieldName = "T_TREAT_S_CD2";
            T_TREAT_S_CD2.Name = "T_TREAT_S_CD2";
            T_TREAT_S_CD2.OptionsColumn.AllowEdit = false;
            T_TREAT_S_CD2.Width = 91;
            // 
            // T_TREAT_FG3
            // 
            T_TREAT_FG3.Caption = "조치구분3";
            T_TREAT_FG3.FieldName = "T_TREAT_FG3";
            T_TREAT_FG3.Name = "T_TREAT_FG3";
            T_TREAT_FG3.OptionsColumn.AllowEdit = false;
            T_TREAT_FG3.Width = 99;
            // 
            // T_TREAT_S_CD3
            // 
            T_TREAT_S_CD3.Caption = "조치3";
            T_TREAT_S_CD3.FieldName = "T_TREAT_S_CD3";
            T_TREAT_S_CD3.Name = "T_TREAT_S_CD3";
            T_TREAT_S_CD3.OptionsColumn.AllowEdit = false;
            T_TREAT_S_CD3.Width = 100;
            // 
            // T_REASON_CD
            // 
            T_REASON_CD.Caption = "서비스귀책";
            T_REASON_CD.FieldName = "T_REASON_CD";
            T_REASON_CD.Name = "T_REASON_CD";
            T_REASON_CD.OptionsColumn.AllowEdit = false;
            T_REASON_CD.Width = 91;
            // 
            // T_TREAT_STATUS
            // 
            T_TREAT_STATUS.Caption = "조치상태";
            T_TREAT_STATUS.FieldName = "T_TREAT_STATUS";
            T_TREAT_STATUS.Name = "T_TREAT_STATUS";
            T_TREAT_STATUS.OptionsColumn.AllowEdit = false;
            T_TREAT_STATUS.Width = 94;
            // 
            // T_REMARK_DC
            // 
            T_REMARK_DC.Caption = "조치비고";
            T_REMARK_DC.FieldName = "T_REMARK_DC";
            T_REMARK_DC.Name = "T_REMARK_DC";
            T_REMARK_DC.OptionsColumn.AllowEdit = false;
            T_REMARK_DC.Visible = true;
            T_REMARK_DC.VisibleIndex = 37;
            T_REMARK_DC.Width = 227;
            // 
            // T_TREAT_AM1
            // 
            T_TREAT_AM1.Caption = "정산액1";
            T_TREAT_AM1.DisplayFormat.FormatString = "#,##0";
            T_TREAT_AM1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            T_TREAT_AM1.FieldName = "T_TREAT_AM1";
            T_TREAT_AM1.Name = "T_TREAT_AM1";
            T_TREAT_AM1.OptionsColumn.AllowEdit = false;
            T_TREAT_AM1.Width = 78;
            // 
            // T_TREAT_AM2
            // 
            T_TREAT_AM2.Caption = "정산액2";
            T_TREAT_AM2.DisplayFormat.FormatString = "#,##0";
            T_TREAT_AM2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            T_TREAT_AM2.FieldName = "T_TREAT_AM2";
            T_TREAT_AM2.Name = "T_TREAT_AM2";
            T_TREAT_AM2.OptionsColumn.AllowEdit = false;
            T_TREAT_AM2.Width = 85;
            // 
            // T_TREAT_AM3
            // 
            T_TREAT_AM3.Caption = "정산액3";
            T_TREAT_AM3.DisplayFormat.FormatString = "#,##0";
            T_TREAT_AM3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            T_TREAT_AM3.FieldName = "T_TREAT_AM3";
            T_TREAT_AM3.Name = "T_TREAT_AM3";
            T_TREAT_AM3.OptionsColumn.AllowEdit = false;
            T_TREAT_AM3.Width = 79;
            // 
            // T_LONG_DIST_YN
            // 
            T_LONG_DIST_YN.Caption = "장거리";
            T_LONG_DIST_YN.FieldName = "T_LONG_DIST_YN";
            T_LONG_DIST_YN.Name = "T_LONG_DIST_YN";
            T_LONG_DIST_YN.OptionsColumn.AllowEdit = false;
            T_LONG_DIST_YN.Width = 46;
            // 
            // T_LONG_DIST_CONFIRM_YN
            // 
            T_LONG_DIST_CONFIRM_YN.Caption = "확인";
            T_LONG_DIST_CONFIRM_YN.FieldName = "T_LONG_DIST_CONFIRM_YN";
            T_LONG_DIST_CONFIRM_YN.Name = "T_LONG_DIST_CONFIRM_YN";
            T_LONG_DIST_CONFIRM_YN.OptionsColumn.AllowEdit = false;
            T_LONG_DIST_CONFIRM_YN.Width = 52;
            // 
            // T_CLOSE_YN
            // 
            T_CLOSE_YN.Caption = "마감여부";
            T_CLOSE_YN.FieldName = "T_CLOSE_YN";
            T_CLOSE_YN.Name = "T_CLOSE_YN";
            T_CLOSE_YN.OptionsColumn.AllowEdit = false;
            T_CLOSE_YN.Width = 59;
            // 
            // T_CALC_YN
            // 
            T_CALC_YN.Caption = "정산여부";
            T_CALC_YN.FieldName = "T_CALC_YN";
            T_CALC_YN.Name = "T_CALC_YN";
            T_CALC_YN.OptionsColumn.AllowEdit = false;
            T_CALC_YN.Width = 59;
            // 
            // T_INSRT_RESNO
            // 
            T_INSRT_RESNO.Caption = "조치ID";
            T_INSRT_RESNO.FieldName = "T_INSRT_RESNO";
            T_INSRT_RESNO.Name = "T_INSRT_RESNO";
            T_INSRT_RESNO.OptionsColumn.AllowEdit = false;
            T_INSRT_RESNO.Width = 100;
            // 
            // T_INSRT_USER_NM
            // 
            T_INSRT_USER_NM.Caption = "조치자";
            T_INSRT_USER_NM.FieldName = "T_INSRT_USER_NM";
            T_INSRT_USER_NM.Name = "T_INSRT_USER_NM";
            T_INSRT_USER_NM.OptionsColumn.AllowEdit = false;
            T_INSRT_USER_NM.Width = 100;
            // 
            // T_INSRT_DTD
            // 
            T_INSRT_DTD.Caption = "조치입력일";
            T_INSRT_DTD.FieldName = "T_INSRT_DTD";
            T_INSRT_DTD.Name = "T_INSRT_DTD";
            T_INSRT_DTD.OptionsColumn.AllowEdit = false;
            T_INSRT_DTD.Width = 100;
            // 
            // T_UPDT_RESNO
            // 
            T_UPDT_RESNO.Caption = "조치수정자";
            T_UPDT_RESNO.FieldName = "T_UPDT_RESNO";
            T_UPDT_RESNO.Name = "T_UPDT_RESNO";
            T_UPDT_RESNO.OptionsColumn.AllowEdit = false;
            T_UPDT_RESNO.Width = 100;
            // 
            // T_UPDT_USER_NM
            // 
            T_UPDT_USER_NM.Caption = "조치수정자";
            T_UPDT_USER_NM.FieldName = "T_UPDT_USER_NM";
            T_UPDT_USER_NM.Name = "T_UPDT_USER_NM";
            T_UPDT_USER_NM.OptionsColumn.AllowEdit = false;
            T_UPDT_USER_NM.Width = 100;
            // 
            // T_UPDT_DT
            // 
            T_UPDT_DT.Caption = "조치수정일";
            T_UPDT_DT.FieldName = "T_UPDT_DTD";
            T_UPDT_DT.Name = "T_UPDT_DT";
            T_UPDT_DT.OptionsColumn.AllowEdit = false;
            T_UPDT_DT.Width = 100;
            // 
            // TX_RCP_NB_CON
            // 
            TX_RCP_NB_CON.Location = new System.Drawing.Point(77, 47);
            TX_RCP_NB_CON.Name = "TX_RCP_NB_CON";
            TX_RCP_NB_CON.Size = new System.Drawing.Size(158, 20);
            TX_RCP_NB_CON.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            TX_RCP_NB_CON.TabIndex = 0;
            TX_RCP_NB_CON.KeyDown += SEARCHTEXT_ENTER;
            // 
            // AS_MAINSTATUSlayoutControl1ConvertedLayout
            // 
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(SHEET_CONTROLLER);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(TX_RCP_NB_CON);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(TX_ADD_DETAIL_CON);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(TX_ADD_CON);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(DTP_FROM_DT);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(DTP_TO_DT);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(TX_SEARCH);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(TX_CUST_PHONE1_CON);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(TX_CUST_NM_CON);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(GRID_LIST);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(BTN_SELECT);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(BTN_EXCEL);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(BTN_PRINT);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(BTN_CLEAR);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(TX_COUNT);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(svgImageBox11);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(TX_RCP_RESNO_CON);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(CK_DEPT);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(CK_TYPE_S_CD);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(CK_STATUS_CD);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(CK_T_STATUS_CD);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Controls.Add(CK_CHARGE_NM);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Name = "AS_MAINSTATUSlayoutControl1ConvertedLayout";
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            AS_MAINSTATUSlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1269, 413);
            AS_MAINSTATUSlayoutControl1ConvertedLayout.TabIndex = 428;
            // 
            // SHEET_CONTROLLER
            // 
            SHEET_CONTROLLER.Location = new System.Drawing.Point(1119, 74);
            SHEET_CONTROLLER.Name = "SHEET_CONTROLLER";
            SHEET_CONTROLLER.Size = new System.Drawing.Size(114, 26);
            SHEET_CONTROLLER.TabIndex = 15;
            SHEET_CONTROLLER.Text = "spreadsheetControl1";
            // 
            // TX_ADD_DETAIL_CON
            // 
            TX_ADD_DETAIL_CON.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TX_ADD_DETAIL_CON.Location = new System.Drawing.Point(787, 77);
            TX_ADD_DETAIL_CON.Name = "TX_ADD_DETAIL_CON";
            TX_ADD_DETAIL_CON.Size = new System.Drawing.Size(193, 20);
            TX_ADD_DETAIL_CON.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            TX_ADD_DETAIL_CON.TabIndex = 5;
            TX_ADD_DETAIL_CON.KeyDown += SEARCHTEXT_ENTER;
            // 
            // TX_ADD_CON
            // 
            TX_ADD_CON.Location = new System.Drawing.Point(787, 47);
            TX_ADD_CON.Name = "TX_ADD_CON";
            TX_ADD_CON.Size = new System.Drawing.Size(193, 20);
            TX_ADD_CON.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            TX_ADD_CON.TabIndex = 4;
            TX_ADD_CON.KeyDown += SEARCHTEXT_ENTER;
            // 
            // DTP_FROM_DT
            // 
            DTP_FROM_DT.EditValue = null;
            DTP_FROM_DT.Location = new System.Drawing.Point(77, 16);
            DTP_FROM_DT.Name = "DTP_FROM_DT";
            DTP_FROM_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_FROM_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_FROM_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            DTP_FROM_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            DTP_FROM_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            DTP_FROM_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            DTP_FROM_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            DTP_FROM_DT.Size = new System.Drawing.Size(119, 20);
            DTP_FROM_DT.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            DTP_FROM_DT.TabIndex = 6;
            // 
            // DTP_TO_DT
            // 
            DTP_TO_DT.EditValue = null;
            DTP_TO_DT.Location = new System.Drawing.Point(220, 16);
            DTP_TO_DT.Name = "DTP_TO_DT";
            DTP_TO_DT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_TO_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DTP_TO_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            DTP_TO_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            DTP_TO_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            DTP_TO_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            DTP_TO_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            DTP_TO_DT.Size = new System.Drawing.Size(126, 20);
            DTP_TO_DT.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            DTP_TO_DT.TabIndex = 7;
            // 
            // TX_SEARCH
            // 
            TX_SEARCH.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TX_SEARCH.Location = new System.Drawing.Point(154, 78);
            TX_SEARCH.Name = "TX_SEARCH";
            TX_SEARCH.Size = new System.Drawing.Size(928, 20);
            TX_SEARCH.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            TX_SEARCH.TabIndex = 11;
            TX_SEARCH.KeyDown += TX_SEARCH_KeyDown;
            // 
            // TX_CUST_PHONE1_CON
            // 
            TX_CUST_PHONE1_CON.Location = new System.Drawing.Point(537, 47);
            TX_CUST_PHONE1_CON.Name = "TX_CUST_PHONE1_CON";
            TX_CUST_PHONE1_CON.Size = new System.Drawing.Size(178, 20);
            TX_CUST_PHONE1_CON.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            TX_CUST_PHONE1_CON.TabIndex = 3;
            TX_CUST_PHONE1_CON.KeyDown += TX_CUST_PHONE1_CON_KeyDown;
            // 
            // TX_CUST_NM_CON
            // 
            TX_CUST_NM_CON.Location = new System.Drawing.Point(307, 47);
            TX_CUST_NM_CON.Name = "TX_CUST_NM_CON";
            TX_CUST_NM_CON.Size = new System.Drawing.Size(158, 20);
            TX_CUST_NM_CON.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            TX_CUST_NM_CON.TabIndex = 2;
            TX_CUST_NM_CON.KeyDown += SEARCHTEXT_ENTER;
            // 
            // BTN_SELECT
            // 
            BTN_SELECT.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_SELECT.ImageOptions.SvgImage");
            BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SELECT.Location = new System.Drawing.Point(1164, 15);
            BTN_SELECT.Name = "BTN_SELECT";
            BTN_SELECT.Size = new System.Drawing.Size(90, 22);
            BTN_SELECT.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            BTN_SELECT.TabIndex = 12;
            BTN_SELECT.Text = "조 회";
            BTN_SELECT.Click += BTN_SELECT_Click;
            // 
            // BTN_EXCEL
            // 
            BTN_EXCEL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BTN_EXCEL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage");
            BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_EXCEL.Location = new System.Drawing.Point(1092, 77);
            BTN_EXCEL.Name = "BTN_EXCEL";
            BTN_EXCEL.Size = new System.Drawing.Size(76, 22);
            BTN_EXCEL.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            BTN_EXCEL.TabIndex = 304;
            BTN_EXCEL.Text = "Excel";
            BTN_EXCEL.Click += BTN_EXCEL_Click;
            // 
            // BTN_PRINT
            // 
            BTN_PRINT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            BTN_PRINT.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_PRINT.ImageOptions.SvgImage");
            BTN_PRINT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_PRINT.Location = new System.Drawing.Point(1178, 77);
            BTN_PRINT.Name = "BTN_PRINT";
            BTN_PRINT.Size = new System.Drawing.Size(76, 22);
            BTN_PRINT.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            BTN_PRINT.TabIndex = 304;
            BTN_PRINT.Text = "Print";
            BTN_PRINT.Click += BTN_PRINT_Click;
            // 
            // BTN_CLEAR
            // 
            BTN_CLEAR.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage");
            BTN_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_CLEAR.Location = new System.Drawing.Point(1063, 15);
            BTN_CLEAR.Name = "BTN_CLEAR";
            BTN_CLEAR.Size = new System.Drawing.Size(92, 22);
            BTN_CLEAR.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            BTN_CLEAR.TabIndex = 8;
            BTN_CLEAR.Text = "초기화";
            BTN_CLEAR.Click += BTN_CLEAR_Click;
            // 
            // TX_COUNT
            // 
            TX_COUNT.Location = new System.Drawing.Point(15, 79);
            TX_COUNT.Name = "TX_COUNT";
            TX_COUNT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            TX_COUNT.Size = new System.Drawing.Size(67, 18);
            TX_COUNT.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            TX_COUNT.TabIndex = 267;
            // 
            // svgImageBox11
            // 
            toolTipTitleItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            toolTipTitleItem1.Appearance.Options.UseFont = true;
            toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "단축키 안내";
            toolTipItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Text = "<color=LimeGreen><b>Ctrl + 1</b></color> => <b>상세정보</b> 열기/닫기\r\n<color=Red><b>Esc</b></color> => <b>상세정보</b> 닫기";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            svgImageBox11.SuperTip = superToolTip1;
            svgImageBox11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            svgImageBox11.Location = new System.Drawing.Point(1022, 12);
            svgImageBox11.Name = "svgImageBox11";
            svgImageBox11.Size = new System.Drawing.Size(35, 28);
            svgImageBox11.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            svgImageBox11.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageBox11.SvgImage");
            svgImageBox11.TabIndex = 703;
            svgImageBox11.Text = "svgImageBox1";
            // 
            // TX_RCP_RESNO_CON
            // 
            TX_RCP_RESNO_CON.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TX_RCP_RESNO_CON.Location = new System.Drawing.Point(1052, 47);
            TX_RCP_RESNO_CON.Name = "TX_RCP_RESNO_CON";
            TX_RCP_RESNO_CON.Size = new System.Drawing.Size(139, 20);
            TX_RCP_RESNO_CON.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            TX_RCP_RESNO_CON.TabIndex = 6;
            TX_RCP_RESNO_CON.KeyDown += SEARCHTEXT_ENTER;
            // 
            // CK_DEPT
            // 
            CK_DEPT.Location = new System.Drawing.Point(307, 77);
            CK_DEPT.Name = "CK_DEPT";
            CK_DEPT.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            CK_DEPT.Properties.DisplayMember = "DEPT_NM";
            CK_DEPT.Properties.MaxExpandLines = 1;
            CK_DEPT.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            CK_DEPT.Properties.Separators.AddRange(new string[] { "," });
            CK_DEPT.Properties.ValueMember = "DEPT_CD";
            CK_DEPT.Size = new System.Drawing.Size(158, 20);
            CK_DEPT.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            CK_DEPT.TabIndex = 453;
            // 
            // CK_TYPE_S_CD
            // 
            CK_TYPE_S_CD.Location = new System.Drawing.Point(77, 77);
            CK_TYPE_S_CD.Name = "CK_TYPE_S_CD";
            CK_TYPE_S_CD.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            CK_TYPE_S_CD.Properties.DisplayMember = "Code";
            CK_TYPE_S_CD.Properties.MaxExpandLines = 1;
            CK_TYPE_S_CD.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            CK_TYPE_S_CD.Properties.Separators.AddRange(new string[] { "," });
            CK_TYPE_S_CD.Properties.ValueMember = "Code";
            CK_TYPE_S_CD.Size = new System.Drawing.Size(158, 20);
            CK_TYPE_S_CD.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            CK_TYPE_S_CD.TabIndex = 453;
            // 
            // CK_STATUS_CD
            // 
            CK_STATUS_CD.Location = new System.Drawing.Point(418, 16);
            CK_STATUS_CD.Name = "CK_STATUS_CD";
            CK_STATUS_CD.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            CK_STATUS_CD.Properties.DisplayMember = "Code";
            CK_STATUS_CD.Properties.MaxExpandLines = 1;
            CK_STATUS_CD.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            CK_STATUS_CD.Properties.Separators.AddRange(new string[] { "," });
            CK_STATUS_CD.Properties.ValueMember = "Code";
            CK_STATUS_CD.Size = new System.Drawing.Size(158, 20);
            CK_STATUS_CD.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            CK_STATUS_CD.TabIndex = 453;
            // 
            // CK_T_STATUS_CD
            // 
            CK_T_STATUS_CD.Location = new System.Drawing.Point(648, 16);
            CK_T_STATUS_CD.Name = "CK_T_STATUS_CD";
            CK_T_STATUS_CD.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            CK_T_STATUS_CD.Properties.DisplayMember = "Code";
            CK_T_STATUS_CD.Properties.MaxExpandLines = 1;
            CK_T_STATUS_CD.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            CK_T_STATUS_CD.Properties.Separators.AddRange(new string[] { "," });
            CK_T_STATUS_CD.Properties.ValueMember = "Code";
            CK_T_STATUS_CD.Size = new System.Drawing.Size(158, 20);
            CK_T_STATUS_CD.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            CK_T_STATUS_CD.TabIndex = 453;
            // 
            // CK_CHARGE_NM
            // 
            CK_CHARGE_NM.Location = new System.Drawing.Point(537, 77);
            CK_CHARGE_NM.Name = "CK_CHARGE_NM";
            CK_CHARGE_NM.Properties.AutoHeightMode = DevExpress.XtraEditors.TokenEditAutoHeightMode.RestrictedExpand;
            CK_CHARGE_NM.Properties.DisplayMember = "USER_NM";
            CK_CHARGE_NM.Properties.MaxExpandLines = 1;
            CK_CHARGE_NM.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
            CK_CHARGE_NM.Properties.Separators.AddRange(new string[] { "," });
            CK_CHARGE_NM.Properties.ValueMember = "RESNO";
            CK_CHARGE_NM.Size = new System.Drawing.Size(178, 20);
            CK_CHARGE_NM.StyleController = AS_MAINSTATUSlayoutControl1ConvertedLayout;
            CK_CHARGE_NM.TabIndex = 453;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { DTP_FROM_DTitem, DTP_TO_DTitem, GRID_LISTitem, layoutControlGroup2, TX_SEARCHitem, BTN_EXCELitem, BTN_EXCELitem1, layoutControlItem5, BTN_SELECTitem, emptySpaceItem3, TX_SEARCHitem1, layoutControlItem2, layoutControlItem21, layoutControlItem3 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1269, 413);
            layoutControlGroup1.TextVisible = false;
            // 
            // DTP_FROM_DTitem
            // 
            DTP_FROM_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            DTP_FROM_DTitem.Control = DTP_FROM_DT;
            DTP_FROM_DTitem.Location = new System.Drawing.Point(0, 0);
            DTP_FROM_DTitem.MaxSize = new System.Drawing.Size(191, 30);
            DTP_FROM_DTitem.MinSize = new System.Drawing.Size(191, 30);
            DTP_FROM_DTitem.Name = "DTP_FROM_DTitem";
            DTP_FROM_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            DTP_FROM_DTitem.Size = new System.Drawing.Size(191, 32);
            DTP_FROM_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            DTP_FROM_DTitem.Text = "접수기간";
            DTP_FROM_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            DTP_FROM_DTitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // DTP_TO_DTitem
            // 
            DTP_TO_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            DTP_TO_DTitem.Control = DTP_TO_DT;
            DTP_TO_DTitem.Location = new System.Drawing.Point(191, 0);
            DTP_TO_DTitem.MaxSize = new System.Drawing.Size(150, 30);
            DTP_TO_DTitem.MinSize = new System.Drawing.Size(150, 30);
            DTP_TO_DTitem.Name = "DTP_TO_DTitem";
            DTP_TO_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            DTP_TO_DTitem.Size = new System.Drawing.Size(150, 32);
            DTP_TO_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            DTP_TO_DTitem.Text = "~";
            DTP_TO_DTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            DTP_TO_DTitem.TextSize = new System.Drawing.Size(9, 14);
            DTP_TO_DTitem.TextToControlDistance = 5;
            // 
            // GRID_LISTitem
            // 
            GRID_LISTitem.Control = GRID_LIST;
            GRID_LISTitem.Location = new System.Drawing.Point(0, 94);
            GRID_LISTitem.Name = "GRID_LISTitem";
            GRID_LISTitem.Size = new System.Drawing.Size(1249, 299);
            GRID_LISTitem.TextSize = new System.Drawing.Size(0, 0);
            GRID_LISTitem.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.Expanded = false;
            layoutControlGroup2.ExpandOnDoubleClick = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { TX_RCP_NB_CONitem, TX_CUST_NM_CONitem, TX_CUST_PHONE1_CONitem, TX_ADD_CONitem, emptySpaceItem1, TX_ADD_DETAIL_CONitem, emptySpaceItem2, layoutControlItem1, layoutControlItem10, layoutControlItem7, layoutControlItem11, layoutControlItem4 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 32);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(1249, 30);
            layoutControlGroup2.Text = "상세검색";
            // 
            // TX_RCP_NB_CONitem
            // 
            TX_RCP_NB_CONitem.Control = TX_RCP_NB_CON;
            TX_RCP_NB_CONitem.Location = new System.Drawing.Point(0, 0);
            TX_RCP_NB_CONitem.MaxSize = new System.Drawing.Size(230, 30);
            TX_RCP_NB_CONitem.MinSize = new System.Drawing.Size(230, 30);
            TX_RCP_NB_CONitem.Name = "TX_RCP_NB_CONitem";
            TX_RCP_NB_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_RCP_NB_CONitem.Size = new System.Drawing.Size(230, 30);
            TX_RCP_NB_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TX_RCP_NB_CONitem.Text = "접수번호";
            TX_RCP_NB_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            TX_RCP_NB_CONitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // TX_CUST_NM_CONitem
            // 
            TX_CUST_NM_CONitem.Control = TX_CUST_NM_CON;
            TX_CUST_NM_CONitem.Location = new System.Drawing.Point(230, 0);
            TX_CUST_NM_CONitem.MaxSize = new System.Drawing.Size(230, 30);
            TX_CUST_NM_CONitem.MinSize = new System.Drawing.Size(230, 30);
            TX_CUST_NM_CONitem.Name = "TX_CUST_NM_CONitem";
            TX_CUST_NM_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_CUST_NM_CONitem.Size = new System.Drawing.Size(230, 30);
            TX_CUST_NM_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TX_CUST_NM_CONitem.Text = "고객명";
            TX_CUST_NM_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            TX_CUST_NM_CONitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // TX_CUST_PHONE1_CONitem
            // 
            TX_CUST_PHONE1_CONitem.Control = TX_CUST_PHONE1_CON;
            TX_CUST_PHONE1_CONitem.Location = new System.Drawing.Point(460, 0);
            TX_CUST_PHONE1_CONitem.MaxSize = new System.Drawing.Size(250, 30);
            TX_CUST_PHONE1_CONitem.MinSize = new System.Drawing.Size(250, 30);
            TX_CUST_PHONE1_CONitem.Name = "TX_CUST_PHONE1_CONitem";
            TX_CUST_PHONE1_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_CUST_PHONE1_CONitem.Size = new System.Drawing.Size(250, 30);
            TX_CUST_PHONE1_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TX_CUST_PHONE1_CONitem.Text = "전화번호";
            TX_CUST_PHONE1_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            TX_CUST_PHONE1_CONitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // TX_ADD_CONitem
            // 
            TX_ADD_CONitem.Control = TX_ADD_CON;
            TX_ADD_CONitem.Location = new System.Drawing.Point(710, 0);
            TX_ADD_CONitem.MaxSize = new System.Drawing.Size(265, 30);
            TX_ADD_CONitem.MinSize = new System.Drawing.Size(265, 30);
            TX_ADD_CONitem.Name = "TX_ADD_CONitem";
            TX_ADD_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_ADD_CONitem.Size = new System.Drawing.Size(265, 30);
            TX_ADD_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TX_ADD_CONitem.Text = "주소";
            TX_ADD_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            TX_ADD_CONitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(1186, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(39, 30);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TX_ADD_DETAIL_CONitem
            // 
            TX_ADD_DETAIL_CONitem.Control = TX_ADD_DETAIL_CON;
            TX_ADD_DETAIL_CONitem.Location = new System.Drawing.Point(710, 30);
            TX_ADD_DETAIL_CONitem.MaxSize = new System.Drawing.Size(265, 30);
            TX_ADD_DETAIL_CONitem.MinSize = new System.Drawing.Size(265, 30);
            TX_ADD_DETAIL_CONitem.Name = "TX_ADD_DETAIL_CONitem";
            TX_ADD_DETAIL_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_ADD_DETAIL_CONitem.Size = new System.Drawing.Size(265, 30);
            TX_ADD_DETAIL_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TX_ADD_DETAIL_CONitem.Text = "상세주소";
            TX_ADD_DETAIL_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            TX_ADD_DETAIL_CONitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(975, 30);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(132, 30);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = SHEET_CONTROLLER;
            layoutControlItem1.Location = new System.Drawing.Point(1107, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(118, 30);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem10.Control = TX_RCP_RESNO_CON;
            layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem10.CustomizationFormText = "접수담당";
            layoutControlItem10.Location = new System.Drawing.Point(975, 0);
            layoutControlItem10.MaxSize = new System.Drawing.Size(211, 30);
            layoutControlItem10.MinSize = new System.Drawing.Size(211, 30);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem10.Size = new System.Drawing.Size(211, 30);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.Text = "접수자";
            layoutControlItem10.TextSize = new System.Drawing.Size(50, 14);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = CK_DEPT;
            layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem7.CustomizationFormText = "접수상태";
            layoutControlItem7.Location = new System.Drawing.Point(230, 30);
            layoutControlItem7.MaxSize = new System.Drawing.Size(230, 30);
            layoutControlItem7.MinSize = new System.Drawing.Size(230, 30);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem7.Size = new System.Drawing.Size(230, 30);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "부  서";
            layoutControlItem7.TextSize = new System.Drawing.Size(50, 14);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = CK_TYPE_S_CD;
            layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem11.CustomizationFormText = "접수상태";
            layoutControlItem11.Location = new System.Drawing.Point(0, 30);
            layoutControlItem11.MaxSize = new System.Drawing.Size(230, 30);
            layoutControlItem11.MinSize = new System.Drawing.Size(230, 30);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem11.Size = new System.Drawing.Size(230, 30);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.Text = "충전사업자";
            layoutControlItem11.TextSize = new System.Drawing.Size(50, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = CK_CHARGE_NM;
            layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem4.CustomizationFormText = "접수상태";
            layoutControlItem4.Location = new System.Drawing.Point(460, 30);
            layoutControlItem4.MaxSize = new System.Drawing.Size(250, 30);
            layoutControlItem4.MinSize = new System.Drawing.Size(250, 30);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem4.Size = new System.Drawing.Size(250, 30);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "담   당";
            layoutControlItem4.TextSize = new System.Drawing.Size(50, 14);
            // 
            // TX_SEARCHitem
            // 
            TX_SEARCHitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            TX_SEARCHitem.Control = TX_SEARCH;
            TX_SEARCHitem.Location = new System.Drawing.Point(77, 62);
            TX_SEARCHitem.Name = "TX_SEARCHitem";
            TX_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_SEARCHitem.Size = new System.Drawing.Size(1000, 32);
            TX_SEARCHitem.Text = "검색";
            TX_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            TX_SEARCHitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // BTN_EXCELitem
            // 
            BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_EXCELitem.Control = BTN_EXCEL;
            BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            BTN_EXCELitem.Location = new System.Drawing.Point(1077, 62);
            BTN_EXCELitem.MaxSize = new System.Drawing.Size(86, 32);
            BTN_EXCELitem.MinSize = new System.Drawing.Size(86, 32);
            BTN_EXCELitem.Name = "BTN_EXCELitem";
            BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_EXCELitem.Size = new System.Drawing.Size(86, 32);
            BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_EXCELitem.TextVisible = false;
            // 
            // BTN_EXCELitem1
            // 
            BTN_EXCELitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_EXCELitem1.Control = BTN_PRINT;
            BTN_EXCELitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_EXCELitem1.CustomizationFormText = "BTN_EXCELitem";
            BTN_EXCELitem1.Location = new System.Drawing.Point(1163, 62);
            BTN_EXCELitem1.MaxSize = new System.Drawing.Size(86, 32);
            BTN_EXCELitem1.MinSize = new System.Drawing.Size(86, 32);
            BTN_EXCELitem1.Name = "BTN_EXCELitem1";
            BTN_EXCELitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_EXCELitem1.Size = new System.Drawing.Size(86, 32);
            BTN_EXCELitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_EXCELitem1.Text = "BTN_EXCELitem";
            BTN_EXCELitem1.TextSize = new System.Drawing.Size(0, 0);
            BTN_EXCELitem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem5.Control = BTN_CLEAR;
            layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(1049, 0);
            layoutControlItem5.MaxSize = new System.Drawing.Size(100, 32);
            layoutControlItem5.MinSize = new System.Drawing.Size(100, 32);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem5.Size = new System.Drawing.Size(100, 32);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // BTN_SELECTitem
            // 
            BTN_SELECTitem.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            BTN_SELECTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            BTN_SELECTitem.Control = BTN_SELECT;
            BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_SELECTitem.CustomizationFormText = "BTN_SELECTitem";
            BTN_SELECTitem.Location = new System.Drawing.Point(1149, 0);
            BTN_SELECTitem.MaxSize = new System.Drawing.Size(100, 32);
            BTN_SELECTitem.MinSize = new System.Drawing.Size(100, 32);
            BTN_SELECTitem.Name = "BTN_SELECTitem";
            BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_SELECTitem.Size = new System.Drawing.Size(100, 32);
            BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_SELECTitem.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(801, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(209, 32);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TX_SEARCHitem1
            // 
            TX_SEARCHitem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            TX_SEARCHitem1.Control = TX_COUNT;
            TX_SEARCHitem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            TX_SEARCHitem1.CustomizationFormText = "검색";
            TX_SEARCHitem1.Location = new System.Drawing.Point(0, 62);
            TX_SEARCHitem1.MaxSize = new System.Drawing.Size(77, 32);
            TX_SEARCHitem1.MinSize = new System.Drawing.Size(77, 32);
            TX_SEARCHitem1.Name = "TX_SEARCHitem1";
            TX_SEARCHitem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_SEARCHitem1.Size = new System.Drawing.Size(77, 32);
            TX_SEARCHitem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            TX_SEARCHitem1.Text = "검색";
            TX_SEARCHitem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            TX_SEARCHitem1.TextLocation = DevExpress.Utils.Locations.Left;
            TX_SEARCHitem1.TextSize = new System.Drawing.Size(0, 0);
            TX_SEARCHitem1.TextToControlDistance = 0;
            TX_SEARCHitem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem2.Control = svgImageBox11;
            layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem2.CustomizationFormText = "layoutControlItem1";
            layoutControlItem2.Location = new System.Drawing.Point(1010, 0);
            layoutControlItem2.MaxSize = new System.Drawing.Size(39, 32);
            layoutControlItem2.MinSize = new System.Drawing.Size(39, 32);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(39, 32);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = "layoutControlItem1";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem21.Control = CK_STATUS_CD;
            layoutControlItem21.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem21.CustomizationFormText = "접수상태";
            layoutControlItem21.Location = new System.Drawing.Point(341, 0);
            layoutControlItem21.MaxSize = new System.Drawing.Size(230, 30);
            layoutControlItem21.MinSize = new System.Drawing.Size(230, 30);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem21.Size = new System.Drawing.Size(230, 32);
            layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem21.Text = "접수상태";
            layoutControlItem21.TextSize = new System.Drawing.Size(50, 14);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem3.Control = CK_T_STATUS_CD;
            layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem3.CustomizationFormText = "접수상태";
            layoutControlItem3.Location = new System.Drawing.Point(571, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(230, 30);
            layoutControlItem3.MinSize = new System.Drawing.Size(230, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlItem3.Size = new System.Drawing.Size(230, 32);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "조치상태";
            layoutControlItem3.TextSize = new System.Drawing.Size(50, 14);
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(PL_HEADER);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(PL_TREAT);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(1149, 357);
            splitContainerControl1.SplitterPosition = 612;
            splitContainerControl1.TabIndex = 251;
            splitContainerControl1.Resize += splitContainerControl1_Resize;
            // 
            // PL_HEADER
            // 
            PL_HEADER.Dock = System.Windows.Forms.DockStyle.Fill;
            PL_HEADER.Location = new System.Drawing.Point(0, 0);
            PL_HEADER.Name = "PL_HEADER";
            PL_HEADER.Size = new System.Drawing.Size(612, 357);
            PL_HEADER.TabIndex = 0;
            // 
            // PL_TREAT
            // 
            PL_TREAT.AutoScroll = true;
            PL_TREAT.Dock = System.Windows.Forms.DockStyle.Fill;
            PL_TREAT.Location = new System.Drawing.Point(0, 0);
            PL_TREAT.Name = "PL_TREAT";
            PL_TREAT.Size = new System.Drawing.Size(527, 357);
            PL_TREAT.TabIndex = 0;
            // 
            // DOCK
            // 
            DOCK.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] { hideContainerBottom });
            DOCK.Form = this;
            DOCK.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.MenuStrip", "System.Windows.Forms.StatusStrip", "System.Windows.Forms.StatusBar", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl", "DevExpress.XtraBars.Navigation.OfficeNavigationBar", "DevExpress.XtraBars.Navigation.TileNavPane", "DevExpress.XtraBars.TabFormControl", "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl", "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl" });
            // 
            // hideContainerBottom
            // 
            hideContainerBottom.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            hideContainerBottom.Controls.Add(DP_DETAIL);
            hideContainerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            hideContainerBottom.Location = new System.Drawing.Point(0, 413);
            hideContainerBottom.Name = "hideContainerBottom";
            hideContainerBottom.Size = new System.Drawing.Size(1269, 22);
            // 
            // DP_DETAIL
            // 
            DP_DETAIL.Controls.Add(dockPanel1_Container);
            DP_DETAIL.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            DP_DETAIL.FloatSize = new System.Drawing.Size(1152, 200);
            DP_DETAIL.ID = new System.Guid("cfed6d90-4124-4955-b9a0-20c9175b4cd2");
            DP_DETAIL.Location = new System.Drawing.Point(0, 0);
            DP_DETAIL.Name = "DP_DETAIL";
            DP_DETAIL.OriginalSize = new System.Drawing.Size(200, 387);
            DP_DETAIL.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            DP_DETAIL.SavedIndex = 0;
            DP_DETAIL.Size = new System.Drawing.Size(1155, 387);
            DP_DETAIL.Text = "상세정보";
            DP_DETAIL.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            dockPanel1_Container.Controls.Add(splitContainerControl1);
            dockPanel1_Container.Location = new System.Drawing.Point(3, 27);
            dockPanel1_Container.Name = "dockPanel1_Container";
            dockPanel1_Container.Size = new System.Drawing.Size(1149, 357);
            dockPanel1_Container.TabIndex = 0;
            // 
            // AS_MAINSTATUS
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(AS_MAINSTATUSlayoutControl1ConvertedLayout);
            Controls.Add(hideContainerBottom);
            Name = "AS_MAINSTATUS";
            Size = new System.Drawing.Size(1269, 435);
            Load += AS_MAINSTATUS_Load;
            ((System.ComponentModel.ISupportInitialize)GRID_LIST).EndInit();
            ((System.ComponentModel.ISupportInitialize)masterView).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_HAS_PHOTO).EndInit();
            ((System.ComponentModel.ISupportInitialize)SVG_PHOTO).EndInit();
            ((System.ComponentModel.ISupportInitialize)RI_CHK).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_NB_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)AS_MAINSTATUSlayoutControl1ConvertedLayout).EndInit();
            AS_MAINSTATUSlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TX_ADD_DETAIL_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_ADD_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DT.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DT.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_SEARCH.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE1_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_NM_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_COUNT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)svgImageBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_RESNO_CON.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CK_DEPT.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CK_TYPE_S_CD.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CK_STATUS_CD.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CK_T_STATUS_CD.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CK_CHARGE_NM.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_FROM_DTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)DTP_TO_DTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRID_LISTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_RCP_NB_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_NM_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_CUST_PHONE1_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_ADD_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_ADD_DETAIL_CONitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_SEARCHitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_EXCELitem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)BTN_SELECTitem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)TX_SEARCHitem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DOCK).EndInit();
            hideContainerBottom.ResumeLayout(false);
            DP_DETAIL.ResumeLayout(false);
            dockPanel1_Container.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
