/*
 * Rebuilds seven DevExpress charts from the rows in dt. Only rows with a TREAT_DTD value are
 * counted, and each is assigned to a month that runs from the 21st of the previous month to the
 * 20th of the named month. The month chart and item-group chart use a "yyyy/MM" string from
 * GetCustomMonth as a qualitative argument. The model, symptom, company and department charts
 * repeat the same cutoff inline and turn it into a first-of-month DateTime, so their X axes can
 * use a monthly date scale. The paid/free chart fills four fixed series, while the others create
 * one series per distinct column value, and the model chart is limited to the most frequent
 * ITEM_NM values chosen through CBO_STANDARD. All seven charts are suspended before any rebuilding
 * and resumed only after the last one is filled.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using bririTro.UX_ASCOSTEL;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREAT_ANALYZE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each chart section clears the points, series or titles drawn by the previous call before
        /// adding new ones, so calling this again after dt changes replaces the chart contents
        /// rather than appending to them.
        /// </summary>
        async Task SETCHART()
        {
            // 차트 업데이트 전 SuspendLayout
            CT_MONTH.SuspendLayout();
            CT_YUMUSANG.SuspendLayout();
            CT_ITEMGRP.SuspendLayout();
            CT_MODEL.SuspendLayout();
            CT_SYMPTOM.SuspendLayout();
            CT_COMPANY.SuspendLayout();
            CT_DEPT.SuspendLayout();

            // 사용자 정의 월 계산 함수
            Func<DateTime, string> GetCustomMonth = date =>
            {
                // A day of 21 or later moves the date one month ahead before formatting, so the
                // 21st through month end count toward the next month. AddMonths rolls the year
                // too, so a late-December date becomes January of the next year. When the next
                // month is shorter, AddMonths clamps the day, which does not change the resulting
                // month. Zero-padded "yyyy/MM" strings sort alphabetically in chronological order,
                // which every OrderBy on these strings below relies on.
                return (date.Day >= 21 ? date.AddMonths(1) : date).ToString("yyyy/MM");
            };

            //월 연도 기준 처리건수
            var monthlyCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .Select(row => new { row, date = Convert.ToDateTime(row["TREAT_DTD"]) })
                .GroupBy(c => GetCustomMonth(c.date), (month, group) => new
                {
                    Month = month,
                    Count = group.Count()
                })
                .OrderBy(g => g.Month);

            // 기존 시리즈 초기화
            CT_MONTH.Series[0].Points.Clear();
            // A qualitative scale treats each month string as its own category rather than a date,
            // so only months produced by the query get a place on the axis.
            CT_MONTH.Series[0].ArgumentScaleType = ScaleType.Qualitative;

            // monthlyCount is sorted by the month string, so points are added chronologically. A
            // month with no dated rows is absent, not shown as zero.
            foreach (var item in monthlyCount)
            {
                // Each point carries one value: the number of dated rows whose custom month equals
                // item.Month.
                CT_MONTH.Series[0].Points.Add(new SeriesPoint(item.Month, new double[] { item.Count }));
            }

            //유무상 기준
            var yumusangCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .Select(row => new
                {
                    row,
                    date = Convert.ToDateTime(row["TREAT_DTD"])
                })
                .Select(c => new
                {
                    c,
                    category = (c.row["YUSANG_SPECIAL"] == DBNull.Value ||
                        ConvertX.ToString(c.row["YUSANG_SPECIAL"]) == "")
                            // YUSANG_SPECIAL 값이 null 또는 공백일 경우 YUMUSANG_CD 값 사용
                            ? ConvertX.ToString(c.row["YUMUSANG_CD"])
                            : ConvertX.ToString(c.row["YUSANG_SPECIAL"])
                })
                .GroupBy(c => new
                {
                    Month = GetCustomMonth(c.c.date),
                    Category = c.category
                })
                .Select(g => new
                {
                    Month = g.Key.Month,
                    Category = g.Key.Category,
                    Count = g.Count()
                })
                .OrderBy(g => g.Month).ThenBy(g => g.Category);

            // 기존 시리즈 초기화
            CT_YUMUSANG.Series[0].Points.Clear();
            // All four series are reset together because the loop below adds exactly one point to
            // each of them for every month.
            CT_YUMUSANG.Series[0].ArgumentScaleType = ScaleType.Qualitative;
            CT_YUMUSANG.Series[1].Points.Clear();
            CT_YUMUSANG.Series[1].ArgumentScaleType = ScaleType.Qualitative;
            CT_YUMUSANG.Series[2].Points.Clear();
            CT_YUMUSANG.Series[2].ArgumentScaleType = ScaleType.Qualitative;
            CT_YUMUSANG.Series[3].Points.Clear();
            CT_YUMUSANG.Series[3].ArgumentScaleType = ScaleType.Qualitative;

            // Regrouping by month keeps the months in the sorted order of yumusangCount, because
            // Enumerable.GroupBy yields groups in the order their keys first appear.
            foreach (var group in yumusangCount.GroupBy(x => x.Month))
            {
                // The same month string is the argument for all four points added below, which
                // keeps the four series aligned on identical categories.
                string month = group.Key;

                // 각 카테고리 값 찾기 (null일 경우 0으로 설정)
                int musang = group.FirstOrDefault(x => x.Category == "무상")?.Count ?? 0;
                // Only these four category strings are charted, so rows whose YUSANG_SPECIAL, or
                // fallback YUMUSANG_CD, holds any other value are grouped but never drawn. A
                // category absent from a month makes FirstOrDefault return null, and ?? turns that
                // into 0. For example, a month with 3 무상 rows and nothing else gives points 3, 0,
                // 0, 0.
                int yusang = group.FirstOrDefault(x => x.Category == "유상")?.Count ?? 0;
                int specialMusang = group.FirstOrDefault(x => x.Category == "특별무상")?.Count ?? 0;
                int specialYusang = group.FirstOrDefault(x => x.Category == "특별유상")?.Count ?? 0;

                // 각 시리즈에 데이터 추가
                CT_YUMUSANG.Series[0].Points.Add(new SeriesPoint(month, new double[] { musang }));
                // Series index fixes the category: 0 is 무상, 1 유상, 2 특별무상, 3 특별유상. Changing the
                // order or number of series in CT_YUMUSANG changes what each one shows, and fewer
                // than four series makes these indexes fail.
                CT_YUMUSANG.Series[1].Points.Add(new SeriesPoint(month, new double[] { yusang }));
                CT_YUMUSANG.Series[2].Points.Add(new SeriesPoint(month, new double[] { specialMusang }));
                CT_YUMUSANG.Series[3].Points.Add(new SeriesPoint(month, new double[] { specialYusang }));
            }

            // 기존 시리즈 초기화
            CT_ITEMGRP.Series.Clear();

            // Groups dated rows by custom month and ITEMGRP_CD, sorted by month and then by group
            // code. The query is deferred, so the Select, Distinct and FirstOrDefault calls below
            // each run it again over dt.
            var itemCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .Select(row => new { row, date = Convert.ToDateTime(row["TREAT_DTD"]) })
                .Select(c => new
                {
                    c,
                    category = ConvertX.ToString(c.row["ITEMGRP_CD"])
                })
                .GroupBy(c => new { Month = GetCustomMonth(c.c.date), Category = c.category })
                .Select(g => new
                {
                    Month = g.Key.Month,
                    Category = g.Key.Category,
                    Count = g.Count()
                })
                .OrderBy(g => g.Month).ThenBy(g => g.Category); // 월 -> Category 순으로 정렬

            // categories holds one entry per ITEMGRP_CD value found among dated rows, and its
            // order decides the order in which bar series are added to CT_ITEMGRP.
            var categories = itemCount.Select(x => x.Category).Distinct().ToList();

            // 기존 시리즈 초기화
            CT_ITEMGRP.Series.Clear();

            foreach (var category in categories)
            {
                // Unlike CT_YUMUSANG, series here are created at run time, one bar series per item
                // group named by its code, because the number of groups depends on the data.
                Series series = new Series(category.ToString(), ViewType.Bar);
                // Qualitative arguments match the string months used below, so every series places
                // the same month labels on the same categories.
                series.ArgumentScaleType = ScaleType.Qualitative;

                // LabelsVisibility 속성을 true로 설정해 레이블이 표시되도록 합니다.
                series.LabelsVisibility = DefaultBoolean.True;

                // 원하는 레이블 포맷을 설정합니다.
                series.Label.TextPattern = "{V:#,##0}"; // 단순 숫자 형식

                // Every series gets a point for every month present in itemCount, even a month in
                // which its group had no rows. As a result, all bar series share the same month
                // list in chronological string order.
                foreach (var month in itemCount.Select(x => x.Month).Distinct().OrderBy(x => x))
                {
                    // A missing month and group pair yields null and becomes 0. For example, if
                    // group A has 5 rows in one month and none in the next, A's series gets 5 and
                    // then 0.
                    int value = itemCount.FirstOrDefault(x => x.Month == month && x.Category == category)?.Count ?? 0;
                    series.Points.Add(new SeriesPoint(month, new double[] { value }));
                }

                // CT_ITEMGRP.Series was emptied above, so after this loop it holds exactly one
                // series per category.
                CT_ITEMGRP.Series.Add(series);
            }

            // 차트 업데이트
            CT_ITEMGRP.RefreshData();

            // CBO_STANDARD의 선택값에 따라 topCount 결정
            int topCount = 0;
            // The combo's edit value is converted to text and compared with the fixed labels
            // below, so a limit applies only when that text matches one of them exactly.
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
                    // Any other text means no limit, because Take(Int32.MaxValue) returns every
                    // model.
                    topCount = Int32.MaxValue;
                    break;
            }

            // 모델명 상위 topCount개 추출 (조건 없이 전체 데이터 기준)
            var topModels = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .GroupBy(row => ConvertX.ToString(row["ITEM_NM"]))
                .OrderByDescending(g => g.Count())
                .Select(g => g.Key)
                .Take(topCount)
                .ToList();

            // 날짜 기준 그룹핑 (상위 topCount개 모델명만 대상)
            var modelCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value && topModels.Contains(ConvertX.ToString(row["ITEM_NM"])))
                .Select(row => new
                {
                    row,
                    date = Convert.ToDateTime(row["TREAT_DTD"])
                })
                .Select(c => new
                {
                    c,
                    // 21일 이후면 다음 달로 조정
                    monthDate = c.date.Day >= 21 ? c.date.AddMonths(1) : c.date
                })
                .Select(c => new
                {
                    c,
                    // 월 단위 날짜로 변환 (DateTime 값으로 저장)
                    monthDate = new DateTime(c.monthDate.Year, c.monthDate.Month, 1)
                })
                .Select(c => new
                {
                    c,
                    // 모델명 추출
                    model = ConvertX.ToString(c.c.c.row["ITEM_NM"])
                })
                .GroupBy(c => new
                {
                    Month = c.c.monthDate, // DateTime
                    Model = c.model
                })
                .Select(g => new
                {
                    Month = g.Key.Month, // DateTime
                    x = g.Key.Month.ToString("yyyy-MM"), // 표시는 yyyy-MM 포맷
                    Model = g.Key.Model,
                    Count = g.Count()
                })
                .OrderBy(g => g.Month);

            // 기존 시리즈 초기화
            CT_MODEL.Series.Clear();

            // 모델별 시리즈 추가
            var modelGroups = modelCount.GroupBy(x => x.Model).OrderBy(x => x.Key);

            // topModels ranks ITEM_NM values by their count of dated rows across all months and
            // keeps the first topCount names. OrderByDescending is stable, so models tied at the
            // cutoff are kept in the order their groups first appear. modelCount then counts only
            // those models per custom month, holding the month as the first day of that month as a
            // DateTime. modelGroups is sorted by model name, so series are added alphabetically.
            foreach (var modelGroup in modelGroups)
            {
                // Each model gets its own line series whose name is the ITEM_NM text, and that
                // name is what the legend and the crosshair handler show.
                DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series(modelGroup.Key, DevExpress.XtraCharts.ViewType.Line);
                // 레이블 표시 여부 및 포맷 설정
                series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True; // 레이블을 보이도록 설정
                series.Label.TextPattern = "{V:#,##0}"; // 숫자 형식으로 표시 (천 단위 구분자 사용)

                // 라인 시리즈 뷰의 설정 (마커 표시, 마우스 오버 시 크로스헤어 등)
                if (series.View is LineSeriesView lineView)
                {
                    // Markers make months with a single point visible; a series with one point
                    // would otherwise draw no line segment to see.
                    lineView.MarkerVisibility = DefaultBoolean.True;
                    lineView.LineMarkerOptions.Size = 10;
                    lineView.LineMarkerOptions.Kind = MarkerKind.Circle;
                }

                // 해당 모델에 속한 모든 데이터 포인트 추가 (DateTime 기준 정렬)
                foreach (var point in modelGroup.OrderBy(x => x.Month))
                {
                    // Arguments are DateTime values, so they sit on the monthly date axis
                    // configured below. A month in which the model has no rows gets no point, so
                    // the line runs between the months that have one instead of dropping to zero.
                    series.Points.Add(new SeriesPoint(point.Month, point.Count));
                }

                CT_MODEL.Series.Add(series);
            }

            // X축 관련 속성 설정 (XYDiagram으로 캐스팅)
            if (CT_MODEL.Diagram is XYDiagram Mdiagram)
            {
                // 전달받은 날짜 범위로 WholeRange 설정
                if (modelCount.Any())
                {
                    // Min and Max throw on an empty sequence, so the range is set only when
                    // modelCount has at least one group; with no rows, this code leaves the axis
                    // range untouched. Both bounds are first-of-month DateTimes, so the range runs
                    // from the earliest to the latest charted month.
                    Mdiagram.AxisX.WholeRange.SetMinMaxValues(
                        modelCount.Min(x => x.Month),
                        modelCount.Max(x => x.Month)
                    );
                }

                // X축의 날짜 스케일 옵션 설정: 한 달 단위, 매달 월초에 그리드 표시
                Mdiagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Month;
                // Month as the measure unit makes one axis step equal one month, matching the
                // first-of-month arguments, so points land on month grid lines.
                Mdiagram.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Month;
            }

            // 범례 설정
            CT_MODEL.Legend.Visibility = DefaultBoolean.True;
            CT_MODEL.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
            CT_MODEL.Legend.AlignmentVertical = LegendAlignmentVertical.Top;

            // 차트 제목 설정
            CT_MODEL.Titles.Clear();
            // Titles are cleared first so the chart ends up with one title, and that title
            // includes the CBO_STANDARD text that decided topCount.
            CT_MODEL.Titles.Add(new ChartTitle { Text = "모델별 월간 처리 건수 : " + standardText });

            // Crosshair 설정
            CT_MODEL.CrosshairEnabled = DefaultBoolean.True;
            // ShowForEachSeries gives every series its own crosshair label at the hovered
            // argument, and the handler below rewrites those labels.
            CT_MODEL.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowForEachSeries;
            CT_MODEL.CrosshairOptions.ShowOnlyInFocusedPane = true;

            // The handler rewrites each crosshair label as the series name and its value. The
            // value uses default double formatting rather than the #,##0 label pattern, so a count
            // of 1234 appears as 1234 without a separator.
            CT_MODEL.CustomDrawCrosshair += (sender, e) =>
            {
                foreach (CrosshairElementGroup group in e.CrosshairElementGroups)
                {
                    foreach (CrosshairElement element in group.CrosshairElements)
                    {
                        // Elements without a series point keep the label the chart produced.
                        if (element.SeriesPoint != null)
                        {
                            string seriesName = element.Series.Name;
                            // Values[0] is the single count stored in each point by the
                            // SeriesPoint calls above.
                            double value = (double)element.SeriesPoint.Values[0];

                            element.LabelElement.Text = $"{seriesName}: {value}";
                        }
                    }
                }
            };
            // Refresh redraws the chart with its new series, axis range and title.
            CT_MODEL.Refresh();

            // 3. 원인별 처리 건수
            //날짜 기준 그룹핑
            var symptomCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .Select(row => new
                {
                    row,
                    date = Convert.ToDateTime(row["TREAT_DTD"])
                })
                .Select(c => new
                {
                    c,
                    // 21일 이후면 다음 달로 조정
                    monthDate = c.date.Day >= 21 ? c.date.AddMonths(1) : c.date
                })
                .Select(c => new
                {
                    c,
                    // 월 단위 날짜로 변환 (DateTime 값으로 저장)
                    monthDate = new DateTime(c.monthDate.Year, c.monthDate.Month, 1)
                })
                .Select(c => new
                {
                    c,
                    //원인별 증상 추출
                    Symptom = ConvertX.ToString(c.c.c.row["T_SYMPTOM_M_CD"])
                })
                .GroupBy(c => new
                {
                    Month = c.c.monthDate, // DateTime
                    Symptom = c.Symptom
                })
                .Select(g => new
                {
                    Month = g.Key.Month, // DateTime
                    x = g.Key.Month.ToString("yyyy-MM"), // 표시는 yyyy-MM 포맷
                    Symptom = g.Key.Symptom,
                    Count = g.Count()
                })
                .OrderBy(g => g.Month);

            // 기존 시리즈 초기화
            CT_SYMPTOM.Series.Clear();

            // 원인별 시리즈 추가
            var SympGroups = symptomCount.GroupBy(x => x.Symptom)
                                                .OrderBy(x => x.Key);

            // The symptom chart is built the same way as the model chart, but over every dated row
            // with no top-N limit, grouped by T_SYMPTOM_M_CD. Series are added in order of the
            // code because SympGroups is sorted by key.
            foreach (var sympGroup in SympGroups)
            {
                DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series(sympGroup.Key, DevExpress.XtraCharts.ViewType.Line);
                // 레이블 표시 여부 및 포맷 설정
                series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                series.Label.TextPattern = "{V:#,##0}";

                // 라인 시리즈 뷰의 설정 (마커 표시, 마우스 오버 시 크로스헤어 등)
                if (series.View is LineSeriesView lineView)
                {
                    lineView.MarkerVisibility = DefaultBoolean.True;
                    lineView.LineMarkerOptions.Size = 10;
                    lineView.LineMarkerOptions.Kind = MarkerKind.Circle;
                }

                // 해당 원인에 속한 모든 데이터 포인트 추가
                foreach (var point in sympGroup.OrderBy(x => x.Month))
                {
                    // As with models, a month in which a code has no rows has no point, so lines
                    // join only the months that have data.
                    series.Points.Add(new SeriesPoint(point.Month, point.Count));
                }

                CT_SYMPTOM.Series.Add(series);
            }

            // X축 관련 속성 설정 (XYDiagram으로 캐스팅)
            if (CT_SYMPTOM.Diagram is XYDiagram Sympdiagram)
            {
                // 전달받은 날짜 범위로 WholeRange 설정
                if (symptomCount.Any())
                {
                    // The Any check matters because Min and Max on an empty symptomCount would
                    // throw instead of returning a range.
                    Sympdiagram.AxisX.WholeRange.SetMinMaxValues(
                        symptomCount.Min(x => x.Month),
                        symptomCount.Max(x => x.Month)
                    );
                }

                // X축의 날짜 스케일 옵션 설정: 한 달 단위, 매달 월초에 그리드 표시
                Sympdiagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Month;
                Sympdiagram.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Month;
            }

            // 범례 설정
            CT_SYMPTOM.Legend.Visibility = DefaultBoolean.True;
            CT_SYMPTOM.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
            CT_SYMPTOM.Legend.AlignmentVertical = LegendAlignmentVertical.Top;

            // 차트 제목 설정
            CT_SYMPTOM.Titles.Clear();
            // Unlike the model chart, this title is fixed and does not reflect the CBO_STANDARD
            // selection, since this chart counts every row.
            CT_SYMPTOM.Titles.Add(new ChartTitle { Text = "원인별 월간 처리 건수" });

            // Crosshair 설정
            CT_SYMPTOM.CrosshairEnabled = DefaultBoolean.True;
            CT_SYMPTOM.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowForEachSeries;
            CT_SYMPTOM.CrosshairOptions.ShowOnlyInFocusedPane = true;

            // The same label rewrite as the model chart shows each symptom series name with its
            // raw count at the hovered month.
            CT_SYMPTOM.CustomDrawCrosshair += (sender, e) =>
            {
                foreach (CrosshairElementGroup group in e.CrosshairElementGroups)
                {
                    foreach (CrosshairElement element in group.CrosshairElements)
                    {
                        if (element.SeriesPoint != null)
                        {
                            string seriesName = element.Series.Name;
                            double value = (double)element.SeriesPoint.Values[0];

                            element.LabelElement.Text = $"{seriesName}: {value}";
                        }
                    }
                }
            };
            CT_SYMPTOM.Refresh();

            // 4. 운영사업자별 처리 건수
            //날짜 기준 그룹핑
            var companyCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .Select(row => new
                {
                    row,
                    date = Convert.ToDateTime(row["TREAT_DTD"])
                })
                .Select(c => new
                {
                    c,
                    // 21일 이후면 다음 달로 조정
                    monthDate = c.date.Day >= 21 ? c.date.AddMonths(1) : c.date
                })
                .Select(c => new
                {
                    c,
                    // 월 단위 날짜로 변환 (DateTime 값으로 저장)
                    monthDate = new DateTime(c.monthDate.Year, c.monthDate.Month, 1)
                })
                .Select(c => new
                {
                    c,
                    //운영사업자 추출
                    company = ConvertX.ToString(c.c.c.row["TYPE_S_CD"])
                })
                .GroupBy(c => new
                {
                    Month = c.c.monthDate, // DateTime
                    Company = c.company
                })
                .Select(g => new
                {
                    Month = g.Key.Month, // DateTime
                    x = g.Key.Month.ToString("yyyy-MM"), // 표시는 yyyy-MM 포맷
                    Company = g.Key.Company,
                    Count = g.Count()
                })
                .OrderBy(g => g.Month);

            // 기존 시리즈 초기화
            CT_COMPANY.Series.Clear();

            // 운영사업자별 시리즈 추가
            var companyGroups = companyCount.GroupBy(x => x.Company)
                                                .OrderBy(x => x.Key);

            // The company chart repeats the symptom pipeline with TYPE_S_CD as the series key,
            // creating one line per distinct value across all dated rows.
            foreach (var companyGroup in companyGroups)
            {
                DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series(companyGroup.Key, DevExpress.XtraCharts.ViewType.Line);
                // 레이블 표시 여부 및 포맷 설정
                series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                series.Label.TextPattern = "{V:#,##0}";

                // 라인 시리즈 뷰의 설정 (마커 표시, 마우스 오버 시 크로스헤어 등)
                if (series.View is LineSeriesView lineView)
                {
                    lineView.MarkerVisibility = DefaultBoolean.True;
                    lineView.LineMarkerOptions.Size = 10;
                    lineView.LineMarkerOptions.Kind = MarkerKind.Circle;
                }

                // 해당 운영사업자에 속한 모든 데이터 포인트 추가
                foreach (var point in companyGroup.OrderBy(x => x.Month))
                {
                    // Points are added in DateTime order, so each company line is drawn from its
                    // earliest month to its latest.
                    series.Points.Add(new SeriesPoint(point.Month, point.Count));
                }

                CT_COMPANY.Series.Add(series);
            }

            // X축 관련 속성 설정 (XYDiagram으로 캐스팅)
            if (CT_COMPANY.Diagram is XYDiagram Comdiagram)
            {
                // 전달받은 날짜 범위로 WholeRange 설정
                if (companyCount.Any())
                {
                    // The range spans the earliest to the latest month across all company groups,
                    // so every series shares one axis range even if some start later.
                    Comdiagram.AxisX.WholeRange.SetMinMaxValues(
                        companyCount.Min(x => x.Month),
                        companyCount.Max(x => x.Month)
                    );
                }

                // X축의 날짜 스케일 옵션 설정: 한 달 단위, 매달 월초에 그리드 표시
                Comdiagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Month;
                Comdiagram.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Month;
            }

            // 범례 설정
            CT_COMPANY.Legend.Visibility = DefaultBoolean.True;
            CT_COMPANY.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
            CT_COMPANY.Legend.AlignmentVertical = LegendAlignmentVertical.Top;

            // 차트 제목 설정
            CT_COMPANY.Titles.Clear();
            CT_COMPANY.Titles.Add(new ChartTitle { Text = "운영사업자별 월간 처리 건수" });

            // Crosshair 설정
            CT_COMPANY.CrosshairEnabled = DefaultBoolean.True;
            CT_COMPANY.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowForEachSeries;
            CT_COMPANY.CrosshairOptions.ShowOnlyInFocusedPane = true;

            // The crosshair rewrite matches the other line charts: company name and count, with no
            // thousands separator.
            CT_COMPANY.CustomDrawCrosshair += (sender, e) =>
            {
                foreach (CrosshairElementGroup group in e.CrosshairElementGroups)
                {
                    foreach (CrosshairElement element in group.CrosshairElements)
                    {
                        if (element.SeriesPoint != null)
                        {
                            string seriesName = element.Series.Name;
                            double value = (double)element.SeriesPoint.Values[0];

                            element.LabelElement.Text = $"{seriesName}: {value}";
                        }
                    }
                }
            };
            CT_COMPANY.Refresh();

            // 5. 부서별 처리 건수
            //날짜 기준 그룹핑
            var deptCount = dt.AsEnumerable()
                .Where(row => row["TREAT_DTD"] != DBNull.Value)
                .Select(row => new
                {
                    row,
                    date = Convert.ToDateTime(row["TREAT_DTD"])
                })
                .Select(c => new
                {
                    c,
                    // 21일 이후면 다음 달로 조정
                    monthDate = c.date.Day >= 21 ? c.date.AddMonths(1) : c.date
                })
                .Select(c => new
                {
                    c,
                    // 월 단위 날짜로 변환 (DateTime 값으로 저장)
                    monthDate = new DateTime(c.monthDate.Year, c.monthDate.Month, 1)
                })
                .Select(c => new
                {
                    c,
                    //부서 추출
                    dept = ConvertX.ToString(c.c.c.row["DEPT_NM"])
                })
                .GroupBy(c => new
                {
                    Month = c.c.monthDate, // DateTime
                    Dept = c.dept
                })
                .Select(g => new
                {
                    Month = g.Key.Month, // DateTime
                    x = g.Key.Month.ToString("yyyy-MM"), // 표시는 yyyy-MM 포맷
                    Dept = g.Key.Dept,
                    Count = g.Count()
                })
                .OrderBy(g => g.Month);

            // 기존 시리즈 초기화
            CT_DEPT.Series.Clear();

            // 부서별 시리즈 추가
            var deptGroups = deptCount.GroupBy(x => x.Dept)
                                                .OrderBy(x => x.Key);

            // The department chart repeats the same pipeline keyed by DEPT_NM, producing one line
            // per department sorted by name.
            foreach (var deptGroup in deptGroups)
            {
                DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series(deptGroup.Key, DevExpress.XtraCharts.ViewType.Line);
                // 레이블 표시 여부 및 포맷 설정
                series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                series.Label.TextPattern = "{V:#,##0}";

                // 라인 시리즈 뷰의 설정 (마커 표시, 마우스 오버 시 크로스헤어 등)
                if (series.View is LineSeriesView lineView)
                {
                    lineView.MarkerVisibility = DefaultBoolean.True;
                    lineView.LineMarkerOptions.Size = 10;
                    lineView.LineMarkerOptions.Kind = MarkerKind.Circle;
                }

                // 해당 부서에 속한 모든 데이터 포인트 추가
                foreach (var point in deptGroup.OrderBy(x => x.Month))
                {
                    series.Points.Add(new SeriesPoint(point.Month, point.Count));
                }

                CT_DEPT.Series.Add(series);
            }

            // X축 관련 속성 설정 (XYDiagram으로 캐스팅)
            if (CT_DEPT.Diagram is XYDiagram diagram)
            {
                // 전달받은 날짜 범위로 WholeRange 설정
                if (deptCount.Any())
                {
                    // Bounds fall on month starts: a row on the 25th of one month becomes the
                    // first day of the next month, while a row on the 5th becomes the first day of
                    // its own month.
                    diagram.AxisX.WholeRange.SetMinMaxValues(
                        deptCount.Min(x => x.Month),
                        deptCount.Max(x => x.Month)
                    );
                }

                // X축의 날짜 스케일 옵션 설정: 한 달 단위, 매달 월초에 그리드 표시
                diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Month;
                // Monthly grid alignment keeps gridlines on the same month starts that the points
                // and range bounds use.
                diagram.AxisX.DateTimeScaleOptions.GridAlignment = DateTimeGridAlignment.Month;
            }

            // 범례 설정
            CT_DEPT.Legend.Visibility = DefaultBoolean.True;
            CT_DEPT.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
            CT_DEPT.Legend.AlignmentVertical = LegendAlignmentVertical.Top;

            // 차트 제목 설정
            CT_DEPT.Titles.Clear();
            CT_DEPT.Titles.Add(new ChartTitle { Text = "부서별 월간 처리 건수" });

            // Crosshair 설정
            CT_DEPT.CrosshairEnabled = DefaultBoolean.True;
            CT_DEPT.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowForEachSeries;
            CT_DEPT.CrosshairOptions.ShowOnlyInFocusedPane = true;

            CT_DEPT.CustomDrawCrosshair += (sender, e) =>
            {
                foreach (CrosshairElementGroup group in e.CrosshairElementGroups)
                {
                    foreach (CrosshairElement element in group.CrosshairElements)
                    {
                        if (element.SeriesPoint != null)
                        {
                            string seriesName = element.Series.Name;
                            double value = (double)element.SeriesPoint.Values[0];

                            element.LabelElement.Text = $"{seriesName}: {value}";
                        }
                    }
                }
            };
            CT_DEPT.Refresh();

            // 모든 차트의 차트 업데이트 후 ResumeLayout
            CT_MONTH.ResumeLayout();
            // Every chart suspended at the start is resumed here, after all seven have their new
            // data, so each is laid out once with its final content.
            CT_YUMUSANG.ResumeLayout();
            CT_ITEMGRP.ResumeLayout();
            CT_MODEL.ResumeLayout();
            CT_SYMPTOM.ResumeLayout();
            CT_COMPANY.ResumeLayout();
            CT_DEPT.ResumeLayout();
        }
    }
}
