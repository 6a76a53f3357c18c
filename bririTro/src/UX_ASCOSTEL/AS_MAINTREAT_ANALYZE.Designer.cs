namespace bririTro.UX_ASCOSTEL
{
    partial class AS_MAINTREAT_ANALYZE
    {

        #region InitializeComponent()

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView3 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView4 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram4 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram6 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram7 = new DevExpress.XtraCharts.XYDiagram();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINTREAT_ANALYZE));
            this.CT_MONTH = new DevExpress.XtraCharts.ChartControl();
            this.TAB_MAIN = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage1 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tabNavigationPage2 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.CT_YUMUSANG = new DevExpress.XtraCharts.ChartControl();
            this.tabNavigationPage3 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.CT_ITEMGRP = new DevExpress.XtraCharts.ChartControl();
            this.tabNavigationPage4 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CBO_STANDARD = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CT_MODEL = new DevExpress.XtraCharts.ChartControl();
            this.tabNavigationPage5 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.CT_SYMPTOM = new DevExpress.XtraCharts.ChartControl();
            this.tabNavigationPage6 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.CT_COMPANY = new DevExpress.XtraCharts.ChartControl();
            this.tabNavigationPage7 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.CT_DEPT = new DevExpress.XtraCharts.ChartControl();
            this.tabNavigationPage8 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ROW_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CLOSE_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEPT_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHARGE_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RCP_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TREAT_DTD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CUST_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYMPTOM_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SYMPTOM_SS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.T_SYMPTOM_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YUMUSANG_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YUSANG_SPECIAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_L_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_M_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TREAT_FG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TREAT_S_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TREAT_FG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TREAT_S_CD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TREAT_FG3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TREAT_S_CD3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CK_YUMUSANG = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.DTP_END_FROM = new DevExpress.XtraEditors.DateEdit();
            this.CK_TREAT_STATUS = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.CBO_MODEL = new DevExpress.XtraEditors.LookUpEdit();
            this.CK_DEPT = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.CK_COMPANY = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.CK_SYMPTOM = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.CK_ITEMGRP = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.DTP_END_TO = new DevExpress.XtraEditors.DateEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.TXT_COUNT = new DevExpress.XtraEditors.TextEdit();
            this.SHEET_CONTROLLER = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.BTN_CLEAR = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DTP_END_FROMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DTP_END_TOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TAB_MAINitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.SHEET_CONTROLLERitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TXT_COUNTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CK_YUMUSANGitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.CK_ITEMGRPitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_MODELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CK_COMPANYitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CK_SYMPTOMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CK_DEPTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CK_TREAT_STATUSitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            this.tabNavigationPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CT_ITEMGRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView4)).BeginInit();
            this.tabNavigationPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STANDARD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_MODEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.tabNavigationPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CT_SYMPTOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            this.tabNavigationPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CT_COMPANY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            this.tabNavigationPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CT_DEPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
            this.tabNavigationPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_YUMUSANG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout)).BeginInit();
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TREAT_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_MODEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_COMPANY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_SYMPTOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_ITEMGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_COUNT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_FROMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_TOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB_MAINitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHEET_CONTROLLERitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_COUNTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_YUMUSANGitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_ITEMGRPitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_MODELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_COMPANYitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_SYMPTOMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TREAT_STATUSitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // CT_MONTH
            // 
            this.CT_MONTH.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnError;
            this.CT_MONTH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CT_MONTH.Location = new System.Drawing.Point(0, 0);
            this.CT_MONTH.Name = "CT_MONTH";
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.Name = "월간집계";
            series1.SeriesID = 0;
            sideBySideBarSeriesView1.Border.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            sideBySideBarSeriesView1.Color = System.Drawing.Color.FromArgb(227, 108, 9);
            series1.View = sideBySideBarSeriesView1;
            this.CT_MONTH.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.CT_MONTH.Size = new System.Drawing.Size(1190, 380);
            this.CT_MONTH.TabIndex = 119;
            this.CT_MONTH.Click += new System.EventHandler(this.CHART_MAIN_Click);
            xyDiagram1.AxisX.Label.TextPattern = "{A:yyyy/MM}월";
            xyDiagram1.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram1.AxisX.NumericScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.VisualRange.Auto = false;
            xyDiagram1.AxisX.VisualRange.MaxValueSerializable = "9";
            xyDiagram1.AxisX.VisualRange.MinValueSerializable = "0";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.CT_MONTH.Diagram = xyDiagram1;
            this.CT_MONTH.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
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
            this.TAB_MAIN.Location = new System.Drawing.Point(12, 106);
            this.TAB_MAIN.Name = "TAB_MAIN";
            this.TAB_MAIN.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage2,
            this.tabNavigationPage3,
            this.tabNavigationPage4,
            this.tabNavigationPage5,
            this.tabNavigationPage6,
            this.tabNavigationPage7,this.tabNavigationPage8});
            this.TAB_MAIN.RegularSize = new System.Drawing.Size(1190, 413);
            this.TAB_MAIN.SelectedPage = this.tabNavigationPage1;
            this.TAB_MAIN.Size = new System.Drawing.Size(1190, 413);
            this.TAB_MAIN.TabIndex = 120;
            this.TAB_MAIN.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "월간현황";
            this.tabNavigationPage1.Controls.Add(this.CT_MONTH);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(1190, 380);
            // 
            // tabNavigationPage2
            // 
            this.tabNavigationPage2.Caption = "유무상현황";
            this.tabNavigationPage2.Controls.Add(this.CT_YUMUSANG);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(1190, 305);
            // 
            // CT_YUMUSANG
            // 
            this.CT_YUMUSANG.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnError;
            this.CT_YUMUSANG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CT_YUMUSANG.Location = new System.Drawing.Point(0, 0);
            this.CT_YUMUSANG.Name = "CT_YUMUSANG";
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.Name = "무상";
            series2.SeriesID = 3;
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series3.Name = "유상";
            series3.SeriesID = 4;
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series4.Name = "특별무상";
            series4.SeriesID = 5;
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series5.Name = "특별유상";
            series5.SeriesID = 6;
            this.CT_YUMUSANG.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2,
        series3,
        series4,
        series5};
            this.CT_YUMUSANG.Size = new System.Drawing.Size(1190, 305);
            this.CT_YUMUSANG.TabIndex = 0;
            xyDiagram2.AxisX.Label.TextPattern = "{a:yyyy/MM월}";
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.Title.Text = "건수";
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.CT_YUMUSANG.Diagram = xyDiagram2;
            // 
            // tabNavigationPage3
            // 
            this.tabNavigationPage3.Caption = "제품군별 현황";
            this.tabNavigationPage3.Controls.Add(this.CT_ITEMGRP);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(1190, 305);
            // 
            // CT_ITEMGRP
            // 
            this.CT_ITEMGRP.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnError;
            this.CT_ITEMGRP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CT_ITEMGRP.Location = new System.Drawing.Point(0, 0);
            this.CT_ITEMGRP.Name = "CT_ITEMGRP";
            series6.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series6.Name = "서버";
            series6.SeriesID = 3;
            series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series7.Name = "급속충전기";
            series7.SeriesID = 4;
            sideBySideBarSeriesView2.Color = System.Drawing.Color.FromArgb(227, 108, 9);
            series7.View = sideBySideBarSeriesView2;
            series8.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series8.Name = "중속충전기";
            series8.SeriesID = 5;
            sideBySideBarSeriesView3.Color = System.Drawing.Color.FromArgb(127, 127, 127);
            series8.View = sideBySideBarSeriesView3;
            series9.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series9.Name = "완속충전기";
            series9.SeriesID = 6;
            series10.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series10.Name = "버스충전기";
            series10.SeriesID = 7;
            sideBySideBarSeriesView4.Color = System.Drawing.Color.FromArgb(146, 208, 80);
            sideBySideBarSeriesView4.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            series10.View = sideBySideBarSeriesView4;
            this.CT_ITEMGRP.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series6,
        series7,
        series8,
        series9,
        series10};
            this.CT_ITEMGRP.Size = new System.Drawing.Size(1190, 305);
            this.CT_ITEMGRP.TabIndex = 1;
            xyDiagram3.AxisX.Label.TextPattern = "{a:yyyy/MM월}";
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.Title.Text = "건수";
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            this.CT_ITEMGRP.Diagram = xyDiagram3;
            // 
            // tabNavigationPage4
            // 
            this.tabNavigationPage4.Caption = "모델별 현황";
            this.tabNavigationPage4.Controls.Add(this.labelControl1);
            this.tabNavigationPage4.Controls.Add(this.CBO_STANDARD);
            this.tabNavigationPage4.Controls.Add(this.CT_MODEL);
            this.tabNavigationPage4.Name = "tabNavigationPage4";
            this.tabNavigationPage4.Size = new System.Drawing.Size(1190, 380);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 14);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "기   준";
            // 
            // CBO_STANDARD
            // 
            this.CBO_STANDARD.Location = new System.Drawing.Point(50, 10);
            this.CBO_STANDARD.Name = "CBO_STANDARD";
            this.CBO_STANDARD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_STANDARD.Properties.Items.AddRange(new object[] {
            "상위 10",
            "상위 30",
            "상위 50",
            "상위 100",
            "전체"});
            this.CBO_STANDARD.Size = new System.Drawing.Size(100, 20);
            this.CBO_STANDARD.TabIndex = 11;
            // 
            // CT_MODEL
            // 
            this.CT_MODEL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CT_MODEL.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnError;
            this.CT_MODEL.Location = new System.Drawing.Point(0, 36);
            this.CT_MODEL.Name = "CT_MODEL";
            series11.Name = "Series 1";
            series11.SeriesID = 0;
            series11.View = lineSeriesView1;
            this.CT_MODEL.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series11};
            this.CT_MODEL.Size = new System.Drawing.Size(1190, 344);
            this.CT_MODEL.TabIndex = 10;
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
            // 
            // tabNavigationPage5
            // 
            this.tabNavigationPage5.Caption = "원인별 현황(중분류)";
            this.tabNavigationPage5.Controls.Add(this.CT_SYMPTOM);
            this.tabNavigationPage5.Name = "tabNavigationPage5";
            this.tabNavigationPage5.Size = new System.Drawing.Size(1190, 380);
            // 
            // CT_SYMPTOM
            // 
            this.CT_SYMPTOM.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnError;
            this.CT_SYMPTOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CT_SYMPTOM.Location = new System.Drawing.Point(0, 0);
            this.CT_SYMPTOM.Name = "CT_SYMPTOM";
            series12.Name = "Series 1";
            series12.SeriesID = 0;
            series12.View = lineSeriesView2;
            this.CT_SYMPTOM.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series12};
            this.CT_SYMPTOM.Size = new System.Drawing.Size(1190, 380);
            this.CT_SYMPTOM.TabIndex = 10;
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
            this.CT_SYMPTOM.Diagram = xyDiagram5;
            // 
            // tabNavigationPage6
            // 
            this.tabNavigationPage6.Caption = "사업자별 현황";
            this.tabNavigationPage6.Controls.Add(this.CT_COMPANY);
            this.tabNavigationPage6.Name = "tabNavigationPage6";
            this.tabNavigationPage6.Size = new System.Drawing.Size(1190, 380);
            // 
            // CT_COMPANY
            // 
            this.CT_COMPANY.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnError;
            this.CT_COMPANY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CT_COMPANY.Location = new System.Drawing.Point(0, 0);
            this.CT_COMPANY.Name = "CT_COMPANY";
            series13.Name = "Series 1";
            series13.SeriesID = 0;
            series13.View = lineSeriesView3;
            this.CT_COMPANY.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series13};
            this.CT_COMPANY.Size = new System.Drawing.Size(1190, 380);
            this.CT_COMPANY.TabIndex = 10;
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
            // 
            // tabNavigationPage7
            // 
            this.tabNavigationPage7.Caption = "처리부서별 현황";
            this.tabNavigationPage7.Controls.Add(this.CT_DEPT);
            this.tabNavigationPage7.Name = "tabNavigationPage7";
            this.tabNavigationPage7.Size = new System.Drawing.Size(1190, 380);
            // 
            // CT_DEPT
            // 
            this.CT_DEPT.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnError;
            this.CT_DEPT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CT_DEPT.Location = new System.Drawing.Point(0, 0);
            this.CT_DEPT.Name = "CT_DEPT";
            series14.Name = "Series 1";
            series14.SeriesID = 0;
            series14.View = lineSeriesView4;
            this.CT_DEPT.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series14};
            this.CT_DEPT.Size = new System.Drawing.Size(1190, 380);
            this.CT_DEPT.TabIndex = 9;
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
            // 
            // tabNavigationPage8
            // 
            this.tabNavigationPage8.Caption = "기초데이터";
            this.tabNavigationPage8.Controls.Add(this.GRID);
            this.tabNavigationPage8.Name = "tabNavigationPage8";
            this.tabNavigationPage8.PageVisible = false;
            this.tabNavigationPage8.Size = new System.Drawing.Size(1119, 430);
            // 
            // GRID
            // 
            this.GRID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRID.Location = new System.Drawing.Point(0, 0);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.Size = new System.Drawing.Size(1119, 430);
            this.GRID.TabIndex = 0;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ROW_NUM,
            this.CLOSE_YN,
            this.DEPT_NM,
            this.CHARGE_USER_NM,
            this.RCP_NB,
            this.RCP_DTD,
            this.TREAT_DTD,
            this.CUST_NM,
            this.ITEMGRP_CD,
            this.ITEM_CD,
            this.ITEM_NM,
            this.ITEM_DC,
            this.SYMPTOM_M_CD,
            this.SYMPTOM_S_CD,
            this.SYMPTOM_SS_CD,
            this.T_SYMPTOM_M_CD,
            this.YUMUSANG_CD,
            this.YUSANG_SPECIAL,
            this.TYPE_L_CD,
            this.TYPE_M_CD,
            this.TYPE_S_CD,
            this.TREAT_FG1,
            this.TREAT_S_CD,
            this.TREAT_FG2,
            this.TREAT_S_CD2,
            this.TREAT_FG3,
            this.TREAT_S_CD3,
            });
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.Editable = false;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.masterView.OptionsView.ShowGroupPanel = false;

            this.ROW_NUM.Caption = "No";
            this.ROW_NUM.FieldName = "ROW_NUM";
            this.ROW_NUM.Name = "ROW_NUM";
            this.ROW_NUM.Visible = true;
            this.ROW_NUM.VisibleIndex = 0;
            this.ROW_NUM.Width = 50;

            this.CLOSE_YN.Caption = "마감여부";
            this.CLOSE_YN.FieldName = "CLOSE_YN";
            this.CLOSE_YN.Name = "CLOSE_YN";
            this.CLOSE_YN.Visible = true;
            this.CLOSE_YN.VisibleIndex = 1;
            this.CLOSE_YN.Width = 50;

            this.DEPT_NM.Caption = "처리부서";
            this.DEPT_NM.FieldName = "DEPT_NM";
            this.DEPT_NM.Name = "DEPT_NM";
            this.DEPT_NM.Visible = true;
            this.DEPT_NM.VisibleIndex = 2;
            this.DEPT_NM.Width = 100;

            this.CHARGE_USER_NM.Caption = "처리 담당자";
            this.CHARGE_USER_NM.FieldName = "CHARGE_USER_NM";
            this.CHARGE_USER_NM.Name = "CHARGE_USER_NM";
            this.CHARGE_USER_NM.Visible = true;
            this.CHARGE_USER_NM.VisibleIndex = 3;
            this.CHARGE_USER_NM.Width = 100;

            this.RCP_NB.Caption = "접수번호";
            this.RCP_NB.FieldName = "RCP_NB";
            this.RCP_NB.Name = "RCP_NB";
            this.RCP_NB.Visible = true;
            this.RCP_NB.VisibleIndex = 4;
            this.RCP_NB.Width = 100;

            this.RCP_DTD.Caption = "접수일자";
            this.RCP_DTD.FieldName = "RCP_DTD";
            this.RCP_DTD.Name = "RCP_DTD";
            this.RCP_DTD.Visible = true;
            this.RCP_DTD.VisibleIndex = 5;
            this.RCP_DTD.Width = 100;

            this.TREAT_DTD.Caption = "처리일자";
            this.TREAT_DTD.FieldName = "TREAT_DTD";
            this.TREAT_DTD.Name = "TREAT_DTD";
            this.TREAT_DTD.Visible = true;
            this.TREAT_DTD.VisibleIndex = 6;
            this.TREAT_DTD.Width = 100;

            this.CUST_NM.Caption = "고객명";
            this.CUST_NM.FieldName = "CUST_NM";
            this.CUST_NM.Name = "CUST_NM";
            this.CUST_NM.Visible = true;
            this.CUST_NM.VisibleIndex = 7;
            this.CUST_NM.Width = 125;

            this.ITEMGRP_CD.Caption = "품목군";
            this.ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            this.ITEMGRP_CD.Name = "ITEMGRP_CD";
            this.ITEMGRP_CD.Visible = true;
            this.ITEMGRP_CD.VisibleIndex = 8;
            this.ITEMGRP_CD.Width = 125;

            this.ITEM_CD.Caption = "품목코드";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 9;
            this.ITEM_CD.Width = 150;

            this.ITEM_NM.Caption = "품목명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 10;
            this.ITEM_NM.Width = 200;

            this.ITEM_DC.Caption = "품목규격";
            this.ITEM_DC.FieldName = "ITEM_DC";
            this.ITEM_DC.Name = "ITEM_DC";
            this.ITEM_DC.Visible = true;
            this.ITEM_DC.VisibleIndex = 11;
            this.ITEM_DC.Width = 200;

            this.SYMPTOM_M_CD.Caption = "증상(중)";
            this.SYMPTOM_M_CD.FieldName = "SYMPTOM_M_CD";
            this.SYMPTOM_M_CD.Name = "SYMPTOM_M_CD";
            this.SYMPTOM_M_CD.Visible = true;
            this.SYMPTOM_M_CD.VisibleIndex = 12;
            this.SYMPTOM_M_CD.Width = 100;

            this.SYMPTOM_S_CD.Caption = "증상(소)";
            this.SYMPTOM_S_CD.FieldName = "SYMPTOM_S_CD";
            this.SYMPTOM_S_CD.Name = "SYMPTOM_S_CD";
            this.SYMPTOM_S_CD.Visible = true;
            this.SYMPTOM_S_CD.VisibleIndex = 13;
            this.SYMPTOM_S_CD.Width = 100;

            this.SYMPTOM_SS_CD.Caption = "증상(세부)";
            this.SYMPTOM_SS_CD.FieldName = "SYMPTOM_SS_CD";
            this.SYMPTOM_SS_CD.Name = "SYMPTOM_SS_CD";
            this.SYMPTOM_SS_CD.Visible = true;
            this.SYMPTOM_SS_CD.VisibleIndex = 14;
            this.SYMPTOM_SS_CD.Width = 100;

            this.T_SYMPTOM_M_CD.Caption = "원인";
            this.T_SYMPTOM_M_CD.FieldName = "T_SYMPTOM_M_CD";
            this.T_SYMPTOM_M_CD.Name = "T_SYMPTOM_M_CD";
            this.T_SYMPTOM_M_CD.Visible = true;
            this.T_SYMPTOM_M_CD.VisibleIndex = 15;
            this.T_SYMPTOM_M_CD.Width = 100;

            this.YUMUSANG_CD.Caption = "유무상";
            this.YUMUSANG_CD.FieldName = "YUMUSANG_CD";
            this.YUMUSANG_CD.Name = "YUMUSANG_CD";
            this.YUMUSANG_CD.Visible = true;
            this.YUMUSANG_CD.VisibleIndex = 16;

            this.YUSANG_SPECIAL.Caption = "특별유무상";
            this.YUSANG_SPECIAL.FieldName = "YUSANG_SPECIAL";
            this.YUSANG_SPECIAL.Name = "YUSANG_SPECIAL";
            this.YUSANG_SPECIAL.Visible = true;
            this.YUSANG_SPECIAL.VisibleIndex = 17;

            this.TYPE_L_CD.Caption = "납품처(대)";
            this.TYPE_L_CD.FieldName = "TYPE_L_CD";
            this.TYPE_L_CD.Name = "TYPE_L_CD";
            this.TYPE_L_CD.Visible = true;
            this.TYPE_L_CD.VisibleIndex = 18;
            this.TYPE_L_CD.Width = 100;

            this.TYPE_M_CD.Caption = "납품처(중)";
            this.TYPE_M_CD.FieldName = "TYPE_M_CD";
            this.TYPE_M_CD.Name = "TYPE_M_CD";
            this.TYPE_M_CD.Visible = true;
            this.TYPE_M_CD.VisibleIndex = 19;
            this.TYPE_M_CD.Width = 100;

            this.TYPE_S_CD.Caption = "납품처(소)";
            this.TYPE_S_CD.FieldName = "TYPE_S_CD";
            this.TYPE_S_CD.Name = "TYPE_S_CD";
            this.TYPE_S_CD.Visible = true;
            this.TYPE_S_CD.VisibleIndex = 20;
            this.TYPE_S_CD.Width = 100;

            this.TREAT_FG1.Caption = "조치구분1";
            this.TREAT_FG1.FieldName = "TREAT_FG1";
            this.TREAT_FG1.Name = "TREAT_FG1";
            this.TREAT_FG1.Visible = true;
            this.TREAT_FG1.VisibleIndex = 21;
            this.TREAT_FG1.Width = 100;

            this.TREAT_S_CD.Caption = "조치코드1";
            this.TREAT_S_CD.FieldName = "TREAT_S_CD";
            this.TREAT_S_CD.Name = "TREAT_S_CD";
            this.TREAT_S_CD.Visible = true;
            this.TREAT_S_CD.VisibleIndex = 22;
            this.TREAT_S_CD.Width = 100;

            this.TREAT_FG2.Caption = "조치구분2";
            this.TREAT_FG2.FieldName = "TREAT_FG2";
            this.TREAT_FG2.Name = "TREAT_FG2";
            this.TREAT_FG2.Visible = true;
            this.TREAT_FG2.VisibleIndex = 23;
            this.TREAT_FG2.Width = 100;

            this.TREAT_S_CD2.Caption = "조치코드2";
            this.TREAT_S_CD2.FieldName = "TREAT_S_CD2";
            this.TREAT_S_CD2.Name = "TREAT_S_CD2";
            this.TREAT_S_CD2.Visible = true;
            this.TREAT_S_CD2.VisibleIndex = 24;
            this.TREAT_S_CD2.Width = 100;

            this.TREAT_FG3.Caption = "조치구분3";
            this.TREAT_FG3.FieldName = "TREAT_FG3";
            this.TREAT_FG3.Name = "TREAT_FG3";
            this.TREAT_FG3.Visible = true;
            this.TREAT_FG3.VisibleIndex = 25;
            this.TREAT_FG3.Width = 100;

            this.TREAT_S_CD3.Caption = "조치코드3";
            this.TREAT_S_CD3.FieldName = "TREAT_S_CD3";
            this.TREAT_S_CD3.Name = "TREAT_S_CD3";
            this.TREAT_S_CD3.Visible = true;
            this.TREAT_S_CD3.VisibleIndex = 26;
            this.TREAT_S_CD3.Width = 100;
            // 
            // CK_YUMUSANG
            // 
            this.CK_YUMUSANG.EditValue = "";
            this.CK_YUMUSANG.Location = new System.Drawing.Point(60, 47);
            this.CK_YUMUSANG.Name = "CK_YUMUSANG";
            this.CK_YUMUSANG.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_YUMUSANG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_YUMUSANG.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("무상", "무상"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("유상", "유상"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("특별무상"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("특별유상")});
            this.CK_YUMUSANG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CK_YUMUSANG.Size = new System.Drawing.Size(154, 20);
            this.CK_YUMUSANG.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.CK_YUMUSANG.TabIndex = 275;
            this.CK_YUMUSANG.EditValueChanged += new System.EventHandler(this.EDIT_CHANGING);
            // 
            // AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout
            // 
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.DTP_END_FROM);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CK_TREAT_STATUS);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CBO_MODEL);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CK_DEPT);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CK_COMPANY);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CK_SYMPTOM);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CK_ITEMGRP);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.CK_YUMUSANG);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.BTN_EXCEL);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.DTP_END_TO);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.BTN_SELECT);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.TXT_COUNT);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.SHEET_CONTROLLER);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.TAB_MAIN);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Controls.Add(this.BTN_CLEAR);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Name = "AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout";
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1214, 531);
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.TabIndex = 305;
            // 
            // DTP_END_FROM
            // 
            this.DTP_END_FROM.EditValue = null;
            this.DTP_END_FROM.Location = new System.Drawing.Point(77, 15);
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
            this.DTP_END_FROM.Size = new System.Drawing.Size(132, 20);
            this.DTP_END_FROM.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.DTP_END_FROM.TabIndex = 302;
            // 
            // CK_TREAT_STATUS
            // 
            this.CK_TREAT_STATUS.EditValue = "";
            this.CK_TREAT_STATUS.Location = new System.Drawing.Point(689, 47);
            this.CK_TREAT_STATUS.Name = "CK_TREAT_STATUS";
            this.CK_TREAT_STATUS.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_TREAT_STATUS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_TREAT_STATUS.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("접수 취소"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("조치 완료"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("조치 완료(전화상담)")});
            this.CK_TREAT_STATUS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CK_TREAT_STATUS.Size = new System.Drawing.Size(486, 20);
            this.CK_TREAT_STATUS.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.CK_TREAT_STATUS.TabIndex = 299;
            // 
            // CBO_MODEL
            // 
            this.CBO_MODEL.Location = new System.Drawing.Point(269, 47);
            this.CBO_MODEL.Name = "CBO_MODEL";
            this.CBO_MODEL.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CBO_MODEL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_MODEL.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DX$CheckboxSelectorColumn", "", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ITEM_CD", "품번", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ITEM_NM", "품목명", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ITEM_DC", "규격", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UNIT_DC", "단위", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_MODEL.Properties.DisplayMember = "ITEM_NM";
            this.CBO_MODEL.Properties.EditValueType = DevExpress.XtraEditors.Repository.LookUpEditValueType.Numeric;
            this.CBO_MODEL.Properties.NullText = "";
            this.CBO_MODEL.Properties.PopupWidth = 700;
            this.CBO_MODEL.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.CBO_MODEL.Properties.ValueMember = "ITEM_CD";
            this.CBO_MODEL.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEdit1_Properties_ButtonClick);
            this.CBO_MODEL.Size = new System.Drawing.Size(151, 20);
            this.CBO_MODEL.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.CBO_MODEL.TabIndex = 293;
            // 
            // CK_DEPT
            // 
            this.CK_DEPT.EditValue = "";
            this.CK_DEPT.Location = new System.Drawing.Point(689, 77);
            this.CK_DEPT.Name = "CK_DEPT";
            this.CK_DEPT.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_DEPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_DEPT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CK_DEPT.Size = new System.Drawing.Size(486, 20);
            this.CK_DEPT.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.CK_DEPT.TabIndex = 280;
            this.CK_DEPT.EditValueChanged += new System.EventHandler(this.EDIT_CHANGING);
            // 
            // CK_COMPANY
            // 
            this.CK_COMPANY.EditValue = "";
            this.CK_COMPANY.Location = new System.Drawing.Point(492, 47);
            this.CK_COMPANY.Name = "CK_COMPANY";
            this.CK_COMPANY.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_COMPANY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_COMPANY.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CK_COMPANY.Size = new System.Drawing.Size(137, 20);
            this.CK_COMPANY.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.CK_COMPANY.TabIndex = 279;
            this.CK_COMPANY.EditValueChanged += new System.EventHandler(this.EDIT_CHANGING);
            // 
            // CK_SYMPTOM
            // 
            this.CK_SYMPTOM.EditValue = "";
            this.CK_SYMPTOM.Location = new System.Drawing.Point(491, 77);
            this.CK_SYMPTOM.Name = "CK_SYMPTOM";
            this.CK_SYMPTOM.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_SYMPTOM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_SYMPTOM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CK_SYMPTOM.Size = new System.Drawing.Size(138, 20);
            this.CK_SYMPTOM.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.CK_SYMPTOM.TabIndex = 278;
            this.CK_SYMPTOM.EditValueChanged += new System.EventHandler(this.EDIT_CHANGING);
            // 
            // CK_ITEMGRP
            // 
            this.CK_ITEMGRP.EditValue = "";
            this.CK_ITEMGRP.Location = new System.Drawing.Point(269, 77);
            this.CK_ITEMGRP.Name = "CK_ITEMGRP";
            this.CK_ITEMGRP.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CK_ITEMGRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CK_ITEMGRP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.CK_ITEMGRP.Size = new System.Drawing.Size(151, 20);
            this.CK_ITEMGRP.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.CK_ITEMGRP.TabIndex = 276;
            this.CK_ITEMGRP.EditValueChanged += new System.EventHandler(this.EDIT_CHANGING);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(15, 77);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(76, 22);
            this.BTN_EXCEL.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.BTN_EXCEL.TabIndex = 304;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // DTP_END_TO
            // 
            this.DTP_END_TO.EditValue = null;
            this.DTP_END_TO.Location = new System.Drawing.Point(234, 15);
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
            this.DTP_END_TO.Size = new System.Drawing.Size(132, 20);
            this.DTP_END_TO.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.DTP_END_TO.TabIndex = 303;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(1128, 15);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(71, 22);
            this.BTN_SELECT.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.BTN_SELECT.TabIndex = 301;
            this.BTN_SELECT.Text = "조 회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // TXT_COUNT
            // 
            this.TXT_COUNT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_COUNT.EditValue = "0행";
            this.TXT_COUNT.Location = new System.Drawing.Point(1103, 74);
            this.TXT_COUNT.Name = "TXT_COUNT";
            this.TXT_COUNT.Properties.Appearance.ForeColor = System.Drawing.Color.Cyan;
            this.TXT_COUNT.Properties.Appearance.Options.UseForeColor = true;
            this.TXT_COUNT.Properties.Appearance.Options.UseTextOptions = true;
            this.TXT_COUNT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TXT_COUNT.Properties.ReadOnly = true;
            this.TXT_COUNT.Size = new System.Drawing.Size(99, 20);
            this.TXT_COUNT.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.TXT_COUNT.TabIndex = 300;
            // 
            // SHEET_CONTROLLER
            // 
            this.SHEET_CONTROLLER.Location = new System.Drawing.Point(98, 74);
            this.SHEET_CONTROLLER.Name = "SHEET_CONTROLLER";
            this.SHEET_CONTROLLER.Size = new System.Drawing.Size(100, 28);
            this.SHEET_CONTROLLER.TabIndex = 294;
            this.SHEET_CONTROLLER.Text = "spreadsheetControl1";
            this.SHEET_CONTROLLER.Visible = false;
            // 
            // BTN_CLEAR
            // 
            this.BTN_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage")));
            this.BTN_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_CLEAR.Location = new System.Drawing.Point(1027, 14);
            this.BTN_CLEAR.Name = "BTN_CLEAR";
            this.BTN_CLEAR.Size = new System.Drawing.Size(92, 24);
            this.BTN_CLEAR.StyleController = this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
            this.BTN_CLEAR.TabIndex = 8;
            this.BTN_CLEAR.Text = "초기화";
            this.BTN_CLEAR.Click += new System.EventHandler(this.BTN_CLEAR_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.DTP_END_FROMitem,
            this.DTP_END_TOitem,
            this.TAB_MAINitem,
            this.emptySpaceItem1,
            this.BTN_EXCELitem,
            this.SHEET_CONTROLLERitem,
            this.TXT_COUNTitem,
            this.emptySpaceItem3,
            this.layoutControlGroup2,
            this.BTN_SELECTitem,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1214, 531);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // DTP_END_FROMitem
            // 
            this.DTP_END_FROMitem.Control = this.DTP_END_FROM;
            this.DTP_END_FROMitem.Location = new System.Drawing.Point(0, 0);
            this.DTP_END_FROMitem.MaxSize = new System.Drawing.Size(204, 30);
            this.DTP_END_FROMitem.MinSize = new System.Drawing.Size(204, 30);
            this.DTP_END_FROMitem.Name = "DTP_END_FROMitem";
            this.DTP_END_FROMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_END_FROMitem.Size = new System.Drawing.Size(204, 32);
            this.DTP_END_FROMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_END_FROMitem.Text = "마감기간";
            this.DTP_END_FROMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_END_FROMitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // DTP_END_TOitem
            // 
            this.DTP_END_TOitem.Control = this.DTP_END_TO;
            this.DTP_END_TOitem.Location = new System.Drawing.Point(204, 0);
            this.DTP_END_TOitem.MaxSize = new System.Drawing.Size(157, 30);
            this.DTP_END_TOitem.MinSize = new System.Drawing.Size(157, 30);
            this.DTP_END_TOitem.Name = "DTP_END_TOitem";
            this.DTP_END_TOitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DTP_END_TOitem.Size = new System.Drawing.Size(157, 32);
            this.DTP_END_TOitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DTP_END_TOitem.Text = "~";
            this.DTP_END_TOitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.DTP_END_TOitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.DTP_END_TOitem.TextSize = new System.Drawing.Size(10, 14);
            this.DTP_END_TOitem.TextToControlDistance = 5;
            // 
            // TAB_MAINitem
            // 
            this.TAB_MAINitem.Control = this.TAB_MAIN;
            this.TAB_MAINitem.Location = new System.Drawing.Point(0, 94);
            this.TAB_MAINitem.Name = "TAB_MAINitem";
            this.TAB_MAINitem.Size = new System.Drawing.Size(1194, 417);
            this.TAB_MAINitem.TextSize = new System.Drawing.Size(0, 0);
            this.TAB_MAINitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(190, 62);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(901, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.Location = new System.Drawing.Point(0, 62);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(86, 32);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // SHEET_CONTROLLERitem
            // 
            this.SHEET_CONTROLLERitem.Control = this.SHEET_CONTROLLER;
            this.SHEET_CONTROLLERitem.Location = new System.Drawing.Point(86, 62);
            this.SHEET_CONTROLLERitem.Name = "SHEET_CONTROLLERitem";
            this.SHEET_CONTROLLERitem.Size = new System.Drawing.Size(104, 32);
            this.SHEET_CONTROLLERitem.TextSize = new System.Drawing.Size(0, 0);
            this.SHEET_CONTROLLERitem.TextVisible = false;
            this.SHEET_CONTROLLERitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TXT_COUNTitem
            // 
            this.TXT_COUNTitem.Control = this.TXT_COUNT;
            this.TXT_COUNTitem.Location = new System.Drawing.Point(1091, 62);
            this.TXT_COUNTitem.MaxSize = new System.Drawing.Size(103, 32);
            this.TXT_COUNTitem.MinSize = new System.Drawing.Size(103, 32);
            this.TXT_COUNTitem.Name = "TXT_COUNTitem";
            this.TXT_COUNTitem.Size = new System.Drawing.Size(103, 32);
            this.TXT_COUNTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.TXT_COUNTitem.TextSize = new System.Drawing.Size(0, 0);
            this.TXT_COUNTitem.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(361, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(652, 32);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            this.layoutControlGroup2.ExpandButtonVisible = true;
            this.layoutControlGroup2.Expanded = false;
            this.layoutControlGroup2.ExpandOnDoubleClick = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CK_YUMUSANGitem,
            this.emptySpaceItem5,
            this.CK_ITEMGRPitem,
            this.CBO_MODELitem,
            this.CK_COMPANYitem,
            this.CK_SYMPTOMitem,
            this.CK_DEPTitem,
            this.CK_TREAT_STATUSitem});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1194, 30);
            this.layoutControlGroup2.Text = "상세검색";
            // 
            // CK_YUMUSANGitem
            // 
            this.CK_YUMUSANGitem.Control = this.CK_YUMUSANG;
            this.CK_YUMUSANGitem.Location = new System.Drawing.Point(0, 0);
            this.CK_YUMUSANGitem.MaxSize = new System.Drawing.Size(209, 30);
            this.CK_YUMUSANGitem.MinSize = new System.Drawing.Size(209, 30);
            this.CK_YUMUSANGitem.Name = "CK_YUMUSANGitem";
            this.CK_YUMUSANGitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_YUMUSANGitem.Size = new System.Drawing.Size(209, 30);
            this.CK_YUMUSANGitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_YUMUSANGitem.Text = "유/무상";
            this.CK_YUMUSANGitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.CK_YUMUSANGitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_YUMUSANGitem.TextSize = new System.Drawing.Size(40, 20);
            this.CK_YUMUSANGitem.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 30);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(209, 30);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(209, 30);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(209, 30);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CK_ITEMGRPitem
            // 
            this.CK_ITEMGRPitem.Control = this.CK_ITEMGRP;
            this.CK_ITEMGRPitem.Location = new System.Drawing.Point(209, 30);
            this.CK_ITEMGRPitem.MaxSize = new System.Drawing.Size(206, 30);
            this.CK_ITEMGRPitem.MinSize = new System.Drawing.Size(206, 30);
            this.CK_ITEMGRPitem.Name = "CK_ITEMGRPitem";
            this.CK_ITEMGRPitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_ITEMGRPitem.Size = new System.Drawing.Size(206, 30);
            this.CK_ITEMGRPitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_ITEMGRPitem.Text = "제품군";
            this.CK_ITEMGRPitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.CK_ITEMGRPitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_ITEMGRPitem.TextSize = new System.Drawing.Size(40, 20);
            this.CK_ITEMGRPitem.TextToControlDistance = 5;
            // 
            // CBO_MODELitem
            // 
            this.CBO_MODELitem.Control = this.CBO_MODEL;
            this.CBO_MODELitem.Location = new System.Drawing.Point(209, 0);
            this.CBO_MODELitem.MaxSize = new System.Drawing.Size(206, 30);
            this.CBO_MODELitem.MinSize = new System.Drawing.Size(206, 30);
            this.CBO_MODELitem.Name = "CBO_MODELitem";
            this.CBO_MODELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_MODELitem.Size = new System.Drawing.Size(206, 30);
            this.CBO_MODELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_MODELitem.Text = "모   델";
            this.CBO_MODELitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.CBO_MODELitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CBO_MODELitem.TextSize = new System.Drawing.Size(40, 20);
            this.CBO_MODELitem.TextToControlDistance = 5;
            // 
            // CK_COMPANYitem
            // 
            this.CK_COMPANYitem.Control = this.CK_COMPANY;
            this.CK_COMPANYitem.Location = new System.Drawing.Point(415, 0);
            this.CK_COMPANYitem.MaxSize = new System.Drawing.Size(209, 30);
            this.CK_COMPANYitem.MinSize = new System.Drawing.Size(209, 30);
            this.CK_COMPANYitem.Name = "CK_COMPANYitem";
            this.CK_COMPANYitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_COMPANYitem.Size = new System.Drawing.Size(209, 30);
            this.CK_COMPANYitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_COMPANYitem.Text = "운영사업자";
            this.CK_COMPANYitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_COMPANYitem.TextSize = new System.Drawing.Size(50, 14);
            // 
            // CK_SYMPTOMitem
            // 
            this.CK_SYMPTOMitem.Control = this.CK_SYMPTOM;
            this.CK_SYMPTOMitem.Location = new System.Drawing.Point(415, 30);
            this.CK_SYMPTOMitem.MaxSize = new System.Drawing.Size(209, 30);
            this.CK_SYMPTOMitem.MinSize = new System.Drawing.Size(209, 30);
            this.CK_SYMPTOMitem.Name = "CK_SYMPTOMitem";
            this.CK_SYMPTOMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_SYMPTOMitem.Size = new System.Drawing.Size(209, 30);
            this.CK_SYMPTOMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_SYMPTOMitem.Text = "원   인";
            this.CK_SYMPTOMitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.CK_SYMPTOMitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_SYMPTOMitem.TextSize = new System.Drawing.Size(40, 20);
            this.CK_SYMPTOMitem.TextToControlDistance = 21;
            // 
            // CK_DEPTitem
            // 
            this.CK_DEPTitem.Control = this.CK_DEPT;
            this.CK_DEPTitem.Location = new System.Drawing.Point(624, 30);
            this.CK_DEPTitem.MaxSize = new System.Drawing.Size(209, 30);
            this.CK_DEPTitem.MinSize = new System.Drawing.Size(209, 30);
            this.CK_DEPTitem.Name = "CK_DEPTitem";
            this.CK_DEPTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_DEPTitem.Size = new System.Drawing.Size(546, 30);
            this.CK_DEPTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_DEPTitem.Text = "처리부서";
            this.CK_DEPTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.CK_DEPTitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_DEPTitem.TextSize = new System.Drawing.Size(40, 20);
            this.CK_DEPTitem.TextToControlDistance = 10;
            // 
            // CK_TREAT_STATUSitem
            // 
            this.CK_TREAT_STATUSitem.Control = this.CK_TREAT_STATUS;
            this.CK_TREAT_STATUSitem.Location = new System.Drawing.Point(624, 0);
            this.CK_TREAT_STATUSitem.MaxSize = new System.Drawing.Size(209, 30);
            this.CK_TREAT_STATUSitem.MinSize = new System.Drawing.Size(209, 30);
            this.CK_TREAT_STATUSitem.Name = "CK_TREAT_STATUSitem";
            this.CK_TREAT_STATUSitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CK_TREAT_STATUSitem.Size = new System.Drawing.Size(546, 30);
            this.CK_TREAT_STATUSitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CK_TREAT_STATUSitem.Text = "조치상태";
            this.CK_TREAT_STATUSitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.CK_TREAT_STATUSitem.TextLocation = DevExpress.Utils.Locations.Left;
            this.CK_TREAT_STATUSitem.TextSize = new System.Drawing.Size(40, 20);
            this.CK_TREAT_STATUSitem.TextToControlDistance = 10;
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.Location = new System.Drawing.Point(1113, 0);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(81, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(81, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(81, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BTN_CLEAR;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(1013, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 32);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // AS_MAINTREAT_ANALYZE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout);
            this.Name = "AS_MAINTREAT_ANALYZE";
            this.Size = new System.Drawing.Size(1214, 531);
            this.Load += new System.EventHandler(this.AS_MAINTREAT_ANALYZE_Load);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_MONTH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB_MAIN)).EndInit();
            this.TAB_MAIN.ResumeLayout(false);
            this.tabNavigationPage1.ResumeLayout(false);
            this.tabNavigationPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_YUMUSANG)).EndInit();
            this.tabNavigationPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_ITEMGRP)).EndInit();
            this.tabNavigationPage4.ResumeLayout(false);
            this.tabNavigationPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_STANDARD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_MODEL)).EndInit();
            this.tabNavigationPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_SYMPTOM)).EndInit();
            this.tabNavigationPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_COMPANY)).EndInit();
            this.tabNavigationPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CT_DEPT)).EndInit();
            this.tabNavigationPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_YUMUSANG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout)).EndInit();
            this.AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TREAT_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_MODEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_COMPANY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_SYMPTOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_ITEMGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_COUNT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_FROMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DTP_END_TOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TAB_MAINitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHEET_CONTROLLERitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_COUNTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_YUMUSANGitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_ITEMGRPitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_MODELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_COMPANYitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_SYMPTOMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_DEPTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CK_TREAT_STATUSitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 필드
        private DevExpress.XtraCharts.ChartControl CT_MONTH;
        private DevExpress.XtraBars.Navigation.TabPane TAB_MAIN;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraCharts.ChartControl CT_YUMUSANG;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraCharts.ChartControl CT_ITEMGRP;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit CBO_STANDARD;
        private DevExpress.XtraCharts.ChartControl CT_MODEL;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage5;
        private DevExpress.XtraCharts.ChartControl CT_SYMPTOM;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage6;
        private DevExpress.XtraCharts.ChartControl CT_COMPANY;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage7;
        private DevExpress.XtraCharts.ChartControl CT_DEPT;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage8;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn ROW_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn CLOSE_YN;
        private DevExpress.XtraGrid.Columns.GridColumn DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn TREAT_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_SS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_SYMPTOM_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn YUMUSANG_CD;
        private DevExpress.XtraGrid.Columns.GridColumn YUSANG_SPECIAL;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TREAT_FG1;
        private DevExpress.XtraGrid.Columns.GridColumn TREAT_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TREAT_FG2;
        private DevExpress.XtraGrid.Columns.GridColumn TREAT_S_CD2;
        private DevExpress.XtraGrid.Columns.GridColumn TREAT_FG3;
        private DevExpress.XtraGrid.Columns.GridColumn TREAT_S_CD3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_YUMUSANG;
        private DevExpress.XtraLayout.LayoutControl AS_MAINTREAT_ANALYZElayoutControl1ConvertedLayout;
        private DevExpress.XtraEditors.DateEdit DTP_END_FROM;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_TREAT_STATUS;
        private DevExpress.XtraEditors.LookUpEdit CBO_MODEL;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_DEPT;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_COMPANY;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_SYMPTOM;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_ITEMGRP;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.DateEdit DTP_END_TO;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.TextEdit TXT_COUNT;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl SHEET_CONTROLLER;
        private DevExpress.XtraEditors.SimpleButton BTN_CLEAR;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem DTP_END_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_END_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem TAB_MAINitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem SHEET_CONTROLLERitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_COUNTitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem CK_YUMUSANGitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem CK_ITEMGRPitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_MODELitem;
        private DevExpress.XtraLayout.LayoutControlItem CK_COMPANYitem;
        private DevExpress.XtraLayout.LayoutControlItem CK_SYMPTOMitem;
        private DevExpress.XtraLayout.LayoutControlItem CK_DEPTitem;
        private DevExpress.XtraLayout.LayoutControlItem CK_TREAT_STATUSitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        #endregion
    }
}
