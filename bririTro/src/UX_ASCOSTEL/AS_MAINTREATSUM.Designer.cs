namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MAINTREATSUM
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINTREATSUM));
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.TX_RCP_NB_CON = new DevExpress.XtraEditors.TextEdit();
            this.DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            this.DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            this.TX_CUST_PHONE1_CON = new DevExpress.XtraEditors.TextEdit();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldITEMGRP_CD = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldITEM_CD = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldITEM_NM = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTREAT_FG1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTREAT_S_CD1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTREAT_FG2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTREAT_S_CD2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTREAT_FG3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTREAT_S_CD3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldTREAT_COUNT = new DevExpress.XtraPivotGrid.PivotGridField();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pivotGridControl1item = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_FROM_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_TO_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_CUST_PHONE1_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_RCP_NB_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINTREATSUMlayoutControl1ConvertedLayout)).BeginInit();
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // AS_MAINTREATSUMlayoutControl1ConvertedLayout
            // 
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCH);
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Controls.Add(this.TX_RCP_NB_CON);
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Controls.Add(this.DTP_TO_DT);
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Controls.Add(this.DTP_FROM_DT);
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_PHONE1_CON);
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Controls.Add(this.pivotGridControl1);
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CLEAR);
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Name = "AS_MAINTREATSUMlayoutControl1ConvertedLayout";
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(946, 446);
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.TabIndex = 105;
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(67, 47);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(864, 20);
            this.TX_SEARCH.StyleController = this.AS_MAINTREATSUMlayoutControl1ConvertedLayout;
            this.TX_SEARCH.TabIndex = 100;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_SEARCH_KeyDown_1);
            // 
            // TX_RCP_NB_CON
            // 
            this.TX_RCP_NB_CON.Location = new System.Drawing.Point(394, 16);
            this.TX_RCP_NB_CON.Name = "TX_RCP_NB_CON";
            this.TX_RCP_NB_CON.Size = new System.Drawing.Size(137, 20);
            this.TX_RCP_NB_CON.StyleController = this.AS_MAINTREATSUMlayoutControl1ConvertedLayout;
            this.TX_RCP_NB_CON.TabIndex = 97;
            this.TX_RCP_NB_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_RCP_NB_CON_KeyDown);
            // 
            // DTP_TO_DT
            // 
            this.DTP_TO_DT.EditValue = null;
            this.DTP_TO_DT.Location = new System.Drawing.Point(210, 16);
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
            this.DTP_TO_DT.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DTP_TO_DT.Size = new System.Drawing.Size(122, 20);
            this.DTP_TO_DT.StyleController = this.AS_MAINTREATSUMlayoutControl1ConvertedLayout;
            this.DTP_TO_DT.TabIndex = 96;
            // 
            // DTP_FROM_DT
            // 
            this.DTP_FROM_DT.EditValue = null;
            this.DTP_FROM_DT.Location = new System.Drawing.Point(67, 16);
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
            this.DTP_FROM_DT.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.DTP_FROM_DT.Size = new System.Drawing.Size(119, 20);
            this.DTP_FROM_DT.StyleController = this.AS_MAINTREATSUMlayoutControl1ConvertedLayout;
            this.DTP_FROM_DT.TabIndex = 94;
            // 
            // TX_CUST_PHONE1_CON
            // 
            this.TX_CUST_PHONE1_CON.Location = new System.Drawing.Point(593, 16);
            this.TX_CUST_PHONE1_CON.Name = "TX_CUST_PHONE1_CON";
            this.TX_CUST_PHONE1_CON.Size = new System.Drawing.Size(106, 20);
            this.TX_CUST_PHONE1_CON.StyleController = this.AS_MAINTREATSUMlayoutControl1ConvertedLayout;
            this.TX_CUST_PHONE1_CON.TabIndex = 89;
            this.TX_CUST_PHONE1_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_PHONE1_CON_KeyDown);
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotGridControl1.Appearance.Cell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.pivotGridControl1.Appearance.Cell.Options.UseFont = true;
            this.pivotGridControl1.Appearance.ColumnHeaderArea.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.pivotGridControl1.Appearance.ColumnHeaderArea.Options.UseFont = true;
            this.pivotGridControl1.Appearance.FieldHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.pivotGridControl1.Appearance.FieldHeader.Options.UseFont = true;
            this.pivotGridControl1.Appearance.FieldValue.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.pivotGridControl1.Appearance.FieldValue.Options.UseFont = true;
            this.pivotGridControl1.Appearance.FieldValueGrandTotal.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.pivotGridControl1.Appearance.FieldValueGrandTotal.Options.UseFont = true;
            this.pivotGridControl1.Appearance.GrandTotalCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.pivotGridControl1.Appearance.GrandTotalCell.Options.UseFont = true;
            this.pivotGridControl1.Appearance.RowHeaderArea.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.pivotGridControl1.Appearance.RowHeaderArea.Options.UseFont = true;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldITEMGRP_CD,
            this.fieldITEM_CD,
            this.fieldITEM_NM,
            this.fieldTREAT_FG1,
            this.fieldTREAT_S_CD1,
            this.fieldTREAT_FG2,
            this.fieldTREAT_S_CD2,
            this.fieldTREAT_FG3,
            this.fieldTREAT_S_CD3,
            this.fieldTREAT_COUNT});
            this.pivotGridControl1.Location = new System.Drawing.Point(12, 74);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotGridControl1.Size = new System.Drawing.Size(922, 360);
            this.pivotGridControl1.TabIndex = 104;
            this.pivotGridControl1.Tag = "XC";
            // 
            // fieldITEMGRP_CD
            // 
            this.fieldITEMGRP_CD.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldITEMGRP_CD.AreaIndex = 0;
            this.fieldITEMGRP_CD.Caption = "품목군";
            this.fieldITEMGRP_CD.FieldName = "ITEMGRP_CD";
            this.fieldITEMGRP_CD.Name = "fieldITEMGRP_CD";
            // 
            // fieldITEM_CD
            // 
            this.fieldITEM_CD.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldITEM_CD.AreaIndex = 1;
            this.fieldITEM_CD.Caption = "품번";
            this.fieldITEM_CD.FieldName = "ITEM_CD";
            this.fieldITEM_CD.Name = "fieldITEM_CD";
            // 
            // fieldITEM_NM
            // 
            this.fieldITEM_NM.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldITEM_NM.AreaIndex = 2;
            this.fieldITEM_NM.Caption = "품명";
            this.fieldITEM_NM.FieldName = "ITEM_NM";
            this.fieldITEM_NM.Name = "fieldITEM_NM";
            // 
            // fieldTREAT_FG1
            // 
            this.fieldTREAT_FG1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTREAT_FG1.AreaIndex = 0;
            this.fieldTREAT_FG1.Caption = "조치구분1";
            this.fieldTREAT_FG1.FieldName = "TREAT_FG1";
            this.fieldTREAT_FG1.Name = "fieldTREAT_FG1";
            // 
            // fieldTREAT_S_CD1
            // 
            this.fieldTREAT_S_CD1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldTREAT_S_CD1.AreaIndex = 1;
            this.fieldTREAT_S_CD1.Caption = "조치내역1";
            this.fieldTREAT_S_CD1.FieldName = "TREAT_S_CD1";
            this.fieldTREAT_S_CD1.Name = "fieldTREAT_S_CD1";
            // 
            // fieldTREAT_FG2
            // 
            this.fieldTREAT_FG2.AreaIndex = 0;
            this.fieldTREAT_FG2.Caption = "조치구분2";
            this.fieldTREAT_FG2.FieldName = "TREAT_FG2";
            this.fieldTREAT_FG2.Name = "fieldTREAT_FG2";
            // 
            // fieldTREAT_S_CD2
            // 
            this.fieldTREAT_S_CD2.AreaIndex = 1;
            this.fieldTREAT_S_CD2.Caption = "조치내역2";
            this.fieldTREAT_S_CD2.FieldName = "TREAT_S_CD2";
            this.fieldTREAT_S_CD2.Name = "fieldTREAT_S_CD2";
            // 
            // fieldTREAT_FG3
            // 
            this.fieldTREAT_FG3.AreaIndex = 2;
            this.fieldTREAT_FG3.Caption = "조치구분3";
            this.fieldTREAT_FG3.FieldName = "TREAT_FG3";
            this.fieldTREAT_FG3.Name = "fieldTREAT_FG3";
            // 
            // fieldTREAT_S_CD3
            // 
            this.fieldTREAT_S_CD3.AreaIndex = 3;
            this.fieldTREAT_S_CD3.Caption = "조치내역3";
            this.fieldTREAT_S_CD3.FieldName = "TREAT_S_CD3";
            this.fieldTREAT_S_CD3.Name = "fieldTREAT_S_CD3";
            // 
            // fieldTREAT_COUNT
            // 
            this.fieldTREAT_COUNT.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldTREAT_COUNT.AreaIndex = 0;
            this.fieldTREAT_COUNT.Caption = "조치건수";
            this.fieldTREAT_COUNT.CellFormat.FormatString = "#,##0";
            this.fieldTREAT_COUNT.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldTREAT_COUNT.FieldName = "TREAT_COUNT";
            this.fieldTREAT_COUNT.Name = "fieldTREAT_COUNT";
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(847, 15);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(84, 22);
            this.BTN_SELECT.StyleController = this.AS_MAINTREATSUMlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 12;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_SEARCHitem,
            this.pivotGridControl1item,
            this.DTP_FROM_DTitem,
            this.DTP_TO_DTitem,
            this.TX_CUST_PHONE1_CONitem,
            this.TX_RCP_NB_CONitem,
            this.emptySpaceItem1,
            this.BTN_SELECTitem,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(946, 446);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TX_SEARCHitem
            // 
            this.TX_SEARCHitem.Control = this.TX_SEARCH;
            this.TX_SEARCHitem.Location = new System.Drawing.Point(0, 32);
            this.TX_SEARCHitem.Name = "TX_SEARCHitem";
            this.TX_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem.Size = new System.Drawing.Size(926, 30);
            this.TX_SEARCHitem.Text = "검색";
            this.TX_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_SEARCHitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // pivotGridControl1item
            // 
            this.pivotGridControl1item.Control = this.pivotGridControl1;
            this.pivotGridControl1item.Location = new System.Drawing.Point(0, 62);
            this.pivotGridControl1item.Name = "pivotGridControl1item";
            this.pivotGridControl1item.Size = new System.Drawing.Size(926, 364);
            this.pivotGridControl1item.TextSize = new System.Drawing.Size(0, 0);
            this.pivotGridControl1item.TextVisible = false;
            // 
            // DTP_FROM_DTitem
            // 
            this.DTP_FROM_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_FROM_DTitem.Control = this.DTP_FROM_DT;
            this.DTP_FROM_DTitem.Location = new System.Drawing.Point(0, 0);
            this.DTP_FROM_DTitem.MaxSize = new System.Drawing.Size(181, 30);
            this.DTP_FROM_DTitem.MinSize = new System.Drawing.Size(181, 30);
            this.DTP_FROM_DTitem.Name = "DTP_FROM_DTitem";
            this.DTP_FROM_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_FROM_DTitem.Size = new System.Drawing.Size(181, 32);
            this.DTP_FROM_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_FROM_DTitem.Text = "접수기간";
            this.DTP_FROM_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_FROM_DTitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // DTP_TO_DTitem
            // 
            this.DTP_TO_DTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DTP_TO_DTitem.Control = this.DTP_TO_DT;
            this.DTP_TO_DTitem.Location = new System.Drawing.Point(181, 0);
            this.DTP_TO_DTitem.MaxSize = new System.Drawing.Size(146, 30);
            this.DTP_TO_DTitem.MinSize = new System.Drawing.Size(146, 30);
            this.DTP_TO_DTitem.Name = "DTP_TO_DTitem";
            this.DTP_TO_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_TO_DTitem.Size = new System.Drawing.Size(146, 32);
            this.DTP_TO_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_TO_DTitem.Text = "~";
            this.DTP_TO_DTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.DTP_TO_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_TO_DTitem.TextSize = new System.Drawing.Size(9, 14);
            this.DTP_TO_DTitem.TextToControlDistance = 5;
            // 
            // TX_CUST_PHONE1_CONitem
            // 
            this.TX_CUST_PHONE1_CONitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_CUST_PHONE1_CONitem.Control = this.TX_CUST_PHONE1_CON;
            this.TX_CUST_PHONE1_CONitem.Location = new System.Drawing.Point(526, 0);
            this.TX_CUST_PHONE1_CONitem.MaxSize = new System.Drawing.Size(168, 30);
            this.TX_CUST_PHONE1_CONitem.MinSize = new System.Drawing.Size(168, 30);
            this.TX_CUST_PHONE1_CONitem.Name = "TX_CUST_PHONE1_CONitem";
            this.TX_CUST_PHONE1_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_CUST_PHONE1_CONitem.Size = new System.Drawing.Size(168, 32);
            this.TX_CUST_PHONE1_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_CUST_PHONE1_CONitem.Text = "대표번호";
            this.TX_CUST_PHONE1_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_CUST_PHONE1_CONitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // TX_RCP_NB_CONitem
            // 
            this.TX_RCP_NB_CONitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TX_RCP_NB_CONitem.Control = this.TX_RCP_NB_CON;
            this.TX_RCP_NB_CONitem.Location = new System.Drawing.Point(327, 0);
            this.TX_RCP_NB_CONitem.MaxSize = new System.Drawing.Size(199, 30);
            this.TX_RCP_NB_CONitem.MinSize = new System.Drawing.Size(199, 30);
            this.TX_RCP_NB_CONitem.Name = "TX_RCP_NB_CONitem";
            this.TX_RCP_NB_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_RCP_NB_CONitem.Size = new System.Drawing.Size(199, 32);
            this.TX_RCP_NB_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_RCP_NB_CONitem.Text = "접수번호";
            this.TX_RCP_NB_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_RCP_NB_CONitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(694, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(38, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELECTitem.CustomizationFormText = "BTN_SELECTitem";
            this.BTN_SELECTitem.Location = new System.Drawing.Point(832, 0);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // BTN_CLEAR
            // 
            this.BTN_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage")));
            this.BTN_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLEAR.Location = new System.Drawing.Point(746, 14);
            this.BTN_CLEAR.Name = "BTN_CLEAR";
            this.BTN_CLEAR.Size = new System.Drawing.Size(92, 24);
            this.BTN_CLEAR.StyleController = this.AS_MAINTREATSUMlayoutControl1ConvertedLayout;
            this.BTN_CLEAR.TabIndex = 8;
            this.BTN_CLEAR.Text = "초기화";
            this.BTN_CLEAR.Click += new System.EventHandler(this.BTN_CLEAR_Click);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BTN_CLEAR;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(732, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // AS_MAINTREATSUM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.AS_MAINTREATSUMlayoutControl1ConvertedLayout);
            this.Name = "AS_MAINTREATSUM";
            this.Size = new System.Drawing.Size(946, 446);
            this.Tag = "XC";
            this.Load += new System.EventHandler(this.AS_MAINSTATUSSUM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINTREATSUMlayoutControl1ConvertedLayout)).EndInit();
            this.AS_MAINTREATSUMlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraEditors.TextEdit TX_RCP_NB_CON;
        private DevExpress.XtraEditors.DateEdit DTP_TO_DT;
        private DevExpress.XtraEditors.DateEdit DTP_FROM_DT;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE1_CON;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldITEMGRP_CD;
        private DevExpress.XtraPivotGrid.PivotGridField fieldITEM_CD;
        private DevExpress.XtraPivotGrid.PivotGridField fieldITEM_NM;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTREAT_FG1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTREAT_S_CD1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTREAT_FG2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTREAT_S_CD2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTREAT_FG3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTREAT_S_CD3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTREAT_COUNT;
        private DevExpress.XtraLayout.LayoutControl AS_MAINTREATSUMlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem pivotGridControl1item;
        private DevExpress.XtraLayout.LayoutControlItem DTP_FROM_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_TO_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_PHONE1_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_RCP_NB_CONitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraEditors.SimpleButton BTN_CLEAR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
