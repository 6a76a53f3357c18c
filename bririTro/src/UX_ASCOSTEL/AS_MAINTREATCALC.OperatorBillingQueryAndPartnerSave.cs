/*
 * Loads closed, cancelled or phone-resolved charger-operator treatment records into the second
 * grid, and writes edited billing amounts from the first grid's table back to AS_RCP_TREAT.
 * DATA_REFLASH2 builds one SELECT from the screen's filter controls, runs it off the UI thread and
 * binds the result to GRID2 through dtWorkSet2. DATA_SAVE1 reads rows that dtWorkSet1 marks as
 * edited, stages them in a temporary table and applies them in a single UPDATE script, then calls
 * DATA_REFLASH1. Both methods read DTP_BASE and userInfo.INFDB_NAME, and both report failure with
 * a message box rather than by throwing.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using static bririTro.UX_ASCOSTEL.AS_MAINTREATCALC;


namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATCALC : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Re-runs the grid-2 query with the current filters. The method is re-entrant only through
        /// the _isBusy flag, so a second call made while a query is pending returns without doing
        /// anything.
        /// </summary>
        async Task DATA_REFLASH2()
        {

            // The flag is set before the first await and cleared only in finally, so an exception
            // thrown at any point still unlocks later calls.
            if (_isBusy) return;
            _isBusy = true;
            gridView2.ShowLoadingPanel();

            try
            {

                // The table is emptied before the query, so the grid shows no stale rows while the
                // new result is loading.
                dtWorkSet2.Clear();
                string pYYYYMM = string.Format("{0:yyyyMM}", DTP_BASE.DateTime);

                StringBuilder SQL = new StringBuilder();
                // MODE starts as an empty string for every row, so a loaded row never counts as
                // edited until the grid marks it.
                SQL.AppendLine("SELECT '' AS MODE ");
                // A NULL CX2_CLOSE_YN counts as 0, which means not closed. The label column and
                // the numeric CX2_CLOSE_YN column below both use that default, so they always
                // agree.
                SQL.AppendLine(", CASE WHEN  ISNULL(T.CX2_CLOSE_YN,0) = 0 THEN '미확정' ELSE '확정' END AS CLOSE_YNNM ");
                // ORDER BY (SELECT NULL) gives the numbering no defined order, so ROW_NUM need not
                // follow the final ORDER BY sort.
                SQL.AppendLine(", ROW_NUMBER() OVER (ORDER BY (SELECT NULL) ) AS ROW_NUM ");
                SQL.AppendLine(", TRY_CONVERT(INT, ISNULL(T.CX2_CLOSE_YN,0)) AS CX2_CLOSE_YN  ");
                SQL.AppendLine(", R.CHARGE_DEPT_CD ");
                SQL.AppendLine(", D.DEPT_NM ");
                SQL.AppendLine(", R.CHARGE_RESNO ");
                SQL.AppendLine(", U.USER_NM AS CHARGE_USER_NM ");
                SQL.AppendLine(", R.RCP_NB ");
                SQL.AppendLine(", CONVERT(DATETIME,R.RCP_DT,112) AS RCP_DTD ");
                SQL.AppendLine(", CONVERT(DATETIME,T.TREAT_DT,112) AS TREAT_DTD ");
                SQL.AppendLine(", R.CUST_NM ");
                SQL.AppendLine(", R.CUST_PHONE1 ");
                SQL.AppendLine(", R.ADDRESS_DC ");
                SQL.AppendLine(", R.ADDRESS_DETAIL_DC ");
                SQL.AppendLine(", R.ITEMGRP_CD ");
                SQL.AppendLine(", R.ITEM_CD ");
                SQL.AppendLine(", I.ITEM_NM ");
                SQL.AppendLine(", I.ITEM_DC ");
                SQL.AppendLine(", R.SYMPTOM_M_CD ");
                SQL.AppendLine(", R.SYMPTOM_S_CD ");
                SQL.AppendLine(", R.SYMPTOM_SS_CD ");
                SQL.AppendLine(", R.YUMUSANG_CD ");
                SQL.AppendLine(", R.OPER_YUMUSANG ");
                SQL.AppendLine(", R.TYPE_L_CD ");
                SQL.AppendLine(", R.TYPE_M_CD ");
                SQL.AppendLine(", R.TYPE_S_CD ");
                SQL.AppendLine(", T.TREAT_FG1 ");
                SQL.AppendLine(", T.TREAT_S_CD ");
                SQL.AppendLine(", T.TREAT_FG2 ");
                SQL.AppendLine(", T.TREAT_S_CD2 ");
                SQL.AppendLine(", T.TREAT_FG3 ");
                SQL.AppendLine(", T.TREAT_S_CD3 ");
                // The two long-distance flags come back as display text: a label when the value is
                // 1 and an empty string otherwise, including NULL. Filters on these columns must
                // therefore use the raw T columns, as the CBO_LONGDIST branches below do.
                SQL.AppendLine(", CASE WHEN  T.LONG_DIST_YN = 1 THEN '장거리' ELSE '' END AS LONG_DIST_YN ");
                SQL.AppendLine(", CASE WHEN  T.LONG_DIST_CONFIRM_YN  = 1 THEN '확인' ELSE '' END AS LONG_DIST_CONFIRM_YN ");
                SQL.AppendLine(", R.IDID AS IDID_RCP ");
                SQL.AppendLine(", T.IDID AS IDID_TREAT ");
                // Each amount column is read with ISNULL(...,0), so the grid always receives
                // numbers and never DBNull for the repair, trip, part, total and urgent amounts.
                SQL.AppendLine(", ISNULL(T.CX2_REPAIR,0)   AS CX2_REPAIR ");
                SQL.AppendLine(", ISNULL(T.CX2_REPAIRV,0)   AS CX2_REPAIRV ");
                SQL.AppendLine(", ISNULL(T.CX2_REPAIRH,0)   AS CX2_REPAIRH ");
                SQL.AppendLine(", ISNULL(T.CX2_TRIP,0)     AS CX2_TRIP ");
                SQL.AppendLine(", ISNULL(T.CX2_TRIPV,0)     AS CX2_TRIPV ");
                SQL.AppendLine(", ISNULL(T.CX2_TRIPH,0)     AS CX2_TRIPH ");
                SQL.AppendLine(", ISNULL(T.CX2_PART,0)     AS CX2_PART ");
                SQL.AppendLine(", ISNULL(T.CX2_PARTV,0)     AS CX2_PARTV ");
                SQL.AppendLine(", ISNULL(T.CX2_PARTH,0)     AS CX2_PARTH ");
                SQL.AppendLine(", ISNULL(T.CX2_HAP_AM,0)   AS CX2_HAP_AM ");
                SQL.AppendLine(", ISNULL(T.CX2_HAP_VAT,0)  AS CX2_HAP_VAT ");
                SQL.AppendLine(", ISNULL(T.CX2_HAP_HAP,0)  AS CX2_HAP_HAP ");
                SQL.AppendLine(", ISNULL(T.CX_YYYYMM,'')   AS CX2_YYYYMM ");

                SQL.AppendLine(", R.DETAIL_DC ");
                SQL.AppendLine(", T.TREAT_DC AS T_TREAT_DC ");
                SQL.AppendLine(", T.TREAT_STATUS AS T_TREAT_STATUS ");
                SQL.AppendLine(", T.REASON_CD AS T_REASON_CD ");
                SQL.AppendLine(", R.PUR_DT_DC ");
                SQL.AppendLine(", T.SERIAL_NO AS T_SERIAL_NO ");
                SQL.AppendLine(", T.CX2_ITEM_NM1 ");
                SQL.AppendLine(", T.CX2_ITEM_NM2 ");
                SQL.AppendLine(", T.CX2_ITEM_NM3 ");
                SQL.AppendLine(", T.CX2_ITEM_NM4 ");
                SQL.AppendLine(", T.CX2_ITEM_NM5 ");
                SQL.AppendLine(", T.CX2_ITEM_HAP1 ");
                SQL.AppendLine(", T.CX2_ITEM_HAP2 ");
                SQL.AppendLine(", T.CX2_ITEM_HAP3 ");
                SQL.AppendLine(", T.CX2_ITEM_HAP4 ");
                SQL.AppendLine(", T.CX2_ITEM_HAP5 ");
                SQL.AppendLine(", ISNULL(R.URGENT_YN,0) AS URGENT_YN ");
                SQL.AppendLine(", R.URGENT_DT  ");
                SQL.AppendLine(", R.URGENT_ATTEND_DT ");
                SQL.AppendLine(", ISNULL(T.URGENT_CONFIRM_YN,0) AS URGENT_CONFIRM_YN ");
                SQL.AppendLine(", ISNULL(T.CX_URGENT,0) AS CX_URGENT ");
                SQL.AppendLine(", ISNULL(T.CX_URGENTV,0) AS CX_URGENTV ");
                SQL.AppendLine(", ISNULL(T.CX_URGENTH,0) AS CX_URGENTH ");

                // T is the driving table and the INNER JOIN drops any treatment that has no
                // matching receipt. The LEFT JOINs keep a row even when the department, user or
                // item is missing, and in that case DEPT_NM, CHARGE_USER_NM or ITEM_NM is NULL.
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT T (NOLOCK) ");
                SQL.AppendLine(" INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP R  (NOLOCK) ON T.RCP_NB = R.RCP_NB ");
                SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON R.CHARGE_DEPT_CD = D.DEPT_CD ");
                SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON R.CHARGE_RESNO = U.RESNO ");
                SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON R.ITEM_CD = I.ITEM_CD ");

                // Both bounds are inclusive and are compared as yyyyMMdd text, so a range from the
                // 1st to the 31st of a month includes both of those days.
                SQL.AppendLine(string.Format("WHERE T.TREAT_DT >= '{0:yyyyMMdd}' ", DTP_FROM_DT.DateTime));
                SQL.AppendLine(string.Format(" AND T.TREAT_DT <= '{0:yyyyMMdd}' ", DTP_TO_DT.DateTime));
                // These fixed conditions always apply. The type filters cannot be switched off
                // from the screen, and rows with an empty TYPE_S_CD are excluded.
                SQL.AppendLine(" AND R.TYPE_L_CD = 'EV충전기' ");
                SQL.AppendLine(" AND R.TYPE_M_CD = '운영사업자' ");
                SQL.AppendLine(" AND R.TYPE_S_CD != '' ");
                // This fixed status list is always in force. The optional CBO_TSTATUS_CD_CON
                // filter further down can narrow it but never widen it, because both IN clauses
                // must hold.
                SQL.AppendLine(" AND T.TREAT_STATUS IN('조치 완료','접수 취소','조치 완료(전화상담)'  ) ");

                // Each optional filter applies only when its text box is non-empty. The value
                // passes through FUNC_STRING.replaceCondition and is then wrapped in %...% for a
                // contains match.
                if (TX_CUST_PHONE1_CON.Text.Length > 0)
                {
                    SQL.AppendLine(" AND  R.CUST_PHONE1 LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_PHONE1_CON.Text) + "%' ");
                }
                if (TX_CUST_NM_CON.Text.Length > 0)
                {
                    SQL.AppendLine(" AND  R.CUST_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_NM_CON.Text) + "%' ");
                }
                if (TX_RCP_NB_CON.Text.Length > 0)
                {
                    SQL.AppendLine(" AND  R.RCP_NB LIKE '%" + FUNC_STRING.replaceCondition(TX_RCP_NB_CON.Text) + "%' ");
                }
                // EditValue is read as a comma-separated string, and null formats to an empty
                // string, so the filter is skipped. For example, "A01, B02" is trimmed and quoted
                // into IN ('A01','B02'), and any single quote is doubled.
                if (!string.IsNullOrEmpty($"{CK_DEPT.EditValue}"))
                {
                    var selectedCodes = $"{CK_DEPT.EditValue}".Split(',')
                                                              .Select(x => x.Trim())
                                                              .ToArray();

                    // An entry that is empty after trimming still becomes '' in the list. It
                    // matches only departments whose code is an empty string.
                    SQL.AppendLine("AND R.CHARGE_DEPT_CD IN (" + string.Join(",", selectedCodes.Select(x => $"'{x.Replace("'", "''")}'")) + ")");
                }
                // For these lookups, item index 0 is treated as "no filter". Only an index above 0
                // adds a condition, using the control's EditValue with single quotes doubled.
                if (CBO_OPER.ItemIndex > 0)
                {
                    SQL.AppendLine($"AND R.TYPE_S_CD = '{Convert.ToString(CBO_OPER.EditValue).Replace("'", "''")}' ");
                }
                if (CBO_OPERYUMUSANG.ItemIndex > 0)
                {
                    SQL.AppendLine($"AND R.OPER_YUMUSANG = '{Convert.ToString(CBO_OPERYUMUSANG.EditValue).Replace("'", "''")}' ");
                }
                if (CBO_YUMUSANG.ItemIndex > 0)
                {
                    SQL.AppendLine($"AND R.YUMUSANG_CD = '{Convert.ToString(CBO_YUMUSANG.EditValue).Replace("'", "''")}' ");
                }
                // The confirm and long-distance values are written without quotes and compared
                // with ISNULL(...,0), so EditValue is expected to be a number such as 0 or 1. A
                // NULL column matches the 0 choice.
                if (CBO_CONFIRM.ItemIndex > 0)
                {
                    SQL.AppendLine($"AND ISNULL(T.CX2_CLOSE_YN,0) = {CBO_CONFIRM.EditValue} ");
                }
                if (CBO_LONGDIST.ItemIndex > 0)
                {
                    SQL.AppendLine($"AND ISNULL(T.LONG_DIST_YN,0) = {CBO_LONGDIST.EditValue} ");
                }
                if (CBO_LONGDISTCONFIRM.ItemIndex > 0)
                {
                    SQL.AppendLine($"AND ISNULL(T.LONG_DIST_CONFIRM_YN,0) = {CBO_LONGDISTCONFIRM.EditValue} ");
                }
                // The status pick list works like the department list: comma-separated, trimmed
                // and quoted. It is ANDed with the fixed status list above.
                if (!string.IsNullOrEmpty($"{CBO_TSTATUS_CD_CON.EditValue}"))
                {
                    var selectedCodes = $"{CBO_TSTATUS_CD_CON.EditValue}".Split(',')
                                                              .Select(x => x.Trim())
                                                              .ToArray();

                    SQL.AppendLine("AND T.TREAT_STATUS IN (" + string.Join(",", selectedCodes.Select(x => $"'{x.Replace("'", "''")}'")) + ")");
                }
                // One search term is matched as a substring against every listed receipt,
                // treatment, department, user and item column. The OR group is wrapped in
                // parentheses so it does not loosen the AND conditions before it.
                if (TX_SEARCH.Text.Length > 0)
                {
                    SQL.AppendLine(" AND ( ");
                    SQL.AppendLine("    R.ADDRESS_DC LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'  ");
                    SQL.AppendLine("OR  R.ADDRESS_DETAIL_DC LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'    ");
                    SQL.AppendLine("OR  R.ITEMGRP_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  R.ITEM_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  I.ITEM_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  I.ITEM_DC LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  R.SYMPTOM_M_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  R.SYMPTOM_S_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  R.SYMPTOM_SS_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  R.YUMUSANG_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  R.TYPE_L_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  R.TYPE_M_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  R.TYPE_S_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  T.TREAT_FG1 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  T.TREAT_S_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  T.TREAT_FG2 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  T.TREAT_S_CD2 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  T.TREAT_FG3 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  T.TREAT_S_CD3 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                    SQL.AppendLine("OR  D.DEPT_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  U.USER_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  R.RCP_NB LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  R.CUST_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  R.CUST_PHONE1 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  R.OPER_YUMUSANG LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  R.DETAIL_DC LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  R.PUR_DT_DC LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  R.CHARGE_DEPT_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  T.TREAT_DC LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  T.TREAT_STATUS LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  T.REASON_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  T.SERIAL_NO LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  T.CX_YYYYMM LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  T.CX2_ITEM_NM1 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  T.CX2_ITEM_NM2 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  T.CX2_ITEM_NM3 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  T.CX2_ITEM_NM4 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  T.CX2_ITEM_NM5 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine(" ) ");
                }
                // Rows come back grouped by TYPE_S_CD, then by treatment date, then by address.
                SQL.AppendLine("ORDER BY  R.TYPE_S_CD , T.TREAT_DT , R.ADDRESS_DC  ");
                string sqlText = SQL.ToString();

                // The blocking service call runs on a worker thread. Because of the await, the
                // code that follows resumes on the UI thread, so touching the grid controls
                // afterwards is allowed.
                RTNSQL rtnSQL = await Task.Run(() => proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sqlText));

                // The call counts as successful only when RTN_CODE is above 0. On success the
                // returned table replaces dtWorkSet2, and the count box shows the row count with
                // grouping, so 12345 rows display as "12,345".
                if (rtnSQL.RTN_CODE > 0)
                {
                    dtWorkSet2 = rtnSQL.RTN_DATATABLE;
                    textEditCNT2.Text = string.Format("{0:#,##0}", dtWorkSet2.Rows.Count);

                }
                else
                {
                    // On a non-positive code the existing table is kept empty and the count shows
                    // "0". No message is shown for this case.
                    dtWorkSet2.Clear();
                    textEditCNT2.Text = string.Format("{0:#,##0}", dtWorkSet2.Rows.Count);
                }

                // The grid is rebound on both paths, so after a failed query it shows the empty
                // table.
                GRID2.DataSource = dtWorkSet2;
                SQL.Clear();
                SQL = null;
            }
            catch (Exception)
            {
                // Any exception raised while building or running the query ends up here. Only a
                // generic message is shown, and the exception details are discarded.
                DevExpress.XtraEditors.XtraMessageBox.Show("조회 중 오류가 발생했습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every path, so the loading panel and the busy flag are always reset,
                // even after an error.
                gridView2.HideLoadingPanel();
                _isBusy = false;
            }

        }
        /// <summary>
        /// Saves every dtWorkSet1 row whose MODE is "Edit" in one SQL batch. The batch creates #T,
        /// fills it in chunks, updates AS_RCP_TREAT by IDID from #T, then drops #T. Unlike
        /// DATA_REFLASH2, this method does not check _isBusy, and the service call runs on the
        /// calling thread.
        /// </summary>
        private async Task DATA_SAVE1()
        {


            try
            {
                // The wait form opens before any check. The finally block closes it on every path,
                // including the early "nothing to save" return.
                SplashScreenManager.ShowDefaultWaitForm("저장 중", "저장 중입니다...");

                // Field<string> returns null for a DBNull MODE, which never equals "Edit", so such
                // rows are skipped.
                var targets = dtWorkSet1.AsEnumerable()
                                      .Where(w => w.Field<string>("MODE") == "Edit")
                                      .ToList();

                // Returning inside try still runs finally, so the wait form closes before the user
                // sees the warning.
                if (targets.Count < 1) { XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

                // baseYm is the six-character yyyyMM of DTP_BASE. The UPDATE uses it as the month
                // for any row whose CX_YYYYMM is empty.
                string baseYm = DTP_BASE.DateTime.ToString("yyyyMM");
                StringBuilder SQL = new StringBuilder();
                // IDID is the primary key of #T. If two edited rows share the same IDID_TREAT, the
                // INSERT fails and nothing is updated.
                SQL.AppendLine("CREATE TABLE #T (");
                SQL.AppendLine("  IDID BIGINT PRIMARY KEY,");
                SQL.AppendLine("  CX_AGENCY DECIMAL(18,2), CX_AGENCYV DECIMAL(18,2), CX_AGENCYH DECIMAL(18,2),");
                SQL.AppendLine("  CX_LONGTRIP DECIMAL(18,2), CX_LONGTRIPV DECIMAL(18,2), CX_LONGTRIPH DECIMAL(18,2),");
                SQL.AppendLine("  CX_URGENT DECIMAL(18,2), CX_URGENTV DECIMAL(18,2), CX_URGENTH DECIMAL(18,2),");
                SQL.AppendLine("  CX_HAP_AM DECIMAL(18,2), CX_HAP_VAT DECIMAL(18,2), CX_HAP_HAP DECIMAL(18,2),");
                SQL.AppendLine("  CX_YYYYMM NVARCHAR(6),");
                SQL.AppendLine("  LONG_DIST_CONFIRM_YN DECIMAL(18,0), URGENT_CONFIRM_YN DECIMAL(18,0), CLOSE_YN DECIMAL(18,0)");
                SQL.AppendLine(");");

                // Rows are inserted in slices of at most 1000, because a single SQL Server INSERT
                // ... VALUES accepts no more than 1000 rows. For example, 2,500 targets produce
                // slices of 1000, 1000 and 500, which means three INSERT statements.
                for (int i = 0; i < targets.Count; i += 1000)
                {
                    var chunk = targets.Skip(i).Take(1000).ToList();

                    SQL.AppendLine("INSERT INTO #T VALUES");
                    // The value order must match the column order of CREATE TABLE #T, because the
                    // INSERT lists no column names. Field<long> on IDID_TREAT throws if that value
                    // is DBNull or not a long, and the catch block reports it. CX_YYYYMM is the
                    // only text value: null becomes an empty string, quotes are doubled, and the
                    // value is sent as N'...'.
                    SQL.AppendLine(string.Join(",\r\n", chunk.Select(loop =>
                        string.Format("({0}", loop.Field<long>("IDID_TREAT")) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["CX_AGENCY"])) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["CX_AGENCYV"])) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["CX_AGENCYH"])) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["CX_LONGTRIP"])) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["CX_LONGTRIPV"])) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["CX_LONGTRIPH"])) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["CX_URGENT"])) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["CX_URGENTV"])) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["CX_URGENTH"])) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["CX_HAP_AM"])) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["CX_HAP_VAT"])) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["CX_HAP_HAP"])) +
                        ",N'" + (ConvertX.ToString(loop["CX_YYYYMM"]) ?? "").Replace("'", "''") + "'" +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["LONG_DIST_CONFIRM_YN"])) +
                        string.Format(",{0}", ConvertX.ToDecimal(loop["URGENT_CONFIRM_YN"])) +
                        string.Format(",{0})", ConvertX.ToDecimal(loop["CLOSE_YN"])))));
                    // Each slice ends with a semicolon, so the statements stay separate inside the
                    // single script sent below.
                    SQL.AppendLine(";");
                }

                // Only rows whose IDID appears in #T are changed. The agency, long-trip, urgent
                // and total amounts are copied across as they are, with no recalculation.
                SQL.AppendLine("UPDATE A SET");
                SQL.AppendLine("  A.CX_AGENCY = T.CX_AGENCY, A.CX_AGENCYV = T.CX_AGENCYV, A.CX_AGENCYH = T.CX_AGENCYH");
                SQL.AppendLine(" ,A.CX_LONGTRIP = T.CX_LONGTRIP, A.CX_LONGTRIPV = T.CX_LONGTRIPV, A.CX_LONGTRIPH = T.CX_LONGTRIPH");
                SQL.AppendLine(" ,A.CX_URGENT = T.CX_URGENT, A.CX_URGENTV = T.CX_URGENTV, A.CX_URGENTH = T.CX_URGENTH");
                SQL.AppendLine(" ,A.CX_HAP_AM = T.CX_HAP_AM, A.CX_HAP_VAT = T.CX_HAP_VAT, A.CX_HAP_HAP = T.CX_HAP_HAP");
                // An empty staged month falls back to baseYm. The same value goes into both
                // CX_YYYYMM and CX2_YYYYMM, so the two month columns stay equal after a save.
                SQL.AppendLine(" ,A.CX_YYYYMM  = CASE WHEN T.CX_YYYYMM = '' THEN '" + baseYm + "' ELSE T.CX_YYYYMM END");
                SQL.AppendLine(" ,A.CX2_YYYYMM = CASE WHEN T.CX_YYYYMM = '' THEN '" + baseYm + "' ELSE T.CX_YYYYMM END");
                SQL.AppendLine(" ,A.LONG_DIST_CONFIRM_YN = T.LONG_DIST_CONFIRM_YN");
                SQL.AppendLine(" ,A.URGENT_CONFIRM_YN = T.URGENT_CONFIRM_YN");
                SQL.AppendLine(" ,A.CLOSE_YN = T.CLOSE_YN");
                // CLOSE_YN is mirrored into CX2_CLOSE_YN. That is the column DATA_REFLASH2 reads
                // for its confirmed label and its confirm filter.
                SQL.AppendLine(" ,A.CX2_CLOSE_YN = T.CLOSE_YN");
                // For any user other than "infadmin", closing a row (CLOSE_YN = 1) records the
                // user's RESNO and the current server time. Any other CLOSE_YN clears both
                // columns. When the user is "infadmin", CX_RESNO and CX_DT are left unchanged.
                if (userInfo.RESNO != "infadmin")
                {
                    SQL.AppendLine(" ,A.CX_RESNO = CASE WHEN T.CLOSE_YN = 1 THEN '" + (userInfo.RESNO ?? "").Replace("'", "''") + "' ELSE '' END");
                    SQL.AppendLine(" ,A.CX_DT    = CASE WHEN T.CLOSE_YN = 1 THEN GETDATE() ELSE NULL END");
                }
                // The UPDATE targets the table in the INFDB_NAME database, while #T lives in the
                // same session's tempdb. For that reason the whole script has to go to the server
                // as one batch.
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT A");
                SQL.AppendLine("INNER JOIN #T T ON A.IDID = T.IDID;");
                SQL.AppendLine("DROP TABLE #T;");

                RTNSQL rtnSQL = new RTNSQL();
                // Unlike the query, this call is not wrapped in Task.Run, so it runs on the UI
                // thread while the wait form is shown.
                rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());
                // As with the query, only a positive RTN_CODE counts as success.
                if (rtnSQL.RTN_CODE > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"변경 사항을 저장 했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The success message is shown first, and only then is DATA_REFLASH1 awaited.
                    // The wait form stays open until that reload has finished.
                    await DATA_REFLASH1();
                }
                else
                {
                    // On failure, the code, message and detail returned by the service are shown
                    // together, and the first grid is not reloaded.
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE} : {rtnSQL.RTN_MESSAGE}\n{rtnSQL.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                SQL.Clear();
                SQL = null;
            }
            catch (Exception ex)
            {
                // Exceptions are reported with their own message text. This includes cast errors
                // raised while building the INSERT values.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The argument false is passed, so closing the wait form does not throw if it is
                // not currently shown.
                SplashScreenManager.CloseForm(false);
            }

        }

    }

}
