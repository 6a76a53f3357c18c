/*
 * Shows NG statistics from check results for a range of months, where each month runs from the
 * 21st of the previous month to the 20th. DATA_REFLASH checks the filters and stores them in the
 * q* fields. It then runs four aggregate queries through the SOAP proxy and binds the results to
 * the main grid and three charts. Every query reads the same FN_UTIL_CHECK_NG_BASE expression,
 * built by NG_BASE from those stored fields, so the grids, charts and detail list all describe one
 * query. RDO_VIEW switches the main grid between the per-plan and per-item tables without querying
 * again. Focus changes and chart clicks fill the detail grid through DATA_REFLASH_DETAIL, and
 * isBinding keeps focus changes made by code from starting extra detail queries.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using RestSharp;
using System;
using System.Data;
using System.Resources;
using System.Net.Http;
using System.Text;

namespace bririTro.UX_CHECK
{
    public partial class UTIL_CHECK_NG_STAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in Load from userInfo.SERVICE_URL_SOAP, and every query in this control goes
        /// through its DBQuerySelect, so no query can run before Load.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;

        /// <summary>
        /// Each successful SELECT_PLAN replaces this table with a new instance, and the grid shows
        /// whichever instance this field holds when BIND_MAIN runs.
        /// </summary>
        public DataTable dtWorkSet;          //계획(세부) 단위 집계
        public DataTable dtWorkSetItem;      //품목 단위 집계
        /// <summary>
        /// Holds the NG detail rows shown in GRIDDETAIL; DATA_REFLASH_DETAIL swaps in a new table
        /// on success, and LOAD_DETAIL_FROM_FOCUS clears it in place when there is nothing to show.
        /// </summary>
        public DataTable dtWorkSetSub;
        public DataTable dtPareto;           //점검항목별 NG 집계
        public DataTable dtMonth;            //월별 NG 추이

        public TB_COM_USER userInfo;
        /// <summary>
        /// Row that supplies DEPT_CD, which ties non-admin users to their own department in the
        /// lookups, the reset and every query filter.
        /// </summary>
        DataRow userInfoMore;

        /// <summary>
        /// Keep the column layouts of the three views under separate keys (the type name, plus
        /// "_item" and "_detail"); Load restores them, and GRID_SAVE and GRID_CLEAR save or reset
        /// all three together.
        /// </summary>
        GridLayoutManager layoutManager;
        GridLayoutManager layoutManagerItem;
        GridLayoutManager layoutManagerDetail;

        private bool isAdmin = false;
        /// <summary>
        /// True while code itself changes the grid's view, data source or focus; the
        /// FocusedRowChanged handlers return early so those changes do not each start a detail
        /// query.
        /// </summary>
        private bool isBinding = false;
        /// <summary>
        /// Stays false until the first query passes validation, so until then focus changes and
        /// chart clicks leave the detail empty.
        /// </summary>
        private bool isQueried = false;

        //마지막 조회조건
        private string qFromYm = "", qToYm = "";
        /// <summary>
        /// Period bounds sent to the server as yyyyMMdd strings, derived in DATA_REFLASH from the
        /// month range.
        /// </summary>
        private string qFromDt = "", qToDt = "";
        /// <summary>
        /// These hold the conditions of the last accepted query, not the live editor values, so
        /// detail queries and chart clicks stay consistent with the grids even after the filters
        /// are edited without pressing search.
        /// </summary>
        private string qContractNb = "", qItemgrpCd = "", qDeptCd = "";
        /// <summary>
        /// When true, SELECT_PLAN and SELECT_ITEM drop groups that have no NG; the Pareto query
        /// always does this, and the month query never does.
        /// </summary>
        private bool qNgOnly = false;

        /// <summary>
        /// Values of the RDO_VIEW items; CURRENT_VIEW treats anything other than VIEW_ITEM as
        /// VIEW_PLAN.
        /// </summary>
        private const string VIEW_PLAN = "PLAN";
        private const string VIEW_ITEM = "ITEM";

        /// <summary>
        /// Only stores the user here; the proxy, tables and lookups are built in Load, which reads
        /// the service URL and database name from this object.
        /// </summary>
        public UTIL_CHECK_NG_STAT(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }

        private void UTIL_CHECK_NG_STAT_Load(object sender, EventArgs e)
        {
            // Must come first, because LOAD_COMBO and DATA_REFLASH below both query through this
            // proxy.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // Supplies DEPT_CD for non-admin users to LOAD_COMBO, DATA_RESET and DATA_REFLASH, so
            // it must be loaded before those calls.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // Users with any of these six AUTH_CD values may pick any department; everyone else is
            // held to their own DEPT_CD in the lookups and in every query.
            isAdmin = userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" ||
                      userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" ||
                      userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70";

            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");
            layoutManagerItem = new GridLayoutManager(itemView, this.GetType().Name + "_item");
            layoutManagerDetail = new GridLayoutManager(detailView, this.GetType().Name + "_detail");

            // Empty tables exist before any query, so RDO_VIEW_EditValueChanged,
            // LOAD_DETAIL_FROM_FOCUS and the failure branches of the SELECT methods can use them
            // without null checks.
            dtWorkSet = new DataTable();
            dtWorkSetItem = new DataTable();
            dtWorkSetSub = new DataTable();
            dtPareto = new DataTable();
            dtMonth = new DataTable();

            // Saved layouts are applied before any data is bound.
            layoutManager.LoadLayout();
            layoutManagerItem.LoadLayout();
            layoutManagerDetail.LoadLayout();

            // The lookups are filled before DATA_RESET sets them to "", so that value selects the
            // leading 'all' row each lookup query adds.
            LOAD_COMBO();

            // DATA_RESET sets the default month range, which DATA_REFLASH then validates and
            // queries, so the screen opens with results already loaded.
            DATA_RESET();
            DATA_REFLASH();
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        //조회
        private void DATA_REFLASH()
        {
            // Both month editors must hold a value; if either is empty, the query stops and the
            // previous results and q* fields stay as they were.
            if (DT_FROM.EditValue == null || DT_TO.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("대상월을 선택하세요.", "알림",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            DateTime from = DT_FROM.DateTime;
            DateTime to = DT_TO.DateTime;
            // Only the year and month matter, so both ends are moved to day 1 and the comparison
            // and month count below ignore whatever day the editor holds.
            from = new DateTime(from.Year, from.Month, 1);
            to = new DateTime(to.Year, to.Month, 1);

            if (from > to)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("시작 대상월이 종료 대상월보다 늦습니다.", "알림",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // Counts the months from start to end without the start itself: equal months give 0,
            // and January to December of the same year gives 11. A limit of 24 therefore allows at
            // most 24 calendar months (a difference of 23), such as January to December of the
            // following year.
            int months = (to.Year - from.Year) * 12 + (to.Month - from.Month);
            if (months >= 24)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("조회 기간은 최대 24개월입니다.", "알림",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // yyyyMM bounds that SELECT_MONTH uses to produce one row per month.
            qFromYm = from.ToString("yyyyMM");
            qToYm = to.ToString("yyyyMM");

            // Each month covers the 21st of the previous month through the 20th of that month. A
            // From month of March gives 21 February (1 March, back one month to 1 February, plus
            // 20 days), and a To month of May gives 20 May.
            qFromDt = from.AddMonths(-1).AddDays(20).ToString("yyyyMMdd");
            qToDt = to.ToString("yyyyMM") + "20";

            qContractNb = ConvertX.ToStringTrim(CBO_CONTRACT.EditValue);
            qItemgrpCd = ConvertX.ToStringTrim(CBO_ITEMGRP.EditValue);
            // Non-admin users are always filtered to their own department, whatever the department
            // lookup shows.
            qDeptCd = isAdmin ? ConvertX.ToStringTrim(CBO_DEPT.EditValue) : ConvertX.ToStringTrim(userInfoMore["DEPT_CD"]);
            qNgOnly = CHK_NG_ONLY.Checked;

            // Set before the queries, so LOAD_DETAIL_FROM_FOCUS at the end of this method actually
            // loads the detail.
            isQueried = true;

            // The key is read from the current view before rebinding, so the same plan or item can
            // be focused again in the fresh results.
            string focusKey = GET_FOCUS_KEY();

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Each SELECT replaces its table with a new instance, so both BIND calls must come
                // after all four. A failed SELECT leaves its table empty, and the remaining
                // results still bind.
                SELECT_PLAN();
                SELECT_ITEM();
                SELECT_PARETO();
                SELECT_MONTH();

                BIND_MAIN();
                BIND_CHART();

                // RESTORE_FOCUS suppresses the focus handlers, so the detail is loaded exactly
                // once, here, for whichever row ends up focused.
                RESTORE_FOCUS(focusKey);
                LOAD_DETAIL_FROM_FOCUS();
            }
            finally
            {
                // Runs even when a query or binding throws, so the wait cursor never stays on.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        //초기화
        private void DATA_RESET()
        {
            // The default range follows the 21st-to-20th cycle: after the 20th, today already
            // belongs to next month. On the 25th of April the range is March to May; on the 10th
            // of April it is February to April.
            DateTime now = DateTime.Today;
            DateTime thisYm = new DateTime(now.Year, now.Month, 1);
            if (now.Day > 20) thisYm = thisYm.AddMonths(1);

            DT_FROM.EditValue = thisYm.AddMonths(-2);
            DT_TO.EditValue = thisYm;

            // "" matches the Value of the 'all' rows that LOAD_COMBO puts first in the contract,
            // item group and (for admins) department lists.
            CBO_CONTRACT.EditValue = "";
            CBO_ITEMGRP.EditValue = "";
            // A non-admin's department list holds only their own department, so that department is
            // preselected.
            CBO_DEPT.EditValue = isAdmin ? "" : ConvertX.ToStringTrim(userInfoMore["DEPT_CD"]);
            CHK_NG_ONLY.Checked = false;
            RDO_VIEW.EditValue = VIEW_PLAN;

            // Sorting and column filters are cleared on all three views, so rows appear in each
            // query's own ORDER BY.
            masterView.ClearSorting();
            masterView.ClearColumnsFilter();
            itemView.ClearSorting();
            itemView.ClearColumnsFilter();
            detailView.ClearSorting();
            detailView.ClearColumnsFilter();
        }

        //엑셀
        private void TO_EXCEL()
        {
            // Exports whichever view is currently main, so the file follows the plan or item
            // choice in RDO_VIEW.
            DevExpress.XtraGrid.Views.Grid.GridView srcView = (DevExpress.XtraGrid.Views.Grid.GridView)GRID.MainView;

            if (srcView.RowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("출력할 데이터가 없습니다.", "알림",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            string tabTitle = GET_TAB_TITLE();
            string viewName = CURRENT_VIEW() == VIEW_PLAN ? "세부계획별" : "품목별";
            // The file name joins the tab title, view name and a yyMMdd HHmmss timestamp.
            // Characters not allowed in file names become '-', and the file is written to the
            // Downloads folder and then opened with its associated program.
            string base_nm = string.Format("{0}_{1} {2:yyMMdd HHmmss}", tabTitle, viewName, DateTime.Now);

            foreach (char c in System.IO.Path.GetInvalidFileNameChars()) base_nm = base_nm.Replace(c, '-');

            string filePath = System.IO.Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), base_nm + ".xlsx");

            //시트명 정리(:\/?*[] 사용 불가, 최대 31자)
            string sheet = tabTitle;
            // Excel does not accept these characters in sheet names or names longer than 31
            // characters, so they are replaced and the name is cut.
            foreach (char c in new char[] { ':', '\\', '/', '?', '*', '[', ']' }) sheet = sheet.Replace(c, '-');
            if (sheet.Length > 31) sheet = sheet.Substring(0, 31);

            // A separate, unparented grid receives only the visible columns, sort and filter, so
            // the on-screen view is never changed by the export; both objects are disposed in
            // finally.
            DevExpress.XtraGrid.GridControl exportGrid = new DevExpress.XtraGrid.GridControl();
            DevExpress.XtraGrid.Views.Grid.GridView exportView = new DevExpress.XtraGrid.Views.Grid.GridView(exportGrid);

            try
            {
                // An unparented control gets no BindingContext from a form, and data binding needs
                // one.
                exportGrid.BindingContext = new System.Windows.Forms.BindingContext();
                exportGrid.MainView = exportView;
                exportView.OptionsView.ColumnAutoWidth = false;
                exportView.OptionsPrint.AutoWidth = false;

                foreach (DevExpress.XtraGrid.Columns.GridColumn sc in srcView.VisibleColumns)
                {
                    // The MODE column that every query adds is never exported.
                    if (sc.FieldName == "MODE") continue;

                    DevExpress.XtraGrid.Columns.GridColumn ec = exportView.Columns.AddField(sc.FieldName);
                    ec.Caption = sc.GetCaption();
                    ec.Width = sc.Width;
                    ec.DisplayFormat.FormatType = sc.DisplayFormat.FormatType;
                    ec.DisplayFormat.FormatString = sc.DisplayFormat.FormatString;
                    ec.AppearanceCell.Assign(sc.AppearanceCell);
                    ec.AppearanceHeader.Assign(sc.AppearanceHeader);
                    ec.Visible = true;
                    // Using the current count as VisibleIndex keeps the exported columns in the
                    // source view's visible order.
                    ec.VisibleIndex = exportView.VisibleColumns.Count;
                }

                // Data is attached only after the columns are defined, and ForceInitialize makes
                // the columns ready before sort and filter are copied onto them.
                exportGrid.DataSource = GRID.DataSource;
                exportGrid.ForceInitialize();

                // Sort order and the filter string are copied by field name, so the file has the
                // same rows in the same order as the screen.
                foreach (DevExpress.XtraGrid.Columns.GridColumn sc in srcView.SortedColumns)
                {
                    DevExpress.XtraGrid.Columns.GridColumn ec = exportView.Columns[sc.FieldName];
                    if (ec != null) ec.SortOrder = sc.SortOrder;
                }

                exportView.ActiveFilterString = srcView.ActiveFilterString;

                // WYSIWYG export writes the cells as displayed, using the copied display formats
                // such as n0 and n1.
                DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptionsEx = new DevExpress.XtraPrinting.XlsxExportOptionsEx()
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = sheet
                };

                exportView.ExportToXlsx(filePath, exportOptionsEx);
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception ex)
            {
                // Any failure while building, writing or opening the file is shown as a message
                // instead of being thrown.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                exportView.Dispose();
                exportGrid.Dispose();
            }
        }

        //인쇄
        private void TO_PRINT()
        {
            // Previews GRID with whichever view is currently main, after the same empty check that
            // TO_EXCEL uses.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)GRID.MainView;

            if (gridView.RowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("인쇄할 데이터가 없습니다.", "알림",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            GRID.ShowPrintPreview();
        }

        private void GRID_SAVE()
        {
            // Saves all three view layouts under the keys set in Load; GRID_CLEAR resets the same
            // three.
            layoutManager.SaveLayout();
            layoutManagerItem.SaveLayout();
            layoutManagerDetail.SaveLayout();
        }

        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
            layoutManagerItem.ResetLayout();
            layoutManagerDetail.ResetLayout();
        }

        /// <summary>
        /// Each of the three lookup queries puts a row with an empty Value first (SORT_NO 0). A
        /// failed query shows the server's code, message and detail and leaves that lookup without
        /// data, while the other two still load.
        /// </summary>
        private void LOAD_COMBO()
        {
            StringBuilder sb = new StringBuilder();

            //계약번호(계약번호 내림차순)
            sb.AppendLine("SELECT A.Value, A.Text, A.FROM_DT, A.TO_DT ");
            sb.AppendLine("FROM ( ");
            sb.AppendLine("    SELECT '' AS Value, N'전체' AS Text, '' AS FROM_DT, '' AS TO_DT, 0 AS SORT_NO ");
            sb.AppendLine("    UNION ALL ");
            // Contracts come after the 'all' row, sorted by contract number, highest first.
            sb.AppendLine("    SELECT C.CONTRACT_NB, C.CONTRACT_NM, C.FROM_DT, C.TO_DT, 1 ");
            sb.AppendLine("    FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT C (NOLOCK) ");
            if (!isAdmin)
            {
                // Non-admin users see only contracts that have at least one detail line whose
                // assignee's department equals their DEPT_CD; an assignee with no matching user
                // row counts as department ''.
                sb.AppendLine("    WHERE EXISTS (SELECT 1 ");
                sb.AppendLine("                  FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D D (NOLOCK) ");
                sb.AppendLine("                  LEFT JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_USER U (NOLOCK) ON U.RESNO = D.ASSIGNEE_RESNO ");
                sb.AppendLine("                  WHERE D.CONTRACT_NB = C.CONTRACT_NB ");
                sb.AppendLine("                  AND ISNULL(U.DEPT_CD, '') = N'" + SQL_STR(ConvertX.ToString(userInfoMore["DEPT_CD"])) + "') ");
            }
            sb.AppendLine(") A ");
            sb.AppendLine("ORDER BY A.SORT_NO, A.Value DESC ");

            RTNSQL dataResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (dataResult.RTN_CODE > 0)
            {
                CBO_CONTRACT.Properties.DataSource = dataResult.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", dataResult.RTN_CODE,
                                                            dataResult.RTN_MESSAGE, dataResult.RTN_DETAIL),
                                                            "오류", System.Windows.Forms.MessageBoxButtons.OK,
                                                            System.Windows.Forms.MessageBoxIcon.Error);
            }

            //품목군(SPEC)
            sb.Clear();
            sb.AppendLine("SELECT A.Value, A.Text ");
            sb.AppendLine("FROM ( ");
            sb.AppendLine("    SELECT '' AS Value, N'전체' AS Text, 0 AS SORT_NO ");
            sb.AppendLine("    UNION ALL ");
            // Distinct, non-empty item group codes from the spec table, used as both value and
            // text.
            sb.AppendLine("    SELECT S.ITEMGRP_CD, S.ITEMGRP_CD, 1 ");
            sb.AppendLine("    FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_SPEC S (NOLOCK) ");
            sb.AppendLine("    WHERE ISNULL(S.ITEMGRP_CD, '') <> '' ");
            sb.AppendLine("    GROUP BY S.ITEMGRP_CD ");
            sb.AppendLine(") A ");
            sb.AppendLine("ORDER BY A.SORT_NO, A.Text ");

            dataResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (dataResult.RTN_CODE > 0)
            {
                CBO_ITEMGRP.Properties.DataSource = dataResult.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", dataResult.RTN_CODE,
                                                            dataResult.RTN_MESSAGE, dataResult.RTN_DETAIL),
                                                            "오류", System.Windows.Forms.MessageBoxButtons.OK,
                                                            System.Windows.Forms.MessageBoxIcon.Error);
            }

            //부서(TB_IMCS_USER 기준)
            sb.Clear();
            sb.AppendLine("SELECT A.Value, A.Text ");
            sb.AppendLine("FROM ( ");

            // Only admins get the 'all' department row; for everyone else the list holds their
            // single department, and the lookup becomes read-only below.
            if (isAdmin)
            {
                sb.AppendLine("    SELECT '' AS Value, N'전체' AS Text, 0 AS SORT_NO ");
                sb.AppendLine("    UNION ALL ");
            }

            // MAX picks a single name for each DEPT_CD when users of the same department carry
            // different DEPT_NM values.
            sb.AppendLine("    SELECT DEPT_CD AS Value, MAX(ISNULL(DEPT_NM, '')) AS Text, 1 AS SORT_NO ");
            sb.AppendLine("    FROM " + userInfo.INFDB_NAME + "..TB_IMCS_USER (NOLOCK) ");
            sb.AppendLine("    WHERE VALID_YN = 'Y' ");
            sb.AppendLine("    AND ISNULL(DEPT_CD, '') <> '' ");
            if (!isAdmin)
            {
                sb.AppendLine("    AND ISNULL(DEPT_CD, '') = '" + SQL_STR(ConvertX.ToString(userInfoMore["DEPT_CD"])) + "' ");
            }
            sb.AppendLine("    GROUP BY DEPT_CD ");
            sb.AppendLine(") A ");
            sb.AppendLine("ORDER BY A.SORT_NO, A.Text ");

            dataResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (dataResult.RTN_CODE > 0)
            {
                CBO_DEPT.Properties.DataSource = dataResult.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", dataResult.RTN_CODE,
                                                            dataResult.RTN_MESSAGE, dataResult.RTN_DETAIL),
                                                            "오류", System.Windows.Forms.MessageBoxButtons.OK,
                                                            System.Windows.Forms.MessageBoxIcon.Error);
            }

            CBO_DEPT.Properties.ReadOnly = !isAdmin;

            sb.Clear();
            sb = null;
        }

        //SQL 문자열 리터럴용 작은따옴표 처리
        private string SQL_STR(string value)
        {
            // Doubles single quotes so a value can sit inside an N'...' literal, and turns null
            // into "": a'b becomes a''b.
            return (value ?? "").Replace("'", "''");
        }

        //NG 판정 공통 기반 함수를 FROM 서브쿼리로 참조
        private string NG_BASE()
        {
            // Every query embeds this same expression, built from the q* fields of the last
            // accepted query, so all aggregates and details cover the same rows. The two date
            // bounds are digit-only strings from DATA_REFLASH and go in as they are; the three
            // filter codes pass through SQL_STR, and an empty code is sent as N''.
            return userInfo.INFDB_NAME + ".dbo.FN_UTIL_CHECK_NG_BASE(N'" + qFromDt + "', N'" + qToDt + "', N'" + SQL_STR(qContractNb) + "', N'" + SQL_STR(qItemgrpCd) + "', N'" + SQL_STR(qDeptCd) + "')";
        }

        #region SELECT

        //계획(세부) 단위 집계
        private void SELECT_PLAN()
        {
            StringBuilder sb = new StringBuilder();

            // MODE is an empty placeholder column in every result set; TO_EXCEL skips it.
            sb.AppendLine("SELECT '' AS MODE ");
            sb.AppendLine(", B.CONTRACT_NB ");
            sb.AppendLine(", B.CONTRACT_SQ ");
            sb.AppendLine(", B.CONTRACT_NM ");
            sb.AppendLine(", B.ITEM_CD ");
            sb.AppendLine(", B.ITEM_NM ");
            sb.AppendLine(", B.ITEM_LOC_DC ");
            // ITEMGRP_CD and CHECK_DT use MAX instead of being grouped, so a plan with several
            // groups or check dates still gives one row, showing the largest group code and the
            // latest date.
            sb.AppendLine(", MAX(B.ITEMGRP_CD) AS ITEMGRP_CD ");
            sb.AppendLine(", B.ASSIGNEE_NM ");
            sb.AppendLine(", B.DEPT_NM ");
            sb.AppendLine(", MAX(B.CHECK_DT) AS CHECK_DT ");
            // JUDGE_CNT counts all base rows of the plan, and NG_CNT sums NG_FG, which the detail
            // query treats as 1 for an NG judgement.
            sb.AppendLine(", COUNT(*) AS JUDGE_CNT ");
            sb.AppendLine(", SUM(B.NG_FG) AS NG_CNT ");
            // Multiplying by 100.0 forces decimal division before rounding to one decimal: 3 NG
            // out of 8 judgements gives 37.5. COUNT(*) is at least 1 in any group, so the divisor
            // is never zero.
            sb.AppendLine(", CAST(SUM(B.NG_FG) * 100.0 / COUNT(*) AS NUMERIC(5, 1)) AS NG_RATE ");
            // The status counts compare the status name text, so only rows whose ACTION_STATUS_NM
            // is exactly one of these four names are counted.
            sb.AppendLine(", SUM(CASE WHEN B.ACTION_STATUS_NM = N'미조치' THEN 1 ELSE 0 END) AS OPEN_CNT ");
            sb.AppendLine(", SUM(CASE WHEN B.ACTION_STATUS_NM = N'승인대기' THEN 1 ELSE 0 END) AS PENDING_CNT ");
            sb.AppendLine(", SUM(CASE WHEN B.ACTION_STATUS_NM = N'승인' THEN 1 ELSE 0 END) AS CFM_CNT ");
            sb.AppendLine(", SUM(CASE WHEN B.ACTION_STATUS_NM = N'반려' THEN 1 ELSE 0 END) AS RJT_CNT ");
            sb.AppendLine("FROM " + NG_BASE() + " B ");
            sb.AppendLine("GROUP BY B.CONTRACT_NB, B.CONTRACT_SQ, B.CONTRACT_NM ");
            sb.AppendLine(", B.ITEM_CD, B.ITEM_NM, B.ITEM_LOC_DC ");
            sb.AppendLine(", B.ASSIGNEE_NM, B.DEPT_NM ");

            // HAVING applies after grouping, so plans without NG drop out while the remaining
            // plans' counts still include their OK judgements.
            if (qNgOnly) sb.AppendLine("HAVING SUM(B.NG_FG) > 0 ");

            // Plans with the most NG come first; contract number and sequence break ties so the
            // order is fixed.
            sb.AppendLine("ORDER BY NG_CNT DESC, NG_RATE DESC, B.CONTRACT_NB, B.CONTRACT_SQ ");

            RTNSQL dataResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            // On success the field points to the new table; on failure the old table is emptied in
            // place, so a grid still bound to it shows no rows.
            if (dataResult.RTN_CODE > 0)
                dtWorkSet = dataResult.RTN_DATATABLE;
            else
            {
                dtWorkSet.Clear();
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", dataResult.RTN_CODE,
                                                            dataResult.RTN_MESSAGE, dataResult.RTN_DETAIL),
                                                            "오류", System.Windows.Forms.MessageBoxButtons.OK,
                                                            System.Windows.Forms.MessageBoxIcon.Error);
            }

            sb.Clear();
            sb = null;
        }

        //품목 단위 집계
        private void SELECT_ITEM()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT '' AS MODE ");
            sb.AppendLine(", B.ITEM_CD ");
            // Rows are grouped by ITEM_CD alone, so name, location and group come from MAX over
            // all of the item's rows.
            sb.AppendLine(", MAX(B.ITEM_NM) AS ITEM_NM ");
            // This "name (code)" label is the argument of CHART_ITEM; including the code keeps two
            // items with the same name as separate bars.
            sb.AppendLine(", MAX(B.ITEM_NM) + N' (' + B.ITEM_CD + N')' AS CHART_LABEL ");
            sb.AppendLine(", MAX(B.ITEM_LOC_DC) AS ITEM_LOC_DC ");
            sb.AppendLine(", MAX(B.ITEMGRP_CD) AS ITEMGRP_CD ");
            // A plan is keyed by contract number and sequence joined with '-', so contract A1 with
            // sequences 2 and 3 counts as two plans.
            sb.AppendLine(", COUNT(DISTINCT B.CONTRACT_NB + N'-' + CONVERT(NVARCHAR(5), B.CONTRACT_SQ)) AS PLAN_CNT ");
            // Same key, but only for NG rows: the CASE yields NULL for other rows, and COUNT
            // DISTINCT skips NULL.
            sb.AppendLine(", COUNT(DISTINCT CASE WHEN B.NG_FG = 1 THEN B.CONTRACT_NB + N'-' + CONVERT(NVARCHAR(5), B.CONTRACT_SQ) END) AS NG_PLAN_CNT ");
            sb.AppendLine(", COUNT(*) AS JUDGE_CNT ");
            sb.AppendLine(", SUM(B.NG_FG) AS NG_CNT ");
            sb.AppendLine(", CAST(SUM(B.NG_FG) * 100.0 / COUNT(*) AS NUMERIC(5, 1)) AS NG_RATE ");
            sb.AppendLine(", SUM(CASE WHEN B.ACTION_STATUS_NM = N'미조치' THEN 1 ELSE 0 END) AS OPEN_CNT ");
            // Latest CHECK_DT among the item's NG rows, or '' when the item had no NG in the
            // period, which can only happen without the NG-only filter.
            sb.AppendLine(", ISNULL(MAX(CASE WHEN B.NG_FG = 1 THEN B.CHECK_DT END), '') AS LAST_NG_DT ");
            // Y when the item had NG in two or more different plans. NG in A1-2 and in A1-3 gives
            // Y, while three NG all in A1-2 gives N.
            sb.AppendLine(", CASE WHEN COUNT(DISTINCT CASE WHEN B.NG_FG = 1 THEN B.CONTRACT_NB + N'-' + CONVERT(NVARCHAR(5), B.CONTRACT_SQ) END) >= 2 ");
            sb.AppendLine("       THEN 'Y' ELSE 'N' END AS REPEAT_NG_YN ");
            sb.AppendLine("FROM " + NG_BASE() + " B ");
            sb.AppendLine("GROUP BY B.ITEM_CD ");

            if (qNgOnly) sb.AppendLine("HAVING SUM(B.NG_FG) > 0 ");

            // BIND_CHART sorts by the same first two keys when it picks the ten items for the
            // chart.
            sb.AppendLine("ORDER BY NG_CNT DESC, NG_PLAN_CNT DESC, B.ITEM_CD ");

            RTNSQL dataResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (dataResult.RTN_CODE > 0)
                dtWorkSetItem = dataResult.RTN_DATATABLE;
            else
            {
                dtWorkSetItem.Clear();
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", dataResult.RTN_CODE,
                                                            dataResult.RTN_MESSAGE, dataResult.RTN_DETAIL),
                                                            "오류", System.Windows.Forms.MessageBoxButtons.OK,
                                                            System.Windows.Forms.MessageBoxIcon.Error);
            }

            sb.Clear();
            sb = null;
        }

        //점검항목별 NG 집계
        private void SELECT_PARETO()
        {
            StringBuilder sb = new StringBuilder();

            // The leading semicolon ends any statement before it, so the server accepts the WITH
            // clause.
            sb.AppendLine(";WITH T AS ( ");
            sb.AppendLine("    SELECT B.ITEMGRP_CD ");
            sb.AppendLine("    , B.ITEMGRP_SQ ");
            sb.AppendLine("    , COUNT(*) AS JUDGE_CNT ");
            sb.AppendLine("    , SUM(B.NG_FG) AS NG_CNT ");
            // Counts distinct items that have at least one NG on this check item.
            sb.AppendLine("    , COUNT(DISTINCT CASE WHEN B.NG_FG = 1 THEN B.ITEM_CD END) AS NG_ITEM_CNT ");
            sb.AppendLine("    FROM " + NG_BASE() + " B ");
            sb.AppendLine("    GROUP BY B.ITEMGRP_CD, B.ITEMGRP_SQ ");
            // Only check items with NG are listed, whatever CHK_NG_ONLY says; this also keeps the
            // total used as a divisor below greater than zero.
            sb.AppendLine("    HAVING SUM(B.NG_FG) > 0 ");
            sb.AppendLine(") ");
            sb.AppendLine("SELECT '' AS MODE ");
            sb.AppendLine(", T.ITEMGRP_CD ");
            sb.AppendLine(", T.ITEMGRP_SQ ");
            // A check item whose spec row no longer exists is still listed under the fallback
            // text, because the join below is a LEFT JOIN.
            sb.AppendLine(", ISNULL(S.CHECK_NM, N'(삭제된 기준)') AS CHECK_NM ");
            sb.AppendLine(", T.ITEMGRP_CD + N' / ' + ISNULL(S.CHECK_NM, N'(삭제된 기준)') AS CHART_LABEL ");
            sb.AppendLine(", T.JUDGE_CNT ");
            sb.AppendLine(", T.NG_CNT ");
            sb.AppendLine(", T.NG_ITEM_CNT ");
            sb.AppendLine(", CAST(T.NG_CNT * 100.0 / T.JUDGE_CNT AS NUMERIC(5, 1)) AS NG_RATE ");
            // Each check item's share of all NG: NG counts of 6, 3 and 1 give 60.0, 30.0 and 10.0.
            sb.AppendLine(", CAST(T.NG_CNT * 100.0 / SUM(T.NG_CNT) OVER() AS NUMERIC(5, 1)) AS NG_SHARE ");
            // Running total in the same order as the final ORDER BY, so the cumulative line rises
            // along the bars: 6, 3 and 1 give 60.0, 90.0 and 100.0. The group code and sequence
            // break ties, so equal counts still add up in a fixed order.
            sb.AppendLine(", CAST(SUM(T.NG_CNT) OVER (ORDER BY T.NG_CNT DESC, T.ITEMGRP_CD, T.ITEMGRP_SQ ROWS UNBOUNDED PRECEDING) * 100.0 ");
            sb.AppendLine("       / SUM(T.NG_CNT) OVER() AS NUMERIC(5, 1)) AS CUM_SHARE ");
            sb.AppendLine("FROM T ");
            sb.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_SPEC S (NOLOCK) ");
            sb.AppendLine("       ON S.ITEMGRP_CD = T.ITEMGRP_CD ");
            sb.AppendLine("      AND S.ITEMGRP_SQ = T.ITEMGRP_SQ ");
            sb.AppendLine("ORDER BY T.NG_CNT DESC, T.ITEMGRP_CD, T.ITEMGRP_SQ ");

            RTNSQL dataResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (dataResult.RTN_CODE > 0)
                dtPareto = dataResult.RTN_DATATABLE;
            else
            {
                dtPareto.Clear();
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", dataResult.RTN_CODE,
                                                            dataResult.RTN_MESSAGE, dataResult.RTN_DETAIL),
                                                            "오류", System.Windows.Forms.MessageBoxButtons.OK,
                                                            System.Windows.Forms.MessageBoxIcon.Error);
            }

            sb.Clear();
            sb = null;
        }

        //월별 NG 추이 (항상 전역기간, 빈 월은 0행으로 포함)
        private void SELECT_MONTH()
        {
            StringBuilder sb = new StringBuilder();

            // The recursive CTE yields every month from qFromYm to qToYm inclusive; DATA_REFLASH
            // limits the span to 24 months, well under MAXRECURSION 120.
            sb.AppendLine(";WITH YM AS ( ");
            sb.AppendLine("    SELECT CONVERT(DATE, N'" + qFromYm + "01') AS YM_DT ");
            sb.AppendLine("    UNION ALL ");
            sb.AppendLine("    SELECT DATEADD(MONTH, 1, YM_DT) ");
            sb.AppendLine("    FROM YM ");
            sb.AppendLine("    WHERE YM_DT < CONVERT(DATE, N'" + qToYm + "01') ");
            sb.AppendLine(") ");
            sb.AppendLine(", M AS ( ");
            sb.AppendLine("    SELECT B.STAT_YM ");
            sb.AppendLine("    , COUNT(*) AS JUDGE_CNT ");
            sb.AppendLine("    , SUM(B.NG_FG) AS NG_CNT ");
            sb.AppendLine("    FROM " + NG_BASE() + " B ");
            sb.AppendLine("    GROUP BY B.STAT_YM ");
            sb.AppendLine(") ");
            // Month key in yyyyMM form (style 112 cut to six characters); a base row joins only
            // when its STAT_YM has exactly this form.
            sb.AppendLine("SELECT CONVERT(NVARCHAR(6), Y.YM_DT, 112) AS STAT_YM ");
            // STUFF inserts '-' at position 5, turning yyyyMM into yyyy-MM for the chart axis.
            sb.AppendLine(", STUFF(CONVERT(NVARCHAR(6), Y.YM_DT, 112), 5, 0, '-') AS STAT_YM_NM ");
            sb.AppendLine(", ISNULL(M.JUDGE_CNT, 0) AS JUDGE_CNT ");
            sb.AppendLine(", ISNULL(M.NG_CNT, 0) AS NG_CNT ");
            // Months without judgements show 0 NG and a rate of 0 rather than NULL or a division
            // by zero.
            sb.AppendLine(", CASE WHEN ISNULL(M.JUDGE_CNT, 0) = 0 THEN 0 ");
            sb.AppendLine("       ELSE CAST(M.NG_CNT * 100.0 / M.JUDGE_CNT AS NUMERIC(5, 1)) END AS NG_RATE ");
            sb.AppendLine("FROM YM Y ");
            sb.AppendLine("LEFT JOIN M ON M.STAT_YM = CONVERT(NVARCHAR(6), Y.YM_DT, 112) ");
            sb.AppendLine("ORDER BY Y.YM_DT ");
            sb.AppendLine("OPTION (MAXRECURSION 120) ");

            RTNSQL dataResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (dataResult.RTN_CODE > 0)
                dtMonth = dataResult.RTN_DATATABLE;
            else
            {
                dtMonth.Clear();
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", dataResult.RTN_CODE,
                                                            dataResult.RTN_MESSAGE, dataResult.RTN_DETAIL),
                                                            "오류", System.Windows.Forms.MessageBoxButtons.OK,
                                                            System.Windows.Forms.MessageBoxIcon.Error);
            }

            sb.Clear();
            sb = null;
        }

        //NG 상세(NG 판정 건 + 기준)
        private void DATA_REFLASH_DETAIL(string condition, string title)
        {
            // The condition is appended after WHERE B.NG_FG = 1, so it must begin with AND;
            // callers pass text values through SQL_STR and sequences as converted numbers.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT '' AS MODE ");
            sb.AppendLine(", B.CHECK_NB ");
            sb.AppendLine(", B.CHECK_DT ");
            sb.AppendLine(", B.CONTRACT_NB ");
            sb.AppendLine(", B.CONTRACT_SQ ");
            sb.AppendLine(", B.CONTRACT_NM ");
            sb.AppendLine(", B.ITEM_CD ");
            sb.AppendLine(", B.ITEM_NM ");
            sb.AppendLine(", B.ITEMGRP_CD ");
            sb.AppendLine(", B.ITEMGRP_SQ ");
            sb.AppendLine(", ISNULL(S.CHECK_NM, N'(삭제된 기준)') AS CHECK_NM ");
            sb.AppendLine(", ISNULL(S.SPEC_DC, '') AS SPEC_DC ");
            sb.AppendLine(", ISNULL(S.SPEC_TYPE, '') AS SPEC_TYPE ");
            // Missing spec limits show as 0 rather than blank.
            sb.AppendLine(", ISNULL(S.VAL_LOWER, 0) AS VAL_LOWER ");
            sb.AppendLine(", ISNULL(S.VAL_TARGET, 0) AS VAL_TARGET ");
            sb.AppendLine(", ISNULL(S.VAL_UPPER, 0) AS VAL_UPPER ");
            sb.AppendLine(", ISNULL(S.UNIT_DC, '') AS UNIT_DC ");
            sb.AppendLine(", B.CHECK_VAL ");
            sb.AppendLine(", B.CHECK_GOODBAD_YN ");
            sb.AppendLine(", B.ACTION_STATUS_CD ");
            sb.AppendLine(", B.ACTION_STATUS_NM ");
            sb.AppendLine("FROM " + NG_BASE() + " B ");
            sb.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_SPEC S (NOLOCK) ");
            sb.AppendLine("       ON S.ITEMGRP_CD = B.ITEMGRP_CD ");
            sb.AppendLine("      AND S.ITEMGRP_SQ = B.ITEMGRP_SQ ");
            // Only NG judgements are listed, whatever the caller's condition.
            sb.AppendLine("WHERE B.NG_FG = 1 ");
            sb.AppendLine(condition);
            sb.AppendLine("ORDER BY B.CHECK_DT, B.CONTRACT_NB, B.CONTRACT_SQ, B.ITEMGRP_SQ ");

            RTNSQL dataResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (dataResult.RTN_CODE > 0)
            {
                // The new table is bound directly and the caption takes the caller's title; on
                // failure the rows are cleared but the caption keeps its previous text.
                dtWorkSetSub = dataResult.RTN_DATATABLE;
                GRIDDETAIL.DataSource = dtWorkSetSub;
                GRIDDETAILitem.Text = title;
            }
            else
            {
                dtWorkSetSub.Clear();
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", dataResult.RTN_CODE,
                                                            dataResult.RTN_MESSAGE, dataResult.RTN_DETAIL),
                                                            "오류", System.Windows.Forms.MessageBoxButtons.OK,
                                                            System.Windows.Forms.MessageBoxIcon.Error);
            }

            sb.Clear();
            sb = null;
        }

        #endregion

        #region 표시/포커스/상세연동

        //현재 조회표시 모드
        private string CURRENT_VIEW()
        {
            // Any value other than "ITEM", including null, counts as plan view.
            return ConvertX.ToString(RDO_VIEW.EditValue) == VIEW_ITEM ? VIEW_ITEM : VIEW_PLAN;
        }

        //RDO_VIEW 값에 따라 메인 그리드와 DataSource를 맞춤
        private void BIND_MAIN()
        {
            isBinding = true;
            try
            {
                // The data source is cleared before MainView switches, so the new view never
                // receives the other mode's table. Both tables come from the last query, so
                // switching modes needs no new query.
                GRID.DataSource = null;
                if (CURRENT_VIEW() == VIEW_PLAN)
                {
                    GRID.MainView = masterView;
                    GRID.DataSource = dtWorkSet;
                }
                else
                {
                    GRID.MainView = itemView;
                    GRID.DataSource = dtWorkSetItem;
                }
            }
            finally
            {
                isBinding = false;
            }
        }

        private void BIND_CHART()
        {
            // Binds the table instances that the latest SELECT calls produced, so this must run
            // after them.
            CHART_PARETO.DataSource = dtPareto;
            CHART_MONTH.DataSource = dtMonth;

            //품목별 NG 차트는 NG 건수 상위 10개 품목만(dtWorkSetItem은 NG 건수 내림차순 정렬됨)
            DataTable dtTop = dtWorkSetItem.Clone();
            // Clone copies only the schema. If SELECT_ITEM has failed every time since Load,
            // dtWorkSetItem is still the column-less table made there and Select would fail on
            // NG_CNT, so the chart gets an empty table instead.
            if (dtWorkSetItem.Columns.Contains("NG_CNT"))
            {
                // Items with no NG are left out, so the chart can show fewer than 10 bars; the
                // first ten rows in NG_CNT, then NG_PLAN_CNT, order are copied.
                foreach (DataRow row in dtWorkSetItem.Select("NG_CNT > 0", "NG_CNT DESC, NG_PLAN_CNT DESC"))
                {
                    if (dtTop.Rows.Count >= 10) break;
                    dtTop.ImportRow(row);
                }
            }
            CHART_ITEM.DataSource = dtTop;
        }

        private void RDO_VIEW_EditValueChanged(object sender, EventArgs e)
        {
            // The designer sets RDO_VIEW's first value inside InitializeComponent, before Load
            // creates the tables; this check skips that early event.
            if (dtWorkSet == null) return;
            // Switching modes rebinds from the stored tables and reloads the detail for the row
            // the new view focuses; the focused row is not carried over between modes.
            BIND_MAIN();
            LOAD_DETAIL_FROM_FOCUS();
        }

        //포커스 복원용 키(모드에 따라 다름)
        private string ROW_KEY(DataRow row)
        {
            // Plan keys take the form "CONTRACT_NB|CONTRACT_SQ" (contract A1, sequence 2 gives
            // "A1|2"), and item keys are ITEM_CD. GET_FOCUS_KEY and RESTORE_FOCUS both build keys
            // here, so they compare in the same format.
            if (row == null) return "";

            if (CURRENT_VIEW() == VIEW_PLAN)
                return string.Format("{0}|{1}", ConvertX.ToString(row["CONTRACT_NB"]),
                                                    ConvertX.ToDecimal(row["CONTRACT_SQ"]));
            return ConvertX.ToString(row["ITEM_CD"]);
        }

        private string GET_FOCUS_KEY()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)GRID.MainView;
            // With no focused row this returns "", which RESTORE_FOCUS treats as nothing to
            // restore.
            return ROW_KEY(gridView.GetFocusedDataRow());
        }

        //재조회 후 이전에 선택하던 항목으로 포커스 복원
        private void RESTORE_FOCUS(string key)
        {
            if (key == "") return;

            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)GRID.MainView;
            isBinding = true;
            try
            {
                // Scans the rows in their displayed order and focuses the first match; if the plan
                // or item is missing from the new results, focus stays where binding left it.
                for (int i = 0; i < gridView.DataRowCount; i++)
                {
                    if (ROW_KEY(gridView.GetDataRow(i)) == key)
                    {
                        gridView.FocusedRowHandle = i;
                        gridView.MakeRowVisible(i);
                        break;
                    }
                }
            }
            finally
            {
                isBinding = false;
            }
        }

        //포커스가 바뀌면 하단 NG 상세를 동적으로 재조회
        private void LOAD_DETAIL_FROM_FOCUS()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)GRID.MainView;
            DataRow row = gridView.GetFocusedDataRow();

            // Clearing the table in place empties the bound detail grid and resets its caption.
            if (!isQueried || row == null)
            {
                dtWorkSetSub.Clear();
                GRIDDETAILitem.Text = "NG 상세";
                return;
            }

            if (CURRENT_VIEW() == VIEW_PLAN)
            {
                // Plan view: the detail is limited to that contract number and sequence, and the
                // title shows the contract and item names.
                DATA_REFLASH_DETAIL(
                    string.Format("AND B.CONTRACT_NB = N'{0}' AND B.CONTRACT_SQ = {1} ",
                                    SQL_STR(ConvertX.ToString(row["CONTRACT_NB"])),
                                    ConvertX.ToDecimal(row["CONTRACT_SQ"])),
                    string.Format("NG 상세 - {0} / {1}", row["CONTRACT_NM"], row["ITEM_NM"]));
            }
            else
            {
                // Item view: the detail lists every NG of the item across all plans in the period.
                DATA_REFLASH_DETAIL(
                    "AND B.ITEM_CD = N'" + SQL_STR(ConvertX.ToString(row["ITEM_CD"])) + "' ",
                    string.Format("NG 상세 - {0} ({1})", row["ITEM_NM"], row["ITEM_CD"]));
            }
        }

        private void masterView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Skipped while code is binding or restoring focus; DATA_REFLASH loads the detail
            // itself afterwards.
            if (isBinding) return;
            LOAD_DETAIL_FROM_FOCUS();
        }

        private void itemView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (isBinding) return;
            LOAD_DETAIL_FROM_FOCUS();
        }

        //파레토 점 클릭 → 해당 항목의 NG 건만 하단 상세 필터
        private void CHART_PARETO_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!isQueried) return;

            DevExpress.XtraCharts.ChartHitInfo info = CHART_PARETO.CalcHitInfo(e.Location, true);
            // The code expects a bound point's Tag to hold its source DataRowView. A click that
            // hits no series point gives null and is ignored; a point on either series of this
            // chart gives the same row.
            DataRowView drv = info.SeriesPoint?.Tag as DataRowView;
            if (drv == null) return;

            // Limits the detail to one check item's NG across all plans and items. Grid focus does
            // not change, so the next focus change replaces this filter.
            DATA_REFLASH_DETAIL(
                string.Format("AND B.ITEMGRP_CD = N'{0}' AND B.ITEMGRP_SQ = {1} ",
                                SQL_STR(ConvertX.ToString(drv["ITEMGRP_CD"])),
                                ConvertX.ToInt32(drv["ITEMGRP_SQ"])),
                string.Format("NG 상세 - {0}", drv["CHART_LABEL"]));
        }

        //품목별 NG 차트 막대 클릭 → 해당 품목의 NG 건만 하단 상세 필터
        private void CHART_ITEM_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!isQueried) return;

            DevExpress.XtraCharts.ChartHitInfo info = CHART_ITEM.CalcHitInfo(e.Location, true);
            DataRowView drv = info.SeriesPoint?.Tag as DataRowView;
            if (drv == null) return;

            // Limits the detail to all NG of the clicked item; as with the Pareto chart, the next
            // focus change in the grid replaces it.
            DATA_REFLASH_DETAIL(
                "AND B.ITEM_CD = N'" + SQL_STR(ConvertX.ToString(drv["ITEM_CD"])) + "' ",
                string.Format("NG 상세 - {0}", drv["CHART_LABEL"]));
        }

        //탭 제목(없으면 클래스명) — 엑셀 시트명/파일명에 사용
        private string GET_TAB_TITLE()
        {
            // Walks up the parent chain to the nearest XtraTabPage with non-blank text, and falls
            // back to the type name when none is found.
            System.Windows.Forms.Control parent = this.Parent;
            while (parent != null)
            {
                DevExpress.XtraTab.XtraTabPage page = parent as DevExpress.XtraTab.XtraTabPage;
                if (page != null && !string.IsNullOrWhiteSpace(page.Text)) return page.Text;
                parent = parent.Parent;
            }
            return this.GetType().Name;
        }

        #endregion

    }
}
