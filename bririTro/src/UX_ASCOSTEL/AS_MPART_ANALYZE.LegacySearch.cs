/*
 * Builds a filter panel over tabbed charts and one grid. It fills the filter lists from stored
 * procedures on load, then runs one data-mart procedure per search, chosen by the selected page of
 * TAB_MAIN. The Load handler calls Set_Init and then Set_ComboBox. BTN_SELECT_Click and
 * EDIT_CHANGING both call ProcSearch, which reads every filter editor afresh and sends the values
 * by position. Each chart branch drops its old series and binds new ones to the returned table,
 * keyed by STTS_YM, while the last page binds a grid instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.APIs;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MPART_ANALYZE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only builds the designer controls; filters and lists stay unset until the Load event
        /// runs, so nothing here touches the database.
        /// </summary>
        public AS_MPART_ANALYZE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the control is first loaded. Set_Init resets the filter values and the
        /// operator filter's enabled state, then Set_ComboBox binds the lists and sets the default
        /// treatment status. No search runs here, so no page shows query results until the user
        /// searches or changes a checked filter.
        /// </summary>
        private void AS_MPART_ANALYZE_Load(object sender, EventArgs e)
        {
            Set_Init();
            Set_ComboBox();
        }

        #region Init 
        /// <summary>
        /// Resets the filters to a known start. The checked combos get empty strings, so
        /// ProcSearch's EditValue?.ToString() sends "" for them rather than null, and the period
        /// spans the last twelve months. CBO_ITEM, CBO_MODEL and CBO_STANDARD are not touched here,
        /// so they keep whatever value the editors start with.
        /// </summary>
        private void Set_Init()
        {
            CK_COMPANY.EditValue = "";
            // Only users of type TPR can pick an operator filter; others keep the empty value set
            // just above, so they are not filtered by operator.
            CK_COMPANY.Enabled = (gsUserInfo.usr_tp == "TPR") ? true : false;

            // Each of these three starts with nothing checked and feeds its own parameter in every
            // ProcSearch branch: CK_YUMUSANG goes to @P_YUMUSANG_DC, CK_ITEMGRP to @P_ITEMGRP_CD
            // and CK_MGRP to @P_MGRP_CD.
            CK_YUMUSANG.EditValue = "";
            CK_ITEMGRP.EditValue = "";
            CK_MGRP.EditValue = "";
            
            // The yyyyMM strings are parsed by the DateEdit into dates, and the yyyy-MM mask then
            // shows a twelve-month window, e.g. 2023-05 to 2024-05 when run in May 2024.
            DTP_END_FROM.EditValue = DateTime.Now.AddMonths(-12).ToString("yyyyMM");
            // ProcSearch passes DTP_END_FROM.Text and DTP_END_TO.Text, the editors' displayed
            // text, not these yyyyMM strings, so a change to the display format changes what the
            // procedures receive.
            DTP_END_TO.EditValue = DateTime.Now.ToString("yyyyMM");
            
            // Point tooltips are turned off for the operator and model charts only; the other
            // charts keep their own tooltip settings.
            CT_COMPANY.ToolTipOptions.ShowForPoints = false;

            CT_MODEL.ToolTipOptions.ShowForPoints = false;
        }

        /// <summary>
        /// Binds each filter editor to the first table of a procedure's result, taking the value
        /// from the first column and the display text from the second or third column by position.
        /// The calls run in order inside one try, so an exception at any step shows a message box
        /// and leaves every later editor without a list. For example, a failure on the department
        /// query leaves CK_COMPANY unbound. The default treatment status is set midway, so an
        /// earlier failure skips it too.
        /// </summary>
        private void Set_ComboBox()
        {
            // One variable is reused for every query; each editor keeps the table it was given, so
            // reassigning ds does not disturb lists already bound.
            DataSet ds = new DataSet();

            try
            {
                //품목군
                ds = DBMgr.GetDataSet("USP_DDDW_COMM_M10", new string[] { "@P_MM_CD" }, new string[] { "2","1" });
                // Tables[0] throws when the result holds no table, and a null result throws on the
                // member access; both end in the catch below.
                CK_ITEMGRP.Properties.DataSource = ds.Tables[0];
                // DataColumn.ToString gives the column name, so the bindings follow whatever names
                // the procedure gives its first and second columns.
                CK_ITEMGRP.Properties.ValueMember = ds.Tables[0].Columns[0].ToString();
                // The editor shows the second column's text but stores the first column's value,
                // and that stored value is what ProcSearch sends as @P_ITEMGRP_CD.
                CK_ITEMGRP.Properties.DisplayMember = ds.Tables[0].Columns[1].ToString();
                
                //자재품목군
                ds = DBMgr.GetDataSet("USP_XTRAGRID_CMXX", new string[] { "@P_SPGUBN", "@P_VALUE" }, new string[] { "MPART_GRP", "40" });
                // Uses the same procedure as the item and model lists below, with kind MPART_GRP
                // and value 40 instead of an empty value.
                CK_MGRP.Properties.DataSource = ds.Tables[0];
                CK_MGRP.Properties.ValueMember = ds.Tables[0].Columns[0].ToString();
                CK_MGRP.Properties.DisplayMember = ds.Tables[0].Columns[1].ToString();

                //품목
                ds = DBMgr.GetDataSet("USP_XTRAGRID_CMXX", new string[] { "@P_SPGUBN", "@P_VALUE" }, new string[] { "ITEM","" });
                // Loaded once here. CBO_ITEM_Properties_ButtonClick repeats the same query and the
                // same column positions whenever its combo button is pressed, so a change to one
                // must be made in both.
                CBO_ITEM.Properties.DataSource = ds.Tables[0];
                CBO_ITEM.Properties.ValueMember = ds.Tables[0].Columns[0].ToString();
                // The display column is taken by position (third column) while ValueMember is the
                // first, so a change in the procedure's column order shifts what the editor shows
                // and returns.
                CBO_ITEM.Properties.DisplayMember = ds.Tables[0].Columns[2].ToString();
                
                //품목모델
                ds = DBMgr.GetDataSet("USP_XTRAGRID_CMXX", new string[] { "@P_SPGUBN", "@P_VALUE" }, new string[] { "TSC_EQMT","" });
                // Bound like the item list. lookUpEdit1_Properties_ButtonClick repeats this query
                // and these column positions, so both places must stay in step.
                CBO_MODEL.Properties.DataSource = ds.Tables[0];
                CBO_MODEL.Properties.ValueMember = ds.Tables[0].Columns[0].ToString();
                CBO_MODEL.Properties.DisplayMember = ds.Tables[0].Columns[2].ToString();

                //조치상태
                CK_TREAT_STATUS.EditValue = "조치 완료";

                //처리부서
                ds = DBMgr.GetDataSet("USP_DDDW_COMM_M10", new string[] { "@P_MM_CD" }, new string[] { "2", "3" });
                // Department list from the common-code procedure with the pair 2 and 3; the
                // item-group list above uses 2 and 1.
                CK_DEPT.Properties.DataSource = ds.Tables[0];
                CK_DEPT.Properties.ValueMember = ds.Tables[0].Columns[0].ToString();
                CK_DEPT.Properties.DisplayMember = ds.Tables[0].Columns[1].ToString();

                //사업자
                ds = DBMgr.GetDataSet("USP_DDDW_UOMM_CM11", null, null);
                // The operator list is bound even for users who cannot change CK_COMPANY. Its
                // value is what ProcSearch sends as @P_TYPE_CD, so those users search with
                // whatever it holds after Set_Init.
                CK_COMPANY.Properties.DataSource = ds.Tables[0];
                CK_COMPANY.Properties.ValueMember = ds.Tables[0].Columns[0].ToString();
                CK_COMPANY.Properties.DisplayMember = ds.Tables[0].Columns[1].ToString();

            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type and stack trace, so the user sees the
                // full technical text. Editors bound before the failure keep their lists.
                MessageBox.Show(ex.ToString());
                return;
            }
        }

        #endregion

        #region 데이터 조회 (UI에 뿌리기)
        /// <summary>
        /// Searches only the page selected now; other pages keep whatever their last search drew.
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            ProcSearch();
        }

        private void ProcSearch()
        {
            // One dataset per chart branch. Each starts empty and is replaced by the query result
            // only in the branch for the selected page.
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            DataSet ds3 = new DataSet();
            DataSet ds4 = new DataSet();
            DataSet ds5 = new DataSet();
            DataSet ds6 = new DataSet();

            // Holds the monthly result; the base-data page declares its own ds7 inside its branch.
            DataSet ds = new DataSet();

            // A single try covers all branches. A failure in any query or chart setup shows one
            // message box and leaves that page as far as it got, for example with its series
            // cleared but not rebuilt.
            try
            {
                // Page indices follow TAB_MAIN.Pages order, not the tabNavigationPage numbering: 0
                // monthly, 1 material group (page5), 2 product group (page3), 3 model (page4), 4
                // free/paid (page2), 5 operator, 6 department, 7 base data. Reordering the pages
                // in the designer silently changes which query runs.
                if(TAB_MAIN.SelectedPageIndex == 0)
                {

                    #region 월간현황
                    // Names and values pair by position. The first two carry the period, then come
                    // item, model, item group, free/paid, material group, treatment status and
                    // department, and finally CK_COMPANY's value under @P_TYPE_CD.
                    ds = DBMgr.GetDataSetDataMart("usp_ASCOSTEL_MPART_ANALYZE_CT_MONTH",
                        new string[] { "@P_FROM_DT", "@P_TO_DT", "@P_ITEM_CD", "@P_MODEL_CD", "@P_ITEMGRP_CD", "@P_YUMUSANG_DC"
                        , "@P_MGRP_CD", "@P_TREAT_STATUS", "@P_DEPT_CD", "@P_TYPE_CD" },
                        new string[] {DTP_END_FROM.Text.Trim(), DTP_END_TO.Text.Trim(), CBO_ITEM.EditValue?.ToString(), CBO_MODEL.EditValue?.ToString(),
                        CK_ITEMGRP.EditValue?.ToString(),CK_YUMUSANG.EditValue?.ToString(),
                        CK_MGRP.EditValue?.ToString(),CK_TREAT_STATUS.EditValue?.ToString(), CK_DEPT.EditValue?.ToString(), CK_COMPANY.EditValue?.ToString() });

                    // An empty result clears the chart in the else branch instead of leaving the
                    // previous search's series visible. Tables[0] is indexed before the null check
                    // on it, so a dataset with no tables throws and lands in the catch.
                    if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                    {
                        // Detaching DataSource and clearing series before rebuilding keeps the
                        // designer-time series and any earlier search from stacking up with the
                        // new one.
                        CT_MONTH.DataSource = null;
                        CT_MONTH.Series.Clear();
                        // _with13 is only a short alias; every setting below goes to CT_MONTH
                        // itself.
                        var _with13 = CT_MONTH;

                        // The series name is the text the legend shows for this bar series.
                        var series1 = new Series("월간집계", ViewType.Bar);
                        // BarWidth is measured in argument-axis units, where neighbouring months
                        // are one unit apart, so 0.3 fills about a third of each month's slot.
                        DevExpress.XtraCharts.SideBySideBarSeriesView QdashedLineView = new DevExpress.XtraCharts.SideBySideBarSeriesView();
                        // This green is the first-series colour on every page, so the charts look
                        // alike when switching tabs.
                        QdashedLineView.Color = Color.FromArgb(146, 208, 80);
                        QdashedLineView.BarWidth = 0.3;
                        series1.View = QdashedLineView;
                        // Labels are hidden here; the "{VP}%" pattern below only shows once label
                        // visibility is turned back on. TREAT_RATE is expected already in percent,
                        // e.g. 87.5 renders "87.5%".
                        series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        DevExpress.XtraCharts.SideBySideBarSeriesLabel label = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
                        label.TextPattern = "{VP}%";
                        series1.Label = label;
                        // The series reads its points from the bound table's rows, so STTS_YM and
                        // TREAT_RATE must exist under exactly those column names.
                        series1.DataSource = ds.Tables[0];
                        // Qualitative arguments give one bar per STTS_YM value in row order, with
                        // no gaps for missing months. That is why the DateTime scale options set
                        // further down do not affect this chart.
                        series1.ArgumentScaleType = ScaleType.Qualitative;
                        series1.ArgumentDataMember = "STTS_YM";
                        series1.ValueScaleType = ScaleType.Numerical;
                        // Each bar's height is that row's TREAT_RATE, read by column name.
                        series1.ValueDataMembers.AddRange(new string[] { "TREAT_RATE" });
                        // Added as the only series, so the legend lists a single entry.
                        _with13.Series.Add(series1);

                        // Y축 최대 100 고정
                        XYDiagram diagram = (XYDiagram)_with13.Diagram;
                        // Fixing the range at 0 to 100 keeps months comparable as rates; a
                        // TREAT_RATE above 100 would be drawn past the axis end.
                        diagram.AxisY.WholeRange.SetMinMaxValues(0, 100);

                        // The legend lists series bottom to top with a checkbox beside each
                        // marker, letting the user hide a series by unticking it.
                        var _with14 = _with13.Legend;
                        _with14.Visible = true;
                        _with14.Direction = LegendDirection.BottomToTop;
                        _with14.MarkerMode = LegendMarkerMode.CheckBoxAndMarker;
                        _with14.Title.Alignment = StringAlignment.Near;

                        //가로축 레이블
                        _with13.CrosshairOptions.ArgumentLineColor = Color.FromArgb(255, 255, 255);
                        // Lets the crosshair show in every pane, not only the one that has focus.
                        _with13.CrosshairOptions.ShowOnlyInFocusedPane = false;
                        // One crosshair label lists every series at the hovered argument; with the
                        // single bar series it shows that month's TREAT_RATE.
                        _with13.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowCommonForArgument;
                        var _with15 = ((XYDiagram)_with13.Diagram).AxisX.Label;
                        // Replaces the designer pattern "{A:yyyy/MM}월" with the raw argument text,
                        // because a qualitative argument is not a date to format.
                        _with15.TextPattern = "{A}";
                        var _with16 = ((XYDiagram)_with13.Diagram).AxisX;
                        _with16.Visible = true;
                        _with16.DateTimeScaleOptions.AutoGrid = false;
                        _with16.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Month;
                        _with16.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Month;
                        // The Y axis gets a centred, visible title naming the plotted rate.
                        var _with17 = ((XYDiagram)_with13.Diagram).AxisY;
                        _with17.Title.Alignment = StringAlignment.Center;
                        _with17.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
                        _with17.Title.Text = "최초처리율";

                        // Assigning inside a var declaration only sets UseCheckBoxes; the local
                        // itself is never read.
                        var _with18 = _with13.Legend.UseCheckBoxes = true;
                        // Refresh redraws the whole user control, not just this chart.
                        Refresh();
                    }
                    else
                    {
                        // With no rows the chart is left empty rather than showing the previous
                        // search, while diagram settings made on an earlier run, such as the fixed
                        // Y range, stay in place.
                        CT_MONTH.DataSource = null;
                        CT_MONTH.Series.Clear();
                    }
                    #endregion
                    

                }
                else if(TAB_MAIN.SelectedPageIndex == 4)
                {

                    #region 유무상현황
                    // Same filters and parameter order as the monthly query; the rows must carry
                    // STTS_YM, CNT_FREE and CNT_CHARGED for the two lines below.
                    ds1 = DBMgr.GetDataSetDataMart("usp_ASCOSTEL_MPART_ANALYZE_CT_YUMUSANG",
                        new string[] { "@P_FROM_DT", "@P_TO_DT", "@P_ITEM_CD", "@P_MODEL_CD", "@P_ITEMGRP_CD", "@P_YUMUSANG_DC"
                        , "@P_MGRP_CD", "@P_TREAT_STATUS", "@P_DEPT_CD", "@P_TYPE_CD" },
                        new string[] {DTP_END_FROM.Text.Trim(), DTP_END_TO.Text.Trim(), CBO_ITEM.EditValue?.ToString(), CBO_MODEL.EditValue?.ToString(),
                        CK_ITEMGRP.EditValue?.ToString(),CK_YUMUSANG.EditValue?.ToString(),
                        CK_MGRP.EditValue?.ToString(),CK_TREAT_STATUS.EditValue?.ToString(), CK_DEPT.EditValue?.ToString(), CK_COMPANY.EditValue?.ToString() });

                    // Guarded like the monthly page; an empty result takes the else branch below.
                    if (ds1 != null && ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        CT_YUMUSANG.DataSource = null;
                        CT_YUMUSANG.Series.Clear();
                        var _with13 = CT_YUMUSANG;

                        // Free and paid counts are drawn as two lines over the same months. The
                        // series names become the legend entries, green for 무상 and blue for 유상.
                        var series1 = new Series("무상", ViewType.Line);
                        DevExpress.XtraCharts.LineSeriesView QdashedLineView = new DevExpress.XtraCharts.LineSeriesView();
                        QdashedLineView.Color = Color.FromArgb(146, 208, 80);
                        series1.View = QdashedLineView;
                        series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        // A label with the raw value pattern is attached, but it stays hidden
                        // because label visibility is off for both lines.
                        DevExpress.XtraCharts.PointSeriesLabel label = new DevExpress.XtraCharts.PointSeriesLabel();
                        label.TextPattern = "{VP}";
                        series1.Label = label;
                        series1.DataSource = ds1.Tables[0];
                        // DateTime arguments require STTS_YM to be parseable as a date; the axis
                        // then spaces points by real time, so a month with no row becomes a gap
                        // rather than being skipped.
                        series1.ArgumentScaleType = ScaleType.DateTime;
                        series1.ArgumentDataMember = "STTS_YM";
                        series1.ValueScaleType = ScaleType.Numerical;
                        // Both series bind to the same table with different value columns, so each
                        // row must carry both CNT_FREE and CNT_CHARGED.
                        series1.ValueDataMembers.AddRange(new string[] { "CNT_FREE" });
                        _with13.Series.Add(series1);

                        var series2 = new Series("유상", ViewType.Line);
                        DevExpress.XtraCharts.LineSeriesView QdashedLineView2 = new DevExpress.XtraCharts.LineSeriesView();
                        QdashedLineView2.Color = Color.FromArgb(0,176,240);
                        series2.View = QdashedLineView2;
                        series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        DevExpress.XtraCharts.PointSeriesLabel label2 = new DevExpress.XtraCharts.PointSeriesLabel();
                        label2.TextPattern = "{VP}";
                        series2.Label = label2;
                        series2.DataSource = ds1.Tables[0];
                        series2.ArgumentScaleType = ScaleType.DateTime;
                        series2.ArgumentDataMember = "STTS_YM";
                        series2.ValueScaleType = ScaleType.Numerical;
                        series2.ValueDataMembers.AddRange(new string[] { "CNT_CHARGED" });
                        _with13.Series.Add(series2);

                        var _with14 = _with13.Legend;
                        _with14.Visible = true;
                        _with14.Direction = LegendDirection.BottomToTop;
                        _with14.MarkerMode = LegendMarkerMode.CheckBoxAndMarker;
                        _with14.Title.Alignment = StringAlignment.Near;

                        //가로축 레이블
                        var _with15 = ((XYDiagram)_with13.Diagram).AxisX.Label;
                        // Formats each month's date with yyyy/MM plus the literal suffix. In .NET
                        // custom formats the slash stands for the culture's date separator, so the
                        // text can differ between cultures.
                        _with15.TextPattern = "{a:yyyy/MM월}";
                        var _with16 = ((XYDiagram)_with13.Diagram).AxisX;
                        _with16.Visible = true;

                        // Legend checkboxes let each of the two lines be hidden on its own.
                        var _with17 = _with13.Legend.UseCheckBoxes = true;
                        Refresh();
                    }
                    else
                    {
                        CT_YUMUSANG.DataSource = null;
                        CT_YUMUSANG.Series.Clear();
                    }
                    #endregion

                }
                else if (TAB_MAIN.SelectedPageIndex == 2)
                {

                    #region 제품군별 현황
                    // Same filters as the other pages; the rows must carry STTS_YM and the five
                    // CNT_*_GRP columns read below.
                    ds2 = DBMgr.GetDataSetDataMart("usp_ASCOSTEL_MPART_ANALYZE_CT_ITEMGRP",
                        new string[] { "@P_FROM_DT", "@P_TO_DT", "@P_ITEM_CD", "@P_MODEL_CD", "@P_ITEMGRP_CD", "@P_YUMUSANG_DC"
                        , "@P_MGRP_CD", "@P_TREAT_STATUS", "@P_DEPT_CD", "@P_TYPE_CD" },
                        new string[] {DTP_END_FROM.Text.Trim(), DTP_END_TO.Text.Trim(), CBO_ITEM.EditValue?.ToString(), CBO_MODEL.EditValue?.ToString(),
                        CK_ITEMGRP.EditValue?.ToString(),CK_YUMUSANG.EditValue?.ToString(),
                        CK_MGRP.EditValue?.ToString(),CK_TREAT_STATUS.EditValue?.ToString(), CK_DEPT.EditValue?.ToString(), CK_COMPANY.EditValue?.ToString() });

                    if (ds2 != null && ds2.Tables[0] != null && ds2.Tables[0].Rows.Count > 0)
                    {
                        // Old series are dropped so the five new lines do not pile onto earlier
                        // ones.
                        CT_ITEMGRP.DataSource = null;
                        CT_ITEMGRP.Series.Clear();
                        var _with13 = CT_ITEMGRP;

                        // The five product-group series share one table, each reading its own
                        // CNT_*_GRP column; adding a group means adding a column in the procedure
                        // and a series here.
                        var series1 = new Series("서버", ViewType.Line);
                        DevExpress.XtraCharts.LineSeriesView QdashedLineView = new DevExpress.XtraCharts.LineSeriesView();
                        QdashedLineView.Color = Color.FromArgb(146, 208, 80); //연두
                        series1.View = QdashedLineView;
                        series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        DevExpress.XtraCharts.PointSeriesLabel label = new DevExpress.XtraCharts.PointSeriesLabel();
                        label.TextPattern = "{VP}";
                        series1.Label = label;
                        series1.DataSource = ds2.Tables[0];
                        series1.ArgumentScaleType = ScaleType.DateTime;
                        series1.ArgumentDataMember = "STTS_YM";
                        series1.ValueScaleType = ScaleType.Numerical;
                        // The legend text comes from the series name and the values from the
                        // column named here; renaming one does not change the other.
                        series1.ValueDataMembers.AddRange(new string[] { "CNT_PV_GRP" });
                        _with13.Series.Add(series1);

                        var series2 = new Series("급속충전기", ViewType.Line);
                        DevExpress.XtraCharts.LineSeriesView QdashedLineView2 = new DevExpress.XtraCharts.LineSeriesView();
                        QdashedLineView2.Color = Color.FromArgb(227, 108, 9); //주황
                        series2.View = QdashedLineView2;
                        series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        DevExpress.XtraCharts.PointSeriesLabel label2 = new DevExpress.XtraCharts.PointSeriesLabel();
                        label2.TextPattern = "{VP}";
                        series2.Label = label2;
                        series2.DataSource = ds2.Tables[0];
                        series2.ArgumentScaleType = ScaleType.DateTime;
                        series2.ArgumentDataMember = "STTS_YM";
                        series2.ValueScaleType = ScaleType.Numerical;
                        series2.ValueDataMembers.AddRange(new string[] { "CNT_BAEG_GRP" });
                        _with13.Series.Add(series2);

                        var series3 = new Series("중속충전기", ViewType.Line);
                        DevExpress.XtraCharts.LineSeriesView QdashedLineView3 = new DevExpress.XtraCharts.LineSeriesView();
                        QdashedLineView3.Color = Color.FromArgb(127, 127, 127); //회색
                        series3.View = QdashedLineView3;
                        series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        DevExpress.XtraCharts.PointSeriesLabel label3 = new DevExpress.XtraCharts.PointSeriesLabel();
                        label3.TextPattern = "{VP}";
                        series3.Label = label3;
                        series3.DataSource = ds2.Tables[0];
                        series3.ArgumentScaleType = ScaleType.DateTime;
                        series3.ArgumentDataMember = "STTS_YM";
                        series3.ValueScaleType = ScaleType.Numerical;
                        series3.ValueDataMembers.AddRange(new string[] { "CNT_JUNGSOK_GRP" });
                        _with13.Series.Add(series3);

                        var series4 = new Series("완속충전기", ViewType.Line);
                        DevExpress.XtraCharts.LineSeriesView QdashedLineView4 = new DevExpress.XtraCharts.LineSeriesView();
                        QdashedLineView4.Color = Color.FromArgb(0, 112, 192); //파랑
                        series4.View = QdashedLineView4;
                        series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        DevExpress.XtraCharts.PointSeriesLabel label4 = new DevExpress.XtraCharts.PointSeriesLabel();
                        label4.TextPattern = "{VP}";
                        series4.Label = label4;
                        series4.DataSource = ds2.Tables[0];
                        series4.ArgumentScaleType = ScaleType.DateTime;
                        series4.ArgumentDataMember = "STTS_YM";
                        series4.ValueScaleType = ScaleType.Numerical;
                        series4.ValueDataMembers.AddRange(new string[] { "CNT_WANSOK_GRP" });
                        _with13.Series.Add(series4);

                        var series5 = new Series("버스충전기", ViewType.Line);
                        DevExpress.XtraCharts.LineSeriesView QdashedLineView5 = new DevExpress.XtraCharts.LineSeriesView();
                        QdashedLineView5.Color = Color.FromArgb(0, 176, 80); //초록
                        series5.View = QdashedLineView5;
                        // Only the bus charger series shows point labels; the others leave them
                        // hidden.
                        series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                        DevExpress.XtraCharts.PointSeriesLabel label5 = new DevExpress.XtraCharts.PointSeriesLabel();
                        label5.TextPattern = "{VP}";
                        series5.Label = label5;
                        series5.DataSource = ds2.Tables[0];
                        series5.ArgumentScaleType = ScaleType.DateTime;
                        series5.ArgumentDataMember = "STTS_YM";
                        series5.ValueScaleType = ScaleType.Numerical;
                        series5.ValueDataMembers.AddRange(new string[] { "CNT_BUSEOK_GRP" });
                        _with13.Series.Add(series5);

                        var _with14 = _with13.Legend;
                        _with14.Visible = true;
                        _with14.Direction = LegendDirection.BottomToTop;
                        _with14.MarkerMode = LegendMarkerMode.CheckBoxAndMarker;
                        _with14.Title.Alignment = StringAlignment.Near;

                        //가로축 레이블
                        var _with15 = ((XYDiagram)_with13.Diagram).AxisX.Label;
                        // Same month formatting as the free/paid page.
                        _with15.TextPattern = "{a:yyyy/MM월}";
                        var _with16 = ((XYDiagram)_with13.Diagram).AxisX;
                        _with16.Visible = true;

                        var _with17 = _with13.Legend.UseCheckBoxes = true;
                        Refresh();
                    }
                    else
                    {
                        // An empty result removes all five lines at once.
                        CT_ITEMGRP.DataSource = null;
                        CT_ITEMGRP.Series.Clear();
                    }
                    #endregion

                }
                else if (TAB_MAIN.SelectedPageIndex == 3)
                {

                    #region 모델별 현황
                    // Only the model query takes @P_REPT_OPT, filled from CBO_STANDARD ahead of
                    // the period. Its arrays hold eleven names and eleven values, one more than on
                    // the other pages.
                    ds3 = DBMgr.GetDataSetDataMart("usp_ASCOSTEL_MPART_ANALYZE_CT_MODEL",
                        new string[] { "@P_REPT_OPT", "@P_FROM_DT", "@P_TO_DT", "@P_ITEM_CD", "@P_MODEL_CD", "@P_ITEMGRP_CD", "@P_YUMUSANG_DC"
                        , "@P_MGRP_CD", "@P_TREAT_STATUS", "@P_DEPT_CD", "@P_TYPE_CD" },
                        new string[] {CBO_STANDARD.EditValue?.ToString(), DTP_END_FROM.Text.Trim(), DTP_END_TO.Text.Trim(), CBO_ITEM.EditValue?.ToString(), CBO_MODEL.EditValue?.ToString(),
                        CK_ITEMGRP.EditValue?.ToString(),CK_YUMUSANG.EditValue?.ToString(),
                        CK_MGRP.EditValue?.ToString(),CK_TREAT_STATUS.EditValue?.ToString(), CK_DEPT.EditValue?.ToString(), CK_COMPANY.EditValue?.ToString() });

                    if (ds3 != null && ds3.Tables[0] != null && ds3.Tables[0].Rows.Count > 0)
                    {
                        CT_MODEL.DataSource = null;
                        CT_MODEL.Series.Clear();
                        var _with13 = CT_MODEL;

                        // S1 is the legend text for the chart's single line.
                        var series1 = new Series("S1", ViewType.Line);
                        DevExpress.XtraCharts.LineSeriesView QdashedLineView = new DevExpress.XtraCharts.LineSeriesView();
                        QdashedLineView.Color = Color.FromArgb(146, 208, 80);
                        series1.View = QdashedLineView;
                        series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        DevExpress.XtraCharts.PointSeriesLabel label = new DevExpress.XtraCharts.PointSeriesLabel();
                        label.TextPattern = "{VP}";
                        series1.Label = label;
                        series1.DataSource = ds3.Tables[0];
                        series1.ArgumentScaleType = ScaleType.DateTime;
                        series1.ArgumentDataMember = "STTS_YM";
                        series1.ValueScaleType = ScaleType.Numerical;
                        // A single series named S1 plots R_NUM for every row of the result. Rows
                        // are not split into one series per model, so all of them join into one
                        // line.
                        series1.ValueDataMembers.AddRange(new string[] { "R_NUM" });
                        _with13.Series.Add(series1);

                        var _with14 = _with13.Legend;
                        _with14.Visible = true;
                        _with14.Direction = LegendDirection.BottomToTop;
                        _with14.MarkerMode = LegendMarkerMode.CheckBoxAndMarker;
                        _with14.Title.Alignment = StringAlignment.Near;

                        //가로축 레이블
                        var _with15 = ((XYDiagram)_with13.Diagram).AxisX.Label;
                        _with15.TextPattern = "{a:yyyy/MM월}";
                        var _with16 = ((XYDiagram)_with13.Diagram).AxisX;
                        _with16.Visible = true;

                        var _with17 = _with13.Legend.UseCheckBoxes = true;
                        Refresh();
                    }
                    else
                    {
                        CT_MODEL.DataSource = null;
                        CT_MODEL.Series.Clear();
                    }
                    #endregion

                }
                else if (TAB_MAIN.SelectedPageIndex == 1)
                {

                    #region 자재품목군별 현황
                    // Material-group counts by month; as on the model page, the result feeds one
                    // S1 line from R_NUM.
                    ds4 = DBMgr.GetDataSetDataMart("usp_ASCOSTEL_MPART_ANALYZE_CT_MGRP",
                        new string[] { "@P_FROM_DT", "@P_TO_DT", "@P_ITEM_CD", "@P_MODEL_CD", "@P_ITEMGRP_CD", "@P_YUMUSANG_DC"
                        , "@P_MGRP_CD", "@P_TREAT_STATUS", "@P_DEPT_CD", "@P_TYPE_CD" },
                        new string[] {DTP_END_FROM.Text.Trim(), DTP_END_TO.Text.Trim(), CBO_ITEM.EditValue?.ToString(), CBO_MODEL.EditValue?.ToString(),
                        CK_ITEMGRP.EditValue?.ToString(),CK_YUMUSANG.EditValue?.ToString(),
                        CK_MGRP.EditValue?.ToString(),CK_TREAT_STATUS.EditValue?.ToString(), CK_DEPT.EditValue?.ToString(), CK_COMPANY.EditValue?.ToString() });

                    if (ds4 != null && ds4.Tables[0] != null && ds4.Tables[0].Rows.Count > 0)
                    {
                        CT_MGRP.DataSource = null;
                        CT_MGRP.Series.Clear();
                        var _with13 = CT_MGRP;

                        // Same single-line layout as the model page, so everything this query
                        // returns is plotted on S1.
                        var series1 = new Series("S1", ViewType.Line);
                        DevExpress.XtraCharts.LineSeriesView QdashedLineView = new DevExpress.XtraCharts.LineSeriesView();
                        QdashedLineView.Color = Color.FromArgb(146, 208, 80);
                        series1.View = QdashedLineView;
                        series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        DevExpress.XtraCharts.PointSeriesLabel label = new DevExpress.XtraCharts.PointSeriesLabel();
                        label.TextPattern = "{VP}";
                        series1.Label = label;
                        series1.DataSource = ds4.Tables[0];
                        series1.ArgumentScaleType = ScaleType.DateTime;
                        series1.ArgumentDataMember = "STTS_YM";
                        series1.ValueScaleType = ScaleType.Numerical;
                        series1.ValueDataMembers.AddRange(new string[] { "R_NUM" });
                        _with13.Series.Add(series1);

                        var _with14 = _with13.Legend;
                        _with14.Visible = true;
                        _with14.Direction = LegendDirection.BottomToTop;
                        _with14.MarkerMode = LegendMarkerMode.CheckBoxAndMarker;
                        _with14.Title.Alignment = StringAlignment.Near;

                        //가로축 레이블
                        var _with15 = ((XYDiagram)_with13.Diagram).AxisX.Label;
                        _with15.TextPattern = "{a:yyyy/MM월}";
                        var _with16 = ((XYDiagram)_with13.Diagram).AxisX;
                        _with16.Visible = true;

                        var _with17 = _with13.Legend.UseCheckBoxes = true;
                        Refresh();
                    }
                    else
                    {
                        CT_MGRP.DataSource = null;
                        CT_MGRP.Series.Clear();
                    }
                    #endregion

                }
                else if (TAB_MAIN.SelectedPageIndex == 5)
                {

                    #region 사업자별 현황
                    // Operator counts by month, drawn the same way. Set_Init turned off point
                    // tooltips on this chart, so its points show none.
                    ds5 = DBMgr.GetDataSetDataMart("usp_ASCOSTEL_MPART_ANALYZE_CT_COMPANY",
                        new string[] { "@P_FROM_DT", "@P_TO_DT", "@P_ITEM_CD", "@P_MODEL_CD", "@P_ITEMGRP_CD", "@P_YUMUSANG_DC"
                        , "@P_MGRP_CD", "@P_TREAT_STATUS", "@P_DEPT_CD", "@P_TYPE_CD" },
                        new string[] {DTP_END_FROM.Text.Trim(), DTP_END_TO.Text.Trim(), CBO_ITEM.EditValue?.ToString(), CBO_MODEL.EditValue?.ToString(),
                        CK_ITEMGRP.EditValue?.ToString(),CK_YUMUSANG.EditValue?.ToString(),
                        CK_MGRP.EditValue?.ToString(),CK_TREAT_STATUS.EditValue?.ToString(), CK_DEPT.EditValue?.ToString(), CK_COMPANY.EditValue?.ToString() });

                    if (ds5 != null && ds5.Tables[0] != null && ds5.Tables[0].Rows.Count > 0)
                    {
                        CT_COMPANY.DataSource = null;
                        CT_COMPANY.Series.Clear();
                        var _with13 = CT_COMPANY;

                        var series1 = new Series("S1", ViewType.Line);
                        DevExpress.XtraCharts.LineSeriesView QdashedLineView = new DevExpress.XtraCharts.LineSeriesView();
                        QdashedLineView.Color = Color.FromArgb(146, 208, 80);
                        series1.View = QdashedLineView;
                        series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        DevExpress.XtraCharts.PointSeriesLabel label = new DevExpress.XtraCharts.PointSeriesLabel();
                        label.TextPattern = "{VP}";
                        series1.Label = label;
                        series1.DataSource = ds5.Tables[0];
                        series1.ArgumentScaleType = ScaleType.DateTime;
                        series1.ArgumentDataMember = "STTS_YM";
                        series1.ValueScaleType = ScaleType.Numerical;
                        series1.ValueDataMembers.AddRange(new string[] { "R_NUM" });
                        _with13.Series.Add(series1);

                        var _with14 = _with13.Legend;
                        _with14.Visible = true;
                        _with14.Direction = LegendDirection.BottomToTop;
                        _with14.MarkerMode = LegendMarkerMode.CheckBoxAndMarker;
                        _with14.Title.Alignment = StringAlignment.Near;

                        //가로축 레이블
                        var _with15 = ((XYDiagram)_with13.Diagram).AxisX.Label;
                        _with15.TextPattern = "{a:yyyy/MM월}";
                        var _with16 = ((XYDiagram)_with13.Diagram).AxisX;
                        _with16.Visible = true;

                        var _with17 = _with13.Legend.UseCheckBoxes = true;
                        Refresh();
                    }
                    else
                    {
                        CT_COMPANY.DataSource = null;
                        CT_COMPANY.Series.Clear();
                    }
                    #endregion

                }
                else if (TAB_MAIN.SelectedPageIndex == 6)
                {

                    #region 처리부서별 현황
                    // Department counts by month, plotted as one S1 line from R_NUM.
                    ds6 = DBMgr.GetDataSetDataMart("usp_ASCOSTEL_MPART_ANALYZE_CT_DEPT",
                        new string[] { "@P_FROM_DT", "@P_TO_DT", "@P_ITEM_CD", "@P_MODEL_CD", "@P_ITEMGRP_CD", "@P_YUMUSANG_DC"
                        , "@P_MGRP_CD", "@P_TREAT_STATUS", "@P_DEPT_CD", "@P_TYPE_CD" },
                        new string[] {DTP_END_FROM.Text.Trim(), DTP_END_TO.Text.Trim(), CBO_ITEM.EditValue?.ToString(), CBO_MODEL.EditValue?.ToString(),
                        CK_ITEMGRP.EditValue?.ToString(),CK_YUMUSANG.EditValue?.ToString(),
                        CK_MGRP.EditValue?.ToString(),CK_TREAT_STATUS.EditValue?.ToString(), CK_DEPT.EditValue?.ToString(), CK_COMPANY.EditValue?.ToString() });

                    if (ds6 != null && ds6.Tables[0] != null && ds6.Tables[0].Rows.Count > 0)
                    {
                        CT_DEPT.DataSource = null;
                        CT_DEPT.Series.Clear();
                        var _with13 = CT_DEPT;

                        var series1 = new Series("S1", ViewType.Line);
                        DevExpress.XtraCharts.LineSeriesView QdashedLineView = new DevExpress.XtraCharts.LineSeriesView();
                        QdashedLineView.Color = Color.FromArgb(146, 208, 80);
                        series1.View = QdashedLineView;
                        series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                        DevExpress.XtraCharts.PointSeriesLabel label = new DevExpress.XtraCharts.PointSeriesLabel();
                        label.TextPattern = "{VP}";
                        series1.Label = label;
                        series1.DataSource = ds6.Tables[0];
                        series1.ArgumentScaleType = ScaleType.DateTime;
                        series1.ArgumentDataMember = "STTS_YM";
                        series1.ValueScaleType = ScaleType.Numerical;
                        series1.ValueDataMembers.AddRange(new string[] { "R_NUM" });
                        _with13.Series.Add(series1);

                        var _with14 = _with13.Legend;
                        _with14.Visible = true;
                        _with14.Direction = LegendDirection.BottomToTop;
                        _with14.MarkerMode = LegendMarkerMode.CheckBoxAndMarker;
                        _with14.Title.Alignment = StringAlignment.Near;

                        //가로축 레이블
                        var _with15 = ((XYDiagram)_with13.Diagram).AxisX.Label;
                        _with15.TextPattern = "{a:yyyy/MM월}";
                        var _with16 = ((XYDiagram)_with13.Diagram).AxisX;
                        _with16.Visible = true;

                        var _with17 = _with13.Legend.UseCheckBoxes = true;
                        Refresh();
                    }
                    else
                    {
                        CT_DEPT.DataSource = null;
                        CT_DEPT.Series.Clear();
                    }
                    #endregion

                }
                else if(TAB_MAIN.SelectedPageIndex == 7)
                {


                    #region 기초데이터
                    // Unlike the chart branches, there is no null check on the dataset or its
                    // table; a zero-row result clears the grid.
                    DataSet ds7 = new DataSet();

                    // Same ten filters as the chart pages, but the rows go to GRID instead of a
                    // chart.
                    ds7 = DBMgr.GetDataSetDataMart("usp_ASCOSTEL_MPART_ANALYZE_RP_BASIS",
                        new string[] { "@P_FROM_DT", "@P_TO_DT", "@P_ITEM_CD", "@P_MODEL_CD", "@P_ITEMGRP_CD", "@P_YUMUSANG_DC"
                        , "@P_MGRP_CD", "@P_TREAT_STATUS", "@P_DEPT_CD", "@P_TYPE_CD" },
                        new string[] {DTP_END_FROM.Text.Trim(), DTP_END_TO.Text.Trim(), CBO_ITEM.EditValue?.ToString(), CBO_MODEL.EditValue?.ToString(),
                        CK_ITEMGRP.EditValue?.ToString(),CK_YUMUSANG.EditValue?.ToString(),
                        CK_MGRP.EditValue?.ToString(),CK_TREAT_STATUS.EditValue?.ToString(), CK_DEPT.EditValue?.ToString(), CK_COMPANY.EditValue?.ToString() });

                    // A null result throws here and the catch reports it; a result with no table
                    // throws on Tables[0] as well.
                    if (ds7.Tables[0].Rows.Count > 0)
                    {
                        // ColumnByFieldName returns null for a column without that FieldName.
                        // ITEMGRP_CD has no FieldName set in the designer, so that line throws,
                        // the catch shows the message, and the grid is never bound.
                        masterView.Columns.ColumnByFieldName("ROW_NUM").Width = 50;
                        masterView.Columns.ColumnByFieldName("RCP_NB").Width = 100;
                        masterView.Columns.ColumnByFieldName("TREAT_NB").Width = 100;
                        masterView.Columns.ColumnByFieldName("RCP_DTD").Width = 120;
                        masterView.Columns.ColumnByFieldName("TREAT_DTD").Width = 120;
                        masterView.Columns.ColumnByFieldName("ITEM_CD").Width = 100;
                        masterView.Columns.ColumnByFieldName("ITEM_NM").Width = 200;
                        masterView.Columns.ColumnByFieldName("ITEM_DC").Width = 200;
                        masterView.Columns.ColumnByFieldName("ITEMGRP_S_CD").Width = 100;
                        masterView.Columns.ColumnByFieldName("ACCT_FG").Width = 100;
                        masterView.Columns.ColumnByFieldName("ITEM_QT").Width = 100;
                        masterView.Columns.ColumnByFieldName("YUMUSANG_DC").Width = 100;
                        masterView.Columns.ColumnByFieldName("ITEMGRP_CD").Width = 140;
                        masterView.Columns.ColumnByFieldName("MODEL_NM").Width = 200;
                        masterView.Columns.ColumnByFieldName("TYPE_S_CD").Width = 200;
                        masterView.Columns.ColumnByFieldName("CHARGE_DEPT_NM").Width = 200;
                    

                        // Setting DataSource to null first forces the view to rebind even when the
                        // same table shape comes back.
                        GRID.DataSource = null;
                        // Binds the procedure's table as returned. ProcSearch never writes
                        // LBL_COUNT, so the count label stays as EDIT_CHANGING last left it.
                        GRID.DataSource = ds7.Tables[0];
                        GRID.Refresh();

                        // BestFitColumns runs after binding and overrides the fixed widths set
                        // above, sizing each column to its content.
                        masterView.BestFitColumns();
                    }
                    else
                    {
                        // An empty result unbinds GRID, but the column widths set on an earlier
                        // run stay on masterView.
                        GRID.DataSource = null;
                    }
                        
                    #endregion
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
        }
        #endregion

        #region 기초데이터 다운로드
        /// <summary>
        /// Passes 1, this control's Name, a local timestamp and the spreadsheet control to
        /// GoogleSheet.processRun. EDIT_CHANGING empties SHEET_CONTROLLER, so what it holds at that
        /// moment depends on the last filter change.
        /// </summary>
        private void BTN_DOWNLOAD_Click(object sender, EventArgs e)
        {
            // The file name uses hh (12-hour clock) with no AM/PM, so downloads made at the same
            // hour morning and evening produce the same timestamp. No designer control is wired to
            // this handler.
            GoogleSheet.processRun(1, this.Name, DateTime.Now.ToString("yyyyMMdd-hhmmss"), SHEET_CONTROLLER);
        }
        #endregion

        #region Events
        /// <summary>
        /// Runs a full search on every checked-item change of the five filter combos, so ticking
        /// several items issues several queries. It first clears the hidden spreadsheet's used
        /// range and the count box so an export cannot carry data from the previous filter.
        /// </summary>
        private void EDIT_CHANGING(object sender, EventArgs e)
        {
            // GetDataRange on an empty worksheet is left to the spreadsheet library; the date,
            // item, model and status editors do not trigger this handler.
            SHEET_CONTROLLER.ActiveWorksheet.Clear(SHEET_CONTROLLER.ActiveWorksheet.GetDataRange());
            // The count label is emptied before the new search, and nothing in this file fills it
            // again.
            LBL_COUNT.Text = "";
            // Searches only the selected page, so a filter change leaves the other pages showing
            // results for the old filters.
            ProcSearch();
        }

        /// <summary>
        /// Intentionally empty; CT_MONTH keeps its Click subscription, but charts rely on tooltips
        /// and built-in diagram scroll, zoom and refresh, so clicking any other element does
        /// nothing.
        /// </summary>
        private void CHART_MAIN_Click(object sender, EventArgs e)
        {
            // 차트의 경우 show formed tooltip 기능 사용으로 인해 tooltip을 제외한 element click시, 다이어그램 기능(scroll,zoom,refresh 등) 제외하고는 아무런 기능 없음
        }

        /// <summary>
        /// Runs only for CT_MODEL's crosshair; the other charts keep their crosshair axis labels.
        /// </summary>
        private void CT_MODEL_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            // Hides the axis label that the crosshair would draw on CT_MODEL; the crosshair lines
            // themselves stay.
            e.CrosshairAxisLabelOptions.Visible = false;
        }

        /// <summary>
        /// Toggles only CT_MODEL's legend; the legends of the other charts are unaffected.
        /// </summary>
        private void BTN_LEGEND_HIDE_Click(object sender, EventArgs e)
        {
            // The button state lives only in its text. The designer text differs from both texts
            // set here, so the first click always hides the legend.
            if(BTN_LEGEND_HIDE.Text != "범례 보기")
            {
                CT_MODEL.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
                BTN_LEGEND_HIDE.Text = "범례 보기";
            }
            else
            {
                // Showing the legend again puts the hide text back on the button, so the next
                // click hides it.
                CT_MODEL.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
                BTN_LEGEND_HIDE.Text = "범례 숨기기";
            }
        }

        #endregion

        #region LookUp Form
        /// <summary>
        /// Handles the buttons of the item lookup; any button other than index 1 falls through and
        /// does nothing here.
        /// </summary>
        private void CBO_ITEM_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 1 is the Combo button, since the designer adds Delete at index 0, so opening
            // the dropdown re-queries the item list each time.
            if (e.Button.Index == 1) //조회버튼 클릭시
            {
                // Repeats Set_ComboBox's item query and bindings exactly, and this handler catches
                // no exception from the query.
                DataSet ds = DBMgr.GetDataSet("USP_XTRAGRID_CMXX", new string[] { "@P_SPGUBN", "@P_VALUE" }, new string[] { "ITEM","" });
                CBO_ITEM.Properties.DataSource = ds.Tables[0];
                CBO_ITEM.Properties.ValueMember = ds.Tables[0].Columns[0].ToString();
                CBO_ITEM.Properties.DisplayMember = ds.Tables[0].Columns[2].ToString();

            }
        }

        /// <summary>
        /// Same reload as the item editor, for the model list, on the Combo button at index 1.
        /// </summary>
        private void lookUpEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1) //조회버튼 클릭시
            {
                // Mirrors the model query in Set_ComboBox; keep the column positions in both
                // places the same.
                DataSet ds = DBMgr.GetDataSet("USP_XTRAGRID_CMXX", new string[] { "@P_SPGUBN", "@P_VALUE" }, new string[] { "TSC_EQMT","" });
                CBO_MODEL.Properties.DataSource = ds.Tables[0];
                CBO_MODEL.Properties.ValueMember = ds.Tables[0].Columns[0].ToString();
                CBO_MODEL.Properties.DisplayMember = ds.Tables[0].Columns[2].ToString();

            }
        }
        #endregion

    }
}
