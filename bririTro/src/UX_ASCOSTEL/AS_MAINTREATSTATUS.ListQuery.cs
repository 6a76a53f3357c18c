/*
 * Builds one SQL SELECT over receipts, their treatment rows, the item, department and user
 * lookups, and a per-receipt photo summary. It sends the query through proxyService and binds the
 * returned table to GRID_LIST. Each on-screen filter adds an AND clause only when it holds a
 * value: the treatment date range, the text boxes, the comma-separated check lists and the
 * multi-column search box. The user's AUTH_CD decides whether rows are limited to their own
 * department. dtWorkSet is emptied first and then replaced by the result, and TX_COUNT reports the
 * row count, or zero when the call fails.
 */
using System.Linq;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATSTATUS : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// DATA_REFLASH
        /// </summary>
        private void DATA_REFLASH()
        {
            // isLoading is set for the whole rebuild and cleared only on the last line, so other
            // code can see that the grid's source is being emptied and replaced.
            isLoading = true;

            // This empties the current table before the query is sent. On the failure path no
            // earlier rows remain in it.
            dtWorkSet.Clear();

            System.Text.StringBuilder lb_SqlQuery = new System.Text.StringBuilder();

            // CHK starts every row at 0 and MODE starts empty. Both are constants produced by the
            // query, so these columns exist in the returned table.
            lb_SqlQuery.AppendLine("SELECT 0 AS CHK ");
            // ROW_NUMBER requires an ORDER BY. Ordering by the constant (select 1) numbers the
            // rows without imposing any sort, so the numbers are not tied to the final ORDER BY.
            lb_SqlQuery.AppendLine(",ROW_NUMBER() OVER (ORDER BY (select 1)) AS ROW_NUM ");
            lb_SqlQuery.AppendLine(",'' AS MODE ");
            lb_SqlQuery.AppendLine(",A.IDID ");
            lb_SqlQuery.AppendLine(",A.RCP_NB ");
            lb_SqlQuery.AppendLine(",A.RCP_DT ");
            // Style 112 parses eight-digit yyyymmdd text into a DATETIME. Unlike the TRY_CONVERT
            // calls used for treatment dates, CONVERT raises an error and fails the whole query if
            // any RCP_DT is not a valid date.
            lb_SqlQuery.AppendLine(",CONVERT(DATETIME,A.RCP_DT,112) AS RCP_DTD ");
            lb_SqlQuery.AppendLine(",A.RCP_HHMM ");
            lb_SqlQuery.AppendLine(",A.CUST_NM ");
            lb_SqlQuery.AppendLine(",A.CUST_PHONE1 ");
            lb_SqlQuery.AppendLine(",A.CUST_PHONE2 ");
            lb_SqlQuery.AppendLine(",A.LONG_YN ");
            lb_SqlQuery.AppendLine(",A.ZIP_CD ");
            lb_SqlQuery.AppendLine(",A.ADDRESS_DC ");
            lb_SqlQuery.AppendLine(",A.ADDRESS_DETAIL_DC ");
            lb_SqlQuery.AppendLine(",A.ITEMGRP_CD ");
            lb_SqlQuery.AppendLine(",A.ITEM_CD ");
            lb_SqlQuery.AppendLine(",I.ITEM_NM ");
            lb_SqlQuery.AppendLine(",I.ITEM_DC ");
            lb_SqlQuery.AppendLine(",I.UNIT_DC ");
            lb_SqlQuery.AppendLine(",A.PUR_DT_DC ");
            lb_SqlQuery.AppendLine(",A.PUR_LOC_DC ");
            lb_SqlQuery.AppendLine(",A.SERIAL_NO ");
            lb_SqlQuery.AppendLine(",A.SYMPTOM_L_CD ");
            lb_SqlQuery.AppendLine(",A.SYMPTOM_M_CD ");
            lb_SqlQuery.AppendLine(",A.SYMPTOM_S_CD ");
            lb_SqlQuery.AppendLine(",A.SYMPTOM_SS_CD ");
            lb_SqlQuery.AppendLine(",A.DETAIL_DC ");
            lb_SqlQuery.AppendLine(",A.INSRT_RESNO ");
            // The user lookups are LEFT JOINs, so ISNULL turns a missing user into an empty name
            // instead of NULL. The department name and the other user names follow the same
            // pattern.
            lb_SqlQuery.AppendLine(",ISNULL(URI.USER_NM,'') AS INSRT_USER_NM ");
            lb_SqlQuery.AppendLine(",A.INSRT_DT ");
            lb_SqlQuery.AppendLine(",A.METHOD_L_CD ");
            lb_SqlQuery.AppendLine(",A.METHOD_M_CD ");
            lb_SqlQuery.AppendLine(",A.METHOD_S_CD ");
            lb_SqlQuery.AppendLine(",A.YUMUSANG_CD ");
            lb_SqlQuery.AppendLine(",A.MUSANG_DC ");
            lb_SqlQuery.AppendLine(",A.STATUS_CD ");
            lb_SqlQuery.AppendLine(",A.TYPE_L_CD ");
            lb_SqlQuery.AppendLine(",A.TYPE_M_CD ");
            lb_SqlQuery.AppendLine(",A.TYPE_S_CD ");
            lb_SqlQuery.AppendLine(",A.CHARGE_DEPT_CD ");
            lb_SqlQuery.AppendLine(",ISNULL(DRC.DEPT_NM,'') AS  CHARGE_DEPT_NM ");
            lb_SqlQuery.AppendLine(",A.CHARGE_RESNO ");
            lb_SqlQuery.AppendLine(",ISNULL(URC.USER_NM,'') AS CHARGE_RESNO_NM ");
            lb_SqlQuery.AppendLine(",A.CHAGE_RESNO_CONTACT_DC ");
            lb_SqlQuery.AppendLine(",ISNULL(A.CHARGE_RESNO_DC,'') AS CHARGE_RESNO_DC ");
            lb_SqlQuery.AppendLine(",A.UPDT_RESNO ");
            lb_SqlQuery.AppendLine(",ISNULL(URU.USER_NM,'') AS UPDT_USER_NM ");
            lb_SqlQuery.AppendLine(",A.UPDT_DT ");
            lb_SqlQuery.AppendLine(",A.REMARK_DC ");
            lb_SqlQuery.AppendLine(",A.REMINDER_CNT ");
            lb_SqlQuery.AppendLine(",A.OPER_YUMUSANG ");
            lb_SqlQuery.AppendLine(",A.URGENT_YN ");
            lb_SqlQuery.AppendLine(",A.URGENT_DT ");
            lb_SqlQuery.AppendLine(",A.URGENT_CANCEL_DT ");
            lb_SqlQuery.AppendLine(",A.URGENT_CANCEL_RESNO ");
            lb_SqlQuery.AppendLine(",A.URGENT_ATTEND_DT ");
            lb_SqlQuery.AppendLine(",A.URGENT_ATTEND_RESNO ");
            // Every treatment column from B is prefixed T_ and wrapped in ISNULL, so NULLs come
            // back as 0, 0.0 or an empty string in the grid's table.
            lb_SqlQuery.AppendLine(",ISNULL(B.IDID,0)  AS T_IDID ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_NB,'')  AS T_TREAT_NB ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_DT,'')  AS T_TREAT_DT ");
            // TRY_CONVERT with style 112 returns NULL instead of failing when TREAT_DT is empty or
            // not a valid yyyymmdd value. This column can therefore be NULL even though T_TREAT_DT
            // never is.
            lb_SqlQuery.AppendLine(",TRY_CONVERT(DATETIME,B.TREAT_DT,112) AS T_TREAT_DTD ");
            lb_SqlQuery.AppendLine(",ISNULL(B.SYMPTOM_M_CD,'')  AS T_SYMPTOM_M_CD ");
            lb_SqlQuery.AppendLine(",ISNULL(B.SYMPTOM_S_CD,'')  AS T_SYMPTOM_S_CD ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_FG1,'')    AS T_TREAT_FG1 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_S_CD,'')     AS T_TREAT_S_CD  ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_FG2,'')    AS T_TREAT_FG2 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_S_CD2,'')    AS T_TREAT_S_CD2 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_FG3,'')    AS T_TREAT_FG3 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_S_CD3,'')    AS T_TREAT_S_CD3 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.REASON_CD,'')    AS T_REASON_CD ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_STATUS,'')    AS T_TREAT_STATUS ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_DC,'') AS T_TREAT_DC ");
            lb_SqlQuery.AppendLine(",ISNULL(B.REMARK_DC,'') AS T_REMARK_DC ");
            lb_SqlQuery.AppendLine(",ISNULL(B.SERIAL_NO,'') AS T_SERIAL_NO ");
            lb_SqlQuery.AppendLine(",ISNULL(B.LONG_DIST_YN,0) AS T_LONG_DIST_YN ");
            lb_SqlQuery.AppendLine(",ISNULL(B.LONG_DIST_CONFIRM_YN,0) AS T_LONG_DIST_CONFIRM_YN ");
            lb_SqlQuery.AppendLine(",ISNULL(B.NIGHT_SURCHARGE_YN,0) AS T_NIGHT_SURCHARGE_YN ");
            lb_SqlQuery.AppendLine(",ISNULL(B.HQHELP_YN,0) AS T_HQHELP_YN ");
            lb_SqlQuery.AppendLine(",ISNULL(B.MNG_NM,'') AS T_MNG_NM ");
            lb_SqlQuery.AppendLine(",ISNULL(B.INSRT_RESNO,'') AS T_INSRT_RESNO ");
            lb_SqlQuery.AppendLine(",ISNULL(UTI.USER_NM,'') AS T_INSRT_USER_NM ");
            // Style 120 reads the yyyy-mm-dd hh:mi:ss form. A value that does not parse gives NULL
            // rather than an error.
            lb_SqlQuery.AppendLine(",TRY_CONVERT(DATETIME,B.INSRT_DT,120) AS T_INSRT_DTD ");
            lb_SqlQuery.AppendLine(",ISNULL(B.UPDT_RESNO,'') AS T_UPDT_RESNO ");
            lb_SqlQuery.AppendLine(",ISNULL(UTU.USER_NM,'') AS T_UPDT_USER_NM ");
            lb_SqlQuery.AppendLine(",TRY_CONVERT(DATETIME,B.UPDT_DT,120) AS T_UPDT_DTD ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CLOSE_YN,0) AS T_CLOSE_YN ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
            lb_SqlQuery.AppendLine(",ISNULL(B.UPGRADE_BEFORE_DC,0) AS T_UPGRADE_BEFORE_DC ");
            lb_SqlQuery.AppendLine(",ISNULL(B.UPGRADE_AFTER_DC,0) AS T_UPGRADE_AFTER_DC ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_STATUS_FG,'') AS T_TREAT_STATUS_FG ");
            lb_SqlQuery.AppendLine(",ISNULL(B.INPUT_VOLTAGE,0.0) AS T_INPUT_VOLTAGE ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHR_VOLTAGE,0.0) AS T_CHR_VOLTAGE ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHR_CURRENT,0.0) AS T_CHR_CURRENT ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHR_REGIST,0.0)  AS T_CHR_REGIST ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHR_REGIST_EARTH,0.0)  AS T_CHR_REGIST_EARTH ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHK_EXTERIOR,'')  AS T_CHK_EXTERIOR ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHK_EXTERIOR2,'') AS T_CHK_EXTERIOR2 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHK_EXTERIOR3,'') AS T_CHK_EXTERIOR3 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHK_EXTERIOR4,'') AS T_CHK_EXTERIOR4 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHK_DISPLAY,'') AS T_CHK_DISPLAY ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHK_INSIDE,'')  AS T_CHK_INSIDE ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHK_CHARGE,'')  AS T_CHK_CHARGE ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_AM1,0) AS T_TREAT_AM1 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_AM2,0) AS T_TREAT_AM2 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_AM3,0) AS T_TREAT_AM3 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.YUSANG_SPECIAL,'') AS T_YUSANG_SPECIAL ");
            lb_SqlQuery.AppendLine(",ISNULL(B.TREAT_AM_MAX,0) AS T_TREAT_AM_MAX ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHUNG_AM1,0) AS T_CHUNG_AM1 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHUNG_AM3,0) AS T_CHUNG_AM3 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHUNG_AM3_VAT,0) AS T_CHUNG_AM3_VAT ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHUNG_AM3_HAP,0) AS T_CHUNG_AM3_HAP ");
            lb_SqlQuery.AppendLine(",ISNULL(B.CHUNG_AM3_DISCOUNT,0) AS T_CHUNG_AM3_DISCOUNT ");
            // T_RPT_YN and T_RPT_ID are fixed constants, not read from B, so every row gets 0 and
            // an empty string.
            lb_SqlQuery.AppendLine(", 0  AS T_RPT_YN");
            lb_SqlQuery.AppendLine(", '' AS T_RPT_ID");
            // Both counts come from the PHOTO subquery below. A receipt with no photo rows gets 0
            // for each through ISNULL.
            lb_SqlQuery.AppendLine(",ISNULL(PHOTO.PHOTO_COUNT,0) AS PHOTO_COUNT ");
            lb_SqlQuery.AppendLine(",ISNULL(PHOTO.PHOTO_COUNT_FG3,0) AS PHOTO_COUNT_FG3 ");
            lb_SqlQuery.AppendLine(",ISNULL(B.URGENT_CONFIRM_YN,0) AS T_URGENT_CONFIRM_YN ");
            lb_SqlQuery.AppendLine(",ISNULL(B.URGENT,0) AS T_URGENT ");
            lb_SqlQuery.AppendLine(",ISNULL(B.URGENTV,0) AS T_URGENTV ");
            lb_SqlQuery.AppendLine(",ISNULL(B.URGENTH,0) AS T_URGENTH ");
            // Every table is qualified with userInfo.INFDB_NAME, so the query runs against
            // whichever database that field names. NOLOCK reads without taking shared locks and
            // can return rows from uncommitted transactions.
            lb_SqlQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP A (NOLOCK) ");
            // The join is on RCP_NB. A receipt with several treatment rows appears once per
            // treatment row, and the later WHERE on B.TREAT_DT drops receipts that have no
            // treatment row at all.
            lb_SqlQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT B (NOLOCK) ON A.RCP_NB = B.RCP_NB ");
            lb_SqlQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");

            lb_SqlQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT DRC (NOLOCK) ON A.CHARGE_DEPT_CD  = DRC.DEPT_CD ");
            // The same user table is joined five times under different aliases. URI, URU and URC
            // resolve A.INSRT_RESNO, A.UPDT_RESNO and A.CHARGE_RESNO, while UTI and UTU resolve
            // B.INSRT_RESNO and B.UPDT_RESNO.
            lb_SqlQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER URI (NOLOCK) ON A.INSRT_RESNO = URI.RESNO ");
            lb_SqlQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER URU (NOLOCK) ON A.UPDT_RESNO  = URU.RESNO ");
            lb_SqlQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER URC (NOLOCK) ON A.CHARGE_RESNO  = URC.RESNO ");
            
            lb_SqlQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER UTI (NOLOCK) ON B.INSRT_RESNO = UTI.RESNO ");
            lb_SqlQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER UTU (NOLOCK) ON B.UPDT_RESNO  = UTU.RESNO ");

            // Photos are pre-aggregated to one row per RCP_NB, so joining them cannot multiply
            // receipt rows.
            lb_SqlQuery.AppendLine("LEFT OUTER JOIN ( ");
            lb_SqlQuery.AppendLine("SELECT RCP_NB ");
            // This counts photo rows whose PHOTO_FG is not '2'. A NULL PHOTO_FG makes the
            // comparison unknown, so it is not counted either. For flags '1', '2' and '3' on one
            // receipt the count is 2.
            lb_SqlQuery.AppendLine(", SUM(CASE WHEN PHOTO_FG != '2' THEN 1 ELSE 0 END) AS PHOTO_COUNT ");
            // MAX of a 0/1 case gives 1 when at least one photo row has PHOTO_FG '3' and 0
            // otherwise, so this is a presence flag, not a count. For flags '1', '2' and '3' it is
            // 1.
            lb_SqlQuery.AppendLine(", MAX(CASE WHEN PHOTO_FG = '3' THEN 1 ELSE 0 END) AS PHOTO_COUNT_FG3 ");
            lb_SqlQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO (NOLOCK) ");
            lb_SqlQuery.AppendLine("GROUP BY RCP_NB ");
            lb_SqlQuery.AppendLine(") PHOTO ON A.RCP_NB = PHOTO.RCP_NB ");

            // The WHERE starts here, so every later condition begins with AND. The pickers are
            // formatted as yyyyMMdd and compared as text, with both bounds inclusive; text order
            // matches date order only for fixed-width eight-digit values like these. A null
            // EditValue formats as an empty string, which gives the bound ''.
            lb_SqlQuery.AppendLine(string.Format("WHERE B.TREAT_DT >= '{0:yyyyMMdd}' ", DTP_FROM_DT.EditValue));
            lb_SqlQuery.AppendLine(string.Format(" AND  B.TREAT_DT <= '{0:yyyyMMdd}'   ",   DTP_TO_DT.EditValue));

            // 조회 가능 사용자
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40" || userInfo.AUTH_CD == "AU70")
            {

            }
            else
            {
                // Users whose AUTH_CD is in the list above see all departments. Anyone else is
                // limited to the DEPT_CD in userInfoMore, where string.Format turns a null into an
                // empty string and doubled quotes keep the value inside the literal.
                lb_SqlQuery.AppendLine(string.Format("  AND A.CHARGE_DEPT_CD = '{0}' ", string.Format("{0}", userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }

            // Each text filter adds a clause only when its box is non-empty. The input is wrapped
            // in % on both sides for a contains match, and single quotes are doubled so the value
            // stays inside the SQL literal. Any % or _ typed by the user still acts as a LIKE
            // wildcard.
            if (TX_CUST_PHONE1_CON.Text.Length > 0)
            {
                // The parentheses around the two phone tests keep the OR inside the AND chain.
                // Without them, a match on CUST_PHONE2 alone would bypass every other filter.
                lb_SqlQuery.AppendLine("  AND (A.CUST_PHONE1 LIKE '%" + TX_CUST_PHONE1_CON.Text.Replace("'", "''") + "%' ");
                lb_SqlQuery.AppendLine("  OR A.CUST_PHONE2 LIKE '%" + TX_CUST_PHONE1_CON.Text.Replace("'", "''") + "%' )");
            }

            if (TX_CUST_NM_CON.Text.Length > 0)
            {
                lb_SqlQuery.AppendLine("  AND A.CUST_NM LIKE '%" + TX_CUST_NM_CON.Text.Replace("'", "''") + "%' ");
            }

            if (TX_ADD_CON.Text.Length > 0)
            {
                lb_SqlQuery.AppendLine("  AND A.ADDRESS_DC LIKE '%" + TX_ADD_CON.Text.Replace("'", "''") + "%' ");
            }

            if (TX_ADD_DETAIL_CON.Text.Length > 0)
            {
                lb_SqlQuery.AppendLine("  AND A.ADDRESS_DETAIL_DC LIKE '%" + TX_ADD_DETAIL_CON.Text.Replace("'", "''") + "%' ");
            }

            if (TX_RCP_NB_CON.Text.Length > 0)
            {
                // This is a partial match, so part of a receipt number returns every receipt that
                // contains it.
                lb_SqlQuery.AppendLine("  AND A.RCP_NB LIKE '%" + TX_RCP_NB_CON.Text.Replace("'", "''") + "%' ");
            }




            // 체크 부분
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_DEPT.EditValue)))
            {
                // CK_DEPT 의 값에 따라 IN 조건을 생성
                string[] codes = string.Format("{0}", CK_DEPT.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                // EditValue is treated as one comma-separated string that is split, trimmed,
                // quoted with doubled quotes and joined into an IN list, so "A, B" becomes IN
                // ('A','B'). An empty EditValue skips the clause, and a trailing comma adds '' to
                // the list. This clause stacks with the department restriction above, so
                // restricted users get only rows that satisfy both.
                lb_SqlQuery.AppendLine("AND A.CHARGE_DEPT_CD IN (" + string.Join(",", codes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }

            if (!string.IsNullOrEmpty(string.Format("{0}", CK_STATUS_CD.EditValue)))
            {
                // CK_STATUS_CD 의 값에 따라 IN 조건을 생성
                string[] codes = string.Format("{0}", CK_STATUS_CD.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                // The receipt status uses the same split-and-quote pattern.
                lb_SqlQuery.AppendLine("AND A.STATUS_CD IN (" + string.Join(",", codes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }



            if (!string.IsNullOrEmpty(string.Format("{0}", CK_T_STATUS_CD.EditValue)))
            {
                // CK_T_STATUS_CD 의 값에 따라 IN 조건을 생성
                string[] codes = string.Format("{0}", CK_T_STATUS_CD.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                // Wrapping TREAT_STATUS in ISNULL lets an empty code in the selection also match
                // treatment rows whose status is NULL.
                lb_SqlQuery.AppendLine("AND ISNULL(B.TREAT_STATUS,'') IN (" + string.Join(",", codes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }

            if (!string.IsNullOrEmpty(string.Format("{0}", CK_TYPE_S_CD.EditValue)))
            {
                // CK_TYPE_S_CD 의 값에 따라 IN 조건을 생성
                string[] codes = string.Format("{0}", CK_TYPE_S_CD.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                // The same IN-list construction is applied to A.TYPE_S_CD.
                lb_SqlQuery.AppendLine("AND A.TYPE_S_CD IN (" + string.Join(",", codes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }


            if (!string.IsNullOrEmpty(string.Format("{0}", CK_CHARGE_NM.EditValue)))
            {
                // CK_CHARGE_NM 의 값에 따라 IN 조건을 생성
                string[] codes = string.Format("{0}", CK_CHARGE_NM.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                // The selected values are compared with A.CHARGE_RESNO, so the check list's
                // EditValue must carry those codes, not display text.
                lb_SqlQuery.AppendLine("AND A.CHARGE_RESNO IN (" + string.Join(",", codes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }

            // 여러개 조회 가능하도록
            if (TX_SEARCH.Text.Length > 0)
            {
                // One search term is tested against many receipt, item, user and treatment
                // columns, all ORed inside one parenthesized group that is ANDed with the other
                // filters. The pattern is whatever FUNC_STRING.replaceConditionContain returns,
                // used as the whole LIKE pattern with no % added here. The ISNULL wrappers let
                // joined columns that came back NULL be compared as empty strings.
                lb_SqlQuery.AppendLine("AND ( ISNULL(DRC.DEPT_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.RCP_NB LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.CUST_NM LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.CUST_PHONE1 LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.CUST_PHONE2 LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.ADDRESS_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.ADDRESS_DETAIL_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.ZIP_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.ITEM_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.PUR_DT_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.PUR_LOC_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.SERIAL_NO LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.DETAIL_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.SYMPTOM_L_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.SYMPTOM_M_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.SYMPTOM_S_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.SYMPTOM_SS_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.METHOD_L_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.METHOD_M_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.METHOD_S_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.YUMUSANG_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.MUSANG_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.STATUS_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.TYPE_L_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.TYPE_M_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.TYPE_S_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.CHARGE_DEPT_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.CHAGE_RESNO_CONTACT_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.CHARGE_RESNO_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  A.REMARK_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(I.ITEM_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(I.ITEM_DC,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(I.UNIT_DC,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(URC.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(URI.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(URU.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.TREAT_NB,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.SYMPTOM_M_CD,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.SYMPTOM_S_CD,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.TREAT_FG1,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.TREAT_S_CD,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.TREAT_FG2,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.TREAT_S_CD2,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.TREAT_FG3,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.TREAT_S_CD3,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.REASON_CD,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.TREAT_STATUS,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.TREAT_DC,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.REMARK_DC,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.SERIAL_NO,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.MNG_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.TREAT_STATUS_FG,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.CHK_EXTERIOR,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.CHK_EXTERIOR2,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.CHK_EXTERIOR3,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.CHK_EXTERIOR4,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.CHK_DISPLAY,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.CHK_INSIDE,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.CHK_CHARGE,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.YUSANG_SPECIAL,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.UPGRADE_BEFORE_DC,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.UPGRADE_AFTER_DC,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(B.RPT_ID,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(UTI.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lb_SqlQuery.AppendLine(" OR  ISNULL(UTU.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                // This closes the group opened before DEPT_NM. Without it the statement would not
                // parse.
                lb_SqlQuery.AppendLine(") ");
            }

            // Rows are ordered by receipt date, then insert time, with receipt number as the final
            // tie-breaker.
            lb_SqlQuery.AppendLine("ORDER BY A.RCP_DT , A.INSRT_DT , A.RCP_NB ");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtn = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            // The query text and the AES_IMCS security object go to DBQuerySelect, and the RTNSQL
            // created just above is replaced by the returned one.
            rtn = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), lb_SqlQuery.ToString());



            // A positive RTN_CODE counts as success; zero or a negative value takes the else
            // branch.
            if (rtn.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                // The returned table replaces dtWorkSet rather than being copied into it. The grid
                // is rebound to the new instance below, and the earlier Clear affected only the
                // old table.
                dtWorkSet = rtn.RTN_DATATABLE;

                GRID_LIST.DataSource = dtWorkSet;

                // The count shows the number of rows in the newly bound table.
                TX_COUNT.Text = string.Format("총 {0} 건", dtWorkSet.Rows.Count);
            }
            else
            {
                // On failure dtWorkSet keeps its instance and stays empty, and the count shows
                // zero. GRID_LIST keeps whatever DataSource it already had.
                dtWorkSet.Clear();

                TX_COUNT.Text = "총 0 건";
            }

            // The builder is cleared and released once the query text has been sent.
            lb_SqlQuery.Clear();
            lb_SqlQuery = null;

            isLoading = false;
        }
    }
}
