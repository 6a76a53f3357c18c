/*
 * Loads the receipt list, with each receipt's treatment data, into GRID_LIST. DATA_REFLASH_FORM
 * builds one SELECT joining receipts to treatments, items, departments, user names and per-receipt
 * photo counts. With no receipt number, it filters by date range, the user's authority code and
 * the search panel controls; with one, it selects only that receipt. The query runs on a worker
 * thread through proxyService.DBQuerySelect, and the returned table replaces dtWorkSetRCP_TREAT
 * and is bound to the grid. isLoading and the loading panel bracket the whole load and are reset
 * in finally.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Data;
using System.Linq;
using System.Net.Mime;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;
using View = DevExpress.XtraGrid.Views.Grid.GridView;

namespace bririTro.UX_ASCOSTEL
{

    public partial class AS_MAINTREAT : DevExpress.XtraEditors.XtraUserControl
    {
        #region Main Logic

        //데이터 조회
        private async Task DATA_REFLASH_FORM(string pRCP_NB)
        {
            // isLoading stays true until the finally block, so it is cleared even when building,
            // running or binding the query throws.
            isLoading = true;
            masterView.ShowLoadingPanel();

            try
            {
                // The bound table is emptied before the query runs, so the grid shows no rows
                // while loading and stays empty if the load fails.
                this.dtWorkSetRCP_TREAT.Clear();

                //QUERY 작성
                StringBuilder SQL = new StringBuilder(10000);
                // CHK and MODE come back as constant 0 and empty text, so every row starts
                // unchecked with no pending mode.
                SQL.AppendLine("SELECT 0 AS CHK ");
                SQL.AppendLine(",'' AS MODE ");
                // ROW_NUMBER over (SELECT NULL) numbers rows in no defined order. The numbers need
                // not follow the ORDER BY at the end of the query.
                SQL.AppendLine(",ROW_NUMBER() OVER (ORDER BY ( SELECT NULL)) AS   ROW_NUM ");

                SQL.AppendLine(",A.IDID ");
                SQL.AppendLine(",A.RCP_NB ");
                SQL.AppendLine(",A.RCP_DT ");
                // Style 112 reads the yyyyMMdd text as a DATETIME. RCP_DTD is added for date
                // display and filtering, and the raw RCP_DT is kept alongside it.
                SQL.AppendLine(",CONVERT(DATETIME,A.RCP_DT,112) AS RCP_DTD ");

                SQL.AppendLine(",A.RCP_HHMM ");
                SQL.AppendLine(",A.CUST_NM ");

                SQL.AppendLine(",A.CUST_PHONE1 ");
                SQL.AppendLine(",A.CUST_PHONE2 ");
                SQL.AppendLine(",A.LONG_YN ");
                SQL.AppendLine(",A.ZIP_CD ");
                SQL.AppendLine(",A.ADDRESS_DC ");
                SQL.AppendLine(",A.ADDRESS_DETAIL_DC ");
                SQL.AppendLine(",A.ITEMGRP_CD ");
                SQL.AppendLine(",A.ITEM_CD ");
                SQL.AppendLine(",I.ITEM_NM ");
                SQL.AppendLine(",I.ITEM_DC ");
                SQL.AppendLine(",I.UNIT_DC ");

                SQL.AppendLine(",A.PUR_DT_DC ");
                SQL.AppendLine(",A.PUR_LOC_DC ");

                SQL.AppendLine(",A.SERIAL_NO ");

                SQL.AppendLine(",A.SYMPTOM_L_CD ");
                SQL.AppendLine(",A.SYMPTOM_M_CD ");
                SQL.AppendLine(",A.SYMPTOM_S_CD ");
                SQL.AppendLine(",A.SYMPTOM_SS_CD ");
                SQL.AppendLine(",A.DETAIL_DC ");
                SQL.AppendLine(",A.INSRT_RESNO ");
                // The user-name joins are wrapped in ISNULL, so a RESNO with no matching user
                // gives empty text instead of NULL.
                SQL.AppendLine(",ISNULL(URI.USER_NM,'') AS INSRT_USER_NM ");
                SQL.AppendLine(",A.INSRT_DT ");

                SQL.AppendLine(",A.METHOD_L_CD ");
                SQL.AppendLine(",A.METHOD_M_CD ");
                SQL.AppendLine(",A.METHOD_S_CD ");

                SQL.AppendLine(",A.YUMUSANG_CD ");
                SQL.AppendLine(",A.MUSANG_DC ");

                SQL.AppendLine(",A.STATUS_CD ");
                SQL.AppendLine(",A.TYPE_L_CD ");
                SQL.AppendLine(",A.TYPE_M_CD ");
                SQL.AppendLine(",A.TYPE_S_CD ");

                SQL.AppendLine(",A.CHARGE_DEPT_CD ");
                SQL.AppendLine(",ISNULL(DRC.DEPT_NM,'') AS  CHARGE_DEPT_NM ");

                SQL.AppendLine(",A.CHARGE_RESNO ");
                SQL.AppendLine(",ISNULL(URC.USER_NM,'') AS CHARGE_RESNO_NM ");
                SQL.AppendLine(",A.CHAGE_RESNO_CONTACT_DC ");
                SQL.AppendLine(",ISNULL(A.CHARGE_RESNO_DC,'') AS CHARGE_RESNO_DC");

                SQL.AppendLine(",A.UPDT_RESNO ");
                SQL.AppendLine(",ISNULL(URU.USER_NM,'') AS UPDT_USER_NM ");
                SQL.AppendLine(",A.UPDT_DT ");

                SQL.AppendLine(",A.REMARK_DC ");
                SQL.AppendLine(",A.REMINDER_CNT ");
                SQL.AppendLine(",A.OPER_YUMUSANG ");
                SQL.AppendLine(",A.URGENT_YN ");

                SQL.AppendLine(",A.URGENT_CANCEL_RESNO ");
                SQL.AppendLine(",A.URGENT_ATTEND_RESNO ");
                SQL.AppendLine(",CONVERT(DATETIME,A.URGENT_DT,112) AS URGENT_DT ");
                SQL.AppendLine(",CONVERT(DATETIME,A.URGENT_CANCEL_DT,112) AS URGENT_CANCEL_DT ");
                SQL.AppendLine(",CONVERT(DATETIME,A.URGENT_ATTEND_DT,112) AS URGENT_ATTEND_DT ");


                // Columns prefixed T_ come from the left-joined treatment row. A receipt with no
                // treatment gets IDID 0 and empty or zero defaults; for example, T_IDID is 0 and
                // T_TREAT_STATUS is ''.
                SQL.AppendLine(",ISNULL(B.IDID,0)  AS T_IDID ");

                SQL.AppendLine(",ISNULL(B.TREAT_NB,'')  AS T_TREAT_NB ");
                SQL.AppendLine(",ISNULL(B.TREAT_DT,'')  AS T_TREAT_DT ");
                // The date casts are not wrapped in ISNULL, so these columns are NULL when the
                // receipt has no treatment row.
                SQL.AppendLine(",CAST(B.TREAT_DT AS DATETIME) AS  T_TREAT_DTD ");
                SQL.AppendLine(",ISNULL(B.SYMPTOM_M_CD,'')  AS T_SYMPTOM_M_CD ");
                SQL.AppendLine(",ISNULL(B.SYMPTOM_S_CD,'')  AS T_SYMPTOM_S_CD ");

                SQL.AppendLine(",ISNULL(B.TREAT_FG1,'')    AS T_TREAT_FG1 ");
                SQL.AppendLine(",ISNULL(B.TREAT_S_CD,'')     AS T_TREAT_S_CD  ");
                SQL.AppendLine(",ISNULL(B.TREAT_FG2,'')    AS T_TREAT_FG2 ");
                SQL.AppendLine(",ISNULL(B.TREAT_S_CD2,'')    AS T_TREAT_S_CD2 ");
                SQL.AppendLine(",ISNULL(B.TREAT_FG3,'')    AS T_TREAT_FG3 ");
                SQL.AppendLine(",ISNULL(B.TREAT_S_CD3,'')    AS T_TREAT_S_CD3 ");
                SQL.AppendLine(",ISNULL(B.REASON_CD,'')    AS T_REASON_CD ");

                SQL.AppendLine(",ISNULL(B.TREAT_STATUS,'')    AS T_TREAT_STATUS ");
                SQL.AppendLine(",ISNULL(B.TREAT_DC,'') AS T_TREAT_DC ");
                SQL.AppendLine(",ISNULL(B.REMARK_DC,'') AS T_REMARK_DC ");

                SQL.AppendLine(",ISNULL(B.SERIAL_NO,'') AS T_SERIAL_NO ");
                SQL.AppendLine(",ISNULL(B.TREAT_AM1,0) AS T_TREAT_AM1 ");
                SQL.AppendLine(",ISNULL(B.TREAT_AM2,0) AS T_TREAT_AM2 ");
                SQL.AppendLine(",ISNULL(B.TREAT_AM3,0) AS T_TREAT_AM3 ");

                // TRY_CONVERT returns NULL instead of raising an error when a flag value cannot be
                // read as an int, so one bad row does not fail the whole query.
                SQL.AppendLine(",try_convert(int, ISNULL(B.LONG_DIST_YN,0)) AS T_LONG_DIST_YN ");
                SQL.AppendLine(",try_convert(int,ISNULL(B.LONG_DIST_CONFIRM_YN,0)) AS T_LONG_DIST_CONFIRM_YN ");
                SQL.AppendLine(",try_convert(int,ISNULL(B.NIGHT_SURCHARGE_YN,0)) AS T_NIGHT_SURCHARGE_YN ");
                SQL.AppendLine(",ISNULL(B.MNG_NM,'') AS T_MNG_NM ");

                SQL.AppendLine(",ISNULL(B.INSRT_RESNO,'') AS T_INSRT_RESNO ");
                SQL.AppendLine(",ISNULL(UTI.USER_NM,'') AS T_INSRT_USER_NM ");
                SQL.AppendLine(",CAST(B.INSRT_DT AS DATETIME) AS T_INSRT_DTD ");

                SQL.AppendLine(",ISNULL(B.UPDT_RESNO,'') AS T_UPDT_RESNO ");
                SQL.AppendLine(",ISNULL(UTU.USER_NM,'') AS T_UPDT_USER_NM ");
                SQL.AppendLine(",CAST(B.UPDT_DT AS DATETIME) AS T_UPDT_DTD ");

                SQL.AppendLine(",ISNULL(B.CLOSE_YN,0) AS T_CLOSE_YN ");
                SQL.AppendLine(",ISNULL(B.CX2_CLOSE_YN,0) AS T_CX2_CLOSE_YN ");
                SQL.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
                SQL.AppendLine(",ISNULL(B.UPGRADE_BEFORE_DC,0) AS T_UPGRADE_BEFORE_DC ");
                SQL.AppendLine(",ISNULL(B.UPGRADE_AFTER_DC,0) AS T_UPGRADE_AFTER_DC ");
                SQL.AppendLine(",ISNULL(B.TREAT_STATUS_FG,'') AS T_TREAT_STATUS_FG ");
                SQL.AppendLine(",ISNULL(B.INPUT_VOLTAGE,0.0) AS T_INPUT_VOLTAGE ");
                SQL.AppendLine(",ISNULL(B.CHR_VOLTAGE,0.0) AS T_CHR_VOLTAGE ");
                SQL.AppendLine(",ISNULL(B.CHR_CURRENT,0.0) AS T_CHR_CURRENT ");

                SQL.AppendLine(",ISNULL(B.CHR_REGIST,0.0)  AS T_CHR_REGIST ");
                SQL.AppendLine(",ISNULL(B.CHR_REGIST_EARTH,0.0)  AS T_CHR_REGIST_EARTH ");
                SQL.AppendLine(",ISNULL(B.CHK_EXTERIOR,'')  AS T_CHK_EXTERIOR ");
                SQL.AppendLine(",ISNULL(B.CHK_EXTERIOR2,'') AS T_CHK_EXTERIOR2 ");
                SQL.AppendLine(",ISNULL(B.CHK_EXTERIOR3,'') AS T_CHK_EXTERIOR3 ");
                SQL.AppendLine(",ISNULL(B.CHK_EXTERIOR4,'') AS T_CHK_EXTERIOR4 ");
                SQL.AppendLine(",ISNULL(B.CHK_DISPLAY,'') AS T_CHK_DISPLAY ");
                SQL.AppendLine(",ISNULL(B.CHK_INSIDE,'')  AS T_CHK_INSIDE ");
                SQL.AppendLine(",ISNULL(B.CHK_CHARGE,'')  AS T_CHK_CHARGE ");
                SQL.AppendLine(",ISNULL(B.YUSANG_SPECIAL,'') AS T_YUSANG_SPECIAL ");
                SQL.AppendLine(",ISNULL(B.TREAT_AM_MAX,0) AS T_TREAT_AM_MAX ");
                SQL.AppendLine(",ISNULL(B.CHUNG_AM1,0) AS T_CHUNG_AM1 ");
                SQL.AppendLine(",ISNULL(B.CHUNG_AM3,0) AS T_CHUNG_AM3 ");
                SQL.AppendLine(",ISNULL(B.CHUNG_AM3_VAT,0) AS T_CHUNG_AM3_VAT ");
                SQL.AppendLine(",ISNULL(B.CHUNG_AM3_HAP,0) AS T_CHUNG_AM3_HAP ");
                SQL.AppendLine(",ISNULL(B.CHUNG_AM3_DISCOUNT,0) AS T_CHUNG_AM3_DISCOUNT ");

                SQL.AppendLine(",ISNULL(B.HQHELP_YN,0) AS T_HQHELP_YN ");
                SQL.AppendLine(",ISNULL(B.URGENT_CONFIRM_YN,0) AS T_URGENT_CONFIRM_YN ");
                SQL.AppendLine(",ISNULL(B.URGENT,0) AS T_URGENT ");
                SQL.AppendLine(",ISNULL(B.URGENTV,0) AS T_URGENTV ");
                SQL.AppendLine(",ISNULL(B.URGENTH,0) AS T_URGENTH ");

                SQL.AppendLine(",ISNULL(PHOTO.PHOTO_COUNT,0) AS PHOTO_COUNT ");
                SQL.AppendLine(",ISNULL(PHOTO.PHOTO_COUNT_FG3,0) AS PHOTO_COUNT_FG3 ");


                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP A (NOLOCK) ");
                // A receipt with several treatment rows appears once per treatment row. A receipt
                // with none still appears once, filled with the defaults above.
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT B (NOLOCK) ON A.RCP_NB = B.RCP_NB ");
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");

                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT DRC (NOLOCK) ON A.CHARGE_DEPT_CD  = DRC.DEPT_CD ");
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URI (NOLOCK) ON A.INSRT_RESNO = URI.RESNO ");
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URU (NOLOCK) ON A.UPDT_RESNO  = URU.RESNO ");
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URC (NOLOCK) ON A.CHARGE_RESNO  = URC.RESNO ");
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UTI (NOLOCK) ON B.INSRT_RESNO = UTI.RESNO ");
                SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UTU (NOLOCK) ON B.UPDT_RESNO  = UTU.RESNO ");

                SQL.AppendLine("LEFT OUTER JOIN ( ");
                SQL.AppendLine("SELECT RCP_NB ");
                // PHOTO_COUNT counts photos whose PHOTO_FG is not '2'. PHOTO_COUNT_FG3 is 1 if any
                // photo has flag '3', otherwise 0. For example, flags 1, 2 and 3 give a count of 2
                // and FG3 of 1. A NULL flag is not counted, because NULL != '2' is not true.
                SQL.AppendLine(", SUM(CASE WHEN PHOTO_FG != '2' THEN 1 ELSE 0 END) AS PHOTO_COUNT ");
                SQL.AppendLine(", MAX(CASE WHEN PHOTO_FG = '3' THEN 1 ELSE 0 END) AS PHOTO_COUNT_FG3 ");
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO (NOLOCK) ");
                SQL.AppendLine("GROUP BY RCP_NB ");
                SQL.AppendLine(") PHOTO ON A.RCP_NB = PHOTO.RCP_NB ");

                // Only an empty string takes the filtered list path. A null pRCP_NB falls to the
                // else branch and becomes a search for RCP_NB = ''.
                if (pRCP_NB == "")
                {
                    SQL.AppendLine("WHERE ( ");
                    // A row qualifies when either its receipt date or its treatment date falls in
                    // the range, inclusive at both ends. The yyyyMMdd strings compare in date
                    // order. The outer parentheses keep the OR inside, so every AND added later
                    // applies to both dates.
                    SQL.AppendLine(String.Format("    ( A.RCP_DT >= '{0:yyyyMMdd}' ", DTP_FROM_DT.EditValue));
                    SQL.AppendLine(String.Format("    AND  A.RCP_DT <= '{0:yyyyMMdd}'    )  ", DTP_TO_DT.EditValue));
                    SQL.AppendLine(String.Format(" OR ( B.TREAT_DT >= '{0:yyyyMMdd}' ", DTP_FROM_DT.EditValue));
                    SQL.AppendLine(String.Format(" AND  B.TREAT_DT <= '{0:yyyyMMdd}'     )  ", DTP_TO_DT.EditValue));
                    SQL.AppendLine(" ) ");

                    //권한에 따른 검색 조건 추가
                    if (userInfo.AUTH_CD == "AU00")
                    {
                        //조회 제한 없음.
                    }
                    else if (userInfo.AUTH_CD == "AU10" //본사팀장 or 2nd
                          || userInfo.AUTH_CD == "AU20" //본사사원 or 유상담당
                          || userInfo.AUTH_CD == "AU30" //센터장/팀장
                        || userInfo.AUTH_CD == "AU40"   //센터사원
                        || userInfo.AUTH_CD == "AU70"
                        )
                    {

                    }
                    else
                    {
                        // Authority codes not listed above see only receipts charged to their own
                        // department, taken from userInfoMore["DEPT_CD"]. AU00 and the listed
                        // codes get no department condition.
                        SQL.AppendLine(String.Format("  AND A.CHARGE_DEPT_CD = '{0}' ", userInfoMore["DEPT_CD"]));
                    }
                    //옵션에 따른 검색 조건 추가
                    if (CHK_NOT_FINISHED.Checked)
                    {
                        // ISNULL maps a missing treatment status to '', which is not in the
                        // excluded list, so receipts with no treatment row stay in the
                        // not-finished list.
                        SQL.AppendLine("  AND ISNULL(B.TREAT_STATUS,'') NOT IN ('조치 완료','접수 취소','조치 완료(전화상담)')  ");

                    }
                    if (TX_CUST_PHONE1_CON.Text.Length > 0)
                    {
                        // The phone text matches either phone column. The parentheses keep the OR
                        // from escaping the chain of AND conditions.
                        SQL.AppendLine("  AND (A.CUST_PHONE1 LIKE '%" + TX_CUST_PHONE1_CON.Text.Replace("'", "''") + "%' ");
                        SQL.AppendLine("  OR A.CUST_PHONE2 LIKE '%" + TX_CUST_PHONE1_CON.Text.Replace("'", "''") + "%' )");
                    }
                    if (TX_CUST_NM_CON.Text.Length > 0)
                    {
                        SQL.AppendLine("  AND A.CUST_NM LIKE '%" + TX_CUST_NM_CON.Text.Replace("'", "''") + "%' ");
                    }
                    if (TX_ADD_CON.Text.Length > 0)
                    {
                        SQL.AppendLine("  AND A.ADDRESS_DC LIKE '%" + TX_ADD_CON.Text.Replace("'", "''") + "%' ");
                    }
                    if (TX_ADD_DETAIL_CON.Text.Length > 0)
                    {
                        SQL.AppendLine("  AND A.ADDRESS_DETAIL_DC LIKE '%" + TX_ADD_DETAIL_CON.Text.Replace("'", "''") + "%' ");
                    }
                    // The checked combo's EditValue is comma-separated text. For example, "A, B"
                    // is split, trimmed and quoted into IN ('A','B'). A null EditValue
                    // interpolates to empty text, so the filter is skipped.
                    if (!string.IsNullOrEmpty($"{CK_TYPE_S_CD.EditValue}"))
                    {
                        string[] selectedCodes = $"{CK_TYPE_S_CD.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                        SQL.AppendLine("AND A.TYPE_S_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
                    }
                    if (!string.IsNullOrEmpty($"{CK_CHARGE_NM.EditValue}"))
                    {
                        string[] selectedCodes = $"{CK_CHARGE_NM.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                        SQL.AppendLine("AND A.CHARGE_RESNO IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
                    }
                    if (TX_RCP_NB_CON.Text.Length > 0)
                    {
                        SQL.AppendLine("  AND A.RCP_NB LIKE '%" + TX_RCP_NB_CON.Text.Replace("'", "''") + "%' ");
                    }
                    if (!string.IsNullOrEmpty($"{CBO_DEPT.EditValue}"))
                    {
                        string[] selectedCodes = $"{CBO_DEPT.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                        SQL.AppendLine("AND A.CHARGE_DEPT_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
                    }
                    if (!string.IsNullOrEmpty($"{CBO_STATUS_CD_CON.EditValue}"))
                    {
                        string[] selectedCodes = $"{CBO_STATUS_CD_CON.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                        SQL.AppendLine("AND A.STATUS_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
                    }
                    if (!string.IsNullOrEmpty($"{CBO_TSTATUS_CD_CON.EditValue}"))
                    {
                        string[] selectedCodes = $"{CBO_TSTATUS_CD_CON.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                        // Because of ISNULL, receipts without a treatment row match only when an
                        // empty status code is among the selected values.
                        SQL.AppendLine("AND ISNULL(B.TREAT_STATUS,'') IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
                    }

                    if (TX_SEARCH.Text.Length > 0)
                    {
                        // The general search text is ORed across receipt, item, treatment,
                        // department and charge-user columns inside one parenthesized group, and
                        // that group is ANDed with the other filters.
                        SQL.AppendLine(" AND ( A.CUST_PHONE1 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.CUST_PHONE2 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.CUST_NM LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.RCP_NB LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.TYPE_L_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.TYPE_M_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.TYPE_S_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.ITEMGRP_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.ITEM_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");

                        SQL.AppendLine(" OR    I.ITEM_NM LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    I.ITEM_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");

                        SQL.AppendLine(" OR    A.SERIAL_NO LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.ADDRESS_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.ADDRESS_DETAIL_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.SYMPTOM_L_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.SYMPTOM_M_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.SYMPTOM_S_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.SYMPTOM_SS_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.DETAIL_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.METHOD_L_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.METHOD_M_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.METHOD_S_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.YUMUSANG_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.STATUS_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    A.REMARK_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");

                        SQL.AppendLine(" OR    ISNULL(B.SERIAL_NO,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    ISNULL(B.TREAT_STATUS,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    ISNULL(B.TREAT_STATUS_FG,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    ISNULL(B.TREAT_DC,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    ISNULL(B.REMARK_DC,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    ISNULL(B.MNG_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    ISNULL(DRC.DEPT_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                        SQL.AppendLine(" OR    ISNULL(URC.USER_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");

                        SQL.AppendLine(") ");
                    }
                }
                else
                {
                    // A specific receipt number skips every other filter, including the date range
                    // and the department restriction, and selects that receipt's rows only.
                    SQL.AppendLine("WHERE A.RCP_NB = '" + (pRCP_NB ?? "").Replace("'", "''") + "' ");
                }

                // Rows are sorted by receipt date, then insert time, then receipt number.
                SQL.AppendLine("ORDER BY A.RCP_DT , A.INSRT_DT , A.RCP_NB ");

                // Task.Run keeps the blocking service call off the UI thread. The await resumes on
                // the WinForms context, so the grid updates below run on the UI thread.
                RTNSQL rtnSQL = await Task.Run(() =>
                {
                    return proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
                });

                GRID_LIST.SuspendLayout();
                // On success, the field is pointed at the returned table after emptying the old
                // one. On failure, the grid is rebound to the emptied old table, and no message is
                // shown.
                if (rtnSQL.RTN_CODE > 0)
                {
                    dtWorkSetRCP_TREAT.Clear();
                    dtWorkSetRCP_TREAT = rtnSQL.RTN_DATATABLE;
                }
                else
                {
                    dtWorkSetRCP_TREAT.Clear();
                }
                // The grid is rebound every time, because on success dtWorkSetRCP_TREAT refers to
                // a new table object.
                GRID_LIST.DataSource = dtWorkSetRCP_TREAT;
                GRID_LIST.ResumeLayout();

                SQL.Clear();
                SQL = null;
            }
            catch (Exception ex)
            {
                // Errors from building, running or binding the query end here. The grid keeps
                // whatever state it had, which is empty when the clear at the start already ran.
                MessageBox.Show("데이터 조회 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The loading panel is hidden and the flag is reset on every path, including after
                // an exception.
                masterView.HideLoadingPanel();
                isLoading = false;


            }

        }

        #endregion
    }
}
