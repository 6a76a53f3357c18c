namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MAINTREATCALCOPER
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINTREATCALCOPER));
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.GRID_CHARGER = new DevExpress.XtraGrid.GridControl();
            this.gridViewCharger = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCloseYnNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCx2Yyyymm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRptYn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRcpNb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsrtUserNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRcpDtd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTreatDtd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTTreatStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMakerDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChargeUserNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeLCd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeMCd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeSCd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurDtDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperYumusang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemgrpCd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSerialNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymptomMCd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymptomSCd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustPhone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressDetailDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTTreatDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTReasonCd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCx2Triph = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCx2Repairh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCx2ItemNm1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCx2ItemHap1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCx2ItemNm2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCx2ItemHap2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCx2ItemNm3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCx2ItemHap3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCx2Parth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatlCx2Hap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCx2HapHap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemarkDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRID_CHARGER_ITEM = new DevExpress.XtraGrid.GridControl();
            this.gridViewChargerItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemRcpNb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemItemNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCustNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemAddressDetailDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemTreatDtd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCx2Triph = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCx2Repairh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCheckRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemMatlCd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemMatlNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemCx2Hap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemTotalHap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemRemarkDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            this.DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            this.DTP_BASE = new DevExpress.XtraEditors.DateEdit();
            this.TX_CUST_NM_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_PHONE1_CON = new DevExpress.XtraEditors.TextEdit();
            this.CBO_TSTATUS_CD_CON = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_RCP_NB_CON = new DevExpress.XtraEditors.TextEdit();
            this.CK_DEPT = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.CBO_YUMUSANG = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_LONGDIST = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_LONGDISTCONFIRM = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_CONFIRM = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_OPER = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_OPERYUMUSANG = new DevExpress.XtraEditors.LookUpEdit();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabControl1item = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabPage1item = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GRID_CHARGERitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPage6item = new DevExpress.XtraLayout.LayoutControlGroup();
            this.GRID_CHARGER_ITEMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_BASEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_FROM_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_TO_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_CUST_NM_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_CUST_PHONE1_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_TSTATUS_CD_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CK_DEPTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_YUMUSANGitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_LONGDISTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_LONGDISTCONFIRMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_CONFIRMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_OPERitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_OPERYUMUSANGitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TX_RCP_NB_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout)).BeginInit();
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_CHARGER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCharger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_CHARGER_ITEM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChargerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_BASE.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_BASE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TSTATUS_CD_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_YUMUSANG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_LONGDIST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_LONGDISTCONFIRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONFIRM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPERYUMUSANG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPage1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_CHARGERitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPage6item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_CHARGER_ITEMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_BASEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TSTATUS_CD_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_YUMUSANGitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_LONGDISTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_LONGDISTCONFIRMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONFIRMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPERitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPERYUMUSANGitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(987, 15);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(92, 22);
            this.BTN_EXCEL.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 2;
            this.BTN_EXCEL.Text = "EXCEL";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout
            // 
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.GRID_CHARGER);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.GRID_CHARGER_ITEM);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.DTP_TO_DT);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.DTP_FROM_DT);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.DTP_BASE);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_NM_CON);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_PHONE1_CON);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.CBO_TSTATUS_CD_CON);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.TX_RCP_NB_CON);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.CK_DEPT);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.CBO_YUMUSANG);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.CBO_LONGDIST);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.CBO_LONGDISTCONFIRM);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.CBO_CONFIRM);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.CBO_OPER);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.CBO_OPERYUMUSANG);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCH);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CLEAR);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Name = "AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout";
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1194, 529);
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.TabIndex = 291;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(901, 15);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(76, 22);
            this.BTN_SELECT.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 0;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // GRID_CHARGER
            // 
            this.GRID_CHARGER.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_CHARGER.Location = new System.Drawing.Point(24, 110);
            this.GRID_CHARGER.MainView = this.gridViewCharger;
            this.GRID_CHARGER.Name = "GRID_CHARGER";
            this.GRID_CHARGER.Size = new System.Drawing.Size(1146, 395);
            this.GRID_CHARGER.TabIndex = 1;
            this.GRID_CHARGER.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCharger});
            // 
            // gridViewCharger
            // 
            this.gridViewCharger.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNum,
            this.colCloseYnNm,
            this.colCx2Yyyymm,
            this.colRptYn,
            this.colRcpNb,
            this.colInsrtUserNm,
            this.colRcpDtd,
            this.colTreatDtd,
            this.colTTreatStatus,
            this.colFg,
            this.colMakerDc,
            this.colDeptNm,
            this.colChargeUserNm,
            this.colTypeLCd,
            this.colTypeMCd,
            this.colTypeSCd,
            this.colPurDtDc,
            this.colOperYumusang,
            this.colItemgrpCd,
            this.colItemNm,
            this.colItemCd,
            this.colItemDc,
            this.colTSerialNo,
            this.colSymptomMCd,
            this.colSymptomSCd,
            this.colCustNm,
            this.colCustPhone1,
            this.colAddressDc,
            this.colAddressDetailDc,
            this.colDetailDc,
            this.colTTreatDc,
            this.colTReasonCd,
            this.colCx2Triph,
            this.colCx2Repairh,
            this.colCx2ItemNm1,
            this.colCx2ItemHap1,
            this.colCx2ItemNm2,
            this.colCx2ItemHap2,
            this.colCx2ItemNm3,
            this.colCx2ItemHap3,
            this.colCx2Parth,
            this.colMatlCx2Hap,
            this.colCx2HapHap,
            this.colRemarkDc});
            this.gridViewCharger.GridControl = this.GRID_CHARGER;
            this.gridViewCharger.Name = "gridViewCharger";
            this.gridViewCharger.OptionsBehavior.Editable = false;
            this.gridViewCharger.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewCharger.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewCharger.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridViewCharger.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCharger.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gridViewCharger.OptionsPrint.AutoWidth = false;
            this.gridViewCharger.OptionsSelection.MultiSelect = true;
            this.gridViewCharger.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewCharger.OptionsView.ColumnAutoWidth = false;
            this.gridViewCharger.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewCharger.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCharger.OptionsView.ShowFooter = true;
            this.gridViewCharger.OptionsView.ShowGroupPanel = false;
            // 
            // colRowNum
            // 
            this.colRowNum.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNum.Caption = "#";
            this.colRowNum.DisplayFormat.FormatString = "n0";
            this.colRowNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRowNum.FieldName = "ROW_NUM";
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.OptionsColumn.AllowEdit = false;
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 0;
            this.colRowNum.Width = 56;
            // 
            // colCloseYnNm
            // 
            this.colCloseYnNm.AppearanceCell.Options.UseTextOptions = true;
            this.colCloseYnNm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCloseYnNm.AppearanceHeader.Options.UseTextOptions = true;
            this.colCloseYnNm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCloseYnNm.Caption = "확정";
            this.colCloseYnNm.FieldName = "CLOSE_YNNM";
            this.colCloseYnNm.Name = "colCloseYnNm";
            this.colCloseYnNm.OptionsColumn.AllowEdit = false;
            this.colCloseYnNm.Visible = true;
            this.colCloseYnNm.VisibleIndex = 1;
            this.colCloseYnNm.Width = 60;
            // 
            // colCx2Yyyymm
            // 
            this.colCx2Yyyymm.AppearanceCell.Options.UseTextOptions = true;
            this.colCx2Yyyymm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2Yyyymm.AppearanceHeader.Options.UseTextOptions = true;
            this.colCx2Yyyymm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2Yyyymm.Caption = "정산년월";
            this.colCx2Yyyymm.FieldName = "CX2_YYYYMM";
            this.colCx2Yyyymm.Name = "colCx2Yyyymm";
            this.colCx2Yyyymm.OptionsColumn.AllowEdit = false;
            this.colCx2Yyyymm.Visible = true;
            this.colCx2Yyyymm.VisibleIndex = 2;
            this.colCx2Yyyymm.Width = 82;
            // 
            // colRptYn
            // 
            this.colRptYn.AppearanceCell.Options.UseTextOptions = true;
            this.colRptYn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRptYn.AppearanceHeader.Options.UseTextOptions = true;
            this.colRptYn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRptYn.Caption = "확인서";
            this.colRptYn.FieldName = "RPT_YN";
            this.colRptYn.Name = "colRptYn";
            this.colRptYn.OptionsColumn.AllowEdit = false;
            this.colRptYn.Visible = true;
            this.colRptYn.VisibleIndex = 3;
            this.colRptYn.Width = 66;
            // 
            // colRcpNb
            // 
            this.colRcpNb.AppearanceHeader.Options.UseTextOptions = true;
            this.colRcpNb.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRcpNb.Caption = "접수번호";
            this.colRcpNb.FieldName = "RCP_NB";
            this.colRcpNb.Name = "colRcpNb";
            this.colRcpNb.OptionsColumn.AllowEdit = false;
            this.colRcpNb.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "RCP_NB", "{0:#,##0}건")});
            this.colRcpNb.Visible = true;
            this.colRcpNb.VisibleIndex = 4;
            this.colRcpNb.Width = 129;
            // 
            // colInsrtUserNm
            // 
            this.colInsrtUserNm.AppearanceHeader.Options.UseTextOptions = true;
            this.colInsrtUserNm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInsrtUserNm.Caption = "접수자";
            this.colInsrtUserNm.FieldName = "INSRT_USER_NM";
            this.colInsrtUserNm.Name = "colInsrtUserNm";
            this.colInsrtUserNm.OptionsColumn.AllowEdit = false;
            this.colInsrtUserNm.Visible = true;
            this.colInsrtUserNm.VisibleIndex = 5;
            // 
            // colRcpDtd
            // 
            this.colRcpDtd.AppearanceCell.Options.UseTextOptions = true;
            this.colRcpDtd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRcpDtd.AppearanceHeader.Options.UseTextOptions = true;
            this.colRcpDtd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRcpDtd.Caption = "접수일";
            this.colRcpDtd.DisplayFormat.FormatString = "d";
            this.colRcpDtd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRcpDtd.FieldName = "RCP_DTD";
            this.colRcpDtd.Name = "colRcpDtd";
            this.colRcpDtd.OptionsColumn.AllowEdit = false;
            this.colRcpDtd.Visible = true;
            this.colRcpDtd.VisibleIndex = 6;
            this.colRcpDtd.Width = 114;
            // 
            // colTreatDtd
            // 
            this.colTreatDtd.AppearanceCell.Options.UseTextOptions = true;
            this.colTreatDtd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTreatDtd.AppearanceHeader.Options.UseTextOptions = true;
            this.colTreatDtd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTreatDtd.Caption = "조치일";
            this.colTreatDtd.DisplayFormat.FormatString = "d";
            this.colTreatDtd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTreatDtd.FieldName = "TREAT_DTD";
            this.colTreatDtd.Name = "colTreatDtd";
            this.colTreatDtd.OptionsColumn.AllowEdit = false;
            this.colTreatDtd.Visible = true;
            this.colTreatDtd.VisibleIndex = 7;
            this.colTreatDtd.Width = 122;
            // 
            // colTTreatStatus
            // 
            this.colTTreatStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colTTreatStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTTreatStatus.Caption = "조치상태";
            this.colTTreatStatus.FieldName = "T_TREAT_STATUS";
            this.colTTreatStatus.Name = "colTTreatStatus";
            this.colTTreatStatus.OptionsColumn.AllowEdit = false;
            this.colTTreatStatus.Visible = true;
            this.colTTreatStatus.VisibleIndex = 8;
            this.colTTreatStatus.Width = 109;
            // 
            // colFg
            // 
            this.colFg.AppearanceHeader.Options.UseTextOptions = true;
            this.colFg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFg.Caption = "구분";
            this.colFg.FieldName = "FG";
            this.colFg.Name = "colFg";
            this.colFg.OptionsColumn.AllowEdit = false;
            this.colFg.Visible = true;
            this.colFg.VisibleIndex = 9;
            this.colFg.Width = 63;
            // 
            // colMakerDc
            // 
            this.colMakerDc.AppearanceHeader.Options.UseTextOptions = true;
            this.colMakerDc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMakerDc.Caption = "제조사";
            this.colMakerDc.FieldName = "MAKER_DC";
            this.colMakerDc.Name = "colMakerDc";
            this.colMakerDc.OptionsColumn.AllowEdit = false;
            this.colMakerDc.Visible = true;
            this.colMakerDc.VisibleIndex = 10;
            this.colMakerDc.Width = 66;
            // 
            // colDeptNm
            // 
            this.colDeptNm.AppearanceHeader.Options.UseTextOptions = true;
            this.colDeptNm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDeptNm.Caption = "부서명";
            this.colDeptNm.FieldName = "DEPT_NM";
            this.colDeptNm.Name = "colDeptNm";
            this.colDeptNm.OptionsColumn.AllowEdit = false;
            this.colDeptNm.Visible = true;
            this.colDeptNm.VisibleIndex = 11;
            this.colDeptNm.Width = 118;
            // 
            // colChargeUserNm
            // 
            this.colChargeUserNm.AppearanceHeader.Options.UseTextOptions = true;
            this.colChargeUserNm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChargeUserNm.Caption = "담당자";
            this.colChargeUserNm.FieldName = "CHARGE_USER_NM";
            this.colChargeUserNm.Name = "colChargeUserNm";
            this.colChargeUserNm.OptionsColumn.AllowEdit = false;
            this.colChargeUserNm.Visible = true;
            this.colChargeUserNm.VisibleIndex = 12;
            this.colChargeUserNm.Width = 94;
            // 
            // colTypeLCd
            // 
            this.colTypeLCd.AppearanceHeader.Options.UseTextOptions = true;
            this.colTypeLCd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTypeLCd.Caption = "납품처(대)";
            this.colTypeLCd.FieldName = "TYPE_L_CD";
            this.colTypeLCd.Name = "colTypeLCd";
            this.colTypeLCd.OptionsColumn.AllowEdit = false;
            this.colTypeLCd.Visible = true;
            this.colTypeLCd.VisibleIndex = 13;
            this.colTypeLCd.Width = 98;
            // 
            // colTypeMCd
            // 
            this.colTypeMCd.AppearanceHeader.Options.UseTextOptions = true;
            this.colTypeMCd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTypeMCd.Caption = "납품처(중)";
            this.colTypeMCd.FieldName = "TYPE_M_CD";
            this.colTypeMCd.Name = "colTypeMCd";
            this.colTypeMCd.OptionsColumn.AllowEdit = false;
            this.colTypeMCd.Visible = true;
            this.colTypeMCd.VisibleIndex = 14;
            this.colTypeMCd.Width = 98;
            // 
            // colTypeSCd
            // 
            this.colTypeSCd.AppearanceHeader.Options.UseTextOptions = true;
            this.colTypeSCd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTypeSCd.Caption = "납품처(소)";
            this.colTypeSCd.FieldName = "TYPE_S_CD";
            this.colTypeSCd.Name = "colTypeSCd";
            this.colTypeSCd.OptionsColumn.AllowEdit = false;
            this.colTypeSCd.Visible = true;
            this.colTypeSCd.VisibleIndex = 15;
            this.colTypeSCd.Width = 95;
            // 
            // colPurDtDc
            // 
            this.colPurDtDc.AppearanceHeader.Options.UseTextOptions = true;
            this.colPurDtDc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPurDtDc.Caption = "구매일";
            this.colPurDtDc.FieldName = "PUR_DT_DC";
            this.colPurDtDc.Name = "colPurDtDc";
            this.colPurDtDc.OptionsColumn.AllowEdit = false;
            this.colPurDtDc.Visible = true;
            this.colPurDtDc.VisibleIndex = 16;
            this.colPurDtDc.Width = 95;
            // 
            // colOperYumusang
            // 
            this.colOperYumusang.AppearanceHeader.Options.UseTextOptions = true;
            this.colOperYumusang.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOperYumusang.Caption = "운영사 유무상";
            this.colOperYumusang.FieldName = "OPER_YUMUSANG";
            this.colOperYumusang.Name = "colOperYumusang";
            this.colOperYumusang.OptionsColumn.AllowEdit = false;
            this.colOperYumusang.Visible = true;
            this.colOperYumusang.VisibleIndex = 17;
            this.colOperYumusang.Width = 95;
            // 
            // colItemgrpCd
            // 
            this.colItemgrpCd.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemgrpCd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemgrpCd.Caption = "품목군";
            this.colItemgrpCd.FieldName = "ITEMGRP_CD";
            this.colItemgrpCd.Name = "colItemgrpCd";
            this.colItemgrpCd.OptionsColumn.AllowEdit = false;
            this.colItemgrpCd.Visible = true;
            this.colItemgrpCd.VisibleIndex = 18;
            this.colItemgrpCd.Width = 105;
            // 
            // colItemNm
            // 
            this.colItemNm.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemNm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemNm.Caption = "품목명";
            this.colItemNm.FieldName = "ITEM_NM";
            this.colItemNm.Name = "colItemNm";
            this.colItemNm.OptionsColumn.AllowEdit = false;
            this.colItemNm.Visible = true;
            this.colItemNm.VisibleIndex = 19;
            this.colItemNm.Width = 242;
            // 
            // colItemCd
            // 
            this.colItemCd.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemCd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemCd.Caption = "품번";
            this.colItemCd.FieldName = "ITEM_CD";
            this.colItemCd.Name = "colItemCd";
            this.colItemCd.OptionsColumn.AllowEdit = false;
            this.colItemCd.Visible = true;
            this.colItemCd.VisibleIndex = 20;
            this.colItemCd.Width = 105;
            // 
            // colItemDc
            // 
            this.colItemDc.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemDc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemDc.Caption = "규격";
            this.colItemDc.FieldName = "ITEM_DC";
            this.colItemDc.Name = "colItemDc";
            this.colItemDc.OptionsColumn.AllowEdit = false;
            this.colItemDc.Visible = true;
            this.colItemDc.VisibleIndex = 21;
            this.colItemDc.Width = 197;
            // 
            // colTSerialNo
            // 
            this.colTSerialNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colTSerialNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTSerialNo.Caption = "SERIAL No";
            this.colTSerialNo.FieldName = "T_SERIAL_NO";
            this.colTSerialNo.Name = "colTSerialNo";
            this.colTSerialNo.OptionsColumn.AllowEdit = false;
            this.colTSerialNo.Visible = true;
            this.colTSerialNo.VisibleIndex = 22;
            this.colTSerialNo.Width = 120;
            // 
            // colSymptomMCd
            // 
            this.colSymptomMCd.AppearanceHeader.Options.UseTextOptions = true;
            this.colSymptomMCd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSymptomMCd.Caption = "증상(중)";
            this.colSymptomMCd.FieldName = "SYMPTOM_M_CD";
            this.colSymptomMCd.Name = "colSymptomMCd";
            this.colSymptomMCd.OptionsColumn.AllowEdit = false;
            this.colSymptomMCd.Visible = true;
            this.colSymptomMCd.VisibleIndex = 23;
            this.colSymptomMCd.Width = 93;
            // 
            // colSymptomSCd
            // 
            this.colSymptomSCd.AppearanceHeader.Options.UseTextOptions = true;
            this.colSymptomSCd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSymptomSCd.Caption = "증상(소)";
            this.colSymptomSCd.FieldName = "SYMPTOM_S_CD";
            this.colSymptomSCd.Name = "colSymptomSCd";
            this.colSymptomSCd.OptionsColumn.AllowEdit = false;
            this.colSymptomSCd.Visible = true;
            this.colSymptomSCd.VisibleIndex = 24;
            this.colSymptomSCd.Width = 94;
            // 
            // colCustNm
            // 
            this.colCustNm.AppearanceHeader.Options.UseTextOptions = true;
            this.colCustNm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustNm.Caption = "충전기 ID";
            this.colCustNm.FieldName = "CUST_NM";
            this.colCustNm.Name = "colCustNm";
            this.colCustNm.OptionsColumn.AllowEdit = false;
            this.colCustNm.Visible = true;
            this.colCustNm.VisibleIndex = 25;
            this.colCustNm.Width = 95;
            // 
            // colCustPhone1
            // 
            this.colCustPhone1.AppearanceHeader.Options.UseTextOptions = true;
            this.colCustPhone1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustPhone1.Caption = "대표번호";
            this.colCustPhone1.FieldName = "CUST_PHONE1";
            this.colCustPhone1.Name = "colCustPhone1";
            this.colCustPhone1.OptionsColumn.AllowEdit = false;
            this.colCustPhone1.Visible = true;
            this.colCustPhone1.VisibleIndex = 26;
            this.colCustPhone1.Width = 89;
            // 
            // colAddressDc
            // 
            this.colAddressDc.AppearanceHeader.Options.UseTextOptions = true;
            this.colAddressDc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAddressDc.Caption = "주소";
            this.colAddressDc.FieldName = "ADDRESS_DC";
            this.colAddressDc.Name = "colAddressDc";
            this.colAddressDc.OptionsColumn.AllowEdit = false;
            this.colAddressDc.Visible = true;
            this.colAddressDc.VisibleIndex = 27;
            this.colAddressDc.Width = 242;
            // 
            // colAddressDetailDc
            // 
            this.colAddressDetailDc.AppearanceHeader.Options.UseTextOptions = true;
            this.colAddressDetailDc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAddressDetailDc.Caption = "주소 상세";
            this.colAddressDetailDc.FieldName = "ADDRESS_DETAIL_DC";
            this.colAddressDetailDc.Name = "colAddressDetailDc";
            this.colAddressDetailDc.OptionsColumn.AllowEdit = false;
            this.colAddressDetailDc.Visible = true;
            this.colAddressDetailDc.VisibleIndex = 28;
            this.colAddressDetailDc.Width = 282;
            // 
            // colDetailDc
            // 
            this.colDetailDc.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetailDc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetailDc.Caption = "접수내용";
            this.colDetailDc.FieldName = "DETAIL_DC";
            this.colDetailDc.Name = "colDetailDc";
            this.colDetailDc.OptionsColumn.AllowEdit = false;
            this.colDetailDc.Visible = true;
            this.colDetailDc.VisibleIndex = 29;
            this.colDetailDc.Width = 300;
            // 
            // colTTreatDc
            // 
            this.colTTreatDc.AppearanceHeader.Options.UseTextOptions = true;
            this.colTTreatDc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTTreatDc.Caption = "조치내역";
            this.colTTreatDc.FieldName = "T_TREAT_DC";
            this.colTTreatDc.Name = "colTTreatDc";
            this.colTTreatDc.OptionsColumn.AllowEdit = false;
            this.colTTreatDc.Visible = true;
            this.colTTreatDc.VisibleIndex = 30;
            this.colTTreatDc.Width = 320;
            // 
            // colTReasonCd
            // 
            this.colTReasonCd.AppearanceHeader.Options.UseTextOptions = true;
            this.colTReasonCd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTReasonCd.Caption = "서비스귀책";
            this.colTReasonCd.FieldName = "T_REASON_CD";
            this.colTReasonCd.Name = "colTReasonCd";
            this.colTReasonCd.OptionsColumn.AllowEdit = false;
            this.colTReasonCd.Visible = true;
            this.colTReasonCd.VisibleIndex = 31;
            this.colTReasonCd.Width = 79;
            // 
            // colCx2Triph
            // 
            this.colCx2Triph.AppearanceCell.Options.UseTextOptions = true;
            this.colCx2Triph.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2Triph.AppearanceHeader.Options.UseTextOptions = true;
            this.colCx2Triph.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2Triph.Caption = "출장비";
            this.colCx2Triph.DisplayFormat.FormatString = "n0";
            this.colCx2Triph.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCx2Triph.FieldName = "CX2_TRIPH";
            this.colCx2Triph.Name = "colCx2Triph";
            this.colCx2Triph.OptionsColumn.AllowEdit = false;
            this.colCx2Triph.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CX2_TRIPH", "{0:#,##0}")});
            this.colCx2Triph.Visible = true;
            this.colCx2Triph.VisibleIndex = 32;
            this.colCx2Triph.Width = 86;
            // 
            // colCx2Repairh
            // 
            this.colCx2Repairh.AppearanceCell.Options.UseTextOptions = true;
            this.colCx2Repairh.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2Repairh.AppearanceHeader.Options.UseTextOptions = true;
            this.colCx2Repairh.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2Repairh.Caption = "수리비";
            this.colCx2Repairh.DisplayFormat.FormatString = "n0";
            this.colCx2Repairh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCx2Repairh.FieldName = "CX2_REPAIRH";
            this.colCx2Repairh.Name = "colCx2Repairh";
            this.colCx2Repairh.OptionsColumn.AllowEdit = false;
            this.colCx2Repairh.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CX2_REPAIRH", "{0:#,##0}")});
            this.colCx2Repairh.Visible = true;
            this.colCx2Repairh.VisibleIndex = 33;
            this.colCx2Repairh.Width = 92;
            // 
            // colCx2ItemNm1
            // 
            this.colCx2ItemNm1.AppearanceHeader.Options.UseTextOptions = true;
            this.colCx2ItemNm1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2ItemNm1.Caption = "부품명1";
            this.colCx2ItemNm1.FieldName = "CX2_ITEM_NM1";
            this.colCx2ItemNm1.Name = "colCx2ItemNm1";
            this.colCx2ItemNm1.OptionsColumn.AllowEdit = false;
            this.colCx2ItemNm1.Visible = true;
            this.colCx2ItemNm1.VisibleIndex = 34;
            this.colCx2ItemNm1.Width = 120;
            // 
            // colCx2ItemHap1
            // 
            this.colCx2ItemHap1.AppearanceCell.Options.UseTextOptions = true;
            this.colCx2ItemHap1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2ItemHap1.AppearanceHeader.Options.UseTextOptions = true;
            this.colCx2ItemHap1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2ItemHap1.Caption = "부품비용1";
            this.colCx2ItemHap1.DisplayFormat.FormatString = "n0";
            this.colCx2ItemHap1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCx2ItemHap1.FieldName = "CX2_ITEM_HAP1";
            this.colCx2ItemHap1.Name = "colCx2ItemHap1";
            this.colCx2ItemHap1.OptionsColumn.AllowEdit = false;
            this.colCx2ItemHap1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CX2_ITEM_HAP1", "{0:#,##0}")});
            this.colCx2ItemHap1.Visible = true;
            this.colCx2ItemHap1.VisibleIndex = 35;
            this.colCx2ItemHap1.Width = 80;
            // 
            // colCx2ItemNm2
            // 
            this.colCx2ItemNm2.AppearanceHeader.Options.UseTextOptions = true;
            this.colCx2ItemNm2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2ItemNm2.Caption = "부품명2";
            this.colCx2ItemNm2.FieldName = "CX2_ITEM_NM2";
            this.colCx2ItemNm2.Name = "colCx2ItemNm2";
            this.colCx2ItemNm2.OptionsColumn.AllowEdit = false;
            this.colCx2ItemNm2.Visible = true;
            this.colCx2ItemNm2.VisibleIndex = 36;
            this.colCx2ItemNm2.Width = 120;
            // 
            // colCx2ItemHap2
            // 
            this.colCx2ItemHap2.AppearanceCell.Options.UseTextOptions = true;
            this.colCx2ItemHap2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2ItemHap2.AppearanceHeader.Options.UseTextOptions = true;
            this.colCx2ItemHap2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2ItemHap2.Caption = "부품비용2";
            this.colCx2ItemHap2.DisplayFormat.FormatString = "n0";
            this.colCx2ItemHap2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCx2ItemHap2.FieldName = "CX2_ITEM_HAP2";
            this.colCx2ItemHap2.Name = "colCx2ItemHap2";
            this.colCx2ItemHap2.OptionsColumn.AllowEdit = false;
            this.colCx2ItemHap2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CX2_ITEM_HAP2", "{0:#,##0}")});
            this.colCx2ItemHap2.Visible = true;
            this.colCx2ItemHap2.VisibleIndex = 37;
            this.colCx2ItemHap2.Width = 86;
            // 
            // colCx2ItemNm3
            // 
            this.colCx2ItemNm3.AppearanceHeader.Options.UseTextOptions = true;
            this.colCx2ItemNm3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2ItemNm3.Caption = "부품명3";
            this.colCx2ItemNm3.FieldName = "CX2_ITEM_NM3";
            this.colCx2ItemNm3.Name = "colCx2ItemNm3";
            this.colCx2ItemNm3.OptionsColumn.AllowEdit = false;
            this.colCx2ItemNm3.Visible = true;
            this.colCx2ItemNm3.VisibleIndex = 38;
            this.colCx2ItemNm3.Width = 120;
            // 
            // colCx2ItemHap3
            // 
            this.colCx2ItemHap3.AppearanceCell.Options.UseTextOptions = true;
            this.colCx2ItemHap3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2ItemHap3.AppearanceHeader.Options.UseTextOptions = true;
            this.colCx2ItemHap3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2ItemHap3.Caption = "부품비용3";
            this.colCx2ItemHap3.DisplayFormat.FormatString = "n0";
            this.colCx2ItemHap3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCx2ItemHap3.FieldName = "CX2_ITEM_HAP3";
            this.colCx2ItemHap3.Name = "colCx2ItemHap3";
            this.colCx2ItemHap3.OptionsColumn.AllowEdit = false;
            this.colCx2ItemHap3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CX2_ITEM_HAP3", "{0:#,##0}")});
            this.colCx2ItemHap3.Visible = true;
            this.colCx2ItemHap3.VisibleIndex = 39;
            this.colCx2ItemHap3.Width = 86;
            // 
            // colCx2Parth
            // 
            this.colCx2Parth.AppearanceCell.Options.UseTextOptions = true;
            this.colCx2Parth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2Parth.AppearanceHeader.Options.UseTextOptions = true;
            this.colCx2Parth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2Parth.Caption = "부품비합";
            this.colCx2Parth.DisplayFormat.FormatString = "#,##0";
            this.colCx2Parth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCx2Parth.FieldName = "CX2_PARTH";
            this.colCx2Parth.Name = "colCx2Parth";
            this.colCx2Parth.OptionsColumn.AllowEdit = false;
            this.colCx2Parth.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CX2_PARTH", "{0:#,##0}")});
            this.colCx2Parth.Visible = true;
            this.colCx2Parth.VisibleIndex = 40;
            this.colCx2Parth.Width = 92;
            // 
            // colMatlCx2Hap
            // 
            this.colMatlCx2Hap.AppearanceCell.Options.UseTextOptions = true;
            this.colMatlCx2Hap.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatlCx2Hap.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatlCx2Hap.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatlCx2Hap.Caption = "부품비 라인합";
            this.colMatlCx2Hap.DisplayFormat.FormatString = "#,##0";
            this.colMatlCx2Hap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMatlCx2Hap.FieldName = "MATL_CX2_HAP";
            this.colMatlCx2Hap.Name = "colMatlCx2Hap";
            this.colMatlCx2Hap.OptionsColumn.AllowEdit = false;
            this.colMatlCx2Hap.Width = 89;
            // 
            // colCx2HapHap
            // 
            this.colCx2HapHap.AppearanceCell.Options.UseTextOptions = true;
            this.colCx2HapHap.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2HapHap.AppearanceHeader.Options.UseTextOptions = true;
            this.colCx2HapHap.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCx2HapHap.Caption = "총합계";
            this.colCx2HapHap.DisplayFormat.FormatString = "n0";
            this.colCx2HapHap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCx2HapHap.FieldName = "CX2_HAP_HAP";
            this.colCx2HapHap.Name = "colCx2HapHap";
            this.colCx2HapHap.OptionsColumn.AllowEdit = false;
            this.colCx2HapHap.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CX2_HAP_HAP", "{0:#,##0}")});
            this.colCx2HapHap.Visible = true;
            this.colCx2HapHap.VisibleIndex = 41;
            this.colCx2HapHap.Width = 96;
            // 
            // colRemarkDc
            // 
            this.colRemarkDc.AppearanceHeader.Options.UseTextOptions = true;
            this.colRemarkDc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemarkDc.Caption = "비고";
            this.colRemarkDc.FieldName = "REMARK_DC";
            this.colRemarkDc.Name = "colRemarkDc";
            this.colRemarkDc.OptionsColumn.AllowEdit = false;
            this.colRemarkDc.Visible = true;
            this.colRemarkDc.VisibleIndex = 42;
            this.colRemarkDc.Width = 100;
            // 
            // GRID_CHARGER_ITEM
            // 
            this.GRID_CHARGER_ITEM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRID_CHARGER_ITEM.Location = new System.Drawing.Point(24, 110);
            this.GRID_CHARGER_ITEM.MainView = this.gridViewChargerItem;
            this.GRID_CHARGER_ITEM.Name = "GRID_CHARGER_ITEM";
            this.GRID_CHARGER_ITEM.Size = new System.Drawing.Size(1146, 395);
            this.GRID_CHARGER_ITEM.TabIndex = 4;
            this.GRID_CHARGER_ITEM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewChargerItem});
            // 
            // gridViewChargerItem
            // 
            this.gridViewChargerItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemRowNum,
            this.colItemRcpNb,
            this.colItemItemNm,
            this.colItemCustNm,
            this.colItemAddressDetailDc,
            this.colItemTreatDtd,
            this.colItemCx2Triph,
            this.colItemCx2Repairh,
            this.colItemCheckRow,
            this.colItemMatlCd,
            this.colItemMatlNm,
            this.colItemCx2Hap,
            this.colItemTotalHap,
            this.colItemRemarkDc});
            this.gridViewChargerItem.GridControl = this.GRID_CHARGER_ITEM;
            this.gridViewChargerItem.Name = "gridViewChargerItem";
            this.gridViewChargerItem.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewChargerItem.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewChargerItem.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridViewChargerItem.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewChargerItem.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gridViewChargerItem.OptionsPrint.AutoWidth = false;
            this.gridViewChargerItem.OptionsSelection.MultiSelect = true;
            this.gridViewChargerItem.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewChargerItem.OptionsView.ColumnAutoWidth = false;
            this.gridViewChargerItem.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewChargerItem.OptionsView.ShowAutoFilterRow = true;
            this.gridViewChargerItem.OptionsView.ShowFooter = true;
            this.gridViewChargerItem.OptionsView.ShowGroupPanel = false;
            // 
            // colItemRowNum
            // 
            this.colItemRowNum.AppearanceCell.Options.UseTextOptions = true;
            this.colItemRowNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemRowNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemRowNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemRowNum.Caption = "No";
            this.colItemRowNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemRowNum.FieldName = "ROW_NUM";
            this.colItemRowNum.Name = "colItemRowNum";
            this.colItemRowNum.OptionsColumn.AllowEdit = false;
            this.colItemRowNum.Visible = true;
            this.colItemRowNum.VisibleIndex = 0;
            this.colItemRowNum.Width = 50;
            // 
            // colItemRcpNb
            // 
            this.colItemRcpNb.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemRcpNb.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemRcpNb.Caption = "접수번호";
            this.colItemRcpNb.FieldName = "RCP_NB";
            this.colItemRcpNb.Name = "colItemRcpNb";
            this.colItemRcpNb.OptionsColumn.AllowEdit = false;
            this.colItemRcpNb.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "RCP_NB", "{0}건")});
            this.colItemRcpNb.Visible = true;
            this.colItemRcpNb.VisibleIndex = 1;
            this.colItemRcpNb.Width = 122;
            // 
            // colItemItemNm
            // 
            this.colItemItemNm.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemItemNm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemItemNm.Caption = "모델명";
            this.colItemItemNm.FieldName = "ITEM_NM";
            this.colItemItemNm.Name = "colItemItemNm";
            this.colItemItemNm.OptionsColumn.AllowEdit = false;
            this.colItemItemNm.Visible = true;
            this.colItemItemNm.VisibleIndex = 2;
            this.colItemItemNm.Width = 194;
            // 
            // colItemCustNm
            // 
            this.colItemCustNm.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemCustNm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemCustNm.Caption = "충전기ID";
            this.colItemCustNm.FieldName = "CUST_NM";
            this.colItemCustNm.Name = "colItemCustNm";
            this.colItemCustNm.OptionsColumn.AllowEdit = false;
            this.colItemCustNm.Visible = true;
            this.colItemCustNm.VisibleIndex = 3;
            this.colItemCustNm.Width = 107;
            // 
            // colItemAddressDetailDc
            // 
            this.colItemAddressDetailDc.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemAddressDetailDc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemAddressDetailDc.Caption = "현장 상세";
            this.colItemAddressDetailDc.FieldName = "ADDRESS_DETAIL_DC";
            this.colItemAddressDetailDc.Name = "colItemAddressDetailDc";
            this.colItemAddressDetailDc.OptionsColumn.AllowEdit = false;
            this.colItemAddressDetailDc.Visible = true;
            this.colItemAddressDetailDc.VisibleIndex = 4;
            this.colItemAddressDetailDc.Width = 271;
            // 
            // colItemTreatDtd
            // 
            this.colItemTreatDtd.AppearanceCell.Options.UseTextOptions = true;
            this.colItemTreatDtd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemTreatDtd.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemTreatDtd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemTreatDtd.Caption = "조치일";
            this.colItemTreatDtd.DisplayFormat.FormatString = "d";
            this.colItemTreatDtd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colItemTreatDtd.FieldName = "TREAT_DTD";
            this.colItemTreatDtd.Name = "colItemTreatDtd";
            this.colItemTreatDtd.OptionsColumn.AllowEdit = false;
            this.colItemTreatDtd.Visible = true;
            this.colItemTreatDtd.VisibleIndex = 5;
            this.colItemTreatDtd.Width = 105;
            // 
            // colItemCx2Triph
            // 
            this.colItemCx2Triph.AppearanceCell.Options.UseTextOptions = true;
            this.colItemCx2Triph.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemCx2Triph.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemCx2Triph.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemCx2Triph.Caption = "출장비(A)";
            this.colItemCx2Triph.DisplayFormat.FormatString = "n0";
            this.colItemCx2Triph.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemCx2Triph.FieldName = "CX2_TRIPH";
            this.colItemCx2Triph.Name = "colItemCx2Triph";
            this.colItemCx2Triph.OptionsColumn.AllowEdit = false;
            this.colItemCx2Triph.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CX2_TRIPH", "{0:#,##0}")});
            this.colItemCx2Triph.Visible = true;
            this.colItemCx2Triph.VisibleIndex = 6;
            this.colItemCx2Triph.Width = 85;
            // 
            // colItemCx2Repairh
            // 
            this.colItemCx2Repairh.AppearanceCell.Options.UseTextOptions = true;
            this.colItemCx2Repairh.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemCx2Repairh.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemCx2Repairh.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemCx2Repairh.Caption = "공  수(B)";
            this.colItemCx2Repairh.DisplayFormat.FormatString = "n0";
            this.colItemCx2Repairh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemCx2Repairh.FieldName = "CX2_REPAIRH";
            this.colItemCx2Repairh.Name = "colItemCx2Repairh";
            this.colItemCx2Repairh.OptionsColumn.AllowEdit = false;
            this.colItemCx2Repairh.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CX2_REPAIRH", "{0:#,##0}")});
            this.colItemCx2Repairh.Visible = true;
            this.colItemCx2Repairh.VisibleIndex = 7;
            this.colItemCx2Repairh.Width = 86;
            // 
            // colItemCheckRow
            // 
            this.colItemCheckRow.AppearanceCell.Options.UseTextOptions = true;
            this.colItemCheckRow.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemCheckRow.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemCheckRow.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemCheckRow.Caption = "CHECK_ROW";
            this.colItemCheckRow.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemCheckRow.FieldName = "CHECK_ROW";
            this.colItemCheckRow.Name = "colItemCheckRow";
            this.colItemCheckRow.OptionsColumn.AllowEdit = false;
            // 
            // colItemMatlCd
            // 
            this.colItemMatlCd.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemMatlCd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemMatlCd.Caption = "자재품번";
            this.colItemMatlCd.FieldName = "MATL_CD";
            this.colItemMatlCd.Name = "colItemMatlCd";
            this.colItemMatlCd.OptionsColumn.AllowEdit = false;
            // 
            // colItemMatlNm
            // 
            this.colItemMatlNm.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemMatlNm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemMatlNm.Caption = "부품명";
            this.colItemMatlNm.FieldName = "MATL_NM";
            this.colItemMatlNm.Name = "colItemMatlNm";
            this.colItemMatlNm.Visible = true;
            this.colItemMatlNm.VisibleIndex = 8;
            this.colItemMatlNm.Width = 165;
            // 
            // colItemCx2Hap
            // 
            this.colItemCx2Hap.AppearanceCell.Options.UseTextOptions = true;
            this.colItemCx2Hap.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemCx2Hap.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemCx2Hap.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemCx2Hap.Caption = "부품비1(C)";
            this.colItemCx2Hap.DisplayFormat.FormatString = "n0";
            this.colItemCx2Hap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemCx2Hap.FieldName = "CX2_HAP";
            this.colItemCx2Hap.Name = "colItemCx2Hap";
            this.colItemCx2Hap.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CX2_HAP", "{0:#,##0}")});
            this.colItemCx2Hap.Visible = true;
            this.colItemCx2Hap.VisibleIndex = 9;
            this.colItemCx2Hap.Width = 85;
            // 
            // colItemTotalHap
            // 
            this.colItemTotalHap.AppearanceCell.Options.UseTextOptions = true;
            this.colItemTotalHap.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemTotalHap.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemTotalHap.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemTotalHap.Caption = "총금액(A+B+C)";
            this.colItemTotalHap.DisplayFormat.FormatString = "n0";
            this.colItemTotalHap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colItemTotalHap.FieldName = "TOTAL_HAP";
            this.colItemTotalHap.Name = "colItemTotalHap";
            this.colItemTotalHap.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOTAL_HAP", "{0:#,##0}")});
            this.colItemTotalHap.Visible = true;
            this.colItemTotalHap.VisibleIndex = 10;
            this.colItemTotalHap.Width = 95;
            // 
            // colItemRemarkDc
            // 
            this.colItemRemarkDc.AppearanceHeader.Options.UseTextOptions = true;
            this.colItemRemarkDc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemRemarkDc.Caption = "비고";
            this.colItemRemarkDc.FieldName = "REMARK_DC";
            this.colItemRemarkDc.Name = "colItemRemarkDc";
            this.colItemRemarkDc.Visible = true;
            this.colItemRemarkDc.VisibleIndex = 11;
            this.colItemRemarkDc.Width = 50;
            // 
            // DTP_TO_DT
            // 
            this.DTP_TO_DT.EditValue = null;
            this.DTP_TO_DT.Location = new System.Drawing.Point(329, 15);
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
            this.DTP_TO_DT.Size = new System.Drawing.Size(132, 20);
            this.DTP_TO_DT.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.DTP_TO_DT.TabIndex = 3;
            // 
            // DTP_FROM_DT
            // 
            this.DTP_FROM_DT.EditValue = null;
            this.DTP_FROM_DT.Location = new System.Drawing.Point(196, 15);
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
            this.DTP_FROM_DT.Size = new System.Drawing.Size(109, 20);
            this.DTP_FROM_DT.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.DTP_FROM_DT.TabIndex = 2;
            // 
            // DTP_BASE
            // 
            this.DTP_BASE.EditValue = null;
            this.DTP_BASE.Location = new System.Drawing.Point(60, 15);
            this.DTP_BASE.Name = "DTP_BASE";
            this.DTP_BASE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_BASE.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_BASE.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.DTP_BASE.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.DTP_BASE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_BASE.Properties.EditFormat.FormatString = "yyyy-MM";
            this.DTP_BASE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_BASE.Properties.MaskSettings.Set("mask", "yyyy-MM");
            this.DTP_BASE.Properties.UseMaskAsDisplayFormat = true;
            this.DTP_BASE.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            this.DTP_BASE.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DTP_BASE.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.DTP_BASE.Size = new System.Drawing.Size(81, 20);
            this.DTP_BASE.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.DTP_BASE.TabIndex = 0;
            this.DTP_BASE.EditValueChanged += new System.EventHandler(this.DTP_BASE_ValueChanged);
            // 
            // TX_CUST_NM_CON
            // 
            this.TX_CUST_NM_CON.Location = new System.Drawing.Point(70, 47);
            this.TX_CUST_NM_CON.Name = "TX_CUST_NM_CON";
            this.TX_CUST_NM_CON.Size = new System.Drawing.Size(118, 20);
            this.TX_CUST_NM_CON.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.TX_CUST_NM_CON.TabIndex = 7;
            this.TX_CUST_NM_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_NM_CON_KeyDown);
            // 
            // TX_CUST_PHONE1_CON
            // 
            this.TX_CUST_PHONE1_CON.Location = new System.Drawing.Point(70, 77);
            this.TX_CUST_PHONE1_CON.Name = "TX_CUST_PHONE1_CON";
            this.TX_CUST_PHONE1_CON.Size = new System.Drawing.Size(118, 20);
            this.TX_CUST_PHONE1_CON.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.TX_CUST_PHONE1_CON.TabIndex = 6;
            this.TX_CUST_PHONE1_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_PHONE1_CON_KeyDown);
            // 
            // CBO_TSTATUS_CD_CON
            // 
            this.CBO_TSTATUS_CD_CON.Location = new System.Drawing.Point(274, 77);
            this.CBO_TSTATUS_CD_CON.Name = "CBO_TSTATUS_CD_CON";
            this.CBO_TSTATUS_CD_CON.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_TSTATUS_CD_CON.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_TSTATUS_CD_CON.Properties.NullText = "";
            this.CBO_TSTATUS_CD_CON.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.CBO_TSTATUS_CD_CON.Size = new System.Drawing.Size(102, 20);
            this.CBO_TSTATUS_CD_CON.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.CBO_TSTATUS_CD_CON.TabIndex = 14;
            // 
            // TX_RCP_NB_CON
            // 
            this.TX_RCP_NB_CON.Location = new System.Drawing.Point(526, 15);
            this.TX_RCP_NB_CON.Name = "TX_RCP_NB_CON";
            this.TX_RCP_NB_CON.Size = new System.Drawing.Size(112, 20);
            this.TX_RCP_NB_CON.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.TX_RCP_NB_CON.TabIndex = 8;
            this.TX_RCP_NB_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_RCP_NB_CON_KeyDown);
            // 
            // CK_DEPT
            // 
            this.CK_DEPT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CK_DEPT.EditValue = "";
            this.CK_DEPT.Location = new System.Drawing.Point(274, 47);
            this.CK_DEPT.Name = "CK_DEPT";
            this.CK_DEPT.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_DEPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_DEPT.Size = new System.Drawing.Size(290, 20);
            this.CK_DEPT.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.CK_DEPT.TabIndex = 4;
            // 
            // CBO_YUMUSANG
            // 
            this.CBO_YUMUSANG.Location = new System.Drawing.Point(462, 77);
            this.CBO_YUMUSANG.Name = "CBO_YUMUSANG";
            this.CBO_YUMUSANG.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_YUMUSANG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_YUMUSANG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_YUMUSANG.Properties.DisplayMember = "Text";
            this.CBO_YUMUSANG.Properties.NullText = "";
            this.CBO_YUMUSANG.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.CBO_YUMUSANG.Properties.ValueMember = "Value";
            this.CBO_YUMUSANG.Size = new System.Drawing.Size(102, 20);
            this.CBO_YUMUSANG.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.CBO_YUMUSANG.TabIndex = 10;
            // 
            // CBO_LONGDIST
            // 
            this.CBO_LONGDIST.Location = new System.Drawing.Point(650, 47);
            this.CBO_LONGDIST.Name = "CBO_LONGDIST";
            this.CBO_LONGDIST.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_LONGDIST.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_LONGDIST.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_LONGDIST.Properties.DisplayMember = "Text";
            this.CBO_LONGDIST.Properties.NullText = "";
            this.CBO_LONGDIST.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.CBO_LONGDIST.Properties.ValueMember = "Value";
            this.CBO_LONGDIST.Size = new System.Drawing.Size(81, 20);
            this.CBO_LONGDIST.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.CBO_LONGDIST.TabIndex = 5;
            // 
            // CBO_LONGDISTCONFIRM
            // 
            this.CBO_LONGDISTCONFIRM.Location = new System.Drawing.Point(650, 77);
            this.CBO_LONGDISTCONFIRM.Name = "CBO_LONGDISTCONFIRM";
            this.CBO_LONGDISTCONFIRM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_LONGDISTCONFIRM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_LONGDISTCONFIRM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_LONGDISTCONFIRM.Properties.DisplayMember = "Text";
            this.CBO_LONGDISTCONFIRM.Properties.NullText = "";
            this.CBO_LONGDISTCONFIRM.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.CBO_LONGDISTCONFIRM.Properties.ValueMember = "Value";
            this.CBO_LONGDISTCONFIRM.Size = new System.Drawing.Size(81, 20);
            this.CBO_LONGDISTCONFIRM.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.CBO_LONGDISTCONFIRM.TabIndex = 13;
            // 
            // CBO_CONFIRM
            // 
            this.CBO_CONFIRM.Location = new System.Drawing.Point(817, 77);
            this.CBO_CONFIRM.Name = "CBO_CONFIRM";
            this.CBO_CONFIRM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_CONFIRM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_CONFIRM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_CONFIRM.Properties.DisplayMember = "Text";
            this.CBO_CONFIRM.Properties.NullText = "";
            this.CBO_CONFIRM.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.CBO_CONFIRM.Properties.ValueMember = "Value";
            this.CBO_CONFIRM.Size = new System.Drawing.Size(78, 20);
            this.CBO_CONFIRM.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.CBO_CONFIRM.TabIndex = 12;
            // 
            // CBO_OPER
            // 
            this.CBO_OPER.Location = new System.Drawing.Point(817, 47);
            this.CBO_OPER.Name = "CBO_OPER";
            this.CBO_OPER.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_OPER.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_OPER.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_OPER.Properties.DisplayMember = "Text";
            this.CBO_OPER.Properties.NullText = "";
            this.CBO_OPER.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.CBO_OPER.Properties.ValueMember = "Value";
            this.CBO_OPER.Size = new System.Drawing.Size(338, 20);
            this.CBO_OPER.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.CBO_OPER.TabIndex = 9;
            // 
            // CBO_OPERYUMUSANG
            // 
            this.CBO_OPERYUMUSANG.Location = new System.Drawing.Point(981, 77);
            this.CBO_OPERYUMUSANG.Name = "CBO_OPERYUMUSANG";
            this.CBO_OPERYUMUSANG.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_OPERYUMUSANG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_OPERYUMUSANG.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "구분명", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_OPERYUMUSANG.Properties.DisplayMember = "Text";
            this.CBO_OPERYUMUSANG.Properties.NullText = "";
            this.CBO_OPERYUMUSANG.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.CBO_OPERYUMUSANG.Properties.ValueMember = "Value";
            this.CBO_OPERYUMUSANG.Size = new System.Drawing.Size(174, 20);
            this.CBO_OPERYUMUSANG.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.CBO_OPERYUMUSANG.TabIndex = 11;
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(680, 15);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(191, 20);
            this.TX_SEARCH.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.TX_SEARCH.TabIndex = 15;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_SEARCH_KeyDown);
            // 
            // BTN_CLEAR
            // 
            this.BTN_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage")));
            this.BTN_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLEAR.Location = new System.Drawing.Point(1088, 15);
            this.BTN_CLEAR.Name = "BTN_CLEAR";
            this.BTN_CLEAR.Size = new System.Drawing.Size(92, 22);
            this.BTN_CLEAR.StyleController = this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
            this.BTN_CLEAR.TabIndex = 8;
            this.BTN_CLEAR.Text = "초기화";
            this.BTN_CLEAR.Click += new System.EventHandler(this.BTN_CLEAR_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabControl1item,
            this.DTP_BASEitem,
            this.DTP_FROM_DTitem,
            this.DTP_TO_DTitem,
            this.layoutControlGroup2,
            this.emptySpaceItem1,
            this.TX_RCP_NB_CONitem,
            this.TX_SEARCHitem,
            this.BTN_EXCELitem,
            this.BTN_SELECTitem,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1194, 529);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabControl1item
            // 
            this.tabControl1item.Location = new System.Drawing.Point(0, 62);
            this.tabControl1item.Name = "tabControl1item";
            this.tabControl1item.SelectedTabPage = this.tabPage6item;
            this.tabControl1item.Size = new System.Drawing.Size(1174, 447);
            this.tabControl1item.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabPage1item,
            this.tabPage6item});
            // 
            // tabPage1item
            // 
            this.tabPage1item.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GRID_CHARGERitem});
            this.tabPage1item.Location = new System.Drawing.Point(0, 0);
            this.tabPage1item.Name = "tabPage1item";
            this.tabPage1item.Size = new System.Drawing.Size(1150, 399);
            this.tabPage1item.Text = "내역서";
            // 
            // GRID_CHARGERitem
            // 
            this.GRID_CHARGERitem.Control = this.GRID_CHARGER;
            this.GRID_CHARGERitem.Location = new System.Drawing.Point(0, 0);
            this.GRID_CHARGERitem.Name = "GRID_CHARGERitem";
            this.GRID_CHARGERitem.Size = new System.Drawing.Size(1150, 399);
            this.GRID_CHARGERitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_CHARGERitem.TextVisible = false;
            // 
            // tabPage6item
            // 
            this.tabPage6item.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GRID_CHARGER_ITEMitem});
            this.tabPage6item.Location = new System.Drawing.Point(0, 0);
            this.tabPage6item.Name = "tabPage6item";
            this.tabPage6item.Size = new System.Drawing.Size(1150, 399);
            this.tabPage6item.Text = "청구내역서";
            // 
            // GRID_CHARGER_ITEMitem
            // 
            this.GRID_CHARGER_ITEMitem.Control = this.GRID_CHARGER_ITEM;
            this.GRID_CHARGER_ITEMitem.Location = new System.Drawing.Point(0, 0);
            this.GRID_CHARGER_ITEMitem.Name = "GRID_CHARGER_ITEMitem";
            this.GRID_CHARGER_ITEMitem.Size = new System.Drawing.Size(1150, 399);
            this.GRID_CHARGER_ITEMitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRID_CHARGER_ITEMitem.TextVisible = false;
            // 
            // DTP_BASEitem
            // 
            this.DTP_BASEitem.Control = this.DTP_BASE;
            this.DTP_BASEitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DTP_BASEitem.CustomizationFormText = "정산월";
            this.DTP_BASEitem.Location = new System.Drawing.Point(0, 0);
            this.DTP_BASEitem.MaxSize = new System.Drawing.Size(136, 30);
            this.DTP_BASEitem.MinSize = new System.Drawing.Size(136, 30);
            this.DTP_BASEitem.Name = "DTP_BASEitem";
            this.DTP_BASEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_BASEitem.Size = new System.Drawing.Size(136, 32);
            this.DTP_BASEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_BASEitem.Text = "정산월";
            this.DTP_BASEitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.DTP_BASEitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_BASEitem.TextSize = new System.Drawing.Size(40, 20);
            this.DTP_BASEitem.TextToControlDistance = 5;
            // 
            // DTP_FROM_DTitem
            // 
            this.DTP_FROM_DTitem.Control = this.DTP_FROM_DT;
            this.DTP_FROM_DTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DTP_FROM_DTitem.CustomizationFormText = "조치일";
            this.DTP_FROM_DTitem.Location = new System.Drawing.Point(136, 0);
            this.DTP_FROM_DTitem.MaxSize = new System.Drawing.Size(164, 30);
            this.DTP_FROM_DTitem.MinSize = new System.Drawing.Size(164, 30);
            this.DTP_FROM_DTitem.Name = "DTP_FROM_DTitem";
            this.DTP_FROM_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_FROM_DTitem.Size = new System.Drawing.Size(164, 32);
            this.DTP_FROM_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_FROM_DTitem.Text = "조치일";
            this.DTP_FROM_DTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.DTP_FROM_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_FROM_DTitem.TextSize = new System.Drawing.Size(40, 20);
            this.DTP_FROM_DTitem.TextToControlDistance = 5;
            // 
            // DTP_TO_DTitem
            // 
            this.DTP_TO_DTitem.Control = this.DTP_TO_DT;
            this.DTP_TO_DTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DTP_TO_DTitem.CustomizationFormText = "~";
            this.DTP_TO_DTitem.Location = new System.Drawing.Point(300, 0);
            this.DTP_TO_DTitem.MaxSize = new System.Drawing.Size(156, 30);
            this.DTP_TO_DTitem.MinSize = new System.Drawing.Size(156, 30);
            this.DTP_TO_DTitem.Name = "DTP_TO_DTitem";
            this.DTP_TO_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_TO_DTitem.Size = new System.Drawing.Size(156, 32);
            this.DTP_TO_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_TO_DTitem.Text = "~";
            this.DTP_TO_DTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.DTP_TO_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_TO_DTitem.TextSize = new System.Drawing.Size(9, 14);
            this.DTP_TO_DTitem.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Expanded = false;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_CUST_NM_CONitem,
            this.TX_CUST_PHONE1_CONitem,
            this.CBO_TSTATUS_CD_CONitem,
            this.CK_DEPTitem,
            this.CBO_YUMUSANGitem,
            this.CBO_LONGDISTitem,
            this.CBO_LONGDISTCONFIRMitem,
            this.CBO_CONFIRMitem,
            this.CBO_OPERitem,
            this.CBO_OPERYUMUSANGitem});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1174, 30);
            this.layoutControlGroup2.Text = "상세검색";
            // 
            // TX_CUST_NM_CONitem
            // 
            this.TX_CUST_NM_CONitem.Control = this.TX_CUST_NM_CON;
            this.TX_CUST_NM_CONitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_CUST_NM_CONitem.CustomizationFormText = "고객명";
            this.TX_CUST_NM_CONitem.Location = new System.Drawing.Point(0, 0);
            this.TX_CUST_NM_CONitem.MaxSize = new System.Drawing.Size(183, 30);
            this.TX_CUST_NM_CONitem.MinSize = new System.Drawing.Size(183, 30);
            this.TX_CUST_NM_CONitem.Name = "TX_CUST_NM_CONitem";
            this.TX_CUST_NM_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_CUST_NM_CONitem.Size = new System.Drawing.Size(183, 30);
            this.TX_CUST_NM_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CUST_NM_CONitem.Text = "고객명";
            this.TX_CUST_NM_CONitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_CUST_NM_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CUST_NM_CONitem.TextSize = new System.Drawing.Size(50, 20);
            this.TX_CUST_NM_CONitem.TextToControlDistance = 5;
            // 
            // TX_CUST_PHONE1_CONitem
            // 
            this.TX_CUST_PHONE1_CONitem.Control = this.TX_CUST_PHONE1_CON;
            this.TX_CUST_PHONE1_CONitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_CUST_PHONE1_CONitem.CustomizationFormText = "대표번호";
            this.TX_CUST_PHONE1_CONitem.Location = new System.Drawing.Point(0, 30);
            this.TX_CUST_PHONE1_CONitem.MaxSize = new System.Drawing.Size(183, 30);
            this.TX_CUST_PHONE1_CONitem.MinSize = new System.Drawing.Size(183, 30);
            this.TX_CUST_PHONE1_CONitem.Name = "TX_CUST_PHONE1_CONitem";
            this.TX_CUST_PHONE1_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_CUST_PHONE1_CONitem.Size = new System.Drawing.Size(183, 30);
            this.TX_CUST_PHONE1_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CUST_PHONE1_CONitem.Text = "대표번호";
            this.TX_CUST_PHONE1_CONitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_CUST_PHONE1_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CUST_PHONE1_CONitem.TextSize = new System.Drawing.Size(50, 20);
            this.TX_CUST_PHONE1_CONitem.TextToControlDistance = 5;
            // 
            // CBO_TSTATUS_CD_CONitem
            // 
            this.CBO_TSTATUS_CD_CONitem.Control = this.CBO_TSTATUS_CD_CON;
            this.CBO_TSTATUS_CD_CONitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_TSTATUS_CD_CONitem.CustomizationFormText = "조치상태";
            this.CBO_TSTATUS_CD_CONitem.Location = new System.Drawing.Point(183, 30);
            this.CBO_TSTATUS_CD_CONitem.MaxSize = new System.Drawing.Size(188, 30);
            this.CBO_TSTATUS_CD_CONitem.MinSize = new System.Drawing.Size(188, 30);
            this.CBO_TSTATUS_CD_CONitem.Name = "CBO_TSTATUS_CD_CONitem";
            this.CBO_TSTATUS_CD_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_TSTATUS_CD_CONitem.Size = new System.Drawing.Size(188, 30);
            this.CBO_TSTATUS_CD_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_TSTATUS_CD_CONitem.Text = "조치상태";
            this.CBO_TSTATUS_CD_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_TSTATUS_CD_CONitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CK_DEPTitem
            // 
            this.CK_DEPTitem.Control = this.CK_DEPT;
            this.CK_DEPTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CK_DEPTitem.CustomizationFormText = "부 서";
            this.CK_DEPTitem.Location = new System.Drawing.Point(183, 0);
            this.CK_DEPTitem.MaxSize = new System.Drawing.Size(188, 30);
            this.CK_DEPTitem.MinSize = new System.Drawing.Size(188, 30);
            this.CK_DEPTitem.Name = "CK_DEPTitem";
            this.CK_DEPTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_DEPTitem.Size = new System.Drawing.Size(376, 30);
            this.CK_DEPTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_DEPTitem.Text = "부 서";
            this.CK_DEPTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_DEPTitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CBO_YUMUSANGitem
            // 
            this.CBO_YUMUSANGitem.Control = this.CBO_YUMUSANG;
            this.CBO_YUMUSANGitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_YUMUSANGitem.CustomizationFormText = "유무상";
            this.CBO_YUMUSANGitem.Location = new System.Drawing.Point(371, 30);
            this.CBO_YUMUSANGitem.MaxSize = new System.Drawing.Size(188, 30);
            this.CBO_YUMUSANGitem.MinSize = new System.Drawing.Size(188, 30);
            this.CBO_YUMUSANGitem.Name = "CBO_YUMUSANGitem";
            this.CBO_YUMUSANGitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_YUMUSANGitem.Size = new System.Drawing.Size(188, 30);
            this.CBO_YUMUSANGitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_YUMUSANGitem.Text = "유무상";
            this.CBO_YUMUSANGitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_YUMUSANGitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CBO_LONGDISTitem
            // 
            this.CBO_LONGDISTitem.Control = this.CBO_LONGDIST;
            this.CBO_LONGDISTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_LONGDISTitem.CustomizationFormText = "장거리";
            this.CBO_LONGDISTitem.Location = new System.Drawing.Point(559, 0);
            this.CBO_LONGDISTitem.MaxSize = new System.Drawing.Size(167, 30);
            this.CBO_LONGDISTitem.MinSize = new System.Drawing.Size(167, 30);
            this.CBO_LONGDISTitem.Name = "CBO_LONGDISTitem";
            this.CBO_LONGDISTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_LONGDISTitem.Size = new System.Drawing.Size(167, 30);
            this.CBO_LONGDISTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_LONGDISTitem.Text = "장거리";
            this.CBO_LONGDISTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_LONGDISTitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CBO_LONGDISTCONFIRMitem
            // 
            this.CBO_LONGDISTCONFIRMitem.Control = this.CBO_LONGDISTCONFIRM;
            this.CBO_LONGDISTCONFIRMitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_LONGDISTCONFIRMitem.CustomizationFormText = "장거리확인";
            this.CBO_LONGDISTCONFIRMitem.Location = new System.Drawing.Point(559, 30);
            this.CBO_LONGDISTCONFIRMitem.MaxSize = new System.Drawing.Size(167, 30);
            this.CBO_LONGDISTCONFIRMitem.MinSize = new System.Drawing.Size(167, 30);
            this.CBO_LONGDISTCONFIRMitem.Name = "CBO_LONGDISTCONFIRMitem";
            this.CBO_LONGDISTCONFIRMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_LONGDISTCONFIRMitem.Size = new System.Drawing.Size(167, 30);
            this.CBO_LONGDISTCONFIRMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_LONGDISTCONFIRMitem.Text = "장거리확인";
            this.CBO_LONGDISTCONFIRMitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CBO_CONFIRMitem
            // 
            this.CBO_CONFIRMitem.Control = this.CBO_CONFIRM;
            this.CBO_CONFIRMitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_CONFIRMitem.CustomizationFormText = "확정여부";
            this.CBO_CONFIRMitem.Location = new System.Drawing.Point(726, 30);
            this.CBO_CONFIRMitem.MaxSize = new System.Drawing.Size(164, 30);
            this.CBO_CONFIRMitem.MinSize = new System.Drawing.Size(164, 30);
            this.CBO_CONFIRMitem.Name = "CBO_CONFIRMitem";
            this.CBO_CONFIRMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_CONFIRMitem.Size = new System.Drawing.Size(164, 30);
            this.CBO_CONFIRMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_CONFIRMitem.Text = "확정여부";
            this.CBO_CONFIRMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_CONFIRMitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CBO_OPERitem
            // 
            this.CBO_OPERitem.Control = this.CBO_OPER;
            this.CBO_OPERitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_OPERitem.CustomizationFormText = "운영사";
            this.CBO_OPERitem.Location = new System.Drawing.Point(726, 0);
            this.CBO_OPERitem.MaxSize = new System.Drawing.Size(342, 30);
            this.CBO_OPERitem.MinSize = new System.Drawing.Size(342, 30);
            this.CBO_OPERitem.Name = "CBO_OPERitem";
            this.CBO_OPERitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_OPERitem.Size = new System.Drawing.Size(424, 30);
            this.CBO_OPERitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_OPERitem.Text = "운영사";
            this.CBO_OPERitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_OPERitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CBO_OPERYUMUSANGitem
            // 
            this.CBO_OPERYUMUSANGitem.Control = this.CBO_OPERYUMUSANG;
            this.CBO_OPERYUMUSANGitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.CBO_OPERYUMUSANGitem.CustomizationFormText = "운영사 유무상";
            this.CBO_OPERYUMUSANGitem.Location = new System.Drawing.Point(890, 30);
            this.CBO_OPERYUMUSANGitem.MaxSize = new System.Drawing.Size(178, 30);
            this.CBO_OPERYUMUSANGitem.MinSize = new System.Drawing.Size(178, 30);
            this.CBO_OPERYUMUSANGitem.Name = "CBO_OPERYUMUSANGitem";
            this.CBO_OPERYUMUSANGitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_OPERYUMUSANGitem.Size = new System.Drawing.Size(260, 30);
            this.CBO_OPERYUMUSANGitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_OPERYUMUSANGitem.Text = "운영사 유무상";
            this.CBO_OPERYUMUSANGitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_OPERYUMUSANGitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(866, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(20, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TX_RCP_NB_CONitem
            // 
            this.TX_RCP_NB_CONitem.Control = this.TX_RCP_NB_CON;
            this.TX_RCP_NB_CONitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_RCP_NB_CONitem.CustomizationFormText = "접수번호";
            this.TX_RCP_NB_CONitem.Location = new System.Drawing.Point(456, 0);
            this.TX_RCP_NB_CONitem.MaxSize = new System.Drawing.Size(177, 32);
            this.TX_RCP_NB_CONitem.MinSize = new System.Drawing.Size(177, 32);
            this.TX_RCP_NB_CONitem.Name = "TX_RCP_NB_CONitem";
            this.TX_RCP_NB_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_RCP_NB_CONitem.Size = new System.Drawing.Size(177, 32);
            this.TX_RCP_NB_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_RCP_NB_CONitem.Text = "접수번호";
            this.TX_RCP_NB_CONitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_RCP_NB_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_RCP_NB_CONitem.TextSize = new System.Drawing.Size(50, 14);
            this.TX_RCP_NB_CONitem.TextToControlDistance = 5;
            // 
            // TX_SEARCHitem
            // 
            this.TX_SEARCHitem.Control = this.TX_SEARCH;
            this.TX_SEARCHitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.TX_SEARCHitem.CustomizationFormText = "검색";
            this.TX_SEARCHitem.Location = new System.Drawing.Point(633, 0);
            this.TX_SEARCHitem.MaxSize = new System.Drawing.Size(233, 32);
            this.TX_SEARCHitem.MinSize = new System.Drawing.Size(233, 32);
            this.TX_SEARCHitem.Name = "TX_SEARCHitem";
            this.TX_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem.Size = new System.Drawing.Size(233, 32);
            this.TX_SEARCHitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_SEARCHitem.Text = "검색";
            this.TX_SEARCHitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.TX_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_SEARCHitem.TextSize = new System.Drawing.Size(20, 14);
            this.TX_SEARCHitem.TextToControlDistance = 12;
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.Location = new System.Drawing.Point(972, 0);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(102, 32);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(102, 32);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(102, 32);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.Location = new System.Drawing.Point(886, 0);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(86, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(86, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(86, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem5.Control = this.BTN_CLEAR;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(1074, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // AS_MAINTREATCALCOPER
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout);
            this.Name = "AS_MAINTREATCALCOPER";
            this.Size = new System.Drawing.Size(1194, 529);
            this.Load += new System.EventHandler(this.AS_MAINTREATCALCOPER_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout)).EndInit();
            this.AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID_CHARGER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCharger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_CHARGER_ITEM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChargerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_BASE.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_BASE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TSTATUS_CD_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_YUMUSANG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_LONGDIST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_LONGDISTCONFIRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONFIRM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPERYUMUSANG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPage1item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_CHARGERitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPage6item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID_CHARGER_ITEMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_BASEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_TSTATUS_CD_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_YUMUSANGitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_LONGDISTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_LONGDISTCONFIRMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_CONFIRMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPERitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_OPERYUMUSANGitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
