namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MAINSTATUSSUM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINSTATUSSUM));
            this.TX_SEARCH = new DevExpress.XtraEditors.TextEdit();
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.TX_RCP_NB_CON = new DevExpress.XtraEditors.TextEdit();
            this.DTP_TO_DT = new DevExpress.XtraEditors.DateEdit();
            this.DTP_FROM_DT = new DevExpress.XtraEditors.DateEdit();
            this.TX_CUST_NM_CON = new DevExpress.XtraEditors.TextEdit();
            this.TX_CUST_PHONE1_CON = new DevExpress.XtraEditors.TextEdit();
            this.P_GRID = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldITEMGRP_CD = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldITEM_CD = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldITEM_NM = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSTATUS_CD = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSYMPTOM_M_CD = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSYMPTOM_M_CD_CNT = new DevExpress.XtraPivotGrid.PivotGridField();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_SEARCHitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_TO_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.P_GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_CUST_PHONE1_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_CUST_NM_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_RCP_NB_CONitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.DTP_FROM_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout)).BeginInit();
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            this.SuspendLayout();
            // 
            // TX_SEARCH
            // 
            this.TX_SEARCH.Location = new System.Drawing.Point(401, 15);
            this.TX_SEARCH.Name = "TX_SEARCH";
            this.TX_SEARCH.Size = new System.Drawing.Size(251, 20);
            this.TX_SEARCH.StyleController = this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout;
            this.TX_SEARCH.TabIndex = 100;
            this.TX_SEARCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_SEARCH_KeyDown_1);
            // 
            // AS_MAINSTATUSSUMlayoutControl1ConvertedLayout
            // 
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Controls.Add(this.TX_SEARCH);
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Controls.Add(this.TX_RCP_NB_CON);
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Controls.Add(this.DTP_TO_DT);
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Controls.Add(this.DTP_FROM_DT);
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_NM_CON);
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Controls.Add(this.TX_CUST_PHONE1_CON);
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Controls.Add(this.P_GRID);
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Controls.Add(this.BTN_CLEAR);
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Name = "AS_MAINSTATUSSUMlayoutControl1ConvertedLayout";
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(946, 446);
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.TabIndex = 105;
            // 
            // TX_RCP_NB_CON
            // 
            this.TX_RCP_NB_CON.Location = new System.Drawing.Point(567, 47);
            this.TX_RCP_NB_CON.Name = "TX_RCP_NB_CON";
            this.TX_RCP_NB_CON.Size = new System.Drawing.Size(188, 20);
            this.TX_RCP_NB_CON.StyleController = this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout;
            this.TX_RCP_NB_CON.TabIndex = 97;
            this.TX_RCP_NB_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_RCP_NB_CON_KeyDown);
            // 
            // DTP_TO_DT
            // 
            this.DTP_TO_DT.EditValue = null;
            this.DTP_TO_DT.Location = new System.Drawing.Point(211, 15);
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
            this.DTP_TO_DT.Size = new System.Drawing.Size(128, 20);
            this.DTP_TO_DT.StyleController = this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout;
            this.DTP_TO_DT.TabIndex = 96;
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
            this.DTP_FROM_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.DTP_FROM_DT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_FROM_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.DTP_FROM_DT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.DTP_FROM_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.DTP_FROM_DT.Size = new System.Drawing.Size(120, 20);
            this.DTP_FROM_DT.StyleController = this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout;
            this.DTP_FROM_DT.TabIndex = 94;
            // 
            // TX_CUST_NM_CON
            // 
            this.TX_CUST_NM_CON.Location = new System.Drawing.Point(317, 47);
            this.TX_CUST_NM_CON.Name = "TX_CUST_NM_CON";
            this.TX_CUST_NM_CON.Size = new System.Drawing.Size(188, 20);
            this.TX_CUST_NM_CON.StyleController = this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout;
            this.TX_CUST_NM_CON.TabIndex = 91;
            this.TX_CUST_NM_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_NM_CON_KeyDown);
            // 
            // TX_CUST_PHONE1_CON
            // 
            this.TX_CUST_PHONE1_CON.Location = new System.Drawing.Point(67, 47);
            this.TX_CUST_PHONE1_CON.Name = "TX_CUST_PHONE1_CON";
            this.TX_CUST_PHONE1_CON.Size = new System.Drawing.Size(188, 20);
            this.TX_CUST_PHONE1_CON.StyleController = this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout;
            this.TX_CUST_PHONE1_CON.TabIndex = 89;
            this.TX_CUST_PHONE1_CON.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_CUST_PHONE1_CON_KeyDown);
            // 
            // P_GRID
            // 
            this.P_GRID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.P_GRID.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldITEMGRP_CD,
            this.fieldITEM_CD,
            this.fieldITEM_NM,
            this.fieldSTATUS_CD,
            this.fieldSYMPTOM_M_CD,
            this.fieldSYMPTOM_M_CD_CNT});
            this.P_GRID.Location = new System.Drawing.Point(12, 74);
            this.P_GRID.Name = "P_GRID";
            this.P_GRID.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.P_GRID.OptionsView.ShowFilterHeaders = false;
            this.P_GRID.Size = new System.Drawing.Size(922, 360);
            this.P_GRID.TabIndex = 104;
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
            this.fieldITEM_CD.Width = 120;
            // 
            // fieldITEM_NM
            // 
            this.fieldITEM_NM.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldITEM_NM.AreaIndex = 2;
            this.fieldITEM_NM.Caption = "품명";
            this.fieldITEM_NM.FieldName = "ITEM_NM";
            this.fieldITEM_NM.Name = "fieldITEM_NM";
            this.fieldITEM_NM.Width = 200;
            // 
            // fieldSTATUS_CD
            // 
            this.fieldSTATUS_CD.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSTATUS_CD.AreaIndex = 3;
            this.fieldSTATUS_CD.Caption = "접수상태";
            this.fieldSTATUS_CD.FieldName = "STATUS_CD";
            this.fieldSTATUS_CD.Name = "fieldSTATUS_CD";
            // 
            // fieldSYMPTOM_M_CD
            // 
            this.fieldSYMPTOM_M_CD.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSYMPTOM_M_CD.AreaIndex = 0;
            this.fieldSYMPTOM_M_CD.Caption = "증상";
            this.fieldSYMPTOM_M_CD.FieldName = "SYMPTOM_M_CD";
            this.fieldSYMPTOM_M_CD.Name = "fieldSYMPTOM_M_CD";
            // 
            // fieldSYMPTOM_M_CD_CNT
            // 
            this.fieldSYMPTOM_M_CD_CNT.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSYMPTOM_M_CD_CNT.AreaIndex = 0;
            this.fieldSYMPTOM_M_CD_CNT.Caption = "건수";
            this.fieldSYMPTOM_M_CD_CNT.CellFormat.FormatString = "n0";
            this.fieldSYMPTOM_M_CD_CNT.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldSYMPTOM_M_CD_CNT.FieldName = "SYMPTOM_M_CD_CNT";
            this.fieldSYMPTOM_M_CD_CNT.Name = "fieldSYMPTOM_M_CD_CNT";
            this.fieldSYMPTOM_M_CD_CNT.ValueFormat.FormatString = "n0";
            this.fieldSYMPTOM_M_CD_CNT.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(848, 15);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(83, 22);
            this.BTN_SELECT.StyleController = this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 12;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(662, 15);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(76, 22);
            this.BTN_EXCEL.StyleController = this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 304;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // BTN_CLEAR
            // 
            this.BTN_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage")));
            this.BTN_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLEAR.Location = new System.Drawing.Point(747, 14);
            this.BTN_CLEAR.Name = "BTN_CLEAR";
            this.BTN_CLEAR.Size = new System.Drawing.Size(92, 24);
            this.BTN_CLEAR.StyleController = this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout;
            this.BTN_CLEAR.TabIndex = 8;
            this.BTN_CLEAR.Text = "초기화";
            this.BTN_CLEAR.Click += new System.EventHandler(this.BTN_CLEAR_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_SEARCHitem,
            this.DTP_TO_DTitem,
            this.P_GRIDitem,
            this.layoutControlGroup2,
            this.DTP_FROM_DTitem,
            this.BTN_SELECTitem,
            this.layoutControlItem5,
            this.BTN_EXCELitem});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(946, 446);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TX_SEARCHitem
            // 
            this.TX_SEARCHitem.Control = this.TX_SEARCH;
            this.TX_SEARCHitem.Location = new System.Drawing.Point(334, 0);
            this.TX_SEARCHitem.Name = "TX_SEARCHitem";
            this.TX_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_SEARCHitem.Size = new System.Drawing.Size(313, 32);
            this.TX_SEARCHitem.Text = "검색";
            this.TX_SEARCHitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_SEARCHitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // DTP_TO_DTitem
            // 
            this.DTP_TO_DTitem.Control = this.DTP_TO_DT;
            this.DTP_TO_DTitem.Location = new System.Drawing.Point(182, 0);
            this.DTP_TO_DTitem.MaxSize = new System.Drawing.Size(152, 30);
            this.DTP_TO_DTitem.MinSize = new System.Drawing.Size(152, 30);
            this.DTP_TO_DTitem.Name = "DTP_TO_DTitem";
            this.DTP_TO_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_TO_DTitem.Size = new System.Drawing.Size(152, 32);
            this.DTP_TO_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_TO_DTitem.Text = "~";
            this.DTP_TO_DTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.DTP_TO_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_TO_DTitem.TextSize = new System.Drawing.Size(9, 14);
            this.DTP_TO_DTitem.TextToControlDistance = 5;
            // 
            // P_GRIDitem
            // 
            this.P_GRIDitem.Control = this.P_GRID;
            this.P_GRIDitem.Location = new System.Drawing.Point(0, 62);
            this.P_GRIDitem.Name = "P_GRIDitem";
            this.P_GRIDitem.Size = new System.Drawing.Size(926, 364);
            this.P_GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.P_GRIDitem.TextVisible = false;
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
            this.TX_RCP_NB_CONitem,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(926, 30);
            this.layoutControlGroup2.Text = "상세검색";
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
            // TX_RCP_NB_CONitem
            // 
            this.TX_RCP_NB_CONitem.Control = this.TX_RCP_NB_CON;
            this.TX_RCP_NB_CONitem.Location = new System.Drawing.Point(500, 0);
            this.TX_RCP_NB_CONitem.MaxSize = new System.Drawing.Size(250, 30);
            this.TX_RCP_NB_CONitem.MinSize = new System.Drawing.Size(250, 30);
            this.TX_RCP_NB_CONitem.Name = "TX_RCP_NB_CONitem";
            this.TX_RCP_NB_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.TX_RCP_NB_CONitem.Size = new System.Drawing.Size(250, 30);
            this.TX_RCP_NB_CONitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TX_RCP_NB_CONitem.Text = "접수번호";
            this.TX_RCP_NB_CONitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.TX_RCP_NB_CONitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(750, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(152, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // DTP_FROM_DTitem
            // 
            this.DTP_FROM_DTitem.Control = this.DTP_FROM_DT;
            this.DTP_FROM_DTitem.Location = new System.Drawing.Point(0, 0);
            this.DTP_FROM_DTitem.MaxSize = new System.Drawing.Size(182, 30);
            this.DTP_FROM_DTitem.MinSize = new System.Drawing.Size(182, 30);
            this.DTP_FROM_DTitem.Name = "DTP_FROM_DTitem";
            this.DTP_FROM_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_FROM_DTitem.Size = new System.Drawing.Size(182, 32);
            this.DTP_FROM_DTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_FROM_DTitem.Text = "접수기간";
            this.DTP_FROM_DTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_FROM_DTitem.TextSize = new System.Drawing.Size(40, 14);
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELECTitem.CustomizationFormText = "BTN_SELECTitem";
            this.BTN_SELECTitem.Location = new System.Drawing.Point(833, 0);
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
            this.layoutControlItem5.Location = new System.Drawing.Point(733, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            this.BTN_EXCELitem.Location = new System.Drawing.Point(647, 0);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // AS_MAINSTATUSSUM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout);
            this.Name = "AS_MAINSTATUSSUM";
            this.Size = new System.Drawing.Size(946, 446);
            this.Load += new System.EventHandler(this.AS_MAINSTATUSSUM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout)).EndInit();
            this.AS_MAINSTATUSSUMlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_TO_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_PHONE1_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CUST_NM_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_RCP_NB_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_FROM_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraEditors.TextEdit TX_RCP_NB_CON;
        private DevExpress.XtraEditors.DateEdit DTP_TO_DT;
        private DevExpress.XtraEditors.DateEdit DTP_FROM_DT;
        private DevExpress.XtraEditors.TextEdit TX_CUST_NM_CON;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE1_CON;
        private DevExpress.XtraPivotGrid.PivotGridControl P_GRID;
        private DevExpress.XtraPivotGrid.PivotGridField fieldITEMGRP_CD;
        private DevExpress.XtraPivotGrid.PivotGridField fieldITEM_CD;
        private DevExpress.XtraPivotGrid.PivotGridField fieldITEM_NM;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSTATUS_CD;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSYMPTOM_M_CD;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSYMPTOM_M_CD_CNT;
        private DevExpress.XtraLayout.LayoutControl AS_MAINSTATUSSUMlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_TO_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_FROM_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem P_GRIDitem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_PHONE1_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_NM_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_RCP_NB_CONitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraEditors.SimpleButton BTN_CLEAR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
