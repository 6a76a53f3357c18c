/*
 * Loads the receipt status list for AS_MAINSTATUS: DATA_REFLASH builds one SQL SELECT from the
 * search controls, runs it through proxyService.DBQuerySelect, and binds the returned table to
 * GRID_LIST. Each receipt row is joined with its treatment record, item, department, the users
 * named on both records, and per-receipt photo counts. The date range is always applied.
 * Department scope depends on the user's AUTH_CD, and every other filter is added only when its
 * control holds a value. Pressing Enter or F2 in TX_SEARCH runs the query again.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using System.ServiceModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSTATUS : DevExpress.XtraEditors.XtraUserControl
    {
        #region private void DATA_REFLASH()

        /// <summary>
        /// Rebuilds dtWorkSet from scratch on every call. Nothing is cached between calls, so each
        /// call sends the complete query with every current filter.
        /// </summary>
        private void DATA_REFLASH()
        {
            // Set before anything is cleared. It stays true through the query and is reset only
            // after the grid has been rebound.
            isLoading = true;

            //그리드 초기화

            dtWorkSet.Clear();

            System.Text.StringBuilder lsbSql = new System.Text.StringBuilder();

            // CHK and MODE are computed, not stored, so every loaded row starts unchecked with an
            // empty mode.
            lsbSql.AppendLine("SELECT 0 AS CHK ");
            // ORDER BY (SELECT 1) gives the window no sort key. ROW_NUM is therefore a running
            // count in whatever order the server produces rows, and need not follow the ORDER BY
            // at the end of the query.
            lsbSql.AppendLine(",ROW_NUMBER() OVER (ORDER BY (select 1)) AS ROW_NUM ");
            lsbSql.AppendLine(",'' AS MODE ");
            lsbSql.AppendLine(",A.IDID ");
            lsbSql.AppendLine(",A.RCP_NB ");
            lsbSql.AppendLine(",A.RCP_DT ");
            // Style 112 reads the eight-digit yyyymmdd text in RCP_DT as a datetime. Unlike the
            // TRY_CONVERT calls below, CONVERT raises an error on text it cannot parse.
            lsbSql.AppendLine(",CONVERT(DATETIME,A.RCP_DT,112) AS RCP_DTD ");
            lsbSql.AppendLine(",A.RCP_HHMM ");
            lsbSql.AppendLine(",A.CUST_NM ");
            lsbSql.AppendLine(",A.CUST_PHONE1 ");
            lsbSql.AppendLine(",A.CUST_PHONE2 ");
            lsbSql.AppendLine(",A.LONG_YN ");
            lsbSql.AppendLine(",A.ZIP_CD ");
            lsbSql.AppendLine(",A.ADDRESS_DC ");
            lsbSql.AppendLine(",A.ADDRESS_DETAIL_DC ");
            lsbSql.AppendLine(",A.ITEMGRP_CD ");
            lsbSql.AppendLine(",A.ITEM_CD ");
            lsbSql.AppendLine(",I.ITEM_NM ");
            lsbSql.AppendLine(",I.ITEM_DC ");
            lsbSql.AppendLine(",I.UNIT_DC ");
            lsbSql.AppendLine(",A.PUR_DT_DC ");
            lsbSql.AppendLine(",A.PUR_LOC_DC ");
            lsbSql.AppendLine(",A.SERIAL_NO ");
            lsbSql.AppendLine(",A.SYMPTOM_L_CD ");
            lsbSql.AppendLine(",A.SYMPTOM_M_CD ");
            lsbSql.AppendLine(",A.SYMPTOM_S_CD ");
            lsbSql.AppendLine(",A.SYMPTOM_SS_CD ");
            lsbSql.AppendLine(",A.DETAIL_DC ");
            lsbSql.AppendLine(",A.INSRT_RESNO ");
            lsbSql.AppendLine(",ISNULL(URI.USER_NM,'') AS INSRT_USER_NM ");
            lsbSql.AppendLine(",A.INSRT_DT ");
            lsbSql.AppendLine(",A.METHOD_L_CD ");
            lsbSql.AppendLine(",A.METHOD_M_CD ");
            lsbSql.AppendLine(",A.METHOD_S_CD ");
            lsbSql.AppendLine(",A.YUMUSANG_CD ");
            lsbSql.AppendLine(",A.MUSANG_DC ");
            lsbSql.AppendLine(",A.STATUS_CD ");
            lsbSql.AppendLine(",A.TYPE_L_CD ");
            lsbSql.AppendLine(",A.TYPE_M_CD ");
            lsbSql.AppendLine(",A.TYPE_S_CD ");
            lsbSql.AppendLine(",A.CHARGE_DEPT_CD ");
            lsbSql.AppendLine(",ISNULL(DRC.DEPT_NM,'') AS  CHARGE_DEPT_NM ");
            lsbSql.AppendLine(",A.CHARGE_RESNO ");
            lsbSql.AppendLine(",ISNULL(URC.USER_NM,'') AS CHARGE_RESNO_NM ");
            lsbSql.AppendLine(",A.CHAGE_RESNO_CONTACT_DC ");
            lsbSql.AppendLine(",ISNULL(A.CHARGE_RESNO_DC,'') AS CHARGE_RESNO_DC");
            lsbSql.AppendLine(",A.UPDT_RESNO ");
            lsbSql.AppendLine(",ISNULL(URU.USER_NM,'') AS UPDT_USER_NM ");
            lsbSql.AppendLine(",A.UPDT_DT ");

            lsbSql.AppendLine(",A.REMARK_DC ");
            lsbSql.AppendLine(",A.REMINDER_CNT ");
            lsbSql.AppendLine(",A.OPER_YUMUSANG ");
            lsbSql.AppendLine(",A.URGENT_YN ");
            lsbSql.AppendLine(",A.URGENT_DT ");
            lsbSql.AppendLine(",A.URGENT_CANCEL_DT ");
            lsbSql.AppendLine(",A.URGENT_CANCEL_RESNO ");
            lsbSql.AppendLine(",A.URGENT_ATTEND_DT ");
            lsbSql.AppendLine(",A.URGENT_ATTEND_RESNO ");

            // The treatment join is a LEFT OUTER JOIN, so every B column is wrapped in ISNULL. A
            // receipt with no treatment row gets 0 or '' here instead of DBNull.
            lsbSql.AppendLine(",ISNULL(B.IDID,0)  AS T_IDID ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_NB,'')  AS T_TREAT_NB ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_DT,'')  AS T_TREAT_DT ");
            // TRY_CONVERT returns NULL for a missing or unparsable TREAT_DT. An untreated receipt
            // therefore has T_TREAT_DT = '' but T_TREAT_DTD = NULL.
            lsbSql.AppendLine(",TRY_CONVERT(DATETIME,B.TREAT_DT,112) AS T_TREAT_DTD ");
            lsbSql.AppendLine(",ISNULL(B.SYMPTOM_M_CD,'')  AS T_SYMPTOM_M_CD ");
            lsbSql.AppendLine(",ISNULL(B.SYMPTOM_S_CD,'')  AS T_SYMPTOM_S_CD ");

            lsbSql.AppendLine(",ISNULL(B.TREAT_FG1,'')    AS T_TREAT_FG1 ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_S_CD,'')     AS T_TREAT_S_CD  ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_FG2,'')    AS T_TREAT_FG2 ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_S_CD2,'')    AS T_TREAT_S_CD2 ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_FG3,'')    AS T_TREAT_FG3 ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_S_CD3,'')    AS T_TREAT_S_CD3 ");
            lsbSql.AppendLine(",ISNULL(B.REASON_CD,'')    AS T_REASON_CD ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_STATUS,'')    AS T_TREAT_STATUS ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_DC,'') AS T_TREAT_DC ");
            lsbSql.AppendLine(",ISNULL(B.REMARK_DC,'') AS T_REMARK_DC ");
            lsbSql.AppendLine(",ISNULL(B.SERIAL_NO,'') AS T_SERIAL_NO ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_AM1,0) AS T_TREAT_AM1 ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_AM2,0) AS T_TREAT_AM2 ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_AM3,0) AS T_TREAT_AM3 ");
            lsbSql.AppendLine(",ISNULL(B.YUSANG_SPECIAL,'') AS T_YUSANG_SPECIAL ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_AM_MAX,0) AS T_TREAT_AM_MAX ");

            lsbSql.AppendLine(",ISNULL(B.CHUNG_AM1,0) AS T_CHUNG_AM1 ");
            lsbSql.AppendLine(",ISNULL(B.CHUNG_AM3,0) AS T_CHUNG_AM3 ");
            lsbSql.AppendLine(",ISNULL(B.CHUNG_AM3_VAT,0) AS T_CHUNG_AM3_VAT ");
            lsbSql.AppendLine(",ISNULL(B.CHUNG_AM3_HAP,0) AS T_CHUNG_AM3_HAP ");
            lsbSql.AppendLine(",ISNULL(B.CHUNG_AM3_DISCOUNT,0) AS T_CHUNG_AM3_DISCOUNT ");
            lsbSql.AppendLine(",ISNULL(B.LONG_DIST_YN,0) AS T_LONG_DIST_YN ");
            lsbSql.AppendLine(",ISNULL(B.LONG_DIST_CONFIRM_YN,0) AS T_LONG_DIST_CONFIRM_YN ");
            lsbSql.AppendLine(",ISNULL(B.NIGHT_SURCHARGE_YN,0) AS T_NIGHT_SURCHARGE_YN ");
            lsbSql.AppendLine(",ISNULL(B.HQHELP_YN,0) AS T_HQHELP_YN ");
            lsbSql.AppendLine(",ISNULL(B.MNG_NM,'') AS T_MNG_NM ");
            lsbSql.AppendLine(",ISNULL(B.INSRT_RESNO,'') AS T_INSRT_RESNO ");
            lsbSql.AppendLine(",ISNULL(UTI.USER_NM,'') AS T_INSRT_USER_NM ");
            // Style 120 expects the yyyy-mm-dd hh:mi:ss text form. Values in another form come
            // back NULL rather than failing the query.
            lsbSql.AppendLine(",TRY_CONVERT(DATETIME,B.INSRT_DT,120) AS T_INSRT_DTD ");
            lsbSql.AppendLine(",ISNULL(B.UPDT_RESNO,'') AS T_UPDT_RESNO ");
            lsbSql.AppendLine(",ISNULL(UTU.USER_NM,'') AS T_UPDT_USER_NM ");
            lsbSql.AppendLine(",TRY_CONVERT(DATETIME,B.UPDT_DT,120) AS T_UPDT_DTD ");
            lsbSql.AppendLine(",ISNULL(B.CLOSE_YN,0) AS T_CLOSE_YN ");
            lsbSql.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
            lsbSql.AppendLine(",ISNULL(B.UPGRADE_BEFORE_DC,0) AS T_UPGRADE_BEFORE_DC ");
            lsbSql.AppendLine(",ISNULL(B.UPGRADE_AFTER_DC,0) AS T_UPGRADE_AFTER_DC ");
            lsbSql.AppendLine(",ISNULL(B.TREAT_STATUS_FG,'') AS T_TREAT_STATUS_FG ");
            lsbSql.AppendLine(",ISNULL(B.INPUT_VOLTAGE,0.0) AS T_INPUT_VOLTAGE ");
            lsbSql.AppendLine(",ISNULL(B.CHR_VOLTAGE,0.0) AS T_CHR_VOLTAGE ");
            lsbSql.AppendLine(",ISNULL(B.CHR_CURRENT,0.0) AS T_CHR_CURRENT ");
            lsbSql.AppendLine(",ISNULL(B.CHR_REGIST,0.0)  AS T_CHR_REGIST ");
            lsbSql.AppendLine(",ISNULL(B.CHR_REGIST_EARTH,0.0)  AS T_CHR_REGIST_EARTH ");
            lsbSql.AppendLine(",ISNULL(B.CHK_EXTERIOR,'')  AS T_CHK_EXTERIOR ");
            lsbSql.AppendLine(",ISNULL(B.CHK_EXTERIOR2,'') AS T_CHK_EXTERIOR2 ");
            lsbSql.AppendLine(",ISNULL(B.CHK_EXTERIOR3,'') AS T_CHK_EXTERIOR3 ");
            lsbSql.AppendLine(",ISNULL(B.CHK_EXTERIOR4,'') AS T_CHK_EXTERIOR4 ");
            lsbSql.AppendLine(",ISNULL(B.CHK_DISPLAY,'') AS T_CHK_DISPLAY ");
            lsbSql.AppendLine(",ISNULL(B.CHK_INSIDE,'')  AS T_CHK_INSIDE ");
            lsbSql.AppendLine(",ISNULL(B.CHK_CHARGE,'')  AS T_CHK_CHARGE ");
            lsbSql.AppendLine(",ISNULL(B.URGENT_CONFIRM_YN,0) AS T_URGENT_CONFIRM_YN ");
            lsbSql.AppendLine(",ISNULL(B.URGENT,0) AS T_URGENT ");
            lsbSql.AppendLine(",ISNULL(B.URGENTV,0) AS T_URGENTV ");
            lsbSql.AppendLine(",ISNULL(B.URGENTH,0) AS T_URGENTH ");
            // These two columns are constants in this query: every row gets T_RPT_YN = 0 and
            // T_RPT_ID = ''.
            lsbSql.AppendLine(", 0  AS T_RPT_YN");
            lsbSql.AppendLine(", '' AS T_RPT_ID");

            // Receipts with no photo rows have no match in the PHOTO subquery, so ISNULL turns
            // both counts into 0.
            lsbSql.AppendLine(",ISNULL(PHOTO.PHOTO_COUNT,0) AS PHOTO_COUNT ");
            lsbSql.AppendLine(",ISNULL(PHOTO.PHOTO_COUNT_FG3,0) AS PHOTO_COUNT_FG3 ");

            // Every table name is prefixed with userInfo.INFDB_NAME. NOLOCK lets the read see rows
            // that other transactions have not yet committed.
            lsbSql.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP A (NOLOCK) ");
            // RCP_NB is the only join key. A receipt with several treatment rows appears once per
            // treatment row, and the row count shown in TX_COUNT includes each repeat.
            lsbSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT B (NOLOCK) ON A.RCP_NB = B.RCP_NB ");
            lsbSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            lsbSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT DRC (NOLOCK) ON A.CHARGE_DEPT_CD  = DRC.DEPT_CD ");

            // The user table is joined under a separate alias for each person column. URI, URU and
            // URC resolve the receipt's insert, update and charge users; UTI and UTU below resolve
            // the treatment's insert and update users.
            lsbSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URI (NOLOCK) ON A.INSRT_RESNO = URI.RESNO ");
            lsbSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URU (NOLOCK) ON A.UPDT_RESNO  = URU.RESNO ");
            lsbSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URC (NOLOCK) ON A.CHARGE_RESNO  = URC.RESNO ");

            lsbSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UTI (NOLOCK) ON B.INSRT_RESNO = UTI.RESNO ");
            lsbSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UTU (NOLOCK) ON B.UPDT_RESNO  = UTU.RESNO ");

            lsbSql.AppendLine("LEFT OUTER JOIN ( ");
            lsbSql.AppendLine("SELECT RCP_NB ");
            // PHOTO_COUNT counts photos whose PHOTO_FG is not '2'. A NULL PHOTO_FG fails the
            // comparison and falls to ELSE 0. For example, photos with FG '1', '2', '3' and NULL
            // give PHOTO_COUNT 2.
            lsbSql.AppendLine(", SUM(CASE WHEN PHOTO_FG != '2' THEN 1 ELSE 0 END) AS PHOTO_COUNT ");
            // MAX over 1/0 makes PHOTO_COUNT_FG3 a flag, not a count. With the same photos as
            // above it is 1, and it stays 1 however many '3' photos exist.
            lsbSql.AppendLine(", MAX(CASE WHEN PHOTO_FG = '3' THEN 1 ELSE 0 END) AS PHOTO_COUNT_FG3 ");
            lsbSql.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO (NOLOCK) ");
            lsbSql.AppendLine("GROUP BY RCP_NB ");
            lsbSql.AppendLine(") PHOTO ON A.RCP_NB = PHOTO.RCP_NB ");

            lsbSql.AppendLine("WHERE ");
            // Both bounds are inclusive. They work as text comparisons because yyyyMMdd strings
            // sort in date order.
            lsbSql.AppendLine(string.Format("      A.RCP_DT >= '{0:yyyyMMdd}' ", DTP_FROM_DT.EditValue));
            lsbSql.AppendLine(string.Format(" AND  A.RCP_DT <= '{0:yyyyMMdd}'   ", DTP_TO_DT.EditValue));

            // Users with AUTH_CD AU00, AU10, AU20, AU30, AU40 or AU70 see every department. Any
            // other code is limited to the department in userInfoMore["DEPT_CD"]. A null DEPT_CD
            // formats as '' and then matches only receipts whose CHARGE_DEPT_CD is ''.
            if (!(userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40" || userInfo.AUTH_CD == "AU70"))
            {
                lsbSql.AppendLine(string.Format("  AND A.CHARGE_DEPT_CD = '{0}' ", string.Format("{0}", userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }

            if ((TX_CUST_PHONE1_CON.Text).Length > 0)
            {
                // The parentheses keep the OR inside this one condition, so a match on either
                // phone number still has to pass every other filter. Single quotes are doubled,
                // but a typed % or _ keeps its LIKE meaning.
                lsbSql.AppendLine("  AND (A.CUST_PHONE1 LIKE '%" + TX_CUST_PHONE1_CON.Text.Replace("'", "''") + "%' ");
                lsbSql.AppendLine("  OR A.CUST_PHONE2 LIKE '%" + TX_CUST_PHONE1_CON.Text.Replace("'", "''") + "%' )");
            }

            if ((TX_CUST_NM_CON.Text).Length > 0)
            {
                // Each text box below is a substring match: the typed text is wrapped in % on both
                // sides.
                lsbSql.AppendLine("  AND A.CUST_NM LIKE '%" + TX_CUST_NM_CON.Text.Replace("'", "''") + "%' ");
            }

            if (TX_ADD_CON.Text.Length > 0)
            {
                lsbSql.AppendLine("  AND A.ADDRESS_DC LIKE '%" + TX_ADD_CON.Text.Replace("'", "''") + "%' ");
            }

            if (TX_ADD_DETAIL_CON.Text.Length > 0)
            {
                lsbSql.AppendLine("  AND A.ADDRESS_DETAIL_DC LIKE '%" + TX_ADD_DETAIL_CON.Text.Replace("'", "''") + "%' ");
            }
             
            if (TX_RCP_NB_CON.Text.Length > 0)
            {
                lsbSql.AppendLine("  AND A.RCP_NB LIKE '%" + TX_RCP_NB_CON.Text.Replace("'", "''") + "%' ");
            }

            //부서검색
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_DEPT.EditValue)))
            {
                // The checked-combo value is a comma-separated list. It is split, trimmed and
                // quoted one by one, so "A, B" becomes IN ('A','B'). A trailing comma adds an ''
                // entry to the list.
                string[] DEPT = string.Format("{0}", CK_DEPT.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                lsbSql.AppendLine("AND A.CHARGE_DEPT_CD IN (" + string.Join(",", DEPT.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            
            //진행현황검색
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_STATUS_CD.EditValue)))
            {
                string[] TREAT_STATUS = string.Format("{0}", CK_STATUS_CD.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                // This filter tests the receipt's own STATUS_CD. The next filter tests the
                // treatment status instead.
                lsbSql.AppendLine("AND A.STATUS_CD IN (" + string.Join(",", TREAT_STATUS.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }

            if (!string.IsNullOrEmpty(string.Format("{0}", CK_T_STATUS_CD.EditValue)))
            {
                string[] TREAT_STATUS = string.Format("{0}", CK_T_STATUS_CD.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                // The ISNULL lets a selected '' value match receipts that have no treatment row at
                // all.
                lsbSql.AppendLine("AND ISNULL(B.TREAT_STATUS,'') IN (" + string.Join(",", TREAT_STATUS.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }

            if (!string.IsNullOrEmpty(string.Format("{0}", CK_TYPE_S_CD.EditValue)))
            {
                string[] TYPE_S_CD = string.Format("{0}", CK_TYPE_S_CD.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                lsbSql.AppendLine("AND A.TYPE_S_CD IN (" + string.Join(",", TYPE_S_CD.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }

            if (!string.IsNullOrEmpty(string.Format("{0}", CK_CHARGE_NM.EditValue)))
            {
                string[] CHARGE_RESNO = string.Format("{0}", CK_CHARGE_NM.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                // The values held by CK_CHARGE_NM are compared with CHARGE_RESNO, not with a user
                // name.
                lsbSql.AppendLine("AND A.CHARGE_RESNO IN (" + string.Join(",", CHARGE_RESNO.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }

            if ((TX_RCP_RESNO_CON.Text).Length > 0)
            {
                // No % is added here, unlike the filters above. The LIKE pattern is exactly what
                // FUNC_STRING.replaceConditionContain returns, and it goes between the quotes as
                // it stands.
                lsbSql.AppendLine(" AND ISNULL(URI.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_RCP_RESNO_CON.Text) + "' ");
            }


            if ((TX_SEARCH.Text).Length > 0)
            {
                // The free-text search is one parenthesised OR group over receipt, item, user and
                // treatment columns. A hit on any single column keeps the row, while the group as
                // a whole is still ANDed with the other filters. This opening line also matches
                // the department name.
                lsbSql.AppendLine("AND ( ISNULL(DRC.DEPT_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.RCP_NB LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.CUST_NM LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.CUST_PHONE1 LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.CUST_PHONE2 LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.ZIP_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.ADDRESS_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.ADDRESS_DETAIL_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");

                lsbSql.AppendLine(" OR  A.METHOD_L_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.METHOD_M_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.METHOD_S_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.DETAIL_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.REMARK_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.SYMPTOM_L_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.SYMPTOM_M_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.SYMPTOM_S_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.SYMPTOM_SS_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.TYPE_L_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.TYPE_M_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.TYPE_S_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.YUMUSANG_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.MUSANG_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.STATUS_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.CHARGE_RESNO_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");

                lsbSql.AppendLine(" OR  A.PUR_DT_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.PUR_LOC_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.ITEMGRP_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.ITEM_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");

                // The item columns come from the LEFT JOIN and are not wrapped in ISNULL. A
                // receipt with no matching item cannot match through these three lines.
                lsbSql.AppendLine(" OR  I.ITEM_NM LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  I.ITEM_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  I.UNIT_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");

                lsbSql.AppendLine(" OR  ISNULL(URC.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  ISNULL(URI.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  ISNULL(URU.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");

                lsbSql.AppendLine(" OR  ISNULL(B.TREAT_STATUS,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  ISNULL(B.TREAT_STATUS_FG,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  ISNULL(B.TREAT_DC,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  ISNULL(B.REMARK_DC,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  ISNULL(B.SERIAL_NO,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  ISNULL(B.MNG_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  ISNULL(UTI.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  ISNULL(UTU.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                lsbSql.AppendLine(" OR  A.YUMUSANG_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");

                // Closing the group here is what keeps the ORs from loosening the date range and
                // the department scope.
                lsbSql.AppendLine(") ");
            }

            // Rows are sorted by receipt date, then insert time, then receipt number, so receipts
            // from the same day appear in the order they were entered.
            lsbSql.AppendLine("ORDER BY A.RCP_DT , A.INSRT_DT , A.RCP_NB ");


            bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL Result = new bririTro.iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            Result = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), lsbSql.ToString());

            //RTN.RTN_CODE > 0 MEANS SUCCESS CONNECT
            if (Result.RTN_CODE > 0)
            {
                // On success the table reference is replaced rather than refilled. The grid still
                // shows the old object until DataSource is set below.
                dtWorkSet.Clear();
                dtWorkSet = Result.RTN_DATATABLE;
                //원격에서 받아서 데이터셋을 설정후에 데이터소스 다시 설정
                TX_COUNT.Text = string.Format("총 {0} 건", dtWorkSet.Rows.Count);

            }
            else
            {
                // On failure the list is emptied and the message shows RTN_CODE, RTN_MESSAGE and
                // RTN_DETAIL, so the grid is never left with stale rows.
                dtWorkSet.Clear();
                TX_COUNT.Text = "총 0 건";
                XtraMessageBox.Show(string.Format("데이터를 조회하는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}",
                                    Environment.NewLine, Result.RTN_CODE, Result.RTN_MESSAGE, Environment.NewLine, Result.RTN_DETAIL));
            }

            // Rebinding happens in both branches, so the grid always points at the current
            // dtWorkSet after a search.
            GRID_LIST.DataSource = dtWorkSet;

            lsbSql.Clear();
            lsbSql = null;

            // Reset only after the DataSource assignment, so anything that checks isLoading while
            // the grid rebinds still sees true.
            isLoading = false;

        }
        #endregion private void DATA_REFLASH()

        #region 내부 이벤트

        private void TX_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Either key re-runs the full query with every current filter, not only the TX_SEARCH
            // text.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }
        #endregion

    }
}
