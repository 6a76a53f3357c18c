/*
 * Loads the partner-settlement grid with treatment records, each joined to its receipt.
 * DATA_REFLASH1 builds one SELECT from the on-screen filter controls. It runs the query on a
 * worker thread through proxyService.DBQuerySelect and binds the returned table to GRID1 through
 * the shared dtWorkSet1 field. The row count is shown in textEditCNT1. The _isBusy flag and the
 * grid's loading panel frame the whole call, so overlapping refreshes are dropped rather than
 * queued.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraCharts.Native;

using DevExpress.LookAndFeel;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;


using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;

namespace bririTro.UX_ASCOSTEL {
    public partial class AS_MAINTREATCALC : DevExpress.XtraEditors.XtraUserControl {
        private async System.Threading.Tasks.Task DATA_REFLASH1() {
            // A second call made while a refresh is still awaiting the query returns at once and
            // does nothing, so repeated clicks never start parallel queries; the finally block is
            // the only place that clears the flag.
            if (_isBusy) return;
            _isBusy = true;
            gridView1.ShowLoadingPanel();
            // Any exception from building, running or binding the query shows one generic error
            // box and is otherwise discarded. The finally block still hides the panel and releases
            // _isBusy, so the screen never stays locked.
            try {
                // The old rows are emptied before the query runs. If dtWorkSet1 is the table
                // currently bound to GRID1, the grid shows nothing while the query runs, and it
                // stays empty if the query fails.
                dtWorkSet1.Clear();
                string pYYYYMM = string.Format("{0:yyyyMM}", DTP_BASE.DateTime);

                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("SELECT '' AS MODE ");
                SQL.AppendLine(", CASE WHEN  ISNULL(T.CLOSE_YN,0) = 0 THEN '미확정' ELSE '확정' END AS CLOSE_YNNM ");
                // ORDER BY (SELECT NULL) numbers rows 1..n in an unspecified order. ROW_NUM is
                // therefore a plain sequence and is not guaranteed to match the final ORDER BY at
                // the end of the query.
                SQL.AppendLine(", ROW_NUMBER() OVER (ORDER BY (SELECT NULL) ) AS ROW_NUM ");
                // CLOSE_YN is returned both as the label CLOSE_YNNM and as an INT, with NULL
                // treated as 0 (the '미확정' label). Grid code can then test the integer column,
                // while users read the label.
                SQL.AppendLine(", TRY_CONVERT(INT,ISNULL(T.CLOSE_YN,0)) AS CLOSE_YN ");
                SQL.AppendLine(", R.CHARGE_DEPT_CD ");
                SQL.AppendLine(", D.DEPT_NM ");
                SQL.AppendLine(", R.CHARGE_RESNO ");
                SQL.AppendLine(", U.USER_NM AS CHARGE_USER_NM ");
                SQL.AppendLine(", R.RCP_NB ");
                // Style 112 parses yyyyMMdd strings, so the stored text dates come back as
                // DATETIME values that the grid can sort and format as dates.
                SQL.AppendLine(", CONVERT(DATETIME,R.RCP_DT,112) AS RCP_DTD ");

                SQL.AppendLine(", CONVERT(DATETIME,T.TREAT_DT,112) AS TREAT_DTD ");

                SQL.AppendLine(", R.CUST_NM ");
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
                SQL.AppendLine(", T.YUSANG_SPECIAL ");
                SQL.AppendLine(", R.TYPE_L_CD ");
                SQL.AppendLine(", R.TYPE_M_CD ");
                SQL.AppendLine(", R.TYPE_S_CD ");
                SQL.AppendLine(", T.TREAT_FG1 ");
                SQL.AppendLine(", T.TREAT_S_CD ");
                SQL.AppendLine(", T.TREAT_FG2 ");
                SQL.AppendLine(", T.TREAT_S_CD2 ");
                SQL.AppendLine(", T.TREAT_FG3 ");
                SQL.AppendLine(", T.TREAT_S_CD3 ");
                SQL.AppendLine(", TRY_CONVERT(INT,ISNULL(T.LONG_DIST_YN,0)) AS LONG_DIST_YN ");
                SQL.AppendLine(", TRY_CONVERT(INT,ISNULL(T.LONG_DIST_CONFIRM_YN,0)) AS  LONG_DIST_CONFIRM_YN ");
                SQL.AppendLine(", R.IDID AS IDID_RCP ");
                SQL.AppendLine(", T.IDID AS IDID_TREAT ");

                // The amount columns (agency, long trip, totals and, further down, urgent) default
                // to 0 when missing. Grid summaries then never receive NULL, and an untouched row
                // shows zeros.
                SQL.AppendLine(", ISNULL(T.CX_AGENCY,0)     AS CX_AGENCY ");
                SQL.AppendLine(", ISNULL(T.CX_AGENCYV,0)    AS CX_AGENCYV ");
                SQL.AppendLine(", ISNULL(T.CX_AGENCYH,0)    AS CX_AGENCYH ");

                SQL.AppendLine(", ISNULL(T.CX_LONGTRIP,0)   AS CX_LONGTRIP ");
                SQL.AppendLine(", ISNULL(T.CX_LONGTRIPV,0)  AS CX_LONGTRIPV ");
                SQL.AppendLine(", ISNULL(T.CX_LONGTRIPH,0)  AS CX_LONGTRIPH ");
                
                SQL.AppendLine(", ISNULL(T.CX_HAP_AM,0)     AS CX_HAP_AM ");
                SQL.AppendLine(", ISNULL(T.CX_HAP_VAT,0)    AS CX_HAP_VAT ");
                SQL.AppendLine(", ISNULL(T.CX_HAP_HAP,0)    AS CX_HAP_HAP ");

                SQL.AppendLine(", ISNULL(T.CX_YYYYMM,'')    AS CX_YYYYMM ");
                SQL.AppendLine(", R.DETAIL_DC ");
                SQL.AppendLine(", T.TREAT_DC AS T_TREAT_DC ");
                SQL.AppendLine(", T.TREAT_STATUS AS T_TREAT_STATUS ");
                // FG is '실처리' only when the status exactly equals '조치 완료' and the department is
                // not '2040'; every other row is 'LOSS'. For example, '조치 완료(전화상담)' fails the
                // exact match and gives 'LOSS'. A NULL CHARGE_DEPT_CD also gives 'LOSS', because
                // NULL != '2040' evaluates to unknown, not true.
                SQL.AppendLine(", CASE WHEN ISNULL(T.TREAT_STATUS,'') = '조치 완료' AND R.CHARGE_DEPT_CD != '2040' THEN '실처리' ELSE 'LOSS' END  AS FG ");
                SQL.AppendLine(", T.REASON_CD AS T_REASON_CD ");
                SQL.AppendLine(", R.PUR_DT_DC ");
                SQL.AppendLine(", R.OPER_YUMUSANG ");
                SQL.AppendLine(", T.SERIAL_NO AS T_SERIAL_NO ");
                SQL.AppendLine(", T.CX_RESNO ");
                SQL.AppendLine(", ISNULL(UC.USER_NM,'') AS CX_USER_NM ");
                SQL.AppendLine(", CONVERT(DATETIME,T.CX_DT,112) AS CX_DT ");
                
                SQL.AppendLine(", ISNULL(R.URGENT_YN,0) AS URGENT_YN ");
                SQL.AppendLine(", R.URGENT_DT  ");
                SQL.AppendLine(", R.URGENT_ATTEND_DT ");
                SQL.AppendLine(", ISNULL(T.URGENT_CONFIRM_YN,0) AS URGENT_CONFIRM_YN ");
                SQL.AppendLine(", ISNULL(T.CX_URGENT,0) AS CX_URGENT ");
                SQL.AppendLine(", ISNULL(T.CX_URGENTV,0) AS CX_URGENTV ");
                SQL.AppendLine(", ISNULL(T.CX_URGENTH,0) AS CX_URGENTH ");
                
                
                
                // The database name comes from userInfo.INFDB_NAME, so the same query runs against
                // whichever database the logged-in user is bound to. The INNER JOIN keeps only
                // treatments that have a receipt row. The LEFT joins keep rows whose department,
                // users or item are missing, leaving those name columns NULL.
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT T (NOLOCK) ");
                SQL.AppendLine(" INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP R  (NOLOCK) ON T.RCP_NB = R.RCP_NB ");
                SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON R.CHARGE_DEPT_CD = D.DEPT_CD ");
                SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON R.CHARGE_RESNO = U.RESNO ");
                SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UC (NOLOCK) ON T.CX_RESNO = UC.RESNO ");
                SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON R.ITEM_CD = I.ITEM_CD ");

                // Only these three statuses are ever loaded. The later CBO_TSTATUS_CD_CON filter
                // can narrow them but never widen them.
                SQL.AppendLine("WHERE T.TREAT_STATUS in ('조치 완료', '조치 완료(전화상담)', '접수 취소'  )");
                 
                // Dates are compared as fixed-width yyyyMMdd strings, so text order equals date
                // order and both ends of the range are inclusive. The OR branch also brings in any
                // earlier treatment that is still unclosed (CLOSE_YN 0 or NULL). An open item from
                // before the From date therefore keeps appearing until it is confirmed, and a
                // closed one falls away.
                SQL.AppendLine(" AND ( ( T.TREAT_DT >= '" + string.Format("{0:yyyyMMdd}", DTP_FROM_DT.DateTime) + "' "); 
                SQL.AppendLine(" AND T.TREAT_DT <= '"     + string.Format("{0:yyyyMMdd}", DTP_TO_DT.DateTime)   + "' ) "); 
                SQL.AppendLine(" OR  ( T.TREAT_DT < '"    + string.Format("{0:yyyyMMdd}", DTP_FROM_DT.DateTime) + "'  "); 
                SQL.AppendLine(" AND   ISNULL(T.CLOSE_YN,0) = 0 ) "); 
                SQL.AppendLine(" ) ");

                // An empty text box adds no condition. A non-empty box adds a substring LIKE, with
                // its text passed through FUNC_STRING.replaceCondition first.
                if (TX_CUST_PHONE1_CON.Text.Length > 0) {
                    SQL.AppendLine(" AND  R.CUST_PHONE1 LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_PHONE1_CON.Text) + "%' ");
                }
                if (TX_CUST_NM_CON.Text.Length > 0) {
                    SQL.AppendLine(" AND  R.CUST_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_NM_CON.Text) + "%' ");
                }
                if (TX_RCP_NB_CON.Text.Length > 0) {
                    SQL.AppendLine(" AND  R.RCP_NB LIKE '%" + FUNC_STRING.replaceCondition(TX_RCP_NB_CON.Text) + "%' ");
                }

                // CK_DEPT.EditValue is read as a comma-separated list. For example, "A, B" is
                // split and trimmed into IN ('A','B'). Each quote is doubled, so a code containing
                // ' stays inside its literal.
                if (!string.IsNullOrEmpty($"{CK_DEPT.EditValue}")) {
                    // V3. IN 연산자를 사용하여 다중 선택 유형 쿼리
                    var selectedCodes = $"{CK_DEPT.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                    SQL.AppendLine("AND R.CHARGE_DEPT_CD IN (" + string.Join(",", selectedCodes.Select(x => $"'{x.Replace("'", "''")}'")) + ")");
                }

                // A combo at item index 0 never adds a filter; any later item filters on its
                // EditValue as a quoted string, with embedded quotes doubled.
                if (CBO_OPER.ItemIndex > 0) {
                    SQL.AppendLine($"AND R.TYPE_S_CD = '{$"{CBO_OPER.EditValue}".Replace("'", "''")}' ");
                }
                if (CBO_OPERYUMUSANG.ItemIndex > 0) {
                    SQL.AppendLine($"AND R.OPER_YUMUSANG = '{$"{CBO_OPERYUMUSANG.EditValue}".Replace("'", "''")}' ");
                }
                if (CBO_YUMUSANG.ItemIndex > 0) {
                    SQL.AppendLine($"AND R.YUMUSANG_CD = '{$"{CBO_YUMUSANG.EditValue}".Replace("'", "''")}' ");
                }
                if (CBO_CONFIRM.ItemIndex > 0) {
                    // The confirm and long-distance filters insert EditValue unquoted, so they
                    // work only while those combos hold numeric values that compare against the
                    // ISNULL(...,0) integers.
                    SQL.AppendLine($"AND ISNULL(T.CLOSE_YN,0) = {CBO_CONFIRM.EditValue} ");
                }
                if (CBO_LONGDIST.ItemIndex > 0) {
                    SQL.AppendLine($"AND ISNULL(T.LONG_DIST_YN,0) = {CBO_LONGDIST.EditValue} ");
                }
                if (CBO_LONGDISTCONFIRM.ItemIndex > 0) {
                    SQL.AppendLine($"AND ISNULL(T.LONG_DIST_CONFIRM_YN,0) = {CBO_LONGDISTCONFIRM.EditValue} ");
                }
                // The status list follows the same comma-split IN pattern as the department list
                // and is ANDed with the fixed status list above.
                if (!string.IsNullOrEmpty($"{CBO_TSTATUS_CD_CON.EditValue}")) {
                    // V3. IN 연산자를 사용하여 다중 선택 유형 쿼리
                    var selectedCodes = $"{CBO_TSTATUS_CD_CON.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                    SQL.AppendLine("AND T.TREAT_STATUS IN (" + string.Join(",", selectedCodes.Select(x => $"'{x.Replace("'", "''")}'")) + ")");
                }
                // One search term is matched as a substring against many receipt, treatment, item,
                // department and user columns. The surrounding parentheses keep the OR chain a
                // single condition, so it narrows the earlier AND filters instead of bypassing
                // them.
                if (TX_SEARCH.Text.Length > 0) {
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
                    SQL.AppendLine("OR  T.YUSANG_SPECIAL LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  T.CX_YYYYMM LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine("OR  UC.USER_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    SQL.AppendLine(" ) ");


                }
                // Rows come back grouped by department, then by treatment date, then by address,
                // and the grid shows them in that order unless the user re-sorts.
                SQL.AppendLine("ORDER BY  R.CHARGE_DEPT_CD , T.TREAT_DT , R.ADDRESS_DC  ");


                string sqlText = SQL.ToString();

                // The blocking proxy call runs on the thread pool, so the UI thread stays free to
                // draw the loading panel. The await resumes on the WinForms context, so the grid
                // and text box updates below run on the UI thread. AES_IMCS.GetSECObject() is
                // fetched inside the lambda, on the worker thread.
                bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = await System.Threading.Tasks.Task.Run(() => proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sqlText));


                // A positive RTN_CODE is taken as success, and dtWorkSet1 is replaced by the
                // returned table rather than filled. The count is formatted with thousands
                // separators, so 1234 rows show as "1,234".
                if (rtnSQL.RTN_CODE > 0) {
                    dtWorkSet1 = rtnSQL.RTN_DATATABLE;
                    textEditCNT1.Text = string.Format("{0:#,##0}", dtWorkSet1.Rows.Count);
                } else {
                    // On a non-positive return code the table is already empty from the start of
                    // the method, so the count shows "0" and no error is raised.
                    dtWorkSet1.Clear();
                    textEditCNT1.Text = string.Format("{0:#,##0}", dtWorkSet1.Rows.Count);
                }
                // Rebinding on every refresh makes the grid follow the new table after dtWorkSet1
                // has been reassigned; without it the grid would keep showing the previous table
                // object.
                GRID1.DataSource = dtWorkSet1;

                SQL.Clear();
                SQL = null;
            } catch (System.Exception)
            { DevExpress.XtraEditors.XtraMessageBox.Show("조회 중 오류가 발생했습니다.", "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }
            finally { gridView1.HideLoadingPanel(); _isBusy = false; }
        }
    }
}
