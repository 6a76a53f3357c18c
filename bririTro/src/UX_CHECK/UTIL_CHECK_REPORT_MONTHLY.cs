/*
 * Builds a monthly check report from a target month and an optional item group. The check period
 * runs from the 21st of the previous month to the 20th of the target month. Unchecked lines are
 * split into missed or in progress by a base date that is never later than today. Each query is
 * built as SQL text and passed through AppendScope, which adds the date or year range, the
 * item-group filter and, for users outside six authority codes, a department filter. The queries
 * run through a SOAP service. Failed queries show an error and leave an empty table, so the
 * refresh still completes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro.UX_CHECK
{
    /// <summary>
    /// Read-only monthly report screen. One query per grid covers per-item statistics, per-contract
    /// check details and the year's failed checks, and the three charts are built from those same
    /// result tables. Excel export and printing act on whichever grid last had focus.
    /// </summary>
    public class UTIL_CHECK_REPORT_MONTHLY : XtraUserControl
    {
        #region 변수 선언
        /// <summary>
        /// Created in the Load handler, with its endpoint taken from the user's SOAP URL, so
        /// SelectTable can only run after the control has loaded.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        /// <summary>
        /// Per-item aggregates from LoadStat, replaced on every refresh. FillCharts groups its
        /// ITEMGRP, DONE_CNT, MISS_CNT and PROG_CNT columns into the stacked status chart.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// One row per check result, or one row per contract line that has no results, from
        /// LoadDetail. The judgment doughnut counts its CHECK_GOODBAD_YN values.
        /// </summary>
        public DataTable dtWorkSetSub;
        /// <summary>
        /// Failed results for the target month's whole year, from LoadNg. The trend chart counts
        /// its rows by CHECK_YM.
        /// </summary>
        public DataTable dtNg;
        /// <summary>
        /// Supplies the SOAP URL, the database name put before every table name in the SQL, and
        /// AUTH_CD for the department filter.
        /// </summary>
        public TB_COM_USER userInfo;

        /// <summary>
        /// Only DEPT_CD is read from this row, by AppendDeptFilter.
        /// </summary>
        private DataRow userInfoMore;
        private GridLayoutManager layoutManager;
        private GridLayoutManager layoutManagerDetail;
        private GridLayoutManager layoutManagerNg;
        /// <summary>
        /// Target grid for Excel export and print. The Enter handlers of the three grid controls
        /// update it.
        /// </summary>
        private GridView lastFocusView;

        /// <summary>
        /// Running totals for the DONE_RATE footer. They hold meaningful values only between the
        /// Start and Finalize passes of statView_CustomSummaryCalculate.
        /// </summary>
        private decimal sumTotal = 0m;
        private decimal sumDone = 0m;
        #endregion

        #region 생성자
        /// <summary>
        /// Only stores the user. The proxy, the tables, the layouts and the first query are all set
        /// up in the Load handler.
        /// </summary>
        public UTIL_CHECK_REPORT_MONTHLY(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }
        #endregion

        #region 폼 로드
        /// <summary>
        /// Order matters here. SetDefaultSearch must fill DE_YM before DATA_REFLASH, because
        /// DATA_REFLASH warns and does nothing while DE_YM is null. Saved layouts are loaded before
        /// the first data bind.
        /// </summary>
        private void UTIL_CHECK_REPORT_MONTHLY_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Replaces whatever endpoint the client was configured with by the user's own SOAP
            // address.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // The returned row is kept for the department filter, which reads its DEPT_CD.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // Each grid needs its own layout key (type name, "_detail", "_ng"). If two grids
            // shared a key, one grid's saved layout would overwrite the other's.
            layoutManager = new GridLayoutManager(statView, this.GetType().Name ?? "");
            layoutManagerDetail = new GridLayoutManager(detailView, this.GetType().Name + "_detail");
            layoutManagerNg = new GridLayoutManager(ngView, this.GetType().Name + "_ng");
            // Empty tables keep the fields non-null until the first refresh replaces them.
            dtWorkSet = new DataTable();
            dtWorkSetSub = new DataTable();
            dtNg = new DataTable();

            layoutManager.LoadLayout();
            layoutManagerDetail.LoadLayout();
            layoutManagerNg.LoadLayout();

            // Export and print fall back to the statistics grid until another grid receives focus.
            lastFocusView = statView;

            SetDefaultSearch();
            // LoadItemGroup sets CBO_ITEMGRP to "" again after binding its list, so the first
            // query covers all item groups.
            LoadItemGroup();
            DATA_REFLASH();
        }

        private void SetDefaultSearch()
        {
            // Worked example: on the 15th of May the target month is May, so the period runs from
            // 21 April to 20 May. On the 25th of May the target month is June, so the period runs
            // from 21 May to 20 June. Either way, the default period contains today.
            DateTime today = DateTime.Today;
            // 점검 기간: 전월 21일 ~ 선택 월 20일. 기본 대상월은 21일 이전이면 당월, 21일 이후면 차월이 되게
            DE_YM.DateTime = today.Day <= 20
                ? new DateTime(today.Year, today.Month, 1)
                : new DateTime(today.Year, today.Month, 1).AddMonths(1);
            // DATA_RESET also calls this method. Neither caller requeries here; new values take
            // effect on the next DATA_REFLASH.
            CBO_ITEMGRP.EditValue = "";
        }

        /// <summary>
        /// Example: O'Neil becomes O''Neil. A null value becomes an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so a value can sit inside an N'...' literal in the built SQL.
            return (value ?? "").Replace("'", "''");
        }

        // 관리·점검 권한(AU00, AU10, AU20, AU30, AU50, AU70)이 아닌 사용자는 자기 부서 건만 조회
        private void AppendDeptFilter(System.Text.StringBuilder SQL, string alias)
        {
            // Users outside these authority codes see only rows whose assignee department matches
            // their own. ISNULL turns a missing assignee department into '', so it matches only a
            // user whose department is also empty.
            if (!(userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20"
                || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70"))
            {
                // The alias must name the user table joined on the contract line's assignee. All
                // three queries pass U, which is joined on D.ASSIGNEE_RESNO.
                SQL.AppendLine("AND ISNULL(" + alias + ".DEPT_CD, '') = N'" + SqlText(ConvertX.ToString(userInfoMore["DEPT_CD"])) + "' ");
            }
        }

        private void LoadItemGroup()
        {
            // 품목 기준정보에 지정된 품목군 목록 (맨 앞에 전체)
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            // Value and Text hold the same code. The combo shows Text and AppendScope filters on
            // Value.
            SQL.AppendLine("SELECT DISTINCT A.ITEMGRP_S_CD AS Value, A.ITEMGRP_S_CD AS Text ");
            // Every table in this control is addressed as database..table, using the database name
            // from the user info.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_ITEM A (NOLOCK) ");
            // Null and empty groups are excluded, so the inserted "(전체)" row is the only entry
            // whose value is "".
            SQL.AppendLine("WHERE ISNULL(A.ITEMGRP_S_CD, '') <> '' ");
            SQL.AppendLine("ORDER BY A.ITEMGRP_S_CD ");
            // SelectTable returns null after showing an error. The fallback table gets the two
            // columns it needs so the "(전체)" row can still be inserted, leaving the combo usable
            // with only that entry.
            DataTable dt = SelectTable(SQL.ToString()) ?? new DataTable();
            if (dt.Columns.Count == 0)
            {
                dt.Columns.Add("Value", typeof(string));
                dt.Columns.Add("Text", typeof(string));
            }
            DataRow blank = dt.NewRow();
            blank["Value"] = "";
            blank["Text"] = "(전체)";
            // The empty Value means "all groups". AppendScope skips the item-group filter when the
            // selected value is "".
            dt.Rows.InsertAt(blank, 0);

            CBO_ITEMGRP.Properties.DataSource = dt;
            CBO_ITEMGRP.EditValue = "";
            SQL.Clear();
            SQL = null;
        }

        // 대상월 기준 점검 기간: 전월 21일 ~ 대상월 20일. 화면/서버 기준일은 기간 종료일과 오늘 중 이른 날짜
        private DateTime PeriodEnd()
        {
            // The period always ends on the 20th of the month chosen in DE_YM. The day part of
            // DE_YM is ignored.
            return new DateTime(DE_YM.DateTime.Year, DE_YM.DateTime.Month, 20);
        }

        /// <summary>
        /// Worked example for target month March: on 10 March the base date is 10 March, and on 5
        /// April it is 20 March. If a future month is chosen, today falls before the period start,
        /// so every unchecked line counts as in progress.
        /// </summary>
        private DateTime DefaultBaseDate()
        {
            DateTime today = DateTime.Today;
            DateTime periodEnd = PeriodEnd();
            // The base date decides missed versus in progress. For a past month it is the 20th.
            // For the current period it is today, so lines planned later than today still count as
            // in progress.
            return today < periodEnd ? today : periodEnd;
        }

        private DateTime PeriodStart()
        {
            DateTime periodEnd = PeriodEnd();
            // Worked example for target month March: 20 March, minus one month gives 20 February,
            // plus one day gives 21 February. Subtracting a month from the 20th never needs day
            // clamping, because every month has a 20th.
            periodEnd = periodEnd.AddMonths(-1);
            return periodEnd.AddDays(1);
        }

        /// <summary>
        /// The SQL compares these strings as text against PLAN_DT. Range and ordering checks are
        /// correct only when both sides use the same fixed-width, year-first form.
        /// </summary>
        private string FromDt()
        {
            return ConvertX.ToDatetimeString8(PeriodStart());
        }

        private string ToDt()
        {
            return ConvertX.ToDatetimeString8(PeriodEnd());
        }

        private string BaseDt()
        {
            return ConvertX.ToDatetimeString8(DefaultBaseDate());
        }

        // 점검 진행 상태 (완료 / 점검진행 / 미점검). 계약건 예정일·점검여부로 판정한다
        private string StatusExpr()
        {
            // Must stay consistent with DONE_CNT, MISS_CNT and PROG_CNT in LoadStat. A line is
            // done when checked. Otherwise it is missed if planned on or before the base date, and
            // in progress if planned after it.
            return "CASE WHEN D.CHECK_YN = N'Y' THEN N'완료' WHEN D.PLAN_DT <= N'" + BaseDt() + "' THEN N'미점검' ELSE N'점검진행' END";
        }

        // byYear = false: 대상월 점검 기간의 점검 예정 계약건 / true: 선택 연도의 부적합 이력(연간 이력)
        private void AppendScope(System.Text.StringBuilder SQL, bool byYear)
        {
            // True only for LoadNg. LoadStat and LoadDetail pass false.
            if (byYear)
            {
                // The yearly history filters on the result's check date, not on the plan date, and
                // it spans the whole calendar year of the target month.
                SQL.AppendLine("AND LEFT(R.CHECK_DT, 4) = N'" + DE_YM.DateTime.Year + "' ");
            }
            else
            {
                // BETWEEN includes both ends, so lines planned on the 21st and on the 20th are
                // both in the period.
                SQL.AppendLine("AND D.PLAN_DT BETWEEN N'" + FromDt() + "' AND N'" + ToDt() + "' ");
            }

            if (ConvertX.ToString(CBO_ITEMGRP.EditValue) != "")
            {
                SQL.AppendLine("AND ISNULL(I.ITEMGRP_S_CD, '') = N'" + SqlText(ConvertX.ToString(CBO_ITEMGRP.EditValue)) + "' ");
            }

            AppendDeptFilter(SQL, "U");
        }

        private DataTable SelectTable(string sql)
        {
            // Every query sends the full SQL text together with the object from
            // AES_IMCS.GetSECObject().
            RTNSQL rt = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sql);
            // Only a positive RTN_CODE counts as success. On failure the error is shown and null
            // is returned, and every caller substitutes an empty table.
            if (rt.RTN_CODE > 0) return rt.RTN_DATATABLE;
            else
            {
                // The message shows the return code and message on the first line and the detail
                // text below them.
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rt.RTN_CODE, rt.RTN_MESSAGE, rt.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        #endregion

        #region 조회/초기화
        private void DATA_REFLASH()
        {
            // Only the target month is required. An empty item group simply means all groups.
            if (DE_YM.EditValue == null)
            {
                XtraMessageBox.Show("대상 월과 기준일자를 입력하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // SelectTable reports its own failures and returns null instead of throwing, so a
            // failed query does not stop the remaining loads. The finally block still restores the
            // cursor if something else throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The three loads must run before FillCharts, because the charts read dtWorkSet,
                // dtWorkSetSub and dtNg.
                LoadStat();
                LoadDetail();
                LoadNg();
                FillCharts();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void LoadStat()
        {
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            // Grouping on the ISNULL expression puts items without an item group into one ''
            // group. MAX picks a single name per item code when plan lines carry different names.
            SQL.AppendLine("SELECT ISNULL(I.ITEMGRP_S_CD, '') AS ITEMGRP, D.ITEM_CD, MAX(D.ITEM_NM) AS ITEM_NM ");
            // Each counted row is one contract line planned inside the period.
            SQL.AppendLine(", COUNT(*) AS TOTAL_CNT ");
            SQL.AppendLine(", SUM(CASE WHEN D.CHECK_YN = N'Y' THEN 1 ELSE 0 END) AS DONE_CNT ");
            // MISS_CNT and PROG_CNT split the unchecked lines at BaseDt. A line planned exactly on
            // the base date counts as missed. Example, with base date the 10th: lines planned on
            // the 10th and the 9th are missed, and one planned on the 11th is in progress.
            SQL.AppendLine(", SUM(CASE WHEN D.CHECK_YN <> N'Y' AND D.PLAN_DT <= N'" + BaseDt() + "' THEN 1 ELSE 0 END) AS MISS_CNT ");
            SQL.AppendLine(", SUM(CASE WHEN D.CHECK_YN <> N'Y' AND D.PLAN_DT > N'" + BaseDt() + "' THEN 1 ELSE 0 END) AS PROG_CNT ");
            // NG counts are aggregated per contract line in the subquery, before the join. Joining
            // the raw result rows instead would repeat each contract line and inflate COUNT(*) and
            // DONE_CNT.
            SQL.AppendLine(", ISNULL(SUM(N.NG_CNT), 0) AS NG_CNT ");
            // Multiplying by 100.0 forces decimal division, which keeps the fraction. Example: 3
            // done of 8 gives 37.5, where integer division would give 0.
            SQL.AppendLine(", CAST(CASE WHEN COUNT(*) = 0 THEN 0 ELSE SUM(CASE WHEN D.CHECK_YN = N'Y' THEN 1 ELSE 0 END) * 100.0 / COUNT(*) END AS DECIMAL(9, 1)) AS DONE_RATE ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D D (NOLOCK) ");
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..AS_BASE_ITEM I (NOLOCK) ON I.ITEM_CD = D.ITEM_CD ");
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_USER U (NOLOCK) ON U.RESNO = D.ASSIGNEE_RESNO ");
            SQL.AppendLine("LEFT JOIN (SELECT CONTRACT_NB, CONTRACT_SQ, COUNT(*) AS NG_CNT ");
            SQL.AppendLine("           FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_RESULT (NOLOCK) ");
            SQL.AppendLine("           WHERE CHECK_GOODBAD_YN = N'NG' ");
            SQL.AppendLine("           GROUP BY CONTRACT_NB, CONTRACT_SQ) N ON N.CONTRACT_NB = D.CONTRACT_NB AND N.CONTRACT_SQ = D.CONTRACT_SQ ");
            // 1 = 1 lets AppendScope start every condition it adds with AND.
            SQL.AppendLine("WHERE 1 = 1 ");
            AppendScope(SQL, false);
            // The GROUP BY repeats the same ISNULL expression used in the select list, so that
            // expression is valid in the output.
            SQL.AppendLine("GROUP BY ISNULL(I.ITEMGRP_S_CD, ''), D.ITEM_CD ");
            SQL.AppendLine("ORDER BY ISNULL(I.ITEMGRP_S_CD, ''), D.ITEM_CD ");

            // The fallback table has no columns. FillCharts checks for the ITEMGRP column, so the
            // chart comes out empty instead of failing.
            dtWorkSet = SelectTable(SQL.ToString()) ?? new DataTable();
            GRIDSTAT.DataSource = dtWorkSet;
            SQL.Clear();
            SQL = null;
        }

        private void LoadDetail()
        {
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            // CONTRACT_GRP and SEQ_GRP are display strings used as the two group levels of
            // detailView. Rows of the same contract line must therefore produce identical text.
            SQL.AppendLine("SELECT D.CONTRACT_NB + N' ' + ISNULL(C.CONTRACT_NM, N'') AS CONTRACT_GRP ");
            // The sequence is zero-padded to four digits so that text sorting follows numeric
            // order. Example: 7 becomes "0007", which sorts before "0012".
            SQL.AppendLine(", RIGHT('0000' + CAST(CAST(D.CONTRACT_SQ AS INT) AS NVARCHAR(10)), 4) + N' ' + D.ITEM_NM + N' / ' + D.ITEM_LOC_DC ");
            // The status text comes from StatusExpr, so it uses the same base date as the
            // statistics counts and appears in each equipment group header.
            SQL.AppendLine("  + N'  (예정 ' + D.PLAN_DT + N' · ' + " + StatusExpr() + " + N')' AS SEQ_GRP ");
            SQL.AppendLine(", D.PLAN_DT, ISNULL(S.CHECK_NM, N'') AS CHECK_NM, ISNULL(R.CHECK_DT, N'') AS CHECK_DT ");
            SQL.AppendLine(", R.CHECK_VAL, ISNULL(S.UNIT_DC, N'') AS UNIT_DC, ISNULL(R.CHECK_GOODBAD_YN, N'') AS CHECK_GOODBAD_YN ");
            // detailView sums this flag in its group summary to show how many failed results each
            // contract and each line has.
            SQL.AppendLine(", CASE WHEN R.CHECK_GOODBAD_YN = N'NG' THEN 1 ELSE 0 END AS NG_FLAG ");
            SQL.AppendLine(", ISNULL(R.CHECK_DC, N'') AS CHECK_DC, ISNULL(R.ACTION_STATUS_CD, N'') AS ACTION_STATUS_CD ");
            SQL.AppendLine(", ISNULL(U2.USER_NM, N'') AS CHECK_USER_NM ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D D (NOLOCK) ");
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT C (NOLOCK) ON C.CONTRACT_NB = D.CONTRACT_NB ");
            // LEFT JOIN yields one row per check result. A contract line with no results still
            // shows up as a single row with empty result fields.
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_RESULT R (NOLOCK) ON R.CONTRACT_NB = D.CONTRACT_NB AND R.CONTRACT_SQ = D.CONTRACT_SQ ");
            // Check names and units come through the result's item-group keys. A line with no
            // results therefore shows empty CHECK_NM and UNIT_DC.
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_SPEC S (NOLOCK) ON S.ITEMGRP_CD = R.ITEMGRP_CD AND S.ITEMGRP_SQ = R.ITEMGRP_SQ ");
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..AS_BASE_ITEM I (NOLOCK) ON I.ITEM_CD = D.ITEM_CD ");
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_USER U (NOLOCK) ON U.RESNO = D.ASSIGNEE_RESNO ");
            // U2 is the user who entered the result and is shown as the checker. U stays joined on
            // the assignee because the department filter uses it.
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_USER U2 (NOLOCK) ON U2.RESNO = R.INSRT_RESNO ");
            SQL.AppendLine("WHERE 1 = 1 ");
            AppendScope(SQL, false);
            // This orders the returned table. The view itself sorts and groups by CONTRACT_GRP and
            // SEQ_GRP.
            SQL.AppendLine("ORDER BY D.CONTRACT_NB, D.PLAN_DT, D.CONTRACT_SQ, R.ITEMGRP_SQ ");

            dtWorkSetSub = SelectTable(SQL.ToString()) ?? new DataTable();
            GRIDDETAIL.DataSource = dtWorkSetSub;
            // Collapsing first means only the contract level opens, whatever expansion state the
            // view had before the refresh.
            detailView.CollapseAllGroups();
            // Contracts open expanded while their equipment groups stay collapsed.
            detailView.ExpandGroupLevel(0);
            SQL.Clear();
            SQL = null;
        }

        private void LoadNg()
        {
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            // CHECK_YM is the first six characters of CHECK_DT. FillCharts matches it against year
            // + two-digit month, so CHECK_DT is expected to start with yyyyMM.
            SQL.AppendLine("SELECT LEFT(R.CHECK_DT, 6) AS CHECK_YM, R.CHECK_DT ");
            // Built the same way as CONTRACT_GRP in LoadDetail, so both grids show the same
            // contract text.
            SQL.AppendLine(", D.CONTRACT_NB + N' ' + ISNULL(C.CONTRACT_NM, N'') AS CONTRACT_GRP ");
            SQL.AppendLine(", D.ITEM_NM + N' / ' + D.ITEM_LOC_DC AS EQP_NM ");
            SQL.AppendLine(", ISNULL(S.CHECK_NM, N'') AS CHECK_NM, ISNULL(R.CHECK_DC, N'') AS CHECK_DC ");
            SQL.AppendLine(", ISNULL(U2.USER_NM, N'') AS CHECK_USER_NM, ISNULL(R.ACTION_STATUS_CD, N'') AS ACTION_STATUS_CD ");
            SQL.AppendLine(", ISNULL((SELECT TOP 1 A.ACTION_DC FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION A (NOLOCK) ");
            // Takes the action text with the highest ACTION_SEQ for the check, or '' when there is
            // none.
            SQL.AppendLine("          WHERE A.CHECK_NB = R.CHECK_NB ORDER BY A.ACTION_SEQ DESC), N'') AS ACTION_DC ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_RESULT R (NOLOCK) ");
            SQL.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D D (NOLOCK) ON D.CONTRACT_NB = R.CONTRACT_NB AND D.CONTRACT_SQ = R.CONTRACT_SQ ");
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT C (NOLOCK) ON C.CONTRACT_NB = D.CONTRACT_NB ");
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_SPEC S (NOLOCK) ON S.ITEMGRP_CD = R.ITEMGRP_CD AND S.ITEMGRP_SQ = R.ITEMGRP_SQ ");
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..AS_BASE_ITEM I (NOLOCK) ON I.ITEM_CD = D.ITEM_CD ");
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_USER U (NOLOCK) ON U.RESNO = D.ASSIGNEE_RESNO ");
            SQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_USER U2 (NOLOCK) ON U2.RESNO =R.INSRT_RESNO ");
            // Only NG results are listed. AppendScope(true) then limits them to the target month's
            // calendar year by check date.
            SQL.AppendLine("WHERE R.CHECK_GOODBAD_YN = N'NG' ");
            AppendScope(SQL, true);
            // Newest checks first, then by contract and line.
            SQL.AppendLine("ORDER BY R.CHECK_DT DESC, D.CONTRACT_NB, D.CONTRACT_SQ ");

            dtNg = SelectTable(SQL.ToString()) ?? new DataTable();
            GRIDNG.DataSource = dtNg;
            SQL.Clear();
            SQL = null;
        }

        // 그래프 탭 - 품목군 분포, 판정 비율, 월별 부적합 추이
        private void FillCharts()
        {
            // 차트를 다시 그릴 때마다 기존 시리즈/제목을 비워 재호출에 대비
            CHART_STATUS.Series.Clear();
            CHART_STATUS.Titles.Clear();
            CHART_STATUS.Titles.Add(new ChartTitle { Text = "품목군별 점검 현황" });

            // The three series share the same item-group arguments, so the bars stack into one bar
            // per group.
            Series sDone = new Series("완료", ViewType.StackedBar);
            Series sMiss = new Series("미점검", ViewType.StackedBar);
            Series sProg = new Series("점검진행", ViewType.StackedBar);
            // The fallback table from a failed query has no columns, and this check leaves the
            // series empty.
            if (dtWorkSet != null && dtWorkSet.Columns.Contains("ITEMGRP"))
            {
                // Items with an empty item group are charted together under "(미지정)".
                var grouped = dtWorkSet.Rows.Cast<DataRow>()
                    .GroupBy(r => ConvertX.ToString(r["ITEMGRP"]) == "" ? "(미지정)" : ConvertX.ToString(r["ITEMGRP"]))
                    .OrderBy(g => g.Key);
                foreach (var g in grouped)
                {
                    // Sums each item row's counts into its group. Example: two items in one group
                    // with 3 and 2 done give a single done segment of 5.
                    sDone.Points.Add(new SeriesPoint(g.Key, g.Sum(r => ConvertX.ToInt32(r["DONE_CNT"]))));
                    sMiss.Points.Add(new SeriesPoint(g.Key, g.Sum(r => ConvertX.ToInt32(r["MISS_CNT"]))));
                    sProg.Points.Add(new SeriesPoint(g.Key, g.Sum(r => ConvertX.ToInt32(r["PROG_CNT"]))));
                }
            }
            CHART_STATUS.Series.AddRange(new Series[] { sDone, sMiss, sProg });

            CHART_JUDGE.Series.Clear();
            CHART_JUDGE.Titles.Clear();
            CHART_JUDGE.Titles.Add(new ChartTitle { Text = "점검 결과 판정 비율" });
            int okCnt = 0;
            int ngCnt = 0;
            if (dtWorkSetSub != null && dtWorkSetSub.Columns.Contains("CHECK_GOODBAD_YN"))
            {
                foreach (DataRow r in dtWorkSetSub.Rows)
                {
                    string v = ConvertX.ToString(r["CHECK_GOODBAD_YN"]);
                    // Counts one per result row from the detail table. Values other than OK and
                    // NG, including the empty value of lines without results, are left out of the
                    // doughnut.
                    if (v == "OK")
                        okCnt++;
                    else if (v == "NG")
                        ngCnt++;
                }
            }
            Series sJudge = new Series("판정", ViewType.Doughnut);
            sJudge.Points.Add(new SeriesPoint("OK", okCnt));
            sJudge.Points.Add(new SeriesPoint("NG", ngCnt));
            // {A} is the argument, {V} the count and {VP:P1} the share with one decimal. Example:
            // 30 OK and 10 NG label the NG slice "NG: 10 (25.0%)".
            sJudge.Label.TextPattern = "{A}: {V} ({VP:P1})";
            CHART_JUDGE.Series.Add(sJudge);

            CHART_TREND.Series.Clear();
            CHART_TREND.Titles.Clear();
            // The same year that LoadNg filters on, so every row in dtNg falls into one of the
            // twelve keys.
            string year = DE_YM.DateTime.Year.ToString();
            CHART_TREND.Titles.Add(new ChartTitle { Text = year + "년 월별 부적합 추이" });
            Dictionary<string, int> monthMap = new Dictionary<string, int>();
            if (dtNg != null && dtNg.Columns.Contains("CHECK_YM"))
            {
                foreach (DataRow r in dtNg.Rows)
                {
                    string ym = ConvertX.ToString(r["CHECK_YM"]);
                    // Adds one for each failed result row in that month, creating the entry on its
                    // first occurrence.
                    monthMap[ym] = (monthMap.ContainsKey(ym) ? monthMap[ym] : 0) + 1;
                }
            }
            Series sTrend = new Series("부적합", ViewType.Line);
            // Always adds all twelve months, with 0 where there are no failures, so the line has
            // no gaps.
            for (int m = 1; m <= 12; m++)
            {
                // Example: month 3 gives the key year + "03" and the axis label "3월".
                string key = year + m.ToString("00");
                sTrend.Points.Add(new SeriesPoint(m + "월", monthMap.ContainsKey(key) ? monthMap[key] : 0));
            }
            sTrend.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            CHART_TREND.Series.Add(sTrend);
        }
        #endregion

        #region DATA / GRID
        private void DATA_ADD()
        {
            // 본 화면은 조회 전용으로 신규 행 추가를 지원하지 않음
        }

        private void DATA_DELETE()
        {
            // 본 화면은 조회 전용으로 삭제를 지원하지 않음
        }

        private async Task DATA_SAVE()
        {
            // 본 화면은 조회 전용으로 저장을 지원하지 않음
            await Task.CompletedTask;
        }

        /// <summary>
        /// Resets the search values and the grid view state but does not query again. The grids
        /// keep their data until the next refresh.
        /// </summary>
        private void DATA_RESET()
        {
            SetDefaultSearch();

            // Resetting clears user sorting and filtering on all grids and restores the two detail
            // group levels in case the user removed them.
            statView.ClearSorting();
            statView.ClearColumnsFilter();
            detailView.ClearSorting();
            detailView.ClearColumnsFilter();
            ngView.ClearSorting();
            ngView.ClearColumnsFilter();

            // Setting the group indexes again rebuilds the contract and line grouping if the user
            // dragged those columns out of the group panel.
            CONTRACT_GRP.GroupIndex = 0;
            SEQ_GRP.GroupIndex = 1;
        }

        private void TO_EXCEL()
        {
            // Exports only the grid that last had focus.
            GridView view = (lastFocusView ?? statView);
            // Zero when the view has no rows to show, including when filters hide every row.
            if (view.RowCount == 0)
            {
                XtraMessageBox.Show("출력할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string baseTitle = GetTabTitle();
            string safeTitle = baseTitle;
            // Characters that are invalid in file names become '-'.
            foreach (char c in Path.GetInvalidFileNameChars())
                safeTitle = safeTitle.Replace(c, '-');

            // The timestamp, down to the second, keeps exports made at different times from
            // overwriting each other.
            string fileName = $"{safeTitle} {DateTime.Now:yyMMdd HHmmss}.xlsx";
            // The file is written to the user's Downloads folder and then opened.
            string filePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), fileName);

            string sheet = safeTitle;
            // Excel sheet names cannot contain these characters and are limited to 31 characters.
            foreach (char c in new[] { ':', '\\', '/', '?', '*', '[', ']' })
                sheet = sheet.Replace(c, '-');
            // Example: a 40-character title keeps its first 31 characters.
            if (sheet.Length > 31)
                sheet = sheet.Substring(0, 31);

            // The data is copied into a temporary grid so the export follows the on-screen filter
            // and row order, without group rows. Grouped columns come first, as ordinary columns.
            GridControl tempGc = new GridControl();
            GridView tempView = new GridView(tempGc);
            try
            {
                tempGc.BindingContext = new BindingContext();
                tempGc.MainView = tempView;
                tempGc.ViewCollection.Add(tempView);
                tempView.OptionsPrint.AutoWidth = false;

                // A column named MODE is never exported.
                List<GridColumn> cols = view.GroupedColumns.Cast<GridColumn>()
                    .Concat(view.VisibleColumns.Cast<GridColumn>())
                    .Where(c => c.FieldName != "MODE")
                    .ToList();

                // 그룹/표시 컬럼 순서대로 바운드 컬럼 값을 화면의 행 순서로 DataTable에 복사
                DataTable dt = new DataTable();
                foreach (GridColumn c in cols)
                {
                    // Unbound columns such as NUM have no stored value to copy, so the table gets
                    // no column for them.
                    if (c.UnboundType != UnboundColumnType.Bound)
                        continue;
                    // A column with no ColumnType is created as string.
                    dt.Columns.Add(c.FieldName, c.ColumnType ?? typeof(string));
                }
                // Handles 0 .. DataRowCount - 1 are the data rows in screen order, also under
                // collapsed groups.
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    DataRow r = dt.NewRow();
                    foreach (DataColumn c in dt.Columns)
                    {
                        object v = view.GetRowCellValue(i, view.Columns[c.ColumnName]);
                        // Null cell values are stored as DBNull, because a DataRow does not accept
                        // null.
                        r[c.ColumnName] = v ?? DBNull.Value;
                    }
                    dt.Rows.Add(r);
                }
                tempGc.DataSource = dt;

                int visIndex = 0;
                foreach (GridColumn cInfo in cols)
                {
                    // Unbound columns get no data in the copy. They are added as unbound columns,
                    // and NUM is recomputed below.
                    bool isAdded = cInfo.UnboundType != UnboundColumnType.Bound;
                    // Bound columns are looked up by field name among those the temporary view
                    // created from the copied table.
                    GridColumn col = isAdded
                        ? tempView.Columns.AddField(cInfo.FieldName)
                        : tempView.Columns[cInfo.FieldName];

                    if (isAdded)
                        col.UnboundType = cInfo.UnboundType;

                    col.Caption = cInfo.Caption;
                    col.Width = cInfo.Width;

                    col.DisplayFormat.FormatType = cInfo.DisplayFormat.FormatType;
                    col.DisplayFormat.FormatString = cInfo.DisplayFormat.FormatString;

                    col.AppearanceCell.Assign(cInfo.AppearanceCell);
                    col.AppearanceHeader.Assign(cInfo.AppearanceHeader);

                    col.Visible = true;
                    // Columns are placed in the order of cols, so grouped columns come first in
                    // the sheet.
                    col.VisibleIndex = visIndex++;
                }

                tempView.CustomUnboundColumnData += (s, e) =>
                {
                    // The copied table is already in screen order, so the list index + 1 numbers
                    // the exported rows 1, 2, 3 and so on.
                    if (e.IsGetData && e.Column.FieldName == "NUM")
                        e.Value = e.ListSourceRowIndex + 1;
                };

                XlsxExportOptionsEx options = new XlsxExportOptionsEx
                {
                    ExportType = ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = sheet
                };
                tempGc.ExportToXlsx(filePath, options);

                // Opens the written file with the program the shell associates with .xlsx.
                Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // Any failure while building, writing or opening the file is shown as a message
                // instead of being thrown.
                XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The temporary grid is disposed even when export or opening the file fails.
                tempView.Dispose();
                tempGc.Dispose();
            }
        }

        private void TO_PRINT()
        {
            GridView view = (lastFocusView ?? statView);
            // The preview covers the whole grid control of the chosen view, using that grid's
            // current sorting, filtering and grouping.
            view.GridControl.ShowPrintPreview();
        }

        private void GRID_SAVE()
        {
            // Each manager writes under its own key set in the Load handler.
            layoutManager.SaveLayout();
            layoutManagerDetail.SaveLayout();
            layoutManagerNg.SaveLayout();
        }

        private void GRID_CLEAR()
        {
            // Each manager resets its own grid's layout.
            layoutManager.ResetLayout();
            layoutManagerDetail.ResetLayout();
            layoutManagerNg.ResetLayout();
        }

        private string GetTabTitle()
        {
            // Uses the text of the nearest enclosing tab page as the file and sheet title. When
            // there is none, the type name is used.
            for (Control c = this.Parent; c != null; c = c.Parent)
            {
                // The first ancestor tab page with non-blank text wins.
                if (c is XtraTabPage page && !string.IsNullOrWhiteSpace(page.Text))
                    return page.Text;
            }
            return this.GetType().Name;
        }
        #endregion

        #region 이벤트
        private void BTN_SELECT_Click(object sender, EventArgs e) => DATA_REFLASH();

        private void BTN_RESET_Click(object sender, EventArgs e) => DATA_RESET();

        private void BTN_EXCEL_Click(object sender, EventArgs e) => TO_EXCEL();

        private void BTN_PRINT_Click(object sender, EventArgs e) => TO_PRINT();

        private void DE_YM_EditValueChanged(object sender, EventArgs e)
        {
            if (DE_YM.EditValue == null)
                return;
            // 대상월 변경 시 조회/초기화 버튼으로 명시적으로 반영하므로 자동 조회는 생략
        }

        /// <summary>
        /// Wired to DE_YM's KeyDown, so pressing Enter in the month box runs the same refresh as
        /// the search button.
        /// </summary>
        private void SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                DATA_REFLASH();
        }

        /// <summary>
        /// Entering a grid makes it the target for later Excel and print actions.
        /// </summary>
        private void GRIDSTAT_Enter(object sender, EventArgs e) => lastFocusView = statView;

        private void GRIDDETAIL_Enter(object sender, EventArgs e) => lastFocusView = detailView;

        private void GRIDNG_Enter(object sender, EventArgs e) => lastFocusView = ngView;

        // '#' (Numbering) - 현재 정렬/필터 상태의 행 순서대로 순번 표시
        private void View_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "NUM" && e.IsGetData)
            {
                GridView view = (GridView)sender;
                // Both statView and ngView share this handler and compute NUM as the row handle +
                // 1.
                e.Value = view.GetRowHandle(e.ListSourceRowIndex) + 1;
            }
        }

        // 완료율 합계는 행 비율의 평균이 아니라 점검대상 합계 대비 완료 건수 합계로 산출
        private void statView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only the DONE_RATE custom summary is handled. The running sums live in fields and
            // are reset on every Start pass.
            GridSummaryItem item = e.Item as GridSummaryItem;
            if (item == null || item.FieldName != "DONE_RATE")
                return;

            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                sumTotal = 0m;
                sumDone = 0m;
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                // The handle comes from the summary pass and is turned back into the bound
                // DataRowView. Rows that are not DataRowViews add nothing.
                DataRowView drv = statView.GetRow(e.RowHandle) as DataRowView;
                if (drv != null)
                {
                    sumTotal += ConvertX.ToDecimal(drv["TOTAL_CNT"]);
                    sumDone += ConvertX.ToDecimal(drv["DONE_CNT"]);
                }
            }
            else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                // Worked example: a row with 3 of 4 done shows 75.0 and a row with 1 of 1 done
                // shows 100.0. The footer shows 4 / 5 = 80.0, not their 87.5 average. When the
                // total is zero the footer shows 0.
                e.TotalValue = sumTotal > 0 ? Math.Round(sumDone / sumTotal * 100, 1) : 0m;
            }
        }
        #endregion

        #region 디자이너 코드
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// The yyyy-MM mask and year-view calendar select only a month. PeriodEnd ignores the day
        /// part.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit DE_YM;
        private DevExpress.XtraEditors.LookUpEdit CBO_ITEMGRP;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_RESET;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_PRINT;
        private DevExpress.XtraTab.XtraTabControl tabTop;
        private DevExpress.XtraTab.XtraTabPage pageStat;
        private DevExpress.XtraTab.XtraTabPage pageChart;
        private DevExpress.XtraGrid.GridControl GRIDSTAT;
        private DevExpress.XtraGrid.Views.Grid.GridView statView;
        /// <summary>
        /// Unbound integer column whose values come from View_CustomUnboundColumnData.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn NUM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn TOTAL_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn DONE_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn MISS_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn PROG_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn NG_CNT;
        /// <summary>
        /// Its footer uses a Custom summary, filled by statView_CustomSummaryCalculate as a
        /// weighted rate.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn DONE_RATE;
        private System.Windows.Forms.TableLayoutPanel tblChart;
        private DevExpress.XtraCharts.ChartControl CHART_STATUS;
        private DevExpress.XtraCharts.ChartControl CHART_JUDGE;
        private DevExpress.XtraCharts.ChartControl CHART_TREND;
        private DevExpress.XtraTab.XtraTabControl tabBottom;
        private DevExpress.XtraTab.XtraTabPage pageDetail;
        private DevExpress.XtraTab.XtraTabPage pageNg;
        private DevExpress.XtraGrid.GridControl GRIDDETAIL;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        private DevExpress.XtraGrid.Columns.GridColumn CONTRACT_GRP;
        private DevExpress.XtraGrid.Columns.GridColumn SEQ_GRP;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_DT;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_VAL;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_GOODBAD_YN;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ACTION_STATUS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_USER_NM;
        /// <summary>
        /// Hidden column that exists only for the group summary that counts failed results.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn NG_FLAG;
        private DevExpress.XtraGrid.GridControl GRIDNG;
        private DevExpress.XtraGrid.Views.Grid.GridView ngView;
        /// <summary>
        /// Uses the field name NUM, like the statistics grid's column, because the shared unbound
        /// handler matches on that field name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn N_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn N_CHECK_YM;
        private DevExpress.XtraGrid.Columns.GridColumn N_CONTRACT_GRP;
        private DevExpress.XtraGrid.Columns.GridColumn N_EQP_NM;
        private DevExpress.XtraGrid.Columns.GridColumn N_CHECK_NM;
        private DevExpress.XtraGrid.Columns.GridColumn N_CHECK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn N_CHECK_DT;
        private DevExpress.XtraGrid.Columns.GridColumn N_CHECK_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn N_ACTION_STATUS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn N_ACTION_DC;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_RESETitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_PRINTitem;
        private DevExpress.XtraLayout.LayoutControlItem DE_YMitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_ITEMGRPitem;
        private DevExpress.XtraLayout.LayoutControlItem tabTopitem;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem tabBottomitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// Releases the designer's component container before the base class disposes the control
        /// and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Among other settings, GroupCount = 2 together with the two ascending sort entries makes
        /// CONTRACT_GRP and SEQ_GRP the two group levels of detailView.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UTIL_CHECK_REPORT_MONTHLY));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.DE_YM = new DevExpress.XtraEditors.DateEdit();
            this.CBO_ITEMGRP = new DevExpress.XtraEditors.LookUpEdit();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_RESET = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            this.tabTop = new DevExpress.XtraTab.XtraTabControl();
            this.pageStat = new DevExpress.XtraTab.XtraTabPage();
            this.GRIDSTAT = new DevExpress.XtraGrid.GridControl();
            this.statView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEM_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOTAL_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DONE_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MISS_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROG_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NG_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DONE_RATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageChart = new DevExpress.XtraTab.XtraTabPage();
            this.tblChart = new System.Windows.Forms.TableLayoutPanel();
            this.CHART_STATUS = new DevExpress.XtraCharts.ChartControl();
            this.CHART_JUDGE = new DevExpress.XtraCharts.ChartControl();
            this.CHART_TREND = new DevExpress.XtraCharts.ChartControl();
            this.tabBottom = new DevExpress.XtraTab.XtraTabControl();
            this.pageDetail = new DevExpress.XtraTab.XtraTabPage();
            this.GRIDDETAIL = new DevExpress.XtraGrid.GridControl();
            this.detailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CONTRACT_GRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SEQ_GRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHECK_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHECK_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHECK_VAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHECK_GOODBAD_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHECK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACTION_STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHECK_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NG_FLAG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageNg = new DevExpress.XtraTab.XtraTabPage();
            this.GRIDNG = new DevExpress.XtraGrid.GridControl();
            this.ngView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.N_NUM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.N_CHECK_YM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.N_CONTRACT_GRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.N_EQP_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.N_CHECK_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.N_CHECK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.N_CHECK_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.N_CHECK_USER_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.N_ACTION_STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.N_ACTION_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabTopitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.tabBottomitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_SELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_RESETitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DE_YMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.CBO_ITEMGRPitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_PRINTitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DE_YM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_YM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTop)).BeginInit();
            this.tabTop.SuspendLayout();
            this.pageStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDSTAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statView)).BeginInit();
            this.pageChart.SuspendLayout();
            this.tblChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_STATUS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_JUDGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_TREND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabBottom)).BeginInit();
            this.tabBottom.SuspendLayout();
            this.pageDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).BeginInit();
            this.pageNg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDNG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ngView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTopitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabBottomitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_RESETitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_YMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRPitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PRINTitem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.DE_YM);
            this.layoutControl1.Controls.Add(this.CBO_ITEMGRP);
            this.layoutControl1.Controls.Add(this.BTN_SELECT);
            this.layoutControl1.Controls.Add(this.BTN_RESET);
            this.layoutControl1.Controls.Add(this.BTN_EXCEL);
            this.layoutControl1.Controls.Add(this.BTN_PRINT);
            this.layoutControl1.Controls.Add(this.tabTop);
            this.layoutControl1.Controls.Add(this.tabBottom);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1280, 760);
            this.layoutControl1.TabIndex = 0;
            // 
            // DE_YM
            // 
            this.DE_YM.EditValue = null;
            this.DE_YM.Location = new System.Drawing.Point(57, 15);
            this.DE_YM.Name = "DE_YM";
            this.DE_YM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DE_YM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DE_YM.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.DE_YM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DE_YM.Properties.EditFormat.FormatString = "yyyy-MM";
            this.DE_YM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DE_YM.Properties.Mask.EditMask = "yyyy-MM";
            this.DE_YM.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DE_YM.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.DE_YM.Size = new System.Drawing.Size(123, 20);
            this.DE_YM.StyleController = this.layoutControl1;
            this.DE_YM.TabIndex = 0;
            this.DE_YM.ToolTip = "점검 기간: 전월 21일 ~ 선택 월 20일";
            this.DE_YM.EditValueChanged += new System.EventHandler(this.DE_YM_EditValueChanged);
            this.DE_YM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SEARCH_KeyDown);
            // 
            // CBO_ITEMGRP
            // 
            this.CBO_ITEMGRP.Location = new System.Drawing.Point(232, 15);
            this.CBO_ITEMGRP.Name = "CBO_ITEMGRP";
            this.CBO_ITEMGRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CBO_ITEMGRP.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "품목군", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.CBO_ITEMGRP.Properties.DisplayMember = "Text";
            this.CBO_ITEMGRP.Properties.NullText = "";
            this.CBO_ITEMGRP.Properties.ValueMember = "Value";
            this.CBO_ITEMGRP.Size = new System.Drawing.Size(188, 20);
            this.CBO_ITEMGRP.StyleController = this.layoutControl1;
            this.CBO_ITEMGRP.TabIndex = 2;
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 45);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(80, 22);
            this.BTN_SELECT.StyleController = this.layoutControl1;
            this.BTN_SELECT.TabIndex = 4;
            this.BTN_SELECT.Text = "조  회";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_RESET
            // 
            this.BTN_RESET.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_RESET.ImageOptions.SvgImage")));
            this.BTN_RESET.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_RESET.Location = new System.Drawing.Point(105, 45);
            this.BTN_RESET.Name = "BTN_RESET";
            this.BTN_RESET.Size = new System.Drawing.Size(80, 22);
            this.BTN_RESET.StyleController = this.layoutControl1;
            this.BTN_RESET.TabIndex = 5;
            this.BTN_RESET.Text = "초기화";
            this.BTN_RESET.Click += new System.EventHandler(this.BTN_RESET_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(1095, 45);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(80, 22);
            this.BTN_EXCEL.StyleController = this.layoutControl1;
            this.BTN_EXCEL.TabIndex = 6;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // BTN_PRINT
            // 
            this.BTN_PRINT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PRINT.ImageOptions.SvgImage")));
            this.BTN_PRINT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PRINT.Location = new System.Drawing.Point(1185, 45);
            this.BTN_PRINT.Name = "BTN_PRINT";
            this.BTN_PRINT.Size = new System.Drawing.Size(80, 22);
            this.BTN_PRINT.StyleController = this.layoutControl1;
            this.BTN_PRINT.TabIndex = 7;
            this.BTN_PRINT.Text = "인  쇄";
            this.BTN_PRINT.Click += new System.EventHandler(this.BTN_PRINT_Click);
            // 
            // tabTop
            // 
            this.tabTop.Location = new System.Drawing.Point(12, 74);
            this.tabTop.Name = "tabTop";
            this.tabTop.SelectedTabPage = this.pageStat;
            this.tabTop.Size = new System.Drawing.Size(1256, 306);
            this.tabTop.TabIndex = 8;
            this.tabTop.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageStat,
            this.pageChart});
            // 
            // pageStat
            // 
            this.pageStat.Controls.Add(this.GRIDSTAT);
            this.pageStat.Name = "pageStat";
            this.pageStat.Size = new System.Drawing.Size(1254, 280);
            this.pageStat.Text = "통계";
            // 
            // GRIDSTAT
            // 
            this.GRIDSTAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRIDSTAT.Location = new System.Drawing.Point(0, 0);
            this.GRIDSTAT.MainView = this.statView;
            this.GRIDSTAT.Name = "GRIDSTAT";
            this.GRIDSTAT.Size = new System.Drawing.Size(1254, 280);
            this.GRIDSTAT.TabIndex = 0;
            this.GRIDSTAT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.statView});
            this.GRIDSTAT.Enter += new System.EventHandler(this.GRIDSTAT_Enter);
            // 
            // statView
            // 
            this.statView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NUM,
            this.ITEMGRP,
            this.ITEM_CD,
            this.ITEM_NM,
            this.TOTAL_CNT,
            this.DONE_CNT,
            this.MISS_CNT,
            this.PROG_CNT,
            this.NG_CNT,
            this.DONE_RATE});
            this.statView.GridControl = this.GRIDSTAT;
            this.statView.Name = "statView";
            this.statView.OptionsBehavior.Editable = false;
            this.statView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.statView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.statView.OptionsPrint.AutoWidth = false;
            this.statView.OptionsView.ColumnAutoWidth = false;
            this.statView.OptionsView.EnableAppearanceOddRow = true;
            this.statView.OptionsView.ShowAutoFilterRow = true;
            this.statView.OptionsView.ShowFooter = true;
            this.statView.OptionsView.ShowGroupPanel = false;
            this.statView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.statView_CustomSummaryCalculate);
            this.statView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.View_CustomUnboundColumnData);
            // 
            // NUM
            // 
            this.NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NUM.Caption = "#";
            this.NUM.FieldName = "NUM";
            this.NUM.Name = "NUM";
            this.NUM.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.NUM.Visible = true;
            this.NUM.VisibleIndex = 0;
            this.NUM.Width = 45;
            // 
            // ITEMGRP
            // 
            this.ITEMGRP.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEMGRP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEMGRP.Caption = "품목군";
            this.ITEMGRP.FieldName = "ITEMGRP";
            this.ITEMGRP.Name = "ITEMGRP";
            this.ITEMGRP.Visible = true;
            this.ITEMGRP.VisibleIndex = 1;
            this.ITEMGRP.Width = 130;
            // 
            // ITEM_CD
            // 
            this.ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_CD.Caption = "품목코드";
            this.ITEM_CD.FieldName = "ITEM_CD";
            this.ITEM_CD.Name = "ITEM_CD";
            this.ITEM_CD.Visible = true;
            this.ITEM_CD.VisibleIndex = 2;
            this.ITEM_CD.Width = 110;
            // 
            // ITEM_NM
            // 
            this.ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEM_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEM_NM.Caption = "품목명";
            this.ITEM_NM.FieldName = "ITEM_NM";
            this.ITEM_NM.Name = "ITEM_NM";
            this.ITEM_NM.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ITEM_NM", "합계")});
            this.ITEM_NM.Visible = true;
            this.ITEM_NM.VisibleIndex = 3;
            this.ITEM_NM.Width = 220;
            // 
            // TOTAL_CNT
            // 
            this.TOTAL_CNT.AppearanceCell.Options.UseTextOptions = true;
            this.TOTAL_CNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TOTAL_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.TOTAL_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TOTAL_CNT.Caption = "점검대상";
            this.TOTAL_CNT.DisplayFormat.FormatString = "n0";
            this.TOTAL_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TOTAL_CNT.FieldName = "TOTAL_CNT";
            this.TOTAL_CNT.Name = "TOTAL_CNT";
            this.TOTAL_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOTAL_CNT", "{0:n0}")});
            this.TOTAL_CNT.Visible = true;
            this.TOTAL_CNT.VisibleIndex = 4;
            this.TOTAL_CNT.Width = 90;
            // 
            // DONE_CNT
            // 
            this.DONE_CNT.AppearanceCell.Options.UseTextOptions = true;
            this.DONE_CNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DONE_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.DONE_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DONE_CNT.Caption = "완료";
            this.DONE_CNT.DisplayFormat.FormatString = "n0";
            this.DONE_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DONE_CNT.FieldName = "DONE_CNT";
            this.DONE_CNT.Name = "DONE_CNT";
            this.DONE_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DONE_CNT", "{0:n0}")});
            this.DONE_CNT.Visible = true;
            this.DONE_CNT.VisibleIndex = 5;
            this.DONE_CNT.Width = 90;
            // 
            // MISS_CNT
            // 
            this.MISS_CNT.AppearanceCell.Options.UseTextOptions = true;
            this.MISS_CNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.MISS_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.MISS_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MISS_CNT.Caption = "미점검";
            this.MISS_CNT.DisplayFormat.FormatString = "n0";
            this.MISS_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.MISS_CNT.FieldName = "MISS_CNT";
            this.MISS_CNT.Name = "MISS_CNT";
            this.MISS_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MISS_CNT", "{0:n0}")});
            this.MISS_CNT.Visible = true;
            this.MISS_CNT.VisibleIndex = 6;
            this.MISS_CNT.Width = 90;
            // 
            // PROG_CNT
            // 
            this.PROG_CNT.AppearanceCell.Options.UseTextOptions = true;
            this.PROG_CNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PROG_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PROG_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PROG_CNT.Caption = "점검진행";
            this.PROG_CNT.DisplayFormat.FormatString = "n0";
            this.PROG_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PROG_CNT.FieldName = "PROG_CNT";
            this.PROG_CNT.Name = "PROG_CNT";
            this.PROG_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PROG_CNT", "{0:n0}")});
            this.PROG_CNT.Visible = true;
            this.PROG_CNT.VisibleIndex = 7;
            this.PROG_CNT.Width = 90;
            // 
            // NG_CNT
            // 
            this.NG_CNT.AppearanceCell.Options.UseTextOptions = true;
            this.NG_CNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NG_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.NG_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NG_CNT.Caption = "부적합(항목)";
            this.NG_CNT.DisplayFormat.FormatString = "n0";
            this.NG_CNT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.NG_CNT.FieldName = "NG_CNT";
            this.NG_CNT.Name = "NG_CNT";
            this.NG_CNT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NG_CNT", "{0:n0}")});
            this.NG_CNT.Visible = true;
            this.NG_CNT.VisibleIndex = 8;
            this.NG_CNT.Width = 100;
            // 
            // DONE_RATE
            // 
            this.DONE_RATE.AppearanceCell.Options.UseTextOptions = true;
            this.DONE_RATE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DONE_RATE.AppearanceHeader.Options.UseTextOptions = true;
            this.DONE_RATE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DONE_RATE.Caption = "완료율(%)";
            this.DONE_RATE.DisplayFormat.FormatString = "n1";
            this.DONE_RATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DONE_RATE.FieldName = "DONE_RATE";
            this.DONE_RATE.Name = "DONE_RATE";
            this.DONE_RATE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "DONE_RATE", "{0:n1}")});
            this.DONE_RATE.Visible = true;
            this.DONE_RATE.VisibleIndex = 9;
            this.DONE_RATE.Width = 90;
            // 
            // pageChart
            // 
            this.pageChart.Controls.Add(this.tblChart);
            this.pageChart.Name = "pageChart";
            this.pageChart.Size = new System.Drawing.Size(1254, 280);
            this.pageChart.Text = "그래프";
            // 
            // tblChart
            // 
            this.tblChart.ColumnCount = 3;
            this.tblChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tblChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tblChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tblChart.Controls.Add(this.CHART_STATUS, 0, 0);
            this.tblChart.Controls.Add(this.CHART_JUDGE, 1, 0);
            this.tblChart.Controls.Add(this.CHART_TREND, 2, 0);
            this.tblChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblChart.Location = new System.Drawing.Point(0, 0);
            this.tblChart.Name = "tblChart";
            this.tblChart.RowCount = 1;
            this.tblChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblChart.Size = new System.Drawing.Size(1254, 280);
            this.tblChart.TabIndex = 0;
            // 
            // CHART_STATUS
            // 
            this.CHART_STATUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CHART_STATUS.Location = new System.Drawing.Point(3, 3);
            this.CHART_STATUS.Name = "CHART_STATUS";
            this.CHART_STATUS.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.CHART_STATUS.Size = new System.Drawing.Size(470, 274);
            this.CHART_STATUS.TabIndex = 0;
            // 
            // CHART_JUDGE
            // 
            this.CHART_JUDGE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CHART_JUDGE.Location = new System.Drawing.Point(479, 3);
            this.CHART_JUDGE.Name = "CHART_JUDGE";
            this.CHART_JUDGE.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.CHART_JUDGE.Size = new System.Drawing.Size(294, 274);
            this.CHART_JUDGE.TabIndex = 1;
            // 
            // CHART_TREND
            // 
            this.CHART_TREND.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CHART_TREND.Location = new System.Drawing.Point(779, 3);
            this.CHART_TREND.Name = "CHART_TREND";
            this.CHART_TREND.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.CHART_TREND.Size = new System.Drawing.Size(472, 274);
            this.CHART_TREND.TabIndex = 2;
            // 
            // tabBottom
            // 
            this.tabBottom.Location = new System.Drawing.Point(12, 394);
            this.tabBottom.Name = "tabBottom";
            this.tabBottom.SelectedTabPage = this.pageDetail;
            this.tabBottom.Size = new System.Drawing.Size(1256, 354);
            this.tabBottom.TabIndex = 9;
            this.tabBottom.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageDetail,
            this.pageNg});
            // 
            // pageDetail
            // 
            this.pageDetail.Controls.Add(this.GRIDDETAIL);
            this.pageDetail.Name = "pageDetail";
            this.pageDetail.Size = new System.Drawing.Size(1254, 328);
            this.pageDetail.Text = "상세 계약별 점검";
            // 
            // GRIDDETAIL
            // 
            this.GRIDDETAIL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRIDDETAIL.Location = new System.Drawing.Point(0, 0);
            this.GRIDDETAIL.MainView = this.detailView;
            this.GRIDDETAIL.Name = "GRIDDETAIL";
            this.GRIDDETAIL.Size = new System.Drawing.Size(1254, 328);
            this.GRIDDETAIL.TabIndex = 0;
            this.GRIDDETAIL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.detailView});
            this.GRIDDETAIL.Enter += new System.EventHandler(this.GRIDDETAIL_Enter);
            // 
            // detailView
            // 
            this.detailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CONTRACT_GRP,
            this.SEQ_GRP,
            this.CHECK_NM,
            this.CHECK_DT,
            this.CHECK_VAL,
            this.UNIT_DC,
            this.CHECK_GOODBAD_YN,
            this.CHECK_DC,
            this.ACTION_STATUS_CD,
            this.CHECK_USER_NM,
            this.NG_FLAG});
            this.detailView.GridControl = this.GRIDDETAIL;
            this.detailView.GroupCount = 2;
            this.detailView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NG_FLAG", null, "부적합 {0}건")});
            this.detailView.Name = "detailView";
            this.detailView.OptionsBehavior.Editable = false;
            this.detailView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.detailView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.detailView.OptionsPrint.AutoWidth = false;
            this.detailView.OptionsView.ColumnAutoWidth = false;
            this.detailView.OptionsView.EnableAppearanceOddRow = true;
            this.detailView.OptionsView.ShowAutoFilterRow = true;
            this.detailView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.CONTRACT_GRP, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.SEQ_GRP, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // CONTRACT_GRP
            // 
            this.CONTRACT_GRP.Caption = "계약";
            this.CONTRACT_GRP.FieldName = "CONTRACT_GRP";
            this.CONTRACT_GRP.Name = "CONTRACT_GRP";
            this.CONTRACT_GRP.Visible = true;
            this.CONTRACT_GRP.VisibleIndex = 0;
            this.CONTRACT_GRP.Width = 220;
            // 
            // SEQ_GRP
            // 
            this.SEQ_GRP.Caption = "점검 설비";
            this.SEQ_GRP.FieldName = "SEQ_GRP";
            this.SEQ_GRP.Name = "SEQ_GRP";
            this.SEQ_GRP.Visible = true;
            this.SEQ_GRP.VisibleIndex = 1;
            this.SEQ_GRP.Width = 320;
            // 
            // CHECK_NM
            // 
            this.CHECK_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_NM.Caption = "점검항목";
            this.CHECK_NM.FieldName = "CHECK_NM";
            this.CHECK_NM.Name = "CHECK_NM";
            this.CHECK_NM.Visible = true;
            this.CHECK_NM.VisibleIndex = 0;
            this.CHECK_NM.Width = 200;
            // 
            // CHECK_DT
            // 
            this.CHECK_DT.AppearanceCell.Options.UseTextOptions = true;
            this.CHECK_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_DT.Caption = "점검일자";
            this.CHECK_DT.FieldName = "CHECK_DT";
            this.CHECK_DT.Name = "CHECK_DT";
            this.CHECK_DT.Visible = true;
            this.CHECK_DT.VisibleIndex = 1;
            this.CHECK_DT.Width = 90;
            // 
            // CHECK_VAL
            // 
            this.CHECK_VAL.AppearanceCell.Options.UseTextOptions = true;
            this.CHECK_VAL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CHECK_VAL.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_VAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_VAL.Caption = "측정값";
            this.CHECK_VAL.DisplayFormat.FormatString = "#,##0.######";
            this.CHECK_VAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CHECK_VAL.FieldName = "CHECK_VAL";
            this.CHECK_VAL.Name = "CHECK_VAL";
            this.CHECK_VAL.Visible = true;
            this.CHECK_VAL.VisibleIndex = 2;
            this.CHECK_VAL.Width = 90;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.AppearanceCell.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.Visible = true;
            this.UNIT_DC.VisibleIndex = 3;
            this.UNIT_DC.Width = 55;
            // 
            // CHECK_GOODBAD_YN
            // 
            this.CHECK_GOODBAD_YN.AppearanceCell.Options.UseTextOptions = true;
            this.CHECK_GOODBAD_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_GOODBAD_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_GOODBAD_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_GOODBAD_YN.Caption = "판정";
            this.CHECK_GOODBAD_YN.FieldName = "CHECK_GOODBAD_YN";
            this.CHECK_GOODBAD_YN.Name = "CHECK_GOODBAD_YN";
            this.CHECK_GOODBAD_YN.Visible = true;
            this.CHECK_GOODBAD_YN.VisibleIndex = 4;
            this.CHECK_GOODBAD_YN.Width = 55;
            // 
            // CHECK_DC
            // 
            this.CHECK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_DC.Caption = "점검내용";
            this.CHECK_DC.FieldName = "CHECK_DC";
            this.CHECK_DC.Name = "CHECK_DC";
            this.CHECK_DC.Visible = true;
            this.CHECK_DC.VisibleIndex = 5;
            this.CHECK_DC.Width = 220;
            // 
            // ACTION_STATUS_CD
            // 
            this.ACTION_STATUS_CD.AppearanceCell.Options.UseTextOptions = true;
            this.ACTION_STATUS_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACTION_STATUS_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ACTION_STATUS_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACTION_STATUS_CD.Caption = "조치상태";
            this.ACTION_STATUS_CD.FieldName = "ACTION_STATUS_CD";
            this.ACTION_STATUS_CD.Name = "ACTION_STATUS_CD";
            this.ACTION_STATUS_CD.Visible = true;
            this.ACTION_STATUS_CD.VisibleIndex = 6;
            this.ACTION_STATUS_CD.Width = 80;
            // 
            // CHECK_USER_NM
            // 
            this.CHECK_USER_NM.AppearanceCell.Options.UseTextOptions = true;
            this.CHECK_USER_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_USER_NM.Caption = "점검자";
            this.CHECK_USER_NM.FieldName = "CHECK_USER_NM";
            this.CHECK_USER_NM.Name = "CHECK_USER_NM";
            this.CHECK_USER_NM.Visible = true;
            this.CHECK_USER_NM.VisibleIndex = 7;
            this.CHECK_USER_NM.Width = 80;
            // 
            // NG_FLAG
            // 
            this.NG_FLAG.Caption = "NG";
            this.NG_FLAG.FieldName = "NG_FLAG";
            this.NG_FLAG.Name = "NG_FLAG";
            // 
            // pageNg
            // 
            this.pageNg.Controls.Add(this.GRIDNG);
            this.pageNg.Name = "pageNg";
            this.pageNg.Size = new System.Drawing.Size(1254, 328);
            this.pageNg.Text = "연간 부적합 결과";
            // 
            // GRIDNG
            // 
            this.GRIDNG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRIDNG.Location = new System.Drawing.Point(0, 0);
            this.GRIDNG.MainView = this.ngView;
            this.GRIDNG.Name = "GRIDNG";
            this.GRIDNG.Size = new System.Drawing.Size(1254, 328);
            this.GRIDNG.TabIndex = 0;
            this.GRIDNG.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ngView});
            this.GRIDNG.Enter += new System.EventHandler(this.GRIDNG_Enter);
            // 
            // ngView
            // 
            this.ngView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.N_NUM,
            this.N_CHECK_YM,
            this.N_CONTRACT_GRP,
            this.N_EQP_NM,
            this.N_CHECK_NM,
            this.N_CHECK_DC,
            this.N_CHECK_DT,
            this.N_CHECK_USER_NM,
            this.N_ACTION_STATUS_CD,
            this.N_ACTION_DC});
            this.ngView.GridControl = this.GRIDNG;
            this.ngView.Name = "ngView";
            this.ngView.OptionsBehavior.Editable = false;
            this.ngView.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.ngView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.ngView.OptionsPrint.AutoWidth = false;
            this.ngView.OptionsView.ColumnAutoWidth = false;
            this.ngView.OptionsView.EnableAppearanceOddRow = true;
            this.ngView.OptionsView.ShowAutoFilterRow = true;
            this.ngView.OptionsView.ShowGroupPanel = false;
            this.ngView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.View_CustomUnboundColumnData);
            // 
            // N_NUM
            // 
            this.N_NUM.AppearanceHeader.Options.UseTextOptions = true;
            this.N_NUM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_NUM.Caption = "#";
            this.N_NUM.FieldName = "NUM";
            this.N_NUM.Name = "N_NUM";
            this.N_NUM.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.N_NUM.Visible = true;
            this.N_NUM.VisibleIndex = 0;
            this.N_NUM.Width = 45;
            // 
            // N_CHECK_YM
            // 
            this.N_CHECK_YM.AppearanceCell.Options.UseTextOptions = true;
            this.N_CHECK_YM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_CHECK_YM.AppearanceHeader.Options.UseTextOptions = true;
            this.N_CHECK_YM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_CHECK_YM.Caption = "점검월";
            this.N_CHECK_YM.FieldName = "CHECK_YM";
            this.N_CHECK_YM.Name = "N_CHECK_YM";
            this.N_CHECK_YM.Visible = true;
            this.N_CHECK_YM.VisibleIndex = 1;
            this.N_CHECK_YM.Width = 70;
            // 
            // N_CONTRACT_GRP
            // 
            this.N_CONTRACT_GRP.AppearanceHeader.Options.UseTextOptions = true;
            this.N_CONTRACT_GRP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_CONTRACT_GRP.Caption = "계약";
            this.N_CONTRACT_GRP.FieldName = "CONTRACT_GRP";
            this.N_CONTRACT_GRP.Name = "N_CONTRACT_GRP";
            this.N_CONTRACT_GRP.Visible = true;
            this.N_CONTRACT_GRP.VisibleIndex = 2;
            this.N_CONTRACT_GRP.Width = 200;
            // 
            // N_EQP_NM
            // 
            this.N_EQP_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.N_EQP_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_EQP_NM.Caption = "설비명";
            this.N_EQP_NM.FieldName = "EQP_NM";
            this.N_EQP_NM.Name = "N_EQP_NM";
            this.N_EQP_NM.Visible = true;
            this.N_EQP_NM.VisibleIndex = 3;
            this.N_EQP_NM.Width = 230;
            // 
            // N_CHECK_NM
            // 
            this.N_CHECK_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.N_CHECK_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_CHECK_NM.Caption = "점검항목";
            this.N_CHECK_NM.FieldName = "CHECK_NM";
            this.N_CHECK_NM.Name = "N_CHECK_NM";
            this.N_CHECK_NM.Visible = true;
            this.N_CHECK_NM.VisibleIndex = 4;
            this.N_CHECK_NM.Width = 150;
            // 
            // N_CHECK_DC
            // 
            this.N_CHECK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.N_CHECK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_CHECK_DC.Caption = "부적합 내용";
            this.N_CHECK_DC.FieldName = "CHECK_DC";
            this.N_CHECK_DC.Name = "N_CHECK_DC";
            this.N_CHECK_DC.Visible = true;
            this.N_CHECK_DC.VisibleIndex = 5;
            this.N_CHECK_DC.Width = 240;
            // 
            // N_CHECK_DT
            // 
            this.N_CHECK_DT.AppearanceCell.Options.UseTextOptions = true;
            this.N_CHECK_DT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_CHECK_DT.AppearanceHeader.Options.UseTextOptions = true;
            this.N_CHECK_DT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_CHECK_DT.Caption = "점검일자";
            this.N_CHECK_DT.FieldName = "CHECK_DT";
            this.N_CHECK_DT.Name = "N_CHECK_DT";
            this.N_CHECK_DT.Visible = true;
            this.N_CHECK_DT.VisibleIndex = 6;
            this.N_CHECK_DT.Width = 90;
            // 
            // N_CHECK_USER_NM
            // 
            this.N_CHECK_USER_NM.AppearanceCell.Options.UseTextOptions = true;
            this.N_CHECK_USER_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_CHECK_USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.N_CHECK_USER_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_CHECK_USER_NM.Caption = "점검자";
            this.N_CHECK_USER_NM.FieldName = "CHECK_USER_NM";
            this.N_CHECK_USER_NM.Name = "N_CHECK_USER_NM";
            this.N_CHECK_USER_NM.Visible = true;
            this.N_CHECK_USER_NM.VisibleIndex = 7;
            this.N_CHECK_USER_NM.Width = 80;
            // 
            // N_ACTION_STATUS_CD
            // 
            this.N_ACTION_STATUS_CD.AppearanceCell.Options.UseTextOptions = true;
            this.N_ACTION_STATUS_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_ACTION_STATUS_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.N_ACTION_STATUS_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_ACTION_STATUS_CD.Caption = "조치상태";
            this.N_ACTION_STATUS_CD.FieldName = "ACTION_STATUS_CD";
            this.N_ACTION_STATUS_CD.Name = "N_ACTION_STATUS_CD";
            this.N_ACTION_STATUS_CD.Visible = true;
            this.N_ACTION_STATUS_CD.VisibleIndex = 8;
            this.N_ACTION_STATUS_CD.Width = 80;
            // 
            // N_ACTION_DC
            // 
            this.N_ACTION_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.N_ACTION_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.N_ACTION_DC.Caption = "조치계획";
            this.N_ACTION_DC.FieldName = "ACTION_DC";
            this.N_ACTION_DC.Name = "N_ACTION_DC";
            this.N_ACTION_DC.Visible = true;
            this.N_ACTION_DC.VisibleIndex = 9;
            this.N_ACTION_DC.Width = 240;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.tabTopitem,
            this.splitterItem1,
            this.tabBottomitem,
            this.emptySpaceItem3,
            this.BTN_SELitem,
            this.BTN_RESETitem,
            this.DE_YMitem,
            this.CBO_ITEMGRPitem,
            this.BTN_EXCELitem,
            this.BTN_PRINTitem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1280, 760);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(415, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(845, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabTopitem
            // 
            this.tabTopitem.Control = this.tabTop;
            this.tabTopitem.Location = new System.Drawing.Point(0, 62);
            this.tabTopitem.Name = "tabTopitem";
            this.tabTopitem.Size = new System.Drawing.Size(1260, 310);
            this.tabTopitem.TextSize = new System.Drawing.Size(0, 0);
            this.tabTopitem.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 372);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1260, 10);
            // 
            // tabBottomitem
            // 
            this.tabBottomitem.Control = this.tabBottom;
            this.tabBottomitem.Location = new System.Drawing.Point(0, 382);
            this.tabBottomitem.Name = "tabBottomitem";
            this.tabBottomitem.Size = new System.Drawing.Size(1260, 358);
            this.tabBottomitem.TextSize = new System.Drawing.Size(0, 0);
            this.tabBottomitem.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(180, 30);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(900, 32);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_SELitem
            // 
            this.BTN_SELitem.Control = this.BTN_SELECT;
            this.BTN_SELitem.Location = new System.Drawing.Point(0, 30);
            this.BTN_SELitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_SELitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_SELitem.Name = "BTN_SELitem";
            this.BTN_SELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_SELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELitem.TextVisible = false;
            // 
            // BTN_RESETitem
            // 
            this.BTN_RESETitem.Control = this.BTN_RESET;
            this.BTN_RESETitem.Location = new System.Drawing.Point(90, 30);
            this.BTN_RESETitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_RESETitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_RESETitem.Name = "BTN_RESETitem";
            this.BTN_RESETitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_RESETitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_RESETitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_RESETitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_RESETitem.TextVisible = false;
            // 
            // DE_YMitem
            // 
            this.DE_YMitem.Control = this.DE_YM;
            this.DE_YMitem.Location = new System.Drawing.Point(0, 0);
            this.DE_YMitem.MaxSize = new System.Drawing.Size(175, 30);
            this.DE_YMitem.MinSize = new System.Drawing.Size(175, 30);
            this.DE_YMitem.Name = "DE_YMitem";
            this.DE_YMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.DE_YMitem.Size = new System.Drawing.Size(175, 30);
            this.DE_YMitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.DE_YMitem.Text = "대상월";
            this.DE_YMitem.TextSize = new System.Drawing.Size(30, 14);
            // 
            // CBO_ITEMGRPitem
            // 
            this.CBO_ITEMGRPitem.Control = this.CBO_ITEMGRP;
            this.CBO_ITEMGRPitem.Location = new System.Drawing.Point(175, 0);
            this.CBO_ITEMGRPitem.MaxSize = new System.Drawing.Size(240, 30);
            this.CBO_ITEMGRPitem.MinSize = new System.Drawing.Size(240, 30);
            this.CBO_ITEMGRPitem.Name = "CBO_ITEMGRPitem";
            this.CBO_ITEMGRPitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.CBO_ITEMGRPitem.Size = new System.Drawing.Size(240, 30);
            this.CBO_ITEMGRPitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.CBO_ITEMGRPitem.Text = "품목군";
            this.CBO_ITEMGRPitem.TextSize = new System.Drawing.Size(30, 14);
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.Location = new System.Drawing.Point(1080, 30);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // BTN_PRINTitem
            // 
            this.BTN_PRINTitem.Control = this.BTN_PRINT;
            this.BTN_PRINTitem.Location = new System.Drawing.Point(1170, 30);
            this.BTN_PRINTitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_PRINTitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_PRINTitem.Name = "BTN_PRINTitem";
            this.BTN_PRINTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_PRINTitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_PRINTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_PRINTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_PRINTitem.TextVisible = false;
            // 
            // UTIL_CHECK_REPORT_MONTHLY
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UTIL_CHECK_REPORT_MONTHLY";
            this.Size = new System.Drawing.Size(1280, 760);
            this.Load += new System.EventHandler(this.UTIL_CHECK_REPORT_MONTHLY_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DE_YM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_YM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTop)).EndInit();
            this.tabTop.ResumeLayout(false);
            this.pageStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRIDSTAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statView)).EndInit();
            this.pageChart.ResumeLayout(false);
            this.tblChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CHART_STATUS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_JUDGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHART_TREND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabBottom)).EndInit();
            this.tabBottom.ResumeLayout(false);
            this.pageDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRIDDETAIL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailView)).EndInit();
            this.pageNg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRIDNG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ngView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTopitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabBottomitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_RESETitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DE_YMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CBO_ITEMGRPitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PRINTitem)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
