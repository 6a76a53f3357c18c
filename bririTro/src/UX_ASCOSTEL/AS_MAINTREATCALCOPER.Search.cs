/*
 * Loads the operator settlement screen's two grids by building two SQL SELECT texts from the same
 * search controls and sending each through proxyService.DBQuerySelect. The first query returns one
 * row per treated receipt into dtWorkSetCharger for GRID_CHARGER. The second returns one row per
 * material line of each treatment into dtWorkSetChargerItem for GRID_CHARGER_ITEM. That second
 * table is then reworked in memory against the first: each line copies its receipt's ROW_NUM, and
 * trip and repair amounts are kept on only one line per receipt so they are not repeated. The
 * first query must finish before that loop, because the loop reads dtWorkSetCharger.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RestSharp;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Windows.Forms;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System.ServiceModel;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATCALCOPER : DevExpress.XtraEditors.XtraUserControl
    {
        #region ******************************* 1. BIZWORK 처리부 ***********************************************
        #region ----------- 1.1 ITEM 조회 -------------
        /// <summary>
        /// Runs both queries in order and rebinds both grids, so every search path (buttons, Enter
        /// keys, reset) refreshes the receipt list and the line list together. Both queries share
        /// the period, fixed type, status and optional filters, but only the first applies the two
        /// long-distance combos.
        /// </summary>
        private void DATA_CHARGER_REFLASH()
        {

            dtWorkSetCharger.Clear();
            string sYM = $"{DTP_BASE.EditValue:yyyyMM}";

            StringBuilder SQL = new StringBuilder();
            // MODE and RPT_YN come back from the query as constant empty strings, so the result
            // table always has these columns even though no source column feeds them.
            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(", R.RCP_NB ");
            // A null CLOSE_YN counts as 0, so receipts with no close flag get the same label as an
            // explicit 0, and any nonzero value gets the other label.
            SQL.AppendLine(", CASE WHEN  ISNULL(T.CLOSE_YN,0) = 0 THEN '미확정' ELSE '확정' END AS CLOSE_YNNM ");
            // ROW_NUMBER here is ordered by a constant, so the query does not tie the numbering to
            // the final ORDER BY. The second half of the method copies these numbers onto the item
            // lines by RCP_NB.
            SQL.AppendLine(", ROW_NUMBER() OVER (ORDER BY (SELECT NULL) ) AS ROW_NUM ");
            SQL.AppendLine(", ISNULL(T.CLOSE_YN,0) AS CX2_CLOSE_YN  ");
            // A six-character period such as '202403' becomes '2024년03월'. Any other length is
            // returned as stored, and a null becomes an empty string.
            SQL.AppendLine(", CASE WHEN LEN(ISNULL(T.CX_YYYYMM,'')) = 6 THEN LEFT(T.CX_YYYYMM,4) + '년' + SUBSTRING(T.CX_YYYYMM,5,2) + '월' ELSE ISNULL(T.CX_YYYYMM,'')    END    AS CX2_YYYYMM ");
            SQL.AppendLine(", '' AS RPT_YN  ");
            SQL.AppendLine(", R.CHARGE_DEPT_CD ");
            SQL.AppendLine(", D.DEPT_NM ");
            SQL.AppendLine(", R.CHARGE_RESNO ");
            // STUFF replaces the second character of the name with '*', so a three-character name
            // keeps its first and third characters around a star. Names shorter than two
            // characters come back unchanged by position.
            SQL.AppendLine(", STUFF(U.USER_NM,2,1,'*') AS CHARGE_USER_NM ");
            // TRY_CONVERT with style 112 reads yyyymmdd text. A value that cannot be read yields
            // NULL instead of failing the whole query.
            SQL.AppendLine(", TRY_CONVERT(DATETIME,R.RCP_DT,112) AS RCP_DTD ");
            SQL.AppendLine(", TRY_CONVERT(DATETIME,T.TREAT_DT,112) AS TREAT_DTD ");
            SQL.AppendLine(", R.CUST_PHONE1 ");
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
            SQL.AppendLine(", R.OPER_YUMUSANG ");
            SQL.AppendLine(", R.TYPE_L_CD ");
            SQL.AppendLine(", R.TYPE_M_CD ");
            SQL.AppendLine(", R.TYPE_S_CD ");
            SQL.AppendLine(", R.INSRT_RESNO ");
            SQL.AppendLine(", STUFF(UR.USER_NM, 2, 1, '*') AS INSRT_USER_NM ");
            // The result is '실처리' only when the status is exactly '조치 완료' and the charge
            // department is not '2040'. Every other row, including the other two admitted
            // statuses, gets 'LOSS'.
            SQL.AppendLine(", CASE WHEN ISNULL(T.TREAT_STATUS,'') = '조치 완료' AND R.CHARGE_DEPT_CD != '2040' THEN '실처리' ELSE 'LOSS' END  AS FG ");
            SQL.AppendLine(", '코스텔' AS MAKER_DC ");

            SQL.AppendLine(", R.DETAIL_DC ");

            SQL.AppendLine(", T.TREAT_FG1 ");
            SQL.AppendLine(", T.TREAT_S_CD ");

            SQL.AppendLine(", T.TREAT_FG2 ");
            SQL.AppendLine(", T.TREAT_S_CD2 ");

            SQL.AppendLine(", T.TREAT_FG3 ");
            SQL.AppendLine(", T.TREAT_S_CD3 ");

            SQL.AppendLine(", T.LONG_DIST_YN ");
            SQL.AppendLine(", T.LONG_DIST_CONFIRM_YN ");

            SQL.AppendLine(", R.IDID AS IDID_RCP ");
            SQL.AppendLine(", T.IDID AS IDID_TREAT ");

            // Each amount column is wrapped in ISNULL, so the grid sums and later arithmetic never
            // see nulls.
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

            // MATL_CX2_HAP comes from the table-valued function joined on RCP_NB, and it is 0 when
            // the function returns no row for the receipt.
            SQL.AppendLine(", ISNULL(XC.MATL_CX2_HAP,0) AS MATL_CX2_HAP ");

            // The database name is inserted from userInfo.INFDB_NAME, so the query runs against
            // whichever database that value names.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT T (NOLOCK) ");
            // The inner join drops treatments whose receipt row is missing. The left joins keep
            // the row even when a department, user or item lookup has no match.
            SQL.AppendLine(" INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP R  (NOLOCK) ON T.RCP_NB = R.RCP_NB ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON R.CHARGE_DEPT_CD = D.DEPT_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON R.CHARGE_RESNO = U.RESNO ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON R.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER UR (NOLOCK) ON R.INSRT_RESNO = UR.RESNO ");
            // A receipt that has several rows in the function result would appear once for each of
            // those rows.
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.UFN_CX2_MATL_CHECK() XC ON T.RCP_NB = XC.RCP_NB ");
            // The bounds are written as yyyyMMdd text and both ends are inclusive. For a March
            // 2024 base, DTP_BASE_ValueChanged sets 20240221 to 20240320.
            SQL.AppendLine($"WHERE T.TREAT_DT >= '{DTP_FROM_DT.DateTime:yyyyMMdd}' ");
            SQL.AppendLine($" AND T.TREAT_DT <= '{DTP_TO_DT.DateTime:yyyyMMdd}' ");
            SQL.AppendLine(" AND R.TYPE_L_CD = 'EV충전기' ");
            SQL.AppendLine(" AND R.TYPE_M_CD = '운영사업자' ");
            SQL.AppendLine(" AND R.TYPE_S_CD != '' ");
            // Only these three statuses are ever admitted. The optional status filter further down
            // can narrow this set but cannot widen it.
            SQL.AppendLine(" AND T.TREAT_STATUS IN('조치 완료','접수 취소','조치 완료(전화상담)'  ) ");

            // The optional text filters are substring matches. The text passes through
            // FUNC_STRING.replaceCondition before it is placed inside the LIKE pattern.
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



            // Users with the listed AUTH_CD values may pick departments. If they check none, no
            // department filter is added. All other users are fixed to their own department from
            // userInfoMore["DEPT_CD"].
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40"
                || userInfo.AUTH_CD == "AU70")
            {
                if (!String.IsNullOrEmpty($"{CK_DEPT.EditValue}"))
                {
                    // CK_DEPT.EditValue is read as comma-separated text, so "A, B" becomes
                    // 'A','B'. Embedded quotes are doubled before the values are placed in the IN
                    // list.
                    string[] DEPTs = $"{CK_DEPT.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                    SQL.AppendLine("AND R.CHARGE_DEPT_CD IN (" + string.Join(",", DEPTs.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
                }
            }
            else
            {
                SQL.AppendLine($"  AND R.CHARGE_DEPT_CD = '{userInfoMore["DEPT_CD"]}' ");
            }

            // ItemIndex > 0 means both the first entry (index 0) and no selection (-1) add no
            // filter.
            if (CBO_OPER.ItemIndex > 0)
            {
                SQL.AppendLine($"AND R.TYPE_S_CD = '{$"{CBO_OPER.EditValue}".Replace("'", "''")}' ");
            }

            if (CBO_OPERYUMUSANG.ItemIndex > 0)
            {
                SQL.AppendLine($"AND R.OPER_YUMUSANG = '{$"{CBO_OPERYUMUSANG.EditValue}".Replace("'", "''")}' ");
            }

            if (CBO_YUMUSANG.ItemIndex > 0)
            {
                SQL.AppendLine($"AND R.YUMUSANG_CD = '{$"{CBO_YUMUSANG.EditValue}".Replace("'", "''")}' ");
            }

            if (CBO_CONFIRM.ItemIndex > 0)
            {
                // The confirm value is inserted without quotes, so it is compared as a number. A
                // null CLOSE_YN is matched as 0.
                SQL.AppendLine($"AND ISNULL(T.CLOSE_YN,0) = {CBO_CONFIRM.EditValue} ");
            }

            if (CBO_LONGDIST.ItemIndex > 0)
            {
                // Like the confirm filter, the long-distance values are inserted unquoted. These
                // two filters exist only in this first query.
                SQL.AppendLine($"AND T.LONG_DIST_YN = {CBO_LONGDIST.EditValue} ");
            }

            if (CBO_LONGDISTCONFIRM.ItemIndex > 0)
            {
                SQL.AppendLine($"AND T.LONG_DIST_CONFIRM_YN = {CBO_LONGDISTCONFIRM.EditValue} ");
            }

            // The status combo's EditValue is split on commas just like the department list, and
            // it narrows the three fixed statuses above.
            if (!String.IsNullOrEmpty($"{CBO_TSTATUS_CD_CON.EditValue}"))
            {
                string[] TSTATUS_CDs = $"{CBO_TSTATUS_CD_CON.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                SQL.AppendLine("AND T.TREAT_STATUS IN (" + string.Join(",", TSTATUS_CDs.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }

            // The search word is ORed across receipt, item, symptom, type, treatment, department
            // and user-name columns. A match in any one of them keeps the row.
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

                SQL.AppendLine(" ) ");
            }

            SQL.AppendLine("ORDER BY  R.TYPE_S_CD , T.TREAT_DT , R.RCP_NB , R.ADDRESS_DC  ");

            RTNSQL response = new RTNSQL();
            // The query text is sent together with AES_IMCS.GetSECObject(), and an RTN_CODE above
            // zero is treated as success.
            response = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            // On success the field is replaced by the returned table. On failure the old table is
            // emptied but kept, so the grid keeps its columns and shows no rows.
            if (response.RTN_CODE > 0)
            {
                dtWorkSetCharger.Clear();
                dtWorkSetCharger = response.RTN_DATATABLE;
            }
            else
            {
                dtWorkSetCharger.Clear();
            }

            // The grid is rebound every time because the success path puts a new DataTable object
            // in the field.
            GRID_CHARGER.DataSource = dtWorkSetCharger;


            dtWorkSetChargerItem.Clear();

            // The same builder is cleared and reused for the line query.
            SQL.Clear();
            // ROW_NUM and TOTAL_HAP start as placeholders (0) and are filled in by the loop below.
            SQL.AppendLine("SELECT CAST( 0 AS NUMERIC(12,0)) AS ROW_NUM ");
            SQL.AppendLine(", R.RCP_NB ");
            SQL.AppendLine(", I.ITEM_NM AS ITEM_NM ");
            SQL.AppendLine(", R.CUST_NM ");
            SQL.AppendLine(", R.ADDRESS_DETAIL_DC ");
            SQL.AppendLine(", CONVERT(DATETIME,T.TREAT_DT,112) AS TREAT_DTD ");
            SQL.AppendLine(", ISNULL(T.CX2_TRIPH,0) AS CX2_TRIPH ");
            SQL.AppendLine(", ISNULL(T.CX2_REPAIRH,0) AS CX2_REPAIRH ");
            // A treatment with no material lines still returns one row, with an empty code, '미사용'
            // as the name and 0 as the amount.
            SQL.AppendLine(", ISNULL(A.ITEM_CD,'') AS MATL_CD ");
            SQL.AppendLine(", ISNULL(M.ITEM_NM,'미사용') AS MATL_NM ");
            SQL.AppendLine(", ISNULL(A.CX2_HAP,0) AS CX2_HAP ");
            SQL.AppendLine(", 0 AS TOTAL_HAP ");
            SQL.AppendLine(", ISNULL(A.REMARK_DC,'') AS REMARK_DC ");

            // CHECK_ROW numbers the lines within each RCP_NB starting at 1. The loop uses it to
            // keep trip and repair amounts on only the first line.
            SQL.AppendLine(", ROW_NUMBER() OVER (PARTITION BY R.RCP_NB  ORDER BY R.TYPE_S_CD , T.TREAT_DT , R.RCP_NB , R.ADDRESS_DC )  AS CHECK_ROW ");

            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT T (NOLOCK) ");
            SQL.AppendLine(" INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP R  (NOLOCK) ON T.RCP_NB = R.RCP_NB ");
            // Material lines are joined on both RCP_NB and TREAT_NB, so each line belongs to its
            // own treatment. This join names its database directly rather than through
            // userInfo.INFDB_NAME.
            SQL.AppendLine(" LEFT OUTER JOIN iMCSINFDB.dbo.AS_RCP_TREAT_ITEM A (NOLOCK)  ON R.RCP_NB = A.RCP_NB AND T.TREAT_NB = A.TREAT_NB ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON R.CHARGE_DEPT_CD = D.DEPT_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON R.CHARGE_RESNO = U.RESNO ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON R.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM M (NOLOCK) ON A.ITEM_CD = M.ITEM_CD ");
            SQL.AppendLine($"WHERE T.TREAT_DT >= '{DTP_FROM_DT.DateTime:yyyyMMdd}' ");
            SQL.AppendLine($" AND T.TREAT_DT <= '{DTP_TO_DT.DateTime:yyyyMMdd}' ");
            SQL.AppendLine(" AND R.TYPE_L_CD = 'EV충전기' ");
            SQL.AppendLine(" AND R.TYPE_M_CD = '운영사업자' ");
            SQL.AppendLine(" AND R.TYPE_S_CD != '' ");
            SQL.AppendLine(" AND T.TREAT_STATUS IN('조치 완료','접수 취소','조치 완료(전화상담)'  ) ");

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

            // The long-distance combos are not applied in this query. Lines whose receipt was
            // filtered out of the first table by those combos therefore get ROW_NUM -1 below.
            if (CBO_OPER.ItemIndex > 0)
            {
                SQL.AppendLine($"AND R.TYPE_S_CD = '{$"{CBO_OPER.EditValue}".Replace("'", "''")}' ");
            }

            if (CBO_OPERYUMUSANG.ItemIndex > 0)
            {
                SQL.AppendLine($"AND R.OPER_YUMUSANG = '{$"{CBO_OPERYUMUSANG.EditValue}".Replace("'", "''")}' ");
            }

            if (CBO_YUMUSANG.ItemIndex > 0)
            {
                SQL.AppendLine($"AND R.YUMUSANG_CD = '{$"{CBO_YUMUSANG.EditValue}".Replace("'", "''")}' ");
            }

            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40"
                || userInfo.AUTH_CD == "AU70")
            {
                if (!String.IsNullOrEmpty($"{CK_DEPT.EditValue}"))
                {
                    string[] DEPTs = $"{CK_DEPT.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                    SQL.AppendLine("AND R.CHARGE_DEPT_CD IN (" + string.Join(",", DEPTs.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
                }
            }
            else
            {
                SQL.AppendLine($"  AND R.CHARGE_DEPT_CD = '{userInfoMore["DEPT_CD"]}' ");
            }

            if (CBO_CONFIRM.ItemIndex > 0)
            {
                SQL.AppendLine($"AND ISNULL(T.CLOSE_YN,0) = {CBO_CONFIRM.EditValue} ");
            }

            if (!String.IsNullOrEmpty($"{CBO_TSTATUS_CD_CON.EditValue}"))
            {
                string[] TSTATUS_CDs = $"{CBO_TSTATUS_CD_CON.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                SQL.AppendLine("AND T.TREAT_STATUS IN (" + string.Join(",", TSTATUS_CDs.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }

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

                SQL.AppendLine(" ) ");
            }

            SQL.AppendLine("ORDER BY  R.TYPE_S_CD , T.TREAT_DT , R.RCP_NB , R.ADDRESS_DC  ");

            // This reuses the response variable and applies the same success rule as the first
            // query.
            response = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (response.RTN_CODE > 0)
            {
                dtWorkSetChargerItem.Clear();
                dtWorkSetChargerItem = response.RTN_DATATABLE;
            }
            else
            {
                dtWorkSetChargerItem.Clear();
            }

            foreach (DataRow loop in dtWorkSetChargerItem.Rows)
            {
                // This searches the first table linearly for each line, comparing RCP_NB as text,
                // and the first match's ROW_NUM is copied. A receipt with ROW_NUM 7 gives 7 to
                // each of its lines.
                if (dtWorkSetCharger.AsEnumerable().Where(w => ConvertX.ToString(w["RCP_NB"]) == ConvertX.ToString(loop["RCP_NB"])).Count() > 0)
                {
                    DataRow row = dtWorkSetCharger.AsEnumerable().Where(w => ConvertX.ToString(w["RCP_NB"]) == ConvertX.ToString(loop["RCP_NB"])).First();
                    loop["ROW_NUM"] = ConvertX.ToInt32(row["ROW_NUM"]);
                }
                else
                {
                    // -1 marks lines whose receipt is absent from the receipt grid's data.
                    loop["ROW_NUM"] = -1;
                }

                // Only the line with CHECK_ROW 1 keeps trip and repair amounts. For a receipt with
                // three lines, trip 10000, repair 20000 and 5000 per line, TOTAL_HAP is 35000,
                // 5000 and 5000, so the receipt totals 45000.
                if (ConvertX.ToInt32(loop["CHECK_ROW"]) != 1)
                {
                    loop["CX2_TRIPH"] = 0m;
                    loop["CX2_REPAIRH"] = 0m;
                    // AcceptChanges commits the in-memory edits, so the bound rows are not left in
                    // a modified state.
                    dtWorkSetChargerItem.AcceptChanges();
                }

                // TOTAL_HAP is trip plus repair plus the line's own material amount, all converted
                // through ConvertX.ToDecimal.
                loop["TOTAL_HAP"] = ConvertX.ToDecimal(loop["CX2_TRIPH"]) + ConvertX.ToDecimal(loop["CX2_REPAIRH"]) + ConvertX.ToDecimal(loop["CX2_HAP"]);
                dtWorkSetChargerItem.AcceptChanges();
            }

            // The line grid is bound only after every row has been adjusted.
            GRID_CHARGER_ITEM.DataSource = dtWorkSetChargerItem;

        }
        #endregion


        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Both Return and F2 start a search from the free-text box.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_CHARGER_REFLASH();
            }
        }

        private void TX_CUST_PHONE1_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // When the box has text, it is first passed to PhoneFormatter.PHONE_NO_FORMAT, and
                // the search then uses the box's text after that call.
                if (TX_CUST_PHONE1_CON.Text.Length > 0)
                {
                    PhoneFormatter.PHONE_NO_FORMAT(sender as TextEdit);
                }

                DATA_CHARGER_REFLASH();
            }
        }

        private void TX_CUST_NM_CON_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return triggers the search; other keys are left to the editor.
            if (e.KeyCode == Keys.Return)
            {
                DATA_CHARGER_REFLASH();
            }
        }
        #endregion
    }
}
