namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MPART_ANALYZE
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraCharts.ChartControl CT_MONTH;
        private DevExpress.XtraBars.Navigation.TabPane TAB_MAIN;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraCharts.ChartControl CT_YUMUSANG;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraCharts.ChartControl CT_ITEMGRP;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        private DevExpress.XtraCharts.ChartControl CT_MODEL;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage5;
        private DevExpress.XtraCharts.ChartControl CT_MGRP;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage6;
        private DevExpress.XtraCharts.ChartControl CT_COMPANY;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage7;
        private DevExpress.XtraCharts.ChartControl CT_DEPT;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage8;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn ROW_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn TREAT_NB;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn TREAT_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ACCT_FG;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_QT;
        private DevExpress.XtraGrid.Columns.GridColumn YUMUSANG_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn MODEL_NM;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_DEPT_NM;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit CBO_STANDARD;
        private DevExpress.XtraEditors.SimpleButton BTN_LEGEND_HIDE;
        private DevExpress.XtraLayout.LayoutControl AS_MPART_ANALYZElayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TAB_MAINitem;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl SHEET_CONTROLLER;
        private DevExpress.XtraLayout.LayoutControlItem SHEET_CONTROLLERitem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem CK_YUMUSANGitem;
        private DevExpress.XtraLayout.LayoutControlItem CK_COMPANYitem;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_COMPANY;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ITEMitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_MODELitem;
        private DevExpress.XtraLayout.LayoutControlItem CK_MGRPitem;
        private DevExpress.XtraLayout.LayoutControlItem CK_ITEMGRPitem;
        private DevExpress.XtraLayout.LayoutControlItem CK_DEPTitem;
        private DevExpress.XtraLayout.LayoutControlItem CK_TREAT_STATUSitem;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_YUMUSANG;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_DEPT;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_MGRP;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_ITEMGRP;
        private DevExpress.XtraEditors.LookUpEdit CBO_ITEM;
        private DevExpress.XtraEditors.LookUpEdit CBO_MODEL;
        private DevExpress.XtraEditors.DateEdit DTP_END_FROM;
        private DevExpress.XtraEditors.DateEdit DTP_END_TO;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_TREAT_STATUS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit LBL_COUNT;
        private DevExpress.XtraLayout.LayoutControlItem LBL_COUNTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraReports.UserDesigner.Native.StandardReportDesigner standardReportDesigner2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView3 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView4 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView5 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView6 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram4 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram6 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram7 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MPART_ANALYZE));
            this.CT_MONTH = new DevExpress.XtraCharts.ChartControl();
            this.TAB_MAIN = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.CT_YUMUSANG = new DevExpress.XtraCharts.ChartControl();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.CT_ITEMGRP = new DevExpress.XtraCharts.ChartControl();
            this.tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.BTN_LEGEND_HIDE = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CBO_STANDARD = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CT_MODEL = new DevExpress.XtraCharts.ChartControl();
            this.tabNavigationPage5 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.CT_MGRP = new DevExpress.XtraCharts.ChartControl();
            this.tabNavigationPage6 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.CT_COMPANY = new DevExpress.XtraCharts.ChartControl();
            this.tabNavigationPage7 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.CT_DEPT = new DevExpress.XtraCharts.ChartControl();
            this.tabNavigationPage8 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TREAT_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TREAT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACCT_FG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_QT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YUMUSANG_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MODEL_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.DTP_END_FROM = new DevExpress.XtraEditors.DateEdit();
            this.DTP_END_TO = new DevExpress.XtraEditors.DateEdit();
            this.CK_TREAT_STATUS = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.CBO_ITEM = new DevExpress.XtraEditors.LookUpEdit();
            this.CBO_MODEL = new DevExpress.XtraEditors.LookUpEdit();
            this.CK_DEPT = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.CK_COMPANY = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.CK_MGRP = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.CK_ITEMGRP = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.CK_YUMUSANG = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.LBL_COUNT = new DevExpress.XtraEditors.TextEdit();
            this.SHEET_CONTROLLER = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TAB_MAINitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CK_YUMUSANGitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CK_COMPANYitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_ITEMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_MODELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CK_MGRPitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CK_ITEMGRPitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CK_DEPTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CK_TREAT_STATUSitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.SHEET_CONTROLLERitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.LBL_COUNTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.standardReportDesigner2 = new DevExpress.XtraReports.UserDesigner.Native.StandardReportDesigner();
            ((System.ComponentModel.ISupportInitialize)(this.CT_MONTH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB_MAIN)).BeginInit();
            this.TAB_MAIN.SuspendLayout();
            this.tabNavigationPage1.SuspendLayout();
            this.tabNavigationPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CT_YUMUSANG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView3)).BeginInit();
            this.tabNavigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CT_ITEMGRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView6)).BeginInit();
            this.tabNavigationPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STANDARD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_MODEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.tabNavigationPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CT_MGRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            this.tabNavigationPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CT_COMPANY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            this.tabNavigationPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CT_DEPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
            this.tabNavigationPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MPART_ANALYZElayoutControl1ConvertedLayout)).BeginInit();
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TREAT_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_MODEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_COMPANY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_MGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_ITEMGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_YUMUSANG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBL_COUNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB_MAINitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_YUMUSANGitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_COMPANYitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_MODELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_MGRPitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_ITEMGRPitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TREAT_STATUSitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHEET_CONTROLLERitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBL_COUNTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // CT_MONTH
            // 
            this.CT_MONTH.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            xyDiagram1.AxisX.Label.TextPattern = "{A:yyyy/MM}월";
            xyDiagram1.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram1.AxisX.NumericScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.VisualRange.Auto = false;
            xyDiagram1.AxisX.VisualRange.MaxValueSerializable = "9";
            xyDiagram1.AxisX.VisualRange.MinValueSerializable = "0";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.CT_MONTH.Diagram = xyDiagram1;
            this.CT_MONTH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CT_MONTH.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.CT_MONTH.Location = new System.Drawing.Point(0, 0);
            this.CT_MONTH.Name = "CT_MONTH";
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.Name = "월간집계";
            series1.SeriesID = 0;
            sideBySideBarSeriesView1.Border.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            sideBySideBarSeriesView1.Color = System.Drawing.Color.FromArgb(146, 208, 80);
            series1.View = sideBySideBarSeriesView1;
            this.CT_MONTH.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.CT_MONTH.Size = new System.Drawing.Size(1179, 412);
            this.CT_MONTH.TabIndex = 119;
            this.CT_MONTH.Click += new System.EventHandler(this.CHART_MAIN_Click);
            // 
            // TAB_MAIN
            // 
            this.TAB_MAIN.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TAB_MAIN.Controls.Add(this.tabNavigationPage1);
            this.TAB_MAIN.Controls.Add(this.tabNavigationPage2);
            this.TAB_MAIN.Controls.Add(this.tabNavigationPage3);
            this.TAB_MAIN.Controls.Add(this.tabNavigationPage4);
            this.TAB_MAIN.Controls.Add(this.tabNavigationPage5);
            this.TAB_MAIN.Controls.Add(this.tabNavigationPage6);
            this.TAB_MAIN.Controls.Add(this.tabNavigationPage7);
            this.TAB_MAIN.Controls.Add(this.tabNavigationPage8);
            this.TAB_MAIN.Location = new System.Drawing.Point(12, 74);
            this.TAB_MAIN.Name = "TAB_MAIN";
            this.TAB_MAIN.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage5,
            this.tabNavigationPage3,
            this.tabNavigationPage4,
            this.tabNavigationPage2,
            this.tabNavigationPage6,
            this.tabNavigationPage7,
            this.tabNavigationPage8});
            this.TAB_MAIN.RegularSize = new System.Drawing.Size(1179, 445);
            this.TAB_MAIN.SelectedPage = this.tabNavigationPage1;
            this.TAB_MAIN.Size = new System.Drawing.Size(1179, 445);
            this.TAB_MAIN.TabIndex = 120;
            this.TAB_MAIN.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "월간 현황";
            this.tabNavigationPage1.Controls.Add(this.CT_MONTH);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(1179, 412);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "유무상 현황";
            this.tabNavigationPage2.Controls.Add(this.CT_YUMUSANG);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(1179, 412);
            // 
            // CT_YUMUSANG
            // 
            this.CT_YUMUSANG.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            xyDiagram2.AxisX.Label.TextPattern = "{a:yyyy/MM월}";
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.Title.Text = "건수";
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.CT_YUMUSANG.Diagram = xyDiagram2;
            this.CT_YUMUSANG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CT_YUMUSANG.Location = new System.Drawing.Point(0, 0);
            this.CT_YUMUSANG.Name = "CT_YUMUSANG";
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.Name = "무상";
            series2.SeriesID = 3;
            sideBySideBarSeriesView2.Color = System.Drawing.Color.FromArgb(146, 208, 80);
            series2.View = sideBySideBarSeriesView2;
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series3.Name = "유상";
            series3.SeriesID = 4;
            sideBySideBarSeriesView3.Color = System.Drawing.Color.FromArgb(0, 176, 240);
            series3.View = sideBySideBarSeriesView3;
            this.CT_YUMUSANG.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2,
        series3};
            this.CT_YUMUSANG.Size = new System.Drawing.Size(1179, 412);
            this.CT_YUMUSANG.TabIndex = 0;
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "제품군별 현황";
            this.tabNavigationPage3.Controls.Add(this.CT_ITEMGRP);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(1179, 412);
            // 
            // CT_ITEMGRP
            // 
            this.CT_ITEMGRP.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            xyDiagram3.AxisX.Label.TextPattern = "{a:yyyy/MM월}";
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.Title.Text = "건수";
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            this.CT_ITEMGRP.Diagram = xyDiagram3;
            this.CT_ITEMGRP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CT_ITEMGRP.Location = new System.Drawing.Point(0, 0);
            this.CT_ITEMGRP.Name = "CT_ITEMGRP";
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series4.Name = "서버";
            series4.SeriesID = 3;
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series5.Name = "급속충전기";
            series5.SeriesID = 4;
            sideBySideBarSeriesView4.Color = System.Drawing.Color.FromArgb(227, 108, 9);
            series5.View = sideBySideBarSeriesView4;
            series6.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series6.Name = "중속충전기";
            series6.SeriesID = 5;
            sideBySideBarSeriesView5.Color = System.Drawing.Color.FromArgb(127, 127, 127);
            series6.View = sideBySideBarSeriesView5;
            series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series7.Name = "완속충전기";
            series7.SeriesID = 6;
            series8.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series8.Name = "버스충전기";
            series8.SeriesID = 8;
            sideBySideBarSeriesView6.Color = System.Drawing.Color.FromArgb(0, 176, 80);
            series8.View = sideBySideBarSeriesView6;
            this.CT_ITEMGRP.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series4,
        series5,
        series6,
        series7,
        series8};
            this.CT_ITEMGRP.Size = new System.Drawing.Size(1179, 412);
            this.CT_ITEMGRP.TabIndex = 1;
            // 
            // tabNavigationPage4
            // 
            this.tabNavigationPage4.Caption = "모델별 현황";
            this.tabNavigationPage4.Controls.Add(this.BTN_LEGEND_HIDE);
            this.tabNavigationPage4.Controls.Add(this.labelControl1);
            this.tabNavigationPage4.Controls.Add(this.CBO_STANDARD);
            this.tabNavigationPage4.Controls.Add(this.CT_MODEL);
            this.tabNavigationPage4.Name = "tabNavigationPage4";
            this.tabNavigationPage4.Size = new System.Drawing.Size(1179, 412);
            // 
            // BTN_LEGEND_HIDE
            // 
            this.BTN_LEGEND_HIDE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_LEGEND_HIDE.Location = new System.Drawing.Point(1093, 3);
            this.BTN_LEGEND_HIDE.Name = "BTN_LEGEND_HIDE";
            this.BTN_LEGEND_HIDE.Size = new System.Drawing.Size(83, 24);
            this.BTN_LEGEND_HIDE.TabIndex = 107;
            this.BTN_LEGEND_HIDE.Text = "명각 숨기기";
            this.BTN_LEGEND_HIDE.Click += new System.EventHandler(this.BTN_LEGEND_HIDE_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(2, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 14);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "기   준";
            // 
            // CBO_STANDARD
            // 
            this.CBO_STANDARD.Location = new System.Drawing.Point(50, 7);
            this.CBO_STANDARD.Name = "CBO_STANDARD";
            this.CBO_STANDARD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_STANDARD.Properties.Items.AddRange(new object[] {
            "상위 10",
            "상위 30",
            "상위 50",
            "상위 100",
            "전체"});
            this.CBO_STANDARD.Size = new System.Drawing.Size(125, 20);
            this.CBO_STANDARD.TabIndex = 13;
            // 
            // CT_MODEL
            // 
            this.CT_MODEL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CT_MODEL.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            xyDiagram4.AxisX.GridLines.Visible = true;
            xyDiagram4.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            xyDiagram4.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;
            xyDiagram4.AxisX.Label.TextPattern = "{A:yyyy-MM}";
            xyDiagram4.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram4.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram4.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram4.EnableAxisXScrolling = true;
            xyDiagram4.EnableAxisXZooming = true;
            xyDiagram4.EnableAxisYScrolling = true;
            xyDiagram4.EnableAxisYZooming = true;
            this.CT_MODEL.Diagram = xyDiagram4;
            this.CT_MODEL.Location = new System.Drawing.Point(3, 33);
            this.CT_MODEL.Name = "CT_MODEL";
            series9.Name = "Series 1";
            series9.SeriesID = 0;
            series9.View = lineSeriesView1;
            this.CT_MODEL.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series9};
            this.CT_MODEL.Size = new System.Drawing.Size(1173, 379);
            this.CT_MODEL.TabIndex = 10;
            this.CT_MODEL.ToolTipOptions.ShowForPoints = false;
            this.CT_MODEL.ToolTipOptions.ShowForSeries = true;
            this.CT_MODEL.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.CT_MODEL_CustomDrawCrosshair);
            // 
            // tabNavigationPage5
            // 
            this.tabNavigationPage5.Caption = "자재 품목군별 현황";
            this.tabNavigationPage5.Controls.Add(this.CT_MGRP);
            this.tabNavigationPage5.Name = "tabNavigationPage5";
            this.tabNavigationPage5.Size = new System.Drawing.Size(1179, 412);
            // 
            // CT_MGRP
            // 
            this.CT_MGRP.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            xyDiagram5.AxisX.GridLines.Visible = true;
            xyDiagram5.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            xyDiagram5.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;
            xyDiagram5.AxisX.Label.TextPattern = "{A:yyyy-MM}";
            xyDiagram5.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram5.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram5.EnableAxisXScrolling = true;
            xyDiagram5.EnableAxisXZooming = true;
            xyDiagram5.EnableAxisYScrolling = true;
            xyDiagram5.EnableAxisYZooming = true;
            this.CT_MGRP.Diagram = xyDiagram5;
            this.CT_MGRP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CT_MGRP.Location = new System.Drawing.Point(0, 0);
            this.CT_MGRP.Name = "CT_MGRP";
            series10.Name = "Series 1";
            series10.SeriesID = 0;
            series10.View = lineSeriesView2;
            this.CT_MGRP.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series10};
            this.CT_MGRP.Size = new System.Drawing.Size(1179, 412);
            this.CT_MGRP.TabIndex = 10;
            // 
            // tabNavigationPage6
            // 
            this.tabNavigationPage6.Caption = "사업자별 현황";
            this.tabNavigationPage6.Controls.Add(this.CT_COMPANY);
            this.tabNavigationPage6.Name = "tabNavigationPage6";
            this.tabNavigationPage6.Size = new System.Drawing.Size(1179, 412);
            // 
            // CT_COMPANY
            // 
            this.CT_COMPANY.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            xyDiagram6.AxisX.GridLines.Visible = true;
            xyDiagram6.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            xyDiagram6.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;
            xyDiagram6.AxisX.Label.TextPattern = "{A:yyyy-MM}";
            xyDiagram6.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram6.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram6.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram6.EnableAxisXScrolling = true;
            xyDiagram6.EnableAxisXZooming = true;
            xyDiagram6.EnableAxisYScrolling = true;
            xyDiagram6.EnableAxisYZooming = true;
            this.CT_COMPANY.Diagram = xyDiagram6;
            this.CT_COMPANY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CT_COMPANY.Location = new System.Drawing.Point(0, 0);
            this.CT_COMPANY.Name = "CT_COMPANY";
            series11.Name = "Series 1";
            series11.SeriesID = 0;
            series11.View = lineSeriesView3;
            this.CT_COMPANY.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series11};
            this.CT_COMPANY.Size = new System.Drawing.Size(1179, 412);
            this.CT_COMPANY.TabIndex = 10;
            // 
            // tabNavigationPage7
            // 
            this.tabNavigationPage7.Caption = "처리부서별 현황";
            this.tabNavigationPage7.Controls.Add(this.CT_DEPT);
            this.tabNavigationPage7.Name = "tabNavigationPage7";
            this.tabNavigationPage7.Size = new System.Drawing.Size(1179, 412);
            // 
            // CT_DEPT
            // 
            this.CT_DEPT.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            xyDiagram7.AxisX.GridLines.Visible = true;
            xyDiagram7.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            xyDiagram7.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;
            xyDiagram7.AxisX.Label.TextPattern = "{A:yyyy-MM}";
            xyDiagram7.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram7.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram7.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram7.EnableAxisXScrolling = true;
            xyDiagram7.EnableAxisXZooming = true;
            xyDiagram7.EnableAxisYScrolling = true;
            xyDiagram7.EnableAxisYZooming = true;
            this.CT_DEPT.Diagram = xyDiagram7;
            this.CT_DEPT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CT_DEPT.Location = new System.Drawing.Point(0, 0);
            this.CT_DEPT.Name = "CT_DEPT";
            series12.Name = "Series 1";
            series12.SeriesID = 0;
            series12.View = lineSeriesView4;
            this.CT_DEPT.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series12};
            this.CT_DEPT.Size = new System.Drawing.Size(1179, 412);
            this.CT_DEPT.TabIndex = 9;
            // 
            // tabNavigationPage8
            // 
            this.tabNavigationPage8.Caption = "기초 데이터";
            this.tabNavigationPage8.Controls.Add(this.GRID);
            this.tabNavigationPage8.Name = "tabNavigationPage8";
            this.tabNavigationPage8.PageVisible = false;
            this.tabNavigationPage8.Size = new System.Drawing.Size(1179, 364);
            // 
            // GRID
            // 
            this.GRID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID.Location = new System.Drawing.Point(0, 0);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.Size = new System.Drawing.Size(1179, 364);
            this.GRID.TabIndex = 1;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ROW_NUM,
            this.RCP_NB,
            this.TREAT_NB,
            this.RCP_DTD,
            this.TREAT_DTD,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.ITEMGRP_S_CD,
            this.ACCT_FG,
            this.ITEM_QT,
            this.YUMUSANG_DC,
            this.ITEMGRP_CD,
            this.MODEL_NM,
            this.TYPE_S_CD,
            this.CHARGE_DEPT_NM});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.masterView.OptionsView.ShowGroupPanel = false;
            // 
            // ROW_NUM
            // 
            this.ROW_NUM.Caption = "No";
            this.ROW_NUM.FieldName = "ROW_NUM";
            this.ROW_NUM.Name = "ROW_NUM";
            this.ROW_NUM.Visible = true;
            this.ROW_NUM.VisibleIndex = 0;
            this.ROW_NUM.Width = 50;
            // 
            // RCP_NB
            // 
            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.Visible = true;
            this.RCP_NB.VisibleIndex = 1;
            this.RCP_NB.Width = 100;
            // 
            // TREAT_NB
            // 
            this.TREAT_NB.Caption = "처리번호";
            this.TREAT_NB.FieldName = "TREAT_NB";
            this.TREAT_NB.Name = "TREAT_NB";
            this.TREAT_NB.Visible = true;
            this.TREAT_NB.VisibleIndex = 2;
            // 
            // RCP_DTD
            // 
            this.RCP_DTD.Caption = "접수일자";
            this.RCP_DTD.FieldName = "RCP_DTD";
            this.RCP_DTD.Name = "RCP_DTD";
            this.RCP_DTD.Visible = true;
            this.RCP_DTD.VisibleIndex = 3;
            // 
            // TREAT_DTD
            // 
            this.TREAT_DTD.Caption = "처리일자";
            this.TREAT_DTD.FieldName = "TREAT_DTD";
            this.TREAT_DTD.Name = "TREAT_DTD";
            this.TREAT_DTD.Visible = true;
            this.TREAT_DTD.VisibleIndex = 4;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.Caption = "품목코드";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 6;
            this.ITEM_CD.Width = 150;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.Caption = "품목명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 7;
            this.ITEM_NM.Width = 200;
            // 
            // ITEM_DC
            // 
            this.ITEM_DC.Caption = "품목규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 8;
            this.ITEM_DC.Width = 200;
            // 
            // ITEMGRP_S_CD
            // 
            this.ITEMGRP_S_CD.Caption = "품목군";
            this.ITEMGRP_S_CD.FieldName = "ITEMGRP_S_CD";
            this.ITEMGRP_S_CD.Name = "ITEMGRP_S_CD";
            this.ITEMGRP_S_CD.Visible = true;
            this.ITEMGRP_S_CD.VisibleIndex = 5;
            this.ITEMGRP_S_CD.Width = 125;
            // 
            // ACCT_FG
            // 
            this.ACCT_FG.Caption = "종류";
            this.ACCT_FG.FieldName = "ACCT_FG";
            this.ACCT_FG.Name = "ACCT_FG";
            this.ACCT_FG.Visible = true;
            this.ACCT_FG.VisibleIndex = 9;
            // 
            // ITEM_QT
            // 
            this.ITEM_QT.Caption = "수량";
            this.ITEM_QT.DisplayFormat.FormatString = "#,##0";
            this.ITEM_QT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ITEM_QT.FieldName = "ITEM_QT";
            this.ITEM_QT.GroupFormat.FormatString = "#,##0";
            this.ITEM_QT.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ITEM_QT.Name = "ITEM_QT";
            this.ITEM_QT.Visible = true;
            this.ITEM_QT.VisibleIndex = 10;
            // 
            // YUMUSANG_DC
            // 
            this.YUMUSANG_DC.Caption = "유무상";
            this.YUMUSANG_DC.FieldName = "YUMUSANG_DC";
            this.YUMUSANG_DC.Name = "YUMUSANG_DC";
            this.YUMUSANG_DC.Visible = true;
            this.YUMUSANG_DC.VisibleIndex = 11;
            // 
            // ITEMGRP_CD
            // 
            this.ITEMGRP_CD.Caption = "모델 품목명";
            this.ITEMGRP_CD.Name = "ITEMGRP_CD";
            this.ITEMGRP_CD.Visible = true;
            this.ITEMGRP_CD.VisibleIndex = 12;
            // 
            // MODEL_NM
            // 
            this.MODEL_NM.Caption = "모델명";
            this.MODEL_NM.FieldName = "MODEL_NM";
            this.MODEL_NM.Name = "MODEL_NM";
            this.MODEL_NM.Visible = true;
            this.MODEL_NM.VisibleIndex = 13;
            // 
            // TYPE_S_CD
            // 
            this.TYPE_S_CD.Caption = "운영사업자";
            this.TYPE_S_CD.FieldName = "TYPE_S_CD";
            this.TYPE_S_CD.Name = "TYPE_S_CD";
            this.TYPE_S_CD.Visible = true;
            this.TYPE_S_CD.VisibleIndex = 14;
            this.TYPE_S_CD.Width = 125;
            // 
            // CHARGE_DEPT_NM
            // 
            this.CHARGE_DEPT_NM.Caption = "처리 담당자";
            this.CHARGE_DEPT_NM.FieldName = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Name = "CHARGE_DEPT_NM";
            this.CHARGE_DEPT_NM.Visible = true;
            this.CHARGE_DEPT_NM.VisibleIndex = 15;
            this.CHARGE_DEPT_NM.Width = 125;
            // 
            // AS_MPART_ANALYZElayoutControl1ConvertedLayout
            // 
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.DTP_END_FROM);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.DTP_END_TO);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CK_TREAT_STATUS);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CBO_ITEM);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CBO_MODEL);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CK_DEPT);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CK_COMPANY);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CK_MGRP);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CK_ITEMGRP);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CK_YUMUSANG);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.LBL_COUNT);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.SHEET_CONTROLLER);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.TAB_MAIN);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Name = "AS_MPART_ANALYZElayoutControl1ConvertedLayout";
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1203, 531);
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.TabIndex = 299;
            // 
            // DTP_END_FROM
            // 
            this.DTP_END_FROM.EditValue = null;
            this.DTP_END_FROM.Location = new System.Drawing.Point(77, 16);
            this.DTP_END_FROM.Name = "DTP_END_FROM";
            this.DTP_END_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_END_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_END_FROM.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.DTP_END_FROM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_END_FROM.Properties.EditFormat.FormatString = "yyyy-MM";
            this.DTP_END_FROM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_END_FROM.Properties.MaskSettings.Set("mask", "yyyy-MM");
            this.DTP_END_FROM.Properties.UseMaskAsDisplayFormat = true;
            this.DTP_END_FROM.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            this.DTP_END_FROM.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DTP_END_FROM.Size = new System.Drawing.Size(99, 20);
            this.DTP_END_FROM.StyleController = this.AS_MPART_ANALYZElayoutControl1ConvertedLayout;
            this.DTP_END_FROM.TabIndex = 305;
            // 
            // DTP_END_TO
            // 
            this.DTP_END_TO.EditValue = null;
            this.DTP_END_TO.Location = new System.Drawing.Point(200, 16);
            this.DTP_END_TO.Name = "DTP_END_TO";
            this.DTP_END_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_END_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DTP_END_TO.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.DTP_END_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_END_TO.Properties.EditFormat.FormatString = "yyyy-MM";
            this.DTP_END_TO.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DTP_END_TO.Properties.MaskSettings.Set("mask", "yyyy-MM");
            this.DTP_END_TO.Properties.UseMaskAsDisplayFormat = true;
            this.DTP_END_TO.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            this.DTP_END_TO.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DTP_END_TO.Size = new System.Drawing.Size(108, 20);
            this.DTP_END_TO.StyleController = this.AS_MPART_ANALYZElayoutControl1ConvertedLayout;
            this.DTP_END_TO.TabIndex = 304;
            // 
            // CK_TREAT_STATUS
            // 
            this.CK_TREAT_STATUS.EditValue = "";
            this.CK_TREAT_STATUS.Location = new System.Drawing.Point(645, 77);
            this.CK_TREAT_STATUS.Name = "CK_TREAT_STATUS";
            this.CK_TREAT_STATUS.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_TREAT_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_TREAT_STATUS.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("접수 취소"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("조치 완료"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("조치 완료(전화상담)")});
            this.CK_TREAT_STATUS.Size = new System.Drawing.Size(120, 20);
            this.CK_TREAT_STATUS.StyleController = this.AS_MPART_ANALYZElayoutControl1ConvertedLayout;
            this.CK_TREAT_STATUS.TabIndex = 297;
            // 
            // CBO_ITEM
            // 
            this.CBO_ITEM.Location = new System.Drawing.Point(645, 47);
            this.CBO_ITEM.Name = "CBO_ITEM";
            this.CBO_ITEM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_ITEM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ITEM.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DX$CheckboxSelectorColumn", "", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ITEM_CD", "품번", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ITEM_NM", "품목명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ITEM_DC", "규격", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UNIT_DC", "단위", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_ITEM.Properties.DisplayMember = "ITEM_NM";
            this.CBO_ITEM.Properties.EditValueType = DevExpress.XtraEditors.Repository.LookUpEditValueType.CSVString;
            this.CBO_ITEM.Properties.NullText = "";
            this.CBO_ITEM.Properties.PopupWidth = 700;
            this.CBO_ITEM.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.CBO_ITEM.Properties.ValueMember = "ITEM_CD";
            this.CBO_ITEM.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CBO_ITEM_Properties_ButtonClick);
            this.CBO_ITEM.Size = new System.Drawing.Size(120, 20);
            this.CBO_ITEM.StyleController = this.AS_MPART_ANALYZElayoutControl1ConvertedLayout;
            this.CBO_ITEM.TabIndex = 293;
            // 
            // CBO_MODEL
            // 
            this.CBO_MODEL.Location = new System.Drawing.Point(77, 47);
            this.CBO_MODEL.Name = "CBO_MODEL";
            this.CBO_MODEL.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_MODEL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_MODEL.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DX$CheckboxSelectorColumn", "", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ITEM_CD", "품번", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ITEM_NM", "품목명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ITEM_DC", "규격", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UNIT_DC", "단위", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_MODEL.Properties.DisplayMember = "ITEM_NM";
            this.CBO_MODEL.Properties.EditValueType = DevExpress.XtraEditors.Repository.LookUpEditValueType.CSVString;
            this.CBO_MODEL.Properties.NullText = "";
            this.CBO_MODEL.Properties.PopupWidth = 700;
            this.CBO_MODEL.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.CBO_MODEL.Properties.ValueMember = "ITEM_CD";
            this.CBO_MODEL.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEdit1_Properties_ButtonClick);
            this.CBO_MODEL.Size = new System.Drawing.Size(130, 20);
            this.CBO_MODEL.StyleController = this.AS_MPART_ANALYZElayoutControl1ConvertedLayout;
            this.CBO_MODEL.TabIndex = 292;
            // 
            // CK_DEPT
            // 
            this.CK_DEPT.EditValue = "";
            this.CK_DEPT.Location = new System.Drawing.Point(466, 77);
            this.CK_DEPT.Name = "CK_DEPT";
            this.CK_DEPT.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_DEPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_DEPT.Size = new System.Drawing.Size(107, 20);
            this.CK_DEPT.StyleController = this.AS_MPART_ANALYZElayoutControl1ConvertedLayout;
            this.CK_DEPT.TabIndex = 280;
            this.CK_DEPT.EditValueChanged += new System.EventHandler(this.EDIT_CHANGING);
            // 
            // CK_COMPANY
            // 
            this.CK_COMPANY.EditValue = "";
            this.CK_COMPANY.Location = new System.Drawing.Point(466, 47);
            this.CK_COMPANY.Name = "CK_COMPANY";
            this.CK_COMPANY.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_COMPANY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_COMPANY.Size = new System.Drawing.Size(107, 20);
            this.CK_COMPANY.StyleController = this.AS_MPART_ANALYZElayoutControl1ConvertedLayout;
            this.CK_COMPANY.TabIndex = 279;
            this.CK_COMPANY.EditValueChanged += new System.EventHandler(this.EDIT_CHANGING);
            // 
            // CK_MGRP
            // 
            this.CK_MGRP.EditValue = "";
            this.CK_MGRP.Location = new System.Drawing.Point(77, 77);
            this.CK_MGRP.Name = "CK_MGRP";
            this.CK_MGRP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_MGRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_MGRP.Size = new System.Drawing.Size(130, 20);
            this.CK_MGRP.StyleController = this.AS_MPART_ANALYZElayoutControl1ConvertedLayout;
            this.CK_MGRP.TabIndex = 278;
            this.CK_MGRP.EditValueChanged += new System.EventHandler(this.EDIT_CHANGING);
            // 
            // CK_ITEMGRP
            // 
            this.CK_ITEMGRP.EditValue = "";
            this.CK_ITEMGRP.Location = new System.Drawing.Point(279, 77);
            this.CK_ITEMGRP.Name = "CK_ITEMGRP";
            this.CK_ITEMGRP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_ITEMGRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_ITEMGRP.Size = new System.Drawing.Size(115, 20);
            this.CK_ITEMGRP.StyleController = this.AS_MPART_ANALYZElayoutControl1ConvertedLayout;
            this.CK_ITEMGRP.TabIndex = 276;
            this.CK_ITEMGRP.EditValueChanged += new System.EventHandler(this.EDIT_CHANGING);
            // 
            // CK_YUMUSANG
            // 
            this.CK_YUMUSANG.EditValue = "";
            this.CK_YUMUSANG.Location = new System.Drawing.Point(279, 47);
            this.CK_YUMUSANG.Name = "CK_YUMUSANG";
            this.CK_YUMUSANG.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_YUMUSANG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_YUMUSANG.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("무상", "무상"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("유상", "유상")});
            this.CK_YUMUSANG.Size = new System.Drawing.Size(115, 20);
            this.CK_YUMUSANG.StyleController = this.AS_MPART_ANALYZElayoutControl1ConvertedLayout;
            this.CK_YUMUSANG.TabIndex = 275;
            this.CK_YUMUSANG.EditValueChanged += new System.EventHandler(this.EDIT_CHANGING);
            // 
            // LBL_COUNT
            // 
            this.LBL_COUNT.Location = new System.Drawing.Point(1025, 15);
            this.LBL_COUNT.Name = "LBL_COUNT";
            this.LBL_COUNT.Size = new System.Drawing.Size(69, 20);
            this.LBL_COUNT.StyleController = this.AS_MPART_ANALYZElayoutControl1ConvertedLayout;
            this.LBL_COUNT.TabIndex = 298;
            // 
            // SHEET_CONTROLLER
            // 
            this.SHEET_CONTROLLER.Location = new System.Drawing.Point(918, 12);
            this.SHEET_CONTROLLER.Name = "SHEET_CONTROLLER";
            this.SHEET_CONTROLLER.Size = new System.Drawing.Size(100, 28);
            this.SHEET_CONTROLLER.TabIndex = 295;
            this.SHEET_CONTROLLER.Text = "spreadsheetControl1";
            this.SHEET_CONTROLLER.Visible = false;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(1104, 15);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(84, 22);
            this.BTN_SELECT.StyleController = this.AS_MPART_ANALYZElayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 12;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TAB_MAINitem,
            this.layoutControlGroup2,
            this.emptySpaceItem2,
            this.SHEET_CONTROLLERitem,
            this.LBL_COUNTitem,
            this.BTN_SELECTitem,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1203, 531);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // TAB_MAINitem
            // 
            this.TAB_MAINitem.Control = this.TAB_MAIN;
            this.TAB_MAINitem.Location = new System.Drawing.Point(0, 62);
            this.TAB_MAINitem.Name = "TAB_MAINitem";
            this.TAB_MAINitem.Size = new System.Drawing.Size(1183, 449);
            this.TAB_MAINitem.TextSize = new System.Drawing.Size(0, 0);
            this.TAB_MAINitem.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Expanded = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CK_YUMUSANGitem,
            this.CK_COMPANYitem,
            this.CBO_ITEMitem,
            this.CBO_MODELitem,
            this.CK_MGRPitem,
            this.CK_ITEMGRPitem,
            this.CK_DEPTitem,
            this.CK_TREAT_STATUSitem,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1183, 30);
            this.layoutControlGroup2.Text = "상세검색";
            // 
            // CK_YUMUSANGitem
            // 
            this.CK_YUMUSANGitem.Control = this.CK_YUMUSANG;
            this.CK_YUMUSANGitem.Location = new System.Drawing.Point(202, 0);
            this.CK_YUMUSANGitem.MaxSize = new System.Drawing.Size(187, 30);
            this.CK_YUMUSANGitem.MinSize = new System.Drawing.Size(187, 30);
            this.CK_YUMUSANGitem.Name = "CK_YUMUSANGitem";
            this.CK_YUMUSANGitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_YUMUSANGitem.Size = new System.Drawing.Size(187, 30);
            this.CK_YUMUSANGitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_YUMUSANGitem.Text = "유/무상";
            this.CK_YUMUSANGitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_YUMUSANGitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // CK_COMPANYitem
            // 
            this.CK_COMPANYitem.Control = this.CK_COMPANY;
            this.CK_COMPANYitem.Location = new System.Drawing.Point(389, 0);
            this.CK_COMPANYitem.MaxSize = new System.Drawing.Size(179, 30);
            this.CK_COMPANYitem.MinSize = new System.Drawing.Size(179, 30);
            this.CK_COMPANYitem.Name = "CK_COMPANYitem";
            this.CK_COMPANYitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_COMPANYitem.Size = new System.Drawing.Size(179, 30);
            this.CK_COMPANYitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_COMPANYitem.Text = "운영사업자";
            this.CK_COMPANYitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_COMPANYitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // CBO_ITEMitem
            // 
            this.CBO_ITEMitem.Control = this.CBO_ITEM;
            this.CBO_ITEMitem.Location = new System.Drawing.Point(568, 0);
            this.CBO_ITEMitem.MaxSize = new System.Drawing.Size(192, 30);
            this.CBO_ITEMitem.MinSize = new System.Drawing.Size(192, 30);
            this.CBO_ITEMitem.Name = "CBO_ITEMitem";
            this.CBO_ITEMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_ITEMitem.Size = new System.Drawing.Size(192, 30);
            this.CBO_ITEMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ITEMitem.Text = "자재";
            this.CBO_ITEMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_ITEMitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // CBO_MODELitem
            // 
            this.CBO_MODELitem.Control = this.CBO_MODEL;
            this.CBO_MODELitem.Location = new System.Drawing.Point(0, 0);
            this.CBO_MODELitem.MaxSize = new System.Drawing.Size(202, 30);
            this.CBO_MODELitem.MinSize = new System.Drawing.Size(202, 30);
            this.CBO_MODELitem.Name = "CBO_MODELitem";
            this.CBO_MODELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_MODELitem.Size = new System.Drawing.Size(202, 30);
            this.CBO_MODELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_MODELitem.Text = "모   델";
            this.CBO_MODELitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_MODELitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // CK_MGRPitem
            // 
            this.CK_MGRPitem.Control = this.CK_MGRP;
            this.CK_MGRPitem.Location = new System.Drawing.Point(0, 30);
            this.CK_MGRPitem.MaxSize = new System.Drawing.Size(202, 30);
            this.CK_MGRPitem.MinSize = new System.Drawing.Size(202, 30);
            this.CK_MGRPitem.Name = "CK_MGRPitem";
            this.CK_MGRPitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_MGRPitem.Size = new System.Drawing.Size(202, 30);
            this.CK_MGRPitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_MGRPitem.Text = "자재품목군";
            this.CK_MGRPitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_MGRPitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // CK_ITEMGRPitem
            // 
            this.CK_ITEMGRPitem.Control = this.CK_ITEMGRP;
            this.CK_ITEMGRPitem.Location = new System.Drawing.Point(202, 30);
            this.CK_ITEMGRPitem.MaxSize = new System.Drawing.Size(187, 30);
            this.CK_ITEMGRPitem.MinSize = new System.Drawing.Size(187, 30);
            this.CK_ITEMGRPitem.Name = "CK_ITEMGRPitem";
            this.CK_ITEMGRPitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_ITEMGRPitem.Size = new System.Drawing.Size(187, 30);
            this.CK_ITEMGRPitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_ITEMGRPitem.Text = "제품군";
            this.CK_ITEMGRPitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_ITEMGRPitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // CK_DEPTitem
            // 
            this.CK_DEPTitem.Control = this.CK_DEPT;
            this.CK_DEPTitem.Location = new System.Drawing.Point(389, 30);
            this.CK_DEPTitem.MaxSize = new System.Drawing.Size(179, 30);
            this.CK_DEPTitem.MinSize = new System.Drawing.Size(179, 30);
            this.CK_DEPTitem.Name = "CK_DEPTitem";
            this.CK_DEPTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_DEPTitem.Size = new System.Drawing.Size(179, 30);
            this.CK_DEPTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_DEPTitem.Text = "처리부서";
            this.CK_DEPTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_DEPTitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // CK_TREAT_STATUSitem
            // 
            this.CK_TREAT_STATUSitem.Control = this.CK_TREAT_STATUS;
            this.CK_TREAT_STATUSitem.Location = new System.Drawing.Point(568, 30);
            this.CK_TREAT_STATUSitem.MaxSize = new System.Drawing.Size(192, 30);
            this.CK_TREAT_STATUSitem.MinSize = new System.Drawing.Size(192, 30);
            this.CK_TREAT_STATUSitem.Name = "CK_TREAT_STATUSitem";
            this.CK_TREAT_STATUSitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_TREAT_STATUSitem.Size = new System.Drawing.Size(192, 30);
            this.CK_TREAT_STATUSitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_TREAT_STATUSitem.Text = "조치상태";
            this.CK_TREAT_STATUSitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_TREAT_STATUSitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(760, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(399, 60);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(303, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(603, 32);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SHEET_CONTROLLERitem
            // 
            this.SHEET_CONTROLLERitem.Control = this.SHEET_CONTROLLER;
            this.SHEET_CONTROLLERitem.Location = new System.Drawing.Point(906, 0);
            this.SHEET_CONTROLLERitem.MaxSize = new System.Drawing.Size(104, 32);
            this.SHEET_CONTROLLERitem.MinSize = new System.Drawing.Size(104, 32);
            this.SHEET_CONTROLLERitem.Name = "SHEET_CONTROLLERitem";
            this.SHEET_CONTROLLERitem.Size = new System.Drawing.Size(104, 32);
            this.SHEET_CONTROLLERitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.SHEET_CONTROLLERitem.TextSize = new System.Drawing.Size(0, 0);
            this.SHEET_CONTROLLERitem.TextVisible = false;
            this.SHEET_CONTROLLERitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LBL_COUNTitem
            // 
            this.LBL_COUNTitem.Control = this.LBL_COUNT;
            this.LBL_COUNTitem.Location = new System.Drawing.Point(1010, 0);
            this.LBL_COUNTitem.MaxSize = new System.Drawing.Size(79, 30);
            this.LBL_COUNTitem.MinSize = new System.Drawing.Size(79, 30);
            this.LBL_COUNTitem.Name = "LBL_COUNTitem";
            this.LBL_COUNTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.LBL_COUNTitem.Size = new System.Drawing.Size(79, 32);
            this.LBL_COUNTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LBL_COUNTitem.TextSize = new System.Drawing.Size(0, 0);
            this.LBL_COUNTitem.TextVisible = false;
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.BTN_SELECTitem.CustomizationFormText = "BTN_SELECTitem";
            this.BTN_SELECTitem.Location = new System.Drawing.Point(1089, 0);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(94, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.DTP_END_FROM;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(171, 32);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(171, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(171, 32);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "마감기한";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(50, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem2.Control = this.DTP_END_TO;
            this.layoutControlItem2.Location = new System.Drawing.Point(171, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(132, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(132, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(132, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "~";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // AS_MPART_ANALYZE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AS_MPART_ANALYZElayoutControl1ConvertedLayout);
            this.Name = "AS_MPART_ANALYZE";
            this.Size = new System.Drawing.Size(1203, 531);
            this.Load += new System.EventHandler(this.AS_MPART_ANALYZE_Load);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_MONTH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB_MAIN)).EndInit();
            this.TAB_MAIN.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_YUMUSANG)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_ITEMGRP)).EndInit();
            this.tabNavigationPage4.ResumeLayout(false);
            this.tabNavigationPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STANDARD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_MODEL)).EndInit();
            this.tabNavigationPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_MGRP)).EndInit();
            this.tabNavigationPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_COMPANY)).EndInit();
            this.tabNavigationPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_DEPT)).EndInit();
            this.tabNavigationPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MPART_ANALYZElayoutControl1ConvertedLayout)).EndInit();
            this.AS_MPART_ANALYZElayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TREAT_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_MODEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_COMPANY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_MGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_ITEMGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_YUMUSANG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBL_COUNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB_MAINitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_YUMUSANGitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_COMPANYitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_MODELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_MGRPitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_ITEMGRPitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TREAT_STATUSitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHEET_CONTROLLERitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBL_COUNTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
