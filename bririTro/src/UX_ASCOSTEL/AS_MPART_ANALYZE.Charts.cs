/*
 * Aggregates the rows of the table dt into seven DevExpress charts. One chart shows totals by
 * adjusted month; the others break each month down by item group, item code, model, the 무상/유상
 * split, TYPE_S_CD and department. Every query skips rows whose TREAT_DTD is null and moves a row
 * into the next month when its day is 21 or later. Every chart except the model chart sums
 * ITEM_QT; the model chart counts rows, and only for the top models chosen through CBO_STANDARD.
 * Charts keyed by "yyyy/MM" strings use qualitative axes, while line charts use first-of-month
 * DateTime arguments with the X range clamped to the data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MPART_ANALYZE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Rebuilds all seven charts from dt on each call, reading CBO_STANDARD only for the model
        /// chart. The body has no await, so it runs to the end synchronously before the returned
        /// Task completes.
        /// </summary>
        private async Task SETCHART()
        {
            // Layout of all seven charts stays suspended while series are cleared and refilled.
            // The matching ResumeLayout calls at the end must remain paired with these.
            CT_MONTH.SuspendLayout();
            CT_MGRP.SuspendLayout();
            CT_ITEMGRP.SuspendLayout();
            CT_MODEL.SuspendLayout();
            CT_YUMUSANG.SuspendLayout();
            CT_COMPANY.SuspendLayout();
            CT_DEPT.SuspendLayout();

            // 기준 날짜 처리 (21일 이상이면 다음 달로 계산)
            Func<DateTime, string> GetCustomMonth = date => (date.Day >= 21 ? date.AddMonths(1) : date).ToString("yyyy/MM");

            // 특정 날짜를 21일 기준으로 다음달 변환된 날짜로 반환 (연-월만)
            Func<DateTime, DateTime> GetCustomMonthDate = date =>
            {
                // Example: the 21st of a month lands in the following month and the 20th stays in
                // its own. AddMonths also rolls December into January of the next year. Day 31
                // turns into the next month's last day, but only the year and month are kept.
                DateTime adjusted = date.Day >= 21 ? date.AddMonths(1) : date;
                // Fixing the day to 1 gives every row of one adjusted month an identical DateTime
                // key, so GroupBy merges them and each series gets one point per month.
                return new DateTime(adjusted.Year, adjusted.Month, 1);  // 연-월만 반환
            };

            // for 월간 그래프

            // 21일을 기준으로 월을 계산

            var monthlyCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .Select(row => new { row, date = Convert.ToDateTime(row["TREAT_DTD"]) })
                .Select(x => new { x.row, customMonth = GetCustomMonth(x.date) })
                .GroupBy(x => x.customMonth)
                .OrderBy(g => g.Key)
                .Select(g => new { Month = g.Key, Count = g.Sum(r => Convert.ToInt32(r.row["ITEM_QT"])) });

            // 차트 시리즈 초기화
            CT_MONTH.Series[0].Points.Clear();
            // Arguments are "yyyy/MM" strings, and Qualitative shows them as categories in
            // insertion order. That order is chronological because the keys are year-first and
            // zero-padded and were sorted above. Series[0] must already exist from the chart's
            // setup, since it is only cleared here. Convert.ToInt32 throws InvalidCastException on
            // a null ITEM_QT, so every dated row needs a quantity.
            CT_MONTH.Series[0].ArgumentScaleType = ScaleType.Qualitative;

            // 차트에 데이터 추가
            foreach (var item in monthlyCount)
                CT_MONTH.Series[0].Points.Add(new SeriesPoint(item.Month, new double[] { item.Count }));

            // for 품목군별 월간 그래프

            // 21일을 기준으로 월을 계산
            var mGRPCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .Select(row => new { row, date = Convert.ToDateTime(row["TREAT_DTD"]) })
                .Select(x => new { x.row, customMonth = GetCustomMonthDate(x.date) })  // 21일 기준 변환된 날짜
                .Select(x => new { x.row, x.customMonth, mgrp = ConvertX.ToString(x.row["ITEMGRP_S_CD"]) })
                .GroupBy(x => new { x.customMonth, x.mgrp }, x => x.row)
                .OrderBy(g => g.Key.customMonth)
                .Select(g => new
                {
                    Month = g.Key.customMonth,
                    MonthText = g.Key.customMonth.ToString("yyyy-MM"),
                    MGRP = g.Key.mgrp,
                    Count = g.Sum(r => Convert.ToInt32(r["ITEM_QT"]))
                });

            // 차트 시리즈 초기화
            CT_MGRP.Series.Clear();

            // 품목군별로 그룹화
            var mGRPGroups = mGRPCount.GroupBy(x => x.MGRP).OrderBy(x => x.Key);

            // Builds one line series per ITEMGRP_S_CD value, in ascending key order. Each series
            // holds a point only for months in which that value has rows; a month with no rows
            // gets no point, not a zero.
            foreach (var mgrpGroup in mGRPGroups)
            {
                // Point labels use the #,##0 pattern, so a sum of 1500 shows with a group
                // separator, for example 1,500 in an English culture.
                Series series = new Series(mgrpGroup.Key, ViewType.Line)
                {
                    LabelsVisibility = DevExpress.Utils.DefaultBoolean.True,
                    Label = { TextPattern = "{V:#,##0}" }
                };

                // A series with only one month has no line segment to draw, so the circle marker
                // set here is what makes its single point visible.
                if (series.View is LineSeriesView lineView)
                {
                    lineView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
                    lineView.LineMarkerOptions.Size = 10;
                    lineView.LineMarkerOptions.Kind = MarkerKind.Circle;
                }

                // Points are added in month order so each line runs left to right across the
                // DateTime axis.
                foreach (var point in mgrpGroup.OrderBy(x => x.Month))
                {
                    series.Points.Add(new SeriesPoint(point.Month, new double[] { point.Count }));
                }

                CT_MGRP.Series.Add(series);
            }

            // mGRPCount is a deferred query, so Any, Min and Max each run it again over dt. Any
            // comes first because Min and Max throw InvalidOperationException on an empty
            // sequence. The range runs from the earliest to the latest first-of-month key,
            // measured and aligned by month.
            if (CT_MGRP.Diagram is XYDiagram Sympdiagram && mGRPCount.Any())
            {
                ((XYDiagram)CT_MGRP.Diagram).AxisX.WholeRange.SetMinMaxValues(
                    mGRPCount.Min(x => x.Month),
                    mGRPCount.Max(x => x.Month)
                );
                ((XYDiagram)CT_MGRP.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Month;
                ((XYDiagram)CT_MGRP.Diagram).AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Month;
            }

            // The legend shows one entry per series, named by its grouping key, at the top right.
            CT_MGRP.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            CT_MGRP.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
            CT_MGRP.Legend.AlignmentVertical = LegendAlignmentVertical.Top;

            // Clearing before adding keeps exactly one title however many times the charts are
            // rebuilt.
            CT_MGRP.Titles.Clear();
            CT_MGRP.Titles.Add(new ChartTitle { Text = "자재품목군별 월간 소요자재" });
            // Crosshair labels appear only for the series nearest the cursor in the focused pane.
            // Their text is then rewritten by the handler below.
            CT_MGRP.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            CT_MGRP.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowForNearestSeries;
            CT_MGRP.CrosshairOptions.ShowOnlyInFocusedPane = true;

            // 툴팁 처리
            CT_MGRP.CustomDrawCrosshair += (sender, e) =>
            {
                // Elements without a SeriesPoint keep their default text. Every other label
                // becomes the series name followed by the point's first value.
                foreach (var group in e.CrosshairElementGroups)
                    foreach (var toolTip in group.CrosshairElements)
                        if (toolTip.SeriesPoint != null)
                        {
                            string SeriesText = toolTip.Series.Name;
                            double SeriesPointText = toolTip.SeriesPoint.Values[0];
                            // The value uses default double formatting, so a sum of 1500 in series
                            // A reads "A: 1500" here while its point label shows the grouped form.
                            toolTip.LabelElement.Text = $"{SeriesText}: {SeriesPointText}";
                        }
            };

            // 차트 다시 그리기
            CT_MGRP.Refresh();

            // for 자재 품목군별 건수

            CT_ITEMGRP.Series.Clear();

            // Step 1: 21일 기준으로 월별 데이터 집계
            var itemCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .Select(row => new { row, date = Convert.ToDateTime(row["TREAT_DTD"]) })
                .Select(x => new { x.row, customMonth = GetCustomMonth(x.date), category = ConvertX.ToString(x.row["ITEMGRP_CD"]) })
                .GroupBy(x => new { x.customMonth, x.category }, x => x.row) // 21일 기준 날짜와 품목 그룹 유지
                .OrderBy(g => g.Key.customMonth)
                .ThenBy(g => g.Key.category)
                .Select(g => new
                {
                    Month = g.Key.customMonth,
                    Category = g.Key.category,
                    Count = g.Sum(r => Convert.ToInt32(r["ITEM_QT"]))
                });

            // Step 2: 유니크한 카테고리 목록 확보
            List<string> categories = itemCount.Select(x => x.Category).Distinct().ToList();

            // Step 3: 각 카테고리에 대해 시리즈 생성
            foreach (var category in categories)
            {
                // Each distinct ITEMGRP_CD becomes one bar series with string month arguments on a
                // qualitative scale. Sums under this key can differ from the ITEMGRP_S_CD chart
                // above, which groups the same rows by another column.
                Series series = new Series(category.ToString(), ViewType.Bar);
                series.ArgumentScaleType = ScaleType.Qualitative;

                series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                series.Label.TextPattern = "{V:#,##0}";

                // Month 기준 정렬 추가
                foreach (var month in itemCount.Select(x => x.Month).Distinct().OrderBy(x => x))
                {
                    // Every series gets a point for every month, filled with 0 where a code has no
                    // rows, so the bars line up on the same categories. Example: if month X has
                    // A=5 and month Y only B=3, series A gets X:5 and Y:0, and series B gets X:0
                    // and Y:3. Each lookup runs itemCount again.
                    int value = itemCount.FirstOrDefault(x => x.Month == month && x.Category == category)?.Count ?? 0;
                    series.Points.Add(new SeriesPoint(month, new double[] { value }));
                }

                CT_ITEMGRP.Series.Add(series);
            }

            CT_ITEMGRP.RefreshData();

            // for 모델별 월간 처리건수 

            // CBO_STANDARD 값에 따라 상위 몇 개를 결정
            int topCount = 0;
            // The text of the combo's EditValue sets how many models to keep. Only the four exact
            // strings below map to a limit.
            string standardText = ConvertX.ToString(CBO_STANDARD.EditValue);
            switch (standardText)
            {
                case "상위 10":
                    topCount = 10;
                    break;
                case "상위 30":
                    topCount = 30;
                    break;
                case "상위 50":
                    topCount = 50;
                    break;
                case "상위 100":
                    topCount = 100;
                    break;
                default:
                    // Any other text falls through to here, and Take with int.MaxValue keeps every
                    // model.
                    topCount = int.MaxValue;
                    break;
            }

            // 상위 topCount개 모델 추출
            List<string> topModels = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .GroupBy(row => ConvertX.ToString(row["MODEL_NM"]))
                .OrderByDescending(g => g.Count())
                .Select(g => g.Key)
                .Take(topCount)
                .ToList();

            // 21일 기준으로 월을 계산
            var modelCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value && topModels.Contains(ConvertX.ToString(row["MODEL_NM"])))
                .Select(row => new { row, date = Convert.ToDateTime(row["TREAT_DTD"]) })
                .Select(x => new { x.row, customMonth = GetCustomMonthDate(x.date) })  // 21일 기준 변환된 날짜
                .Select(x => new { x.row, x.customMonth, model = ConvertX.ToString(x.row["MODEL_NM"]) })
                .GroupBy(x => new { x.customMonth, x.model }, x => x.row)
                .OrderBy(g => g.Key.customMonth)
                .Select(g => new
                {
                    Month = g.Key.customMonth,
                    MonthText = g.Key.customMonth.ToString("yyyy-MM"),
                    Model = g.Key.model,
                    Count = g.Count()
                });

            // 차트 시리즈 초기화
            CT_MODEL.Series.Clear();

            // 모델별로 그룹화
            var modelGroups = modelCount.GroupBy(x => x.Model).OrderBy(x => x.Key);
            // Models are ranked by their number of dated rows, not by ITEM_QT, and modelCount
            // likewise counts rows per model and month. This chart therefore shows row counts
            // where the others show quantity sums. Only models in topModels reach these series.
            foreach (var modelGroup in modelGroups)
            {
                // Among the line charts built here, only these model series turn on
                // ToolTipEnabled.
                Series series = new Series(modelGroup.Key, ViewType.Line)
                {
                    LabelsVisibility = DevExpress.Utils.DefaultBoolean.True,
                    Label = { TextPattern = "{V:#,##0}" },
                    ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True
                };

                if (series.View is LineSeriesView lineView)
                {
                    lineView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
                    lineView.LineMarkerOptions.Size = 10;
                    lineView.LineMarkerOptions.Kind = MarkerKind.Circle;
                }

                foreach (var point in modelGroup.OrderBy(x => x.Month))
                {
                    series.Points.Add(new SeriesPoint(point.Month, new double[] { point.Count }));
                }

                CT_MODEL.Series.Add(series);
            }

            // Uses the same guard as CT_MGRP: the axis is left untouched when no top-model rows
            // exist. Otherwise the X range spans the earliest to the latest first-of-month key.
            if (CT_MODEL.Diagram is XYDiagram Mdiagram && modelCount.Any())
            {
                ((XYDiagram)CT_MODEL.Diagram).AxisX.WholeRange.SetMinMaxValues(
                    modelCount.Min(x => x.Month),
                    modelCount.Max(x => x.Month)
                );
                ((XYDiagram)CT_MODEL.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Month;
                ((XYDiagram)CT_MODEL.Diagram).AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Month;
            }

            CT_MODEL.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            CT_MODEL.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
            CT_MODEL.Legend.AlignmentVertical = LegendAlignmentVertical.Top;

            CT_MODEL.Titles.Clear();
            // The title repeats the raw combo text, so a value that fell through to the default,
            // and thus selected all models, appears here as it stands.
            CT_MODEL.Titles.Add(new ChartTitle { Text = "모델별 월간 처리 건수 : " + standardText });
            CT_MODEL.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            CT_MODEL.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowForNearestSeries;
            CT_MODEL.CrosshairOptions.ShowOnlyInFocusedPane = true;

            // 툴팁 처리
            CT_MODEL.CustomDrawCrosshair += (sender, e) =>
            {
                foreach (var group in e.CrosshairElementGroups)
                    foreach (var toolTip in group.CrosshairElements)
                        if (toolTip.SeriesPoint != null)
                        {
                            string SeriesText = toolTip.Series.Name;
                            double SeriesPointText = toolTip.SeriesPoint.Values[0];
                            toolTip.LabelElement.Text = $"{SeriesText}: {SeriesPointText}";
                        }
            };

            // 차트 다시 그리기
            CT_MODEL.Refresh();

            // for 유무상별 월간 처리 건수

            var yumusangCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .Select(row => new { row, date = Convert.ToDateTime(row["TREAT_DTD"]) })
                .Select(x => new { x.row, customMonth = GetCustomMonth(x.date), category = ConvertX.ToString(x.row["YUMUSANG_DC"]) })
                .GroupBy(x => new { x.customMonth, x.category }, x => x.row)
                .OrderBy(g => g.Key.customMonth)
                .ThenBy(g => g.Key.category)
                .Select(g => new
                {
                    Month = g.Key.customMonth,
                    Category = g.Key.category,
                    Count = g.Sum(r => Convert.ToInt32(r["ITEM_QT"]))
                });

            // 차트 시리즈 초기화
            CT_YUMUSANG.Series[0].Points.Clear();
            // CT_YUMUSANG needs two preconfigured series. Index 0 receives the 무상 sums and index 1
            // the 유상 sums, each keyed by "yyyy/MM" strings.
            CT_YUMUSANG.Series[0].ArgumentScaleType = ScaleType.Qualitative;

            CT_YUMUSANG.Series[1].Points.Clear();
            CT_YUMUSANG.Series[1].ArgumentScaleType = ScaleType.Qualitative;

            // 차트에 데이터 추가
            foreach (var group in yumusangCount.GroupBy(x => x.Month))
            {
                // Grouping by Month keeps yumusangCount's chronological order, since GroupBy
                // yields groups in the order their keys first appear.
                string month = group.Key;
                // Only these two exact category strings are read, so rows with any other
                // YUMUSANG_DC value are left off the chart. A missing category gives 0. Example: a
                // month with only 유상 = 7 adds 0 to series 0 and 7 to series 1.
                int musang = group.FirstOrDefault(x => x.Category == "무상")?.Count ?? 0;
                int yusang = group.FirstOrDefault(x => x.Category == "유상")?.Count ?? 0;

                CT_YUMUSANG.Series[0].Points.Add(new SeriesPoint(month, new double[] { musang }));
                CT_YUMUSANG.Series[1].Points.Add(new SeriesPoint(month, new double[] { yusang }));
            }

            // for 운영사업자별 월간 

            // 21일을 기준으로 월을 계산
            var companyCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .Select(row => new { row, date = Convert.ToDateTime(row["TREAT_DTD"]) })
                .Select(x => new { x.row, customMonth = GetCustomMonthDate(x.date) })  // 21일 기준 변환된 날짜
                .Select(x => new { x.row, x.customMonth, company = ConvertX.ToString(x.row["TYPE_S_CD"]) })
                .GroupBy(x => new { x.customMonth, x.company }, x => x.row)
                .OrderBy(g => g.Key.customMonth)
                .Select(g => new
                {
                    Month = g.Key.customMonth,
                    MonthText = g.Key.customMonth.ToString("yyyy-MM"),
                    Company = g.Key.company,
                    Count = g.Sum(r => Convert.ToInt32(r["ITEM_QT"]))
                });

            // 차트 시리즈 초기화
            CT_COMPANY.Series.Clear();

            // 사업자별로 그룹화
            var companyGroups = companyCount.GroupBy(x => x.Company).OrderBy(x => x.Key);
            // Builds the same line chart as for item groups, here keyed on TYPE_S_CD and summing
            // ITEM_QT per adjusted month.
            foreach (var companyGroup in companyGroups)
            {
                Series series = new Series(companyGroup.Key, ViewType.Line)
                {
                    LabelsVisibility = DevExpress.Utils.DefaultBoolean.True,
                    Label = { TextPattern = "{V:#,##0}" }
                };

                if (series.View is LineSeriesView lineView)
                {
                    lineView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
                    lineView.LineMarkerOptions.Size = 10;
                    lineView.LineMarkerOptions.Kind = MarkerKind.Circle;
                }

                foreach (var point in companyGroup.OrderBy(x => x.Month))
                {
                    series.Points.Add(new SeriesPoint(point.Month, new double[] { point.Count }));
                }

                CT_COMPANY.Series.Add(series);
            }

            // Skipped when companyCount is empty; otherwise it clamps the axis to the first and
            // last month present.
            if (CT_COMPANY.Diagram is XYDiagram Comdiagram && companyCount.Any())
            {
                ((XYDiagram)CT_COMPANY.Diagram).AxisX.WholeRange.SetMinMaxValues(
                    companyCount.Min(x => x.Month),
                    companyCount.Max(x => x.Month)
                );
                ((XYDiagram)CT_COMPANY.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Month;
                ((XYDiagram)CT_COMPANY.Diagram).AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Month;
            }

            // Each TYPE_S_CD series gets its own legend entry at the top right.
            CT_COMPANY.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            CT_COMPANY.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
            CT_COMPANY.Legend.AlignmentVertical = LegendAlignmentVertical.Top;

            CT_COMPANY.Titles.Clear();
            CT_COMPANY.Titles.Add(new ChartTitle { Text = "운영사업자별 월간 소요자재" });
            CT_COMPANY.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            CT_COMPANY.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowForNearestSeries;
            CT_COMPANY.CrosshairOptions.ShowOnlyInFocusedPane = true;

            // 툴팁 처리
            CT_COMPANY.CustomDrawCrosshair += (sender, e) =>
            {
                // Rewrites crosshair text to "name: value" in the same way as the other line
                // charts.
                foreach (var group in e.CrosshairElementGroups)
                    foreach (var toolTip in group.CrosshairElements)
                        if (toolTip.SeriesPoint != null)
                        {
                            string SeriesText = toolTip.Series.Name;
                            double SeriesPointText = toolTip.SeriesPoint.Values[0];
                            toolTip.LabelElement.Text = $"{SeriesText}: {SeriesPointText}";
                        }
            };

            // 차트 다시 그리기
            CT_COMPANY.Refresh();

            // for 부서별 월간 

            // 21일을 기준으로 월을 계산
            var deptCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .Select(row => new { row, date = Convert.ToDateTime(row["TREAT_DTD"]) })
                .Select(x => new { x.row, customMonth = GetCustomMonthDate(x.date) })  // 21일 기준 변환된 날짜
                .Select(x => new { x.row, x.customMonth, dept = ConvertX.ToString(x.row["CHARGE_DEPT_NM"]) })
                .GroupBy(x => new { x.customMonth, x.dept }, x => x.row)
                .OrderBy(g => g.Key.customMonth)
                .Select(g => new
                {
                    Month = g.Key.customMonth,
                    MonthText = g.Key.customMonth.ToString("yyyy-MM"),
                    Dept = g.Key.dept,
                    Count = g.Sum(r => Convert.ToInt32(r["ITEM_QT"]))
                });

            // 차트 시리즈 초기화
            CT_DEPT.Series.Clear();

            // 부서별로 그룹화
            var deptGroups = deptCount.GroupBy(x => x.Dept).OrderBy(x => x.Key);
            // Department series follow the same build, keyed on CHARGE_DEPT_NM, with months
            // lacking rows left without a point.
            foreach (var deptGroup in deptGroups)
            {
                Series series = new Series(deptGroup.Key, ViewType.Line)
                {
                    LabelsVisibility = DevExpress.Utils.DefaultBoolean.True,
                    Label = { TextPattern = "{V:#,##0}" }
                };

                if (series.View is LineSeriesView lineView)
                {
                    lineView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
                    lineView.LineMarkerOptions.Size = 10;
                    lineView.LineMarkerOptions.Kind = MarkerKind.Circle;
                }

                foreach (var point in deptGroup.OrderBy(x => x.Month))
                {
                    series.Points.Add(new SeriesPoint(point.Month, new double[] { point.Count }));
                }

                CT_DEPT.Series.Add(series);
            }

            // Guarded the same way, because Min and Max on an empty deptCount would throw.
            if (CT_DEPT.Diagram is XYDiagram diagram && deptCount.Any())
            {
                ((XYDiagram)CT_DEPT.Diagram).AxisX.WholeRange.SetMinMaxValues(
                    deptCount.Min(x => x.Month),
                    deptCount.Max(x => x.Month)
                );
                ((XYDiagram)CT_DEPT.Diagram).AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Month;
                ((XYDiagram)CT_DEPT.Diagram).AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Month;
            }

            CT_DEPT.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            CT_DEPT.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
            CT_DEPT.Legend.AlignmentVertical = LegendAlignmentVertical.Top;

            CT_DEPT.Titles.Clear();
            // Clearing before adding keeps a single title on this chart as well.
            CT_DEPT.Titles.Add(new ChartTitle { Text = "부서별 월간 소요자재" });
            CT_DEPT.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            CT_DEPT.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowForNearestSeries;
            CT_DEPT.CrosshairOptions.ShowOnlyInFocusedPane = true;

            // 툴팁 처리
            CT_DEPT.CustomDrawCrosshair += (sender, e) =>
            {
                // Replaces default crosshair text with the department name and its raw summed
                // quantity.
                foreach (var group in e.CrosshairElementGroups)
                    foreach (var toolTip in group.CrosshairElements)
                        if (toolTip.SeriesPoint != null)
                        {
                            string SeriesText = toolTip.Series.Name;
                            double SeriesPointText = toolTip.SeriesPoint.Values[0];
                            toolTip.LabelElement.Text = $"{SeriesText}: {SeriesPointText}";
                        }
            };

            // 차트 다시 그리기
            CT_DEPT.Refresh();

            // Resumes the charts in the order they were suspended, after every chart's series and
            // axes are set.
            CT_MONTH.ResumeLayout();
            CT_MGRP.ResumeLayout();
            CT_ITEMGRP.ResumeLayout();
            CT_MODEL.ResumeLayout();
            CT_YUMUSANG.ResumeLayout();
            CT_COMPANY.ResumeLayout();
            CT_DEPT.ResumeLayout();
        }
    }
}
