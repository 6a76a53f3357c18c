/*
 * Loads the list of service receipts shown in the main grid of this user control. One async method
 * builds a single SQL Server SELECT as text: each receipt is joined to its treatment record, item,
 * charge department, three user names and per-receipt photo counts. Filters come either from the
 * on-screen search controls or from a single field/value pair passed in by the caller. The query
 * runs through DB_SELECT_ASYNC, and the returned table replaces dtWorkSet, which is then bound to
 * GRID_LIST. The row count is also written to TX_COUNT.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.CustomDisplayText;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Customization;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    {
        #region ----- 폼 리프레쉬  -----
        /// <summary>
        /// Builds the query, runs it and rebinds the grid, returning true only when the returned
        /// RTN_CODE is greater than zero. When paramSearch is empty, every filled-in search control
        /// adds an AND clause. Otherwise only paramType picks the one column that paramSearch is
        /// matched against, and the panel controls are ignored. The isViewOnly department
        /// restriction and the sort order apply to both paths.
        /// </summary>
        async Task<Boolean> DATA_REFLASH_FORM(string paramType , string paramSearch)
        {
            // Each AppendLine ends its fragment with a newline, so adjacent clauses never run
            // together even where the trailing space padding is missing.
            StringBuilder SQL = new StringBuilder();
            // CHK, COPY_NEW and MODE are constant columns, not stored data. Every returned row
            // starts with CHK at 0, MODE as an empty string and the same literal in COPY_NEW, so
            // the grid has these columns to work with.
            SQL.AppendLine("SELECT 0 AS CHK                                                                                                                                          ");
            SQL.AppendLine(",'다중' AS COPY_NEW                                                                                                                                      ");
            SQL.AppendLine(",'' AS MODE                                                                                                                                              ");
            SQL.AppendLine(",A.IDID                                                                                ");
            SQL.AppendLine(",A.RCP_NB                                                                              ");
            SQL.AppendLine(",A.RCP_DT                                                                              ");
            // Style 112 parses the eight-digit yyyyMMdd text in RCP_DT into a DATETIME at
            // midnight. This gives the grid a date-typed RCP_DTD beside the raw string RCP_DT.
            SQL.AppendLine(",CONVERT(DATETIME,A.RCP_DT,112) AS RCP_DTD                                             ");
            SQL.AppendLine(",A.RCP_HHMM                                                                            ");
            SQL.AppendLine(",A.CUST_NM                                                                             ");
            SQL.AppendLine(",A.CUST_PHONE1                                                                         ");
            SQL.AppendLine(",A.CUST_PHONE2                                                                         ");
            SQL.AppendLine(",A.LONG_YN                                                                             ");
            SQL.AppendLine(",A.ZIP_CD                                                                              ");
            SQL.AppendLine(",A.ADDRESS_DC                                                                          ");
            SQL.AppendLine(",A.ADDRESS_DETAIL_DC                                                                   ");
            SQL.AppendLine(",A.ITEMGRP_CD                                                                          ");
            SQL.AppendLine(",A.ITEM_CD                                                                             ");
            SQL.AppendLine(",I.ITEM_NM                                                                             ");
            SQL.AppendLine(",I.ITEM_DC                                                                             ");
            SQL.AppendLine(",A.PUR_DT_DC                                                                              ");
            SQL.AppendLine(",A.PUR_LOC_DC                                                                             ");
            SQL.AppendLine(",A.SERIAL_NO                                                                           ");
            SQL.AppendLine(",A.SYMPTOM_L_CD                                                                        ");
            SQL.AppendLine(",A.SYMPTOM_M_CD                                                                        ");
            SQL.AppendLine(",A.SYMPTOM_S_CD                                                                        ");
            SQL.AppendLine(",A.SYMPTOM_SS_CD                                                                       ");
            SQL.AppendLine(",A.DETAIL_DC                                                                           ");
            SQL.AppendLine(",A.INSRT_RESNO                                                                         ");
            // The user, department and treatment tables are LEFT OUTER joins, so a receipt with no
            // matching row yields NULL there. ISNULL turns those names into empty strings.
            SQL.AppendLine(",ISNULL(URI.USER_NM,'') AS INSRT_USER_NM                                               ");
            SQL.AppendLine(",A.INSRT_DT                                                                            ");
            SQL.AppendLine(",A.METHOD_L_CD                                                                         ");
            SQL.AppendLine(",A.METHOD_M_CD                                                                         ");
            SQL.AppendLine(",A.METHOD_S_CD                                                                         ");         
            SQL.AppendLine(",A.YUMUSANG_CD                                                                         ");
            SQL.AppendLine(",A.MUSANG_DC                                                                           ");
            SQL.AppendLine(",A.STATUS_CD                                                                           ");
            SQL.AppendLine(",A.TYPE_L_CD                                                                           ");
            SQL.AppendLine(",A.TYPE_M_CD                                                                           ");
            SQL.AppendLine(",A.TYPE_S_CD                                                                           ");
            SQL.AppendLine(",A.CHARGE_DEPT_CD                                                                      ");
            SQL.AppendLine(",ISNULL(DRC.DEPT_NM,'') AS  CHARGE_DEPT_NM                                             ");
            SQL.AppendLine(",A.CHARGE_RESNO                                                                        ");
            SQL.AppendLine(",ISNULL(URC.USER_NM,'') AS CHARGE_RESNO_NM                                             ");
            SQL.AppendLine(",A.CHAGE_RESNO_CONTACT_DC                                                              ");
            SQL.AppendLine(",ISNULL(A.CHARGE_RESNO_DC,'') AS CHARGE_RESNO_DC");
            SQL.AppendLine(",A.UPDT_RESNO                                                                          ");
            SQL.AppendLine(",ISNULL(URU.USER_NM,'') AS UPDT_USER_NM                                                ");
            SQL.AppendLine(",A.UPDT_DT                                                                             ");
            SQL.AppendLine(",A.REMARK_DC                                                                           ");
            SQL.AppendLine(",ISNULL(A.REMINDER_CNT,0) AS REMINDER_CNT                                              ");
            SQL.AppendLine(",A.OPER_YUMUSANG                                                                       ");
            SQL.AppendLine(",ISNULL(A.RCP_NB_ORG,'') AS  RCP_NB_ORG");
            SQL.AppendLine(",A.URGENT_YN                                                                           ");           
            // Columns from the treatment table B carry a T_ prefix. When a receipt has no
            // treatment row yet, each wrapped column falls back to its default: 0 for ids, flags
            // and amounts, '' for text and codes. T_TREAT_DTD, T_INSRT_DTD and T_UPDT_DTD are not
            // wrapped, so they stay NULL in that case.
            SQL.AppendLine(",ISNULL(B.IDID,0)  AS T_IDID                                                           ");
            SQL.AppendLine(",ISNULL(B.TREAT_DT,'')  AS T_TREAT_DT                                                  ");
            // Plain CAST with no style number. A NULL TREAT_DT stays NULL rather than becoming a
            // default date.
            SQL.AppendLine(",CAST(B.TREAT_DT AS DATETIME) AS  T_TREAT_DTD                                          ");
            SQL.AppendLine(",ISNULL(B.SYMPTOM_M_CD,'')  AS T_SYMPTOM_M_CD                                          ");
            SQL.AppendLine(",ISNULL(B.SYMPTOM_S_CD,'')  AS T_SYMPTOM_S_CD                                          ");
            SQL.AppendLine(",ISNULL(B.TREAT_FG1,'')    AS T_TREAT_FG1                                              ");
            SQL.AppendLine(",ISNULL(B.TREAT_FG2,'')    AS T_TREAT_FG2                                              ");
            SQL.AppendLine(",ISNULL(B.TREAT_FG3,'')    AS T_TREAT_FG3                                              ");
            SQL.AppendLine(",ISNULL(B.REASON_CD,'')    AS T_REASON_CD                                              ");
            SQL.AppendLine(",ISNULL(B.TREAT_STATUS,'')    AS T_TREAT_STATUS                                           ");           
            SQL.AppendLine(",ISNULL(B.TREAT_DC,'') AS T_TREAT_DC                                                   ");
            SQL.AppendLine(",ISNULL(B.REMARK_DC,'') AS T_REMARK_DC                                                 ");
            SQL.AppendLine(",ISNULL(B.SERIAL_NO,'') AS T_SERIAL_NO                                                 ");
            SQL.AppendLine(",ISNULL(B.TREAT_AM_MAX,0) AS T_TREAT_AM_MAX                                            ");
            SQL.AppendLine(",ISNULL(B.CHUNG_AM1,0) AS T_CHUNG_AM1                                                  ");
            SQL.AppendLine(",ISNULL(B.MNG_NM,'') AS T_MNG_NM                                                       ");                       
            SQL.AppendLine(",CAST(B.INSRT_DT AS DATETIME) AS T_INSRT_DTD                                           ");
            SQL.AppendLine(",CAST(B.UPDT_DT AS DATETIME) AS T_UPDT_DTD                                             ");
            SQL.AppendLine(",ISNULL(B.CLOSE_YN,0) AS T_CLOSE_YN                                                    ");
            SQL.AppendLine(",ISNULL(B.CX2_CLOSE_YN,0) AS T_CX2_CLOSE_YN                                            ");
            SQL.AppendLine(",ISNULL(B.UPGRADE_BEFORE_DC,0) AS T_UPGRADE_BEFORE_DC                                  ");
            SQL.AppendLine(",ISNULL(B.UPGRADE_AFTER_DC,0) AS T_UPGRADE_AFTER_DC                                    ");
            SQL.AppendLine(",ISNULL(B.TREAT_STATUS_FG,'') AS T_TREAT_STATUS_FG                                     ");
            // PHOTO is the OUTER APPLY aggregate defined below. Its SUM and MAX give NULL when a
            // receipt has no photos, so both counts fall back to 0 here.
            SQL.AppendLine(",ISNULL(PHOTO.PHOTO_COUNT,0) AS PHOTO_COUNT                                            ");
            SQL.AppendLine(",ISNULL(PHOTO.PHOTO_COUNT_FG3,0) AS PHOTO_COUNT_FG3                                    ");
            // The electrical readings default to 0.0 instead of NULL when no treatment row exists.
            SQL.AppendLine(",ISNULL(B.INPUT_VOLTAGE,0.0) AS T_INPUT_VOLTAGE                                               ");
            SQL.AppendLine(",ISNULL(B.CHR_CURRENT,0.0) AS T_CHR_CURRENT                                             ");
            SQL.AppendLine(",ISNULL(B.CHR_REGIST,0.0)  AS T_CHR_REGIST                                           ");
            SQL.AppendLine(",ISNULL(B.CHR_REGIST_EARTH,0.0)  AS T_CHR_REGIST_EARTH                                           ");
            SQL.AppendLine(",ISNULL(B.CHK_EXTERIOR3,'') AS T_CHK_EXTERIOR3                                         ");
            SQL.AppendLine(",ISNULL(B.CHK_EXTERIOR4,'') AS T_CHK_EXTERIOR4                                         ");
            SQL.AppendLine(",ISNULL(B.CHK_DISPLAY,'') AS T_CHK_DISPLAY                                             ");
            SQL.AppendLine(",ISNULL(B.CHK_CHARGE,'')  AS T_CHK_CHARGE                                              ");
            SQL.AppendLine(",ISNULL(B.HQHELP_YN,0) AS T_HQHELP_YN                                                  ");

            // Every table name is prefixed with userInfo.INFDB_NAME, so the same text targets
            // whichever database is configured for the user. NOLOCK reads without taking shared
            // locks, so rows still being written by other sessions can be returned.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP A (NOLOCK)                                       ");
            // The join key is RCP_NB. If one receipt had several AS_RCP_TREAT rows, that receipt
            // would appear once per treatment row in the result.
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT B (NOLOCK) ON A.RCP_NB = B.RCP_NB ");

            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON  A.ITEM_CD = I.ITEM_CD                       ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT DRC (NOLOCK) ON  A.CHARGE_DEPT_CD  = DRC.DEPT_CD           ");
            // TB_IMCS_USER is joined three times under separate aliases. URI resolves the
            // inserting user, URU the updating user and URC the person in charge, each by its own
            // RESNO column.
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URI (NOLOCK) ON  A.INSRT_RESNO = URI.RESNO               ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URU (NOLOCK) ON  A.UPDT_RESNO  = URU.RESNO               ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URC (NOLOCK) ON  A.CHARGE_RESNO  = URC.RESNO             ");


            // The aggregate is evaluated once per receipt row. With no GROUP BY it always returns
            // exactly one row, even for receipts with no photos. Example: photos with PHOTO_FG
            // '1', '2' and '3' give PHOTO_COUNT 2, because '2' is excluded, and PHOTO_COUNT_FG3 1.
            SQL.AppendLine("OUTER APPLY ( ");
            SQL.AppendLine("SELECT SUM(CASE WHEN P.PHOTO_FG != '2' THEN 1 ELSE 0 END) AS PHOTO_COUNT ");
            SQL.AppendLine(", MAX(CASE WHEN P.PHOTO_FG = '3' THEN 1 ELSE 0 END) AS PHOTO_COUNT_FG3 ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO P (NOLOCK) ");
            SQL.AppendLine("WHERE P.RCP_NB = A.RCP_NB ");
            SQL.AppendLine(") PHOTO ");


            // The always-true condition lets every optional filter below begin with AND, whichever
            // of them are present.
            SQL.AppendLine("WHERE 1=1     ");

            // An empty paramSearch means the call is driven by the search panel; any other value
            // switches to the single-column lookup in the else branch.
            if (paramSearch == "")
            {                
                // A receipt number in TX_RCP_NB_CON replaces the date range. While that box has
                // text, the receipt dates are not bounded at all.
                if (!string.IsNullOrEmpty(TX_RCP_NB_CON.Text))
                {
                    SQL.AppendLine("AND A.RCP_NB LIKE '%" + FUNC_STRING.replaceCondition(TX_RCP_NB_CON.Text) + "%' ");
                }
                else
                {
                    // RCP_DT is stored as yyyyMMdd text, so comparing the formatted strings orders
                    // them the same way as the dates. Both bounds are inclusive, so a single-day
                    // range returns that day's receipts.
                    SQL.AppendLine(string.Format("AND A.RCP_DT >= '{0:yyyyMMdd}' ", DTP_FROM_DT.EditValue));
                    SQL.AppendLine(string.Format("AND A.RCP_DT <= '{0:yyyyMMdd}' ", DTP_TO_DT.EditValue));

                }
                // One phone text is matched as a substring against both phone columns. A receipt
                // qualifies if either column contains it.
                if (TX_CUST_PHONE_CON.Text.Length > 0)
                {
                    SQL.AppendLine("AND ( A.CUST_PHONE1 LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_PHONE_CON.Text) + "%' ");
                    SQL.AppendLine("OR A.CUST_PHONE2 LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_PHONE_CON.Text) + "%' ) ");
                }
                if (TX_CUST_NM_CON.Text.Length > 0)
                {
                    SQL.AppendLine("AND A.CUST_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_NM_CON.Text) + "%' ");
                }

                // 1. AS담당부서 (CK_DEPT)
                if (!string.IsNullOrEmpty(string.Format("{0}", CK_DEPT.EditValue)))
                {
                    // EditValue is rendered through string.Format, so a null value becomes "" and
                    // the filter is skipped. A value like "D1, D2" is split on commas and trimmed
                    // into 'D1','D2'. Single quotes inside a code are doubled before it goes into
                    // the IN list.
                    string[] selectedCodes = string.Format("{0}", CK_DEPT.EditValue)
                                                    .Split(',')
                                                    .Select(x => x.Trim())
                                                    .ToArray();
                    SQL.AppendLine("AND A.CHARGE_DEPT_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
                }

                // 2. AS담당자 (CK_CHARGE_NM)
                if (!string.IsNullOrEmpty(string.Format("{0}", CK_CHARGE_NM.EditValue)))
                {
                    // Same comma-list handling as the department filter, applied to the charge
                    // person's RESNO codes.
                    string[] selectedCodes = string.Format("{0}", CK_CHARGE_NM.EditValue)
                                                    .Split(',')
                                                    .Select(x => x.Trim())
                                                    .ToArray();
                    SQL.AppendLine("AND A.CHARGE_RESNO IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
                }

                // 3. 접수담당자명 (자유 텍스트 검색)
                if (TX_RCP_RESNO_CON.Text.Length > 0)
                {
                    // Matches on the inserting user's name rather than the RESNO. Receipts whose
                    // inserter has no user row compare as '' and so never match a non-empty search
                    // text.
                    SQL.AppendLine("AND ISNULL(URI.USER_NM,'') LIKE '%" + FUNC_STRING.replaceCondition(TX_RCP_RESNO_CON.Text) + "%' ");
                }
                // Status filter, built with the same split, trim and quote-doubling pattern, on
                // STATUS_CD.
                if (!string.IsNullOrEmpty(string.Format("{0}", CK_STATUS_CD.EditValue)))
                {
                    string[] selectedStatusCodes = string.Format("{0}", CK_STATUS_CD.EditValue)
                                                    .Split(',')
                                                    .Select(x => x.Trim())
                                                    .ToArray();
                    SQL.AppendLine("AND A.STATUS_CD IN (" + string.Join(",", selectedStatusCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
                }

                // 유형 (CK_TYPE_S_CD)
                if (!string.IsNullOrEmpty(string.Format("{0}", CK_TYPE_S_CD.EditValue)))
                {
                    // Type filter on TYPE_S_CD, built the same way.
                    string[] selectedTypeCodes = string.Format("{0}", CK_TYPE_S_CD.EditValue)
                                                    .Split(',')
                                                    .Select(x => x.Trim())
                                                    .ToArray();
                    SQL.AppendLine("AND A.TYPE_S_CD IN (" + string.Join(",", selectedTypeCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
                }

                // 상단 검색창(TX_SEARCH) 
                if (TX_SEARCH.Text.Length > 0)
                {
                    // The keyword goes through FUNC_STRING.replaceCondition once and is reused for
                    // every column in the OR group.
                    string keyword = FUNC_STRING.replaceCondition(TX_SEARCH.Text);
                    // The list spans the receipt, item, department, user and treatment aliases.
                    // The B columns only match receipts that already have a treatment row.
                    string[] searchColumns = {
                        "A.RCP_NB"
                        , "A.CUST_NM"
                        , "A.CUST_PHONE1"
                        , "A.CUST_PHONE2"
                        , "A.ADDRESS_DC"
                        , "A.ADDRESS_DETAIL_DC"
                        , "A.ITEM_CD"
                        , "I.ITEM_NM"
                        , "I.ITEM_DC"
                        , "A.PUR_LOC_DC"
                        , "A.SYMPTOM_M_CD"
                        , "A.SYMPTOM_S_CD"
                        , "A.DETAIL_DC"
                        , "A.REMARK_DC"
                        , "A.TYPE_S_CD"
                        , "DRC.DEPT_NM"
                        , "URC.USER_NM"
                        , "A.CHARGE_RESNO_DC"
                        , "URI.USER_NM"
                        , "B.TREAT_DC"
                        , "B.REMARK_DC"
                        , "B.SERIAL_NO"
                        , "B.MNG_NM"
                    };

                    // Produces one LIKE per listed column, 23 in all, joined with OR. For keyword
                    // x this reads "A.RCP_NB LIKE N'%x%' OR A.CUST_NM LIKE N'%x%' ...". The N
                    // prefix makes the pattern a Unicode literal. The outer parentheses keep the
                    // OR group from breaking out of the preceding AND chain.
                    SQL.AppendLine("AND ( " + string.Join(" OR ", searchColumns.Select(col => col + " LIKE N'%" + keyword + "%'")) + " ) ");
                }
            }
            else
            {
                // paramType names the field the caller searched from. A value not listed here adds
                // no filter at all. This branch never applies a date range.
                switch (paramType)
                {
                    case "TX_CUST_NM":
                        // Quotes are doubled and spaces become % wildcards, so "ab cd" turns into
                        // '%ab%cd%' and matches names with any text between the two parts.
                        SQL.AppendLine("AND A.CUST_NM LIKE '%" + paramSearch.Replace("'", "''").Replace(" ", "%") + "%' ");
                        break;
                    case "TX_CUST_PHONE1":
                        // TX_CUST_PHONE1 and TX_CUST_PHONE2 build the same clause: either phone
                        // column may contain the value.
                        SQL.AppendLine("AND ( A.CUST_PHONE1 LIKE '%" + paramSearch.Replace("'", "''").Replace(" ", "%") + "%'  ");
                        SQL.AppendLine("OR    A.CUST_PHONE2 LIKE '%" + paramSearch.Replace("'", "''").Replace(" ", "%") + "%' )");
                        break;
                    case "TX_CUST_PHONE2":
                        SQL.AppendLine("AND ( A.CUST_PHONE1 LIKE '%" + paramSearch.Replace("'", "''").Replace(" ", "%") + "%'  ");
                        SQL.AppendLine("OR    A.CUST_PHONE2 LIKE '%" + paramSearch.Replace("'", "''").Replace(" ", "%") + "%' )");
                        break;
                    case "TX_ADDRESS_DC":
                        SQL.AppendLine("AND A.ADDRESS_DC LIKE '%" + paramSearch.Replace("'", "''").Replace(" ", "%") + "%' ");
                        break;
                    case "TX_ADDRESS_DETAIL_DC":
                        SQL.AppendLine("AND A.ADDRESS_DETAIL_DC LIKE '%" + paramSearch.Replace("'", "''").Replace(" ", "%") + "%' ");
                        break;
                    case "TX_RCP_NB":
                        SQL.AppendLine("AND A.RCP_NB LIKE '%" + paramSearch.Replace("'", "''").Replace(" ", "%") + "%' ");
                        break;
                }
            }


            // For view-only users, results are limited to the department stored in
            // userInfoMore["DEPT_CD"]. The clause is appended after both filter branches, so it
            // applies in either mode.
            if (isViewOnly)
            {
                SQL.AppendLine(string.Format("AND A.CHARGE_DEPT_CD = '{0}' ", userInfoMore["DEPT_CD"]));
            }

            // Newest receipt date first. Within the same day, rows order by insert time and then
            // receipt number, which gives a stable order for rows that tie.
            SQL.AppendLine("ORDER BY A.RCP_DT DESC , A.INSRT_DT DESC , A.RCP_NB DESC ");

            WAIT_STEP("접수 목록을 조회하는 중...");
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            // The await yields here until the result arrives. Everything below runs only once
            // RTN_CODE, RTN_DATATABLE and the message fields are filled.
            rtnSQL = await DB_SELECT_ASYNC(SQL.ToString());

            // Only a positive RTN_CODE counts as success; zero or a negative code takes the
            // failure path.
            bool isSuccess = rtnSQL.RTN_CODE > 0;

            if (isSuccess)
            {
                // On success dtWorkSet is replaced by the returned table object, not merged with
                // the previous rows.
                dtWorkSet = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                // On failure the existing table keeps its object but loses its rows, so the grid
                // shows an empty list. The wait display is closed before the modal warning, which
                // shows code:message on one line and the detail below it.
                dtWorkSet.Clear();
                WAIT_CLOSE();
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Binding and counting run on both paths. After a failure the count therefore shows 0.
            // A count of 1234 is formatted with N0 as "1,234" followed by the unit text.
            GRID_LIST.DataSource = dtWorkSet;
            TX_COUNT.Text = string.Format("{0:N0} 건", dtWorkSet.Rows.Count);
            SQL.Clear();
            // Callers get the success flag to decide whether to continue after the refresh.
            return isSuccess;
        }
        #endregion
    }
}
