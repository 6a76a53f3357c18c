/*
 * Builds one SQL query over service receipts, runs it through the proxy service and binds the
 * resulting table to the grid; it also holds the key handlers that rerun that query and an export
 * of the grid to an Excel file. DATA_REFLASH assembles the SELECT text in a StringBuilder from the
 * date pickers, the user's authorization code and department, each filled search box or combo, and
 * an optional free-text box. It then passes the text to proxyService.DBQuerySelect, and dtWorkSet
 * takes either the returned table or stays empty, and in both cases becomes GRID_LIST's data
 * source. Every search box runs the same query on Enter or F2, and the two phone boxes reformat
 * their text first. TO_EXCEL writes whatever GRID_LIST currently shows, so it depends on a query
 * having been run.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System.Text;

namespace bririTro.UX_ASCOSTEL
{
 
    public partial class AS_MAINSTATUSSMS : DevExpress.XtraEditors.XtraUserControl
    {

        private void DATA_REFLASH()
        {
          

            // The table bound to the grid is emptied before the query runs, so a failed query
            // leaves an empty grid rather than the previous results.
            dtWorkSet.Clear();
            StringBuilder sb = new StringBuilder();
            // CHK starts at 0 on every row and is the value the grid's checkbox column toggles.
            // MODE is an empty text column. ROW_NUM is ordered by a constant, so the numbering
            // follows no particular column.
            sb.AppendLine("SELECT 0 AS CHK ");
            sb.AppendLine(",ROW_NUMBER() OVER (ORDER BY (select 1)) AS ROW_NUM ");
            sb.AppendLine(",'' AS MODE ");
            sb.AppendLine(",A.IDID ");
            sb.AppendLine(",A.RCP_NB ");
            sb.AppendLine(",A.RCP_DT ");
            // Style 112 reads RCP_DT as yyyymmdd text, so '20240315' becomes 2024-03-15 00:00.
            // This gives a real date column RCP_DTD next to the text column.
            sb.AppendLine(",CONVERT(DATETIME,A.RCP_DT,112) AS RCP_DTD ");
            sb.AppendLine(",A.RCP_HHMM ");
            sb.AppendLine(",A.CUST_NM ");
            sb.AppendLine(",A.CUST_PHONE1 ");
            sb.AppendLine(",A.CUST_PHONE2 ");
            sb.AppendLine(",A.LONG_YN ");
            sb.AppendLine(",A.ZIP_CD ");      
            sb.AppendLine(",A.ADDRESS_DC ");
            sb.AppendLine(",A.ADDRESS_DETAIL_DC ");
            sb.AppendLine(",A.ITEMGRP_CD ");
            sb.AppendLine(",A.ITEM_CD ");
            sb.AppendLine(",I.ITEM_NM ");
            sb.AppendLine(",I.ITEM_DC ");
            sb.AppendLine(",I.UNIT_DC ");
            sb.AppendLine(",A.PUR_DT_DC ");
            sb.AppendLine(",A.PUR_LOC_DC ");
            sb.AppendLine(",A.SERIAL_NO ");
            sb.AppendLine(",A.SYMPTOM_L_CD ");
            sb.AppendLine(",A.SYMPTOM_M_CD ");
            sb.AppendLine(",A.SYMPTOM_S_CD ");
            sb.AppendLine(",A.SYMPTOM_SS_CD ");
            sb.AppendLine(",A.DETAIL_DC ");
            sb.AppendLine(",A.INSRT_RESNO ");
            sb.AppendLine(",ISNULL(URI.USER_NM,'') AS INSRT_USER_NM ");
            sb.AppendLine(",A.INSRT_DT ");
            sb.AppendLine(",A.METHOD_L_CD ");
            sb.AppendLine(",A.METHOD_M_CD ");
            sb.AppendLine(",A.METHOD_S_CD ");
            sb.AppendLine(",A.YUMUSANG_CD ");
            sb.AppendLine(",A.MUSANG_DC ");
            sb.AppendLine(",A.STATUS_CD ");
            sb.AppendLine(",A.TYPE_L_CD ");
            sb.AppendLine(",A.TYPE_M_CD ");
            sb.AppendLine(",A.TYPE_S_CD ");
            sb.AppendLine(",A.CHARGE_DEPT_CD ");
            sb.AppendLine(",ISNULL(DRC.DEPT_NM,'') AS  CHARGE_DEPT_NM ");
            sb.AppendLine(",A.CHARGE_RESNO ");
            sb.AppendLine(",ISNULL(URC.USER_NM,'') AS CHARGE_RESNO_NM ");
            sb.AppendLine(",A.CHAGE_RESNO_CONTACT_DC ");
            sb.AppendLine(",ISNULL(A.CHARGE_RESNO_DC,'') AS CHARGE_RESNO_DC");
            sb.AppendLine(",A.UPDT_RESNO ");
            sb.AppendLine(",ISNULL(URU.USER_NM,'') AS UPDT_USER_NM ");
            sb.AppendLine(",A.UPDT_DT ");
            sb.AppendLine(",A.REMARK_DC ");
            sb.AppendLine(",A.REMINDER_CNT ");
            sb.AppendLine(",A.OPER_YUMUSANG ");
            sb.AppendLine(",SMS.MSG_ID ");
            // A receipt with no joined message row has a NULL JOB_ID, which ISNULL turns into 0,
            // so it gets the second label. Only a JOB_ID above zero gives the first.
            sb.AppendLine(",CASE WHEN ISNULL(SMS.JOB_ID,0) > 0 THEN '전송' ELSE '미전송' END AS TRAN_ST ");
            sb.AppendLine(",SMS.USER_ID ");
            sb.AppendLine(",SMS.SCHEDULE_TYPE ");
            sb.AppendLine(",SMS.NOW_DATE ");
            sb.AppendLine("  , CASE ");
            // SEND_DATE is converted only when it is exactly 14 characters, by rebuilding it as
            // 'yyyy-MM-dd HH:mm:ss'. For example, '20240315143005' becomes '2024-03-15 14:30:05'.
            // Any other length, or NULL, gives NULL.
            sb.AppendLine("        WHEN LEN(SMS.SEND_DATE) = 14 THEN ");
            sb.AppendLine("            CONVERT(DATETIME, ");
            sb.AppendLine("                SUBSTRING(SMS.SEND_DATE, 1, 4) + '-' +  -- 년");
            sb.AppendLine("                SUBSTRING(SMS.SEND_DATE, 5, 2) + '-' +  -- 월");
            sb.AppendLine("                SUBSTRING(SMS.SEND_DATE, 7, 2) + ' ' +  -- 일");
            sb.AppendLine("                SUBSTRING(SMS.SEND_DATE, 9, 2) + ':' +  -- 시");
            sb.AppendLine("                SUBSTRING(SMS.SEND_DATE, 11, 2) + ':' + -- 분");
            sb.AppendLine("                SUBSTRING(SMS.SEND_DATE, 13, 2)         -- 초");
            sb.AppendLine("            )");
            sb.AppendLine("        ELSE NULL ");
            sb.AppendLine("    END AS SEND_DATE");
            sb.AppendLine(",SMS.DEST_COUNT ");
            // Caret characters are stripped from DEST_INFO, and a NULL value becomes an empty
            // string.
            sb.AppendLine(",REPLACE(ISNULL(cast(SMS.DEST_INFO as nvarchar),''),'^','') AS DEST_INFO ");
            sb.AppendLine(",SMS.CALLBACK ");
            sb.AppendLine(",SMS.SUBJECT ");
            sb.AppendLine(",SMS.MSG_TYPE ");
            sb.AppendLine(",SMS.MMS_MSG ");
            sb.AppendLine(",SMS.RESERVED1 ");
            sb.AppendLine(",SMS.RESERVED2 ");
            sb.AppendLine(",SMS.SUCC_COUNT ");
            sb.AppendLine(",SMS.FAIL_COUNT ");
            // Treatment columns from B carry a T_ prefix. ISNULL gives most of them 0 or '' when a
            // receipt has no treatment row, while the CAST date columns stay NULL in that case.
            sb.AppendLine(",ISNULL(B.IDID,0)  AS T_IDID ");
            sb.AppendLine(",ISNULL(B.TREAT_NB,'')  AS T_TREAT_NB ");
            sb.AppendLine(",ISNULL(B.TREAT_DT,'')  AS T_TREAT_DT ");
            sb.AppendLine(",CAST(B.TREAT_DT AS DATETIME) AS  T_TREAT_DTD ");
            sb.AppendLine(",ISNULL(B.SYMPTOM_M_CD,'')  AS T_SYMPTOM_M_CD ");
            sb.AppendLine(",ISNULL(B.SYMPTOM_S_CD,'')  AS T_SYMPTOM_S_CD ");
            sb.AppendLine(",ISNULL(B.TREAT_FG1,'')    AS T_TREAT_FG1 ");
            sb.AppendLine(",ISNULL(B.TREAT_S_CD,'')     AS T_TREAT_S_CD  ");
            sb.AppendLine(",ISNULL(B.TREAT_FG2,'')    AS T_TREAT_FG2 ");
            sb.AppendLine(",ISNULL(B.TREAT_S_CD2,'')    AS T_TREAT_S_CD2 ");
            sb.AppendLine(",ISNULL(B.TREAT_FG3,'')    AS T_TREAT_FG3 ");
            sb.AppendLine(",ISNULL(B.TREAT_S_CD3,'')    AS T_TREAT_S_CD3 ");
            sb.AppendLine(",ISNULL(B.REASON_CD,'')    AS T_REASON_CD ");
            sb.AppendLine(",ISNULL(B.TREAT_STATUS,'')    AS T_TREAT_STATUS ");
            sb.AppendLine(",ISNULL(B.TREAT_DC,'') AS T_TREAT_DC ");
            sb.AppendLine(",ISNULL(B.REMARK_DC,'') AS T_REMARK_DC ");
            sb.AppendLine(",ISNULL(B.SERIAL_NO,'') AS T_SERIAL_NO ");
            sb.AppendLine(",ISNULL(B.TREAT_AM1,0) AS T_TREAT_AM1 ");
            sb.AppendLine(",ISNULL(B.TREAT_AM2,0) AS T_TREAT_AM2 ");
            sb.AppendLine(",ISNULL(B.TREAT_AM3,0) AS T_TREAT_AM3 ");
            sb.AppendLine(",ISNULL(B.LONG_DIST_YN,0) AS T_LONG_DIST_YN ");
            sb.AppendLine(",ISNULL(B.LONG_DIST_CONFIRM_YN,0) AS T_LONG_DIST_CONFIRM_YN ");
            sb.AppendLine(",ISNULL(B.MNG_NM,'') AS T_MNG_NM ");
            sb.AppendLine(",ISNULL(B.INSRT_RESNO,'') AS T_INSRT_RESNO ");
            sb.AppendLine(",ISNULL(UTI.USER_NM,'') AS T_INSRT_USER_NM ");
            sb.AppendLine(",CAST(B.INSRT_DT AS DATETIME) AS T_INSRT_DTD ");   
            sb.AppendLine(",ISNULL(B.UPDT_RESNO,'') AS T_UPDT_RESNO ");
            sb.AppendLine(",ISNULL(UTU.USER_NM,'') AS T_UPDT_USER_NM ");
            sb.AppendLine(",CAST(B.UPDT_DT AS DATETIME) AS T_UPDT_DTD ");
            sb.AppendLine(",ISNULL(B.CLOSE_YN,0) AS T_CLOSE_YN ");
            sb.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
            sb.AppendLine(",ISNULL(B.UPGRADE_BEFORE_DC,0) AS T_UPGRADE_BEFORE_DC ");
            sb.AppendLine(",ISNULL(B.UPGRADE_AFTER_DC,0) AS T_UPGRADE_AFTER_DC "); 
            sb.AppendLine(",ISNULL(B.TREAT_STATUS_FG,'') AS T_TREAT_STATUS_FG ");
            sb.AppendLine(",ISNULL(B.INPUT_VOLTAGE,0.0) AS T_INPUT_VOLTAGE ");
            sb.AppendLine(",ISNULL(B.CHR_VOLTAGE,0.0) AS T_CHR_VOLTAGE ");
            sb.AppendLine(",ISNULL(B.CHR_CURRENT,0.0) AS T_CHR_CURRENT ");
            sb.AppendLine(",ISNULL(B.CHR_REGIST,0.0)  AS T_CHR_REGIST ");
            sb.AppendLine(",ISNULL(B.CHR_REGIST_EARTH,0.0)  AS T_CHR_REGIST_EARTH ");
            sb.AppendLine(",ISNULL(B.CHK_EXTERIOR,'')  AS T_CHK_EXTERIOR ");
            sb.AppendLine(",ISNULL(B.CHK_EXTERIOR2,'') AS T_CHK_EXTERIOR2 ");
            sb.AppendLine(",ISNULL(B.CHK_EXTERIOR3,'') AS T_CHK_EXTERIOR3 ");
            sb.AppendLine(",ISNULL(B.CHK_EXTERIOR4,'') AS T_CHK_EXTERIOR4 ");
            sb.AppendLine(",ISNULL(B.CHK_DISPLAY,'') AS T_CHK_DISPLAY ");
            sb.AppendLine(",ISNULL(B.CHK_INSIDE,'')  AS T_CHK_INSIDE ");      
            sb.AppendLine(",ISNULL(B.CHK_CHARGE,'')  AS T_CHK_CHARGE ");      
            // Every table is read from the database named in userInfo.INFDB_NAME. All joins are
            // LEFT OUTER, so a receipt still appears without a matching treatment, item,
            // department, user or message row. A receipt with several matching B or SMS rows
            // appears once for each match.
            sb.AppendLine($"FROM {userInfo.INFDB_NAME}.dbo.AS_RCP A (NOLOCK) ");
            sb.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.AS_RCP_TREAT B (NOLOCK) ON A.RCP_NB = B.RCP_NB ");      
            sb.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            sb.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.AS_BASE_DEPT DRC (NOLOCK) ON A.CHARGE_DEPT_CD  = DRC.DEPT_CD ");
            sb.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.TB_DORLALIN_USER URI (NOLOCK) ON A.INSRT_RESNO = URI.RESNO ");
            sb.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.TB_DORLALIN_USER URU (NOLOCK) ON A.UPDT_RESNO  = URU.RESNO ");
            sb.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.TB_DORLALIN_USER URC (NOLOCK) ON A.CHARGE_RESNO  = URC.RESNO ");
            sb.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.TB_DORLALIN_USER UTI (NOLOCK) ON B.INSRT_RESNO = UTI.RESNO ");
            sb.AppendLine($"LEFT OUTER JOIN {userInfo.INFDB_NAME}.dbo.TB_DORLALIN_USER UTU (NOLOCK) ON B.UPDT_RESNO  = UTU.RESNO ");
            // The message source is the table-valued function SMS.dbo.UFT_MMS, called with the
            // same from and to dates as the receipt filter. Its rows are matched to receipts
            // through RESERVED1 = RCP_NB.
            sb.AppendLine($"LEFT OUTER JOIN SMS.dbo.UFT_MMS('{DTP_FROM_DT.EditValue:yyyyMMdd}' ,'{DTP_TO_DT.EditValue:yyyyMMdd}') SMS ON A.RCP_NB  = SMS.RESERVED1 ");
            sb.AppendLine("WHERE ");
            // RCP_DT is compared as yyyyMMdd text, which sorts in the same order as the dates.
            // Both ends are inclusive, so 20240301 to 20240317 keeps receipts from both of those
            // days.
            sb.AppendLine($"      A.RCP_DT >= '{DTP_FROM_DT.EditValue:yyyyMMdd}' ");
            sb.AppendLine($" AND  A.RCP_DT <= '{DTP_TO_DT.EditValue:yyyyMMdd}'   ");

            // For the listed authorization codes, no department condition is added. Any other code
            // limits the rows to the user's own department.
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40" || userInfo.AUTH_CD == "AU70")
            {

            }
            else
            {
                // The DEPT_CD value from userInfoMore is turned into a string (null gives an empty
                // string), and its single quotes are doubled before it is put between quotes.
                sb.AppendLine($"  AND A.CHARGE_DEPT_CD = '{$"{userInfoMore["DEPT_CD"]}".Replace("'", "''")}' ");
            }
            // Each text box adds a condition only when it has text. The % on both sides matches
            // the text anywhere in the column, and doubled quotes turn O'Neil into O''Neil inside
            // the literal.
            if (TX_CUST_PHONE1_CON.Text.Length > 0)
            {
                sb.AppendLine("  AND A.CUST_PHONE1 LIKE '%" + TX_CUST_PHONE1_CON.Text.Replace("'", "''") + "%' ");
            }
            if (TX_CUST_NM_CON.Text.Length > 0)
            {
                sb.AppendLine("  AND A.CUST_NM LIKE '%" + TX_CUST_NM_CON.Text.Replace("'", "''") + "%' ");
            }
            if (TX_PHONE2_CON.Text.Length > 0)
            {
                sb.AppendLine("  AND A.CUST_PHONE2 LIKE '%" + TX_PHONE2_CON.Text.Replace("'", "''") + "%' ");
            }
            if (TX_ADD_CON.Text.Length > 0)
            {
                sb.AppendLine("  AND A.ADDRESS_DC LIKE '%" + TX_ADD_CON.Text.Replace("'", "''") + "%' ");
            }
            if (TX_ADD_DETAIL_CON.Text.Length > 0)
            {
                sb.AppendLine("  AND A.ADDRESS_DETAIL_DC LIKE '%" + TX_ADD_DETAIL_CON.Text.Replace("'", "''") + "%' ");
            }
            if (TX_MODEL_CON.Text.Length > 0)
            {
                // The model filter tests the item name from the joined item table. A receipt with
                // no matching item has a NULL ITEM_NM, which fails the LIKE, so it drops out
                // whenever this box is filled.
                sb.AppendLine("  AND I.ITEM_NM LIKE '%" + TX_MODEL_CON.Text.Replace("'", "''") + "%' ");
            }
            // The checked combo's EditValue is read as comma-separated text. Each part is trimmed,
            // its quotes are doubled and it is quoted, so "A, B" becomes IN ('A','B'). This
            // condition is added with AND on top of the department limit at 432, so a limited user
            // who picks another department gets no rows.
            if (!string.IsNullOrEmpty($"{CBO_DEPT.EditValue}"))
            {
                string[] deptList = $"{CBO_DEPT.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                sb.AppendLine("AND A.CHARGE_DEPT_CD IN (" + string.Join(",", deptList.Select(x => $"'{x.Replace("'", "''")}'")) + ")");
            }
            if (!string.IsNullOrEmpty($"{CBO_STATUS_CD_CON.EditValue}"))
            {
                string[] statusList = $"{CBO_STATUS_CD_CON.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                sb.AppendLine("AND A.STATUS_CD IN (" + string.Join(",", statusList.Select(x => $"'{x.Replace("'", "''")}'")) + ")");
            }

            // Person-in-charge selections are matched against CHARGE_RESNO in the same way as the
            // list filters above it.
            if (!string.IsNullOrEmpty($"{CK_CHARGE_NM.EditValue}"))
            {
                string[] statusList = $"{CK_CHARGE_NM.EditValue}".Split(',').Select(x => x.Trim()).ToArray();
                sb.AppendLine("AND A.CHARGE_RESNO IN (" + string.Join(",", statusList.Select(x => $"'{x.Replace("'", "''")}'")) + ")");
            }

            // "Y" keeps rows whose JOB_ID is above zero. "N" keeps rows below 1, which includes
            // receipts with no joined message row. Any other non-empty value adds no condition.
            if (!string.IsNullOrEmpty($"{CBO_SMS.EditValue}"))
            {

                if (ConvertX.ToString(CBO_SMS.EditValue) == "Y")
                {
                    sb.AppendLine(" AND ISNULL(SMS.JOB_ID,0) > 0 ");
                }
                else if (ConvertX.ToString(CBO_SMS.EditValue) == "N")
                {
                    sb.AppendLine(" AND ISNULL(SMS.JOB_ID,0) < 1 ");
                }
                    
            }


            // The free-text conditions are joined by OR inside one pair of parentheses, so the
            // whole group is combined with AND against the earlier filters as a unit. No % is
            // added here, so each pattern is exactly what FUNC_STRING.replaceConditionContain
            // returns, placed between quotes.
            if (TX_SEARCH.Text.Length > 0)
            {
                sb.AppendLine("AND ( ISNULL(DRC.DEPT_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.RCP_NB LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.SYMPTOM_M_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.SYMPTOM_S_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.SYMPTOM_SS_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.TYPE_L_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.TYPE_M_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.TYPE_S_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  ISNULL(URC.USER_NM,'')  LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.CUST_NM LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.CUST_PHONE1 LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.CUST_PHONE2 LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.ADDRESS_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.ADDRESS_DETAIL_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.ITEMGRP_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.ITEM_CD LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  I.ITEM_NM LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  I.ITEM_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.SERIAL_NO LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.PUR_DT_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.PUR_LOC_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.DETAIL_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.REMARK_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  A.CHARGE_RESNO_DC LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  ISNULL(URI.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  ISNULL(URU.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  ISNULL(B.TREAT_NB,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");   
                sb.AppendLine(" OR  ISNULL(B.TREAT_DC,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  ISNULL(B.REMARK_DC,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  ISNULL(B.SERIAL_NO,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  ISNULL(B.MNG_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  ISNULL(UTI.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  ISNULL(UTU.USER_NM,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(" OR  ISNULL(SMS.SUBJECT,'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                // MMS_MSG is cast to nvarchar(max) and a NULL is turned into '' before the LIKE
                // test, like the other ISNULL-wrapped columns in this group.
                sb.AppendLine(" OR  ISNULL(cast(SMS.MMS_MSG as nvarchar(max)),'') LIKE '" + FUNC_STRING.replaceConditionContain(TX_SEARCH.Text) + "' ");
                sb.AppendLine(") ");
            }

            // Rows come back ordered by receipt date, then insert time, then receipt number.
            sb.AppendLine("ORDER BY A.RCP_DT , A.INSRT_DT , A.RCP_NB ");
            RTNSQL rtn1 = new RTNSQL();
            // The query text goes to the service together with the object from
            // AES_IMCS.GetSECObject(). A RTN_CODE above zero counts as success, and zero or a
            // negative value is treated as an error.
            rtn1 = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (rtn1.RTN_CODE > 0)
            {
                dtWorkSet.Clear();

                // On success the field is pointed at the returned table, which replaces the table
                // that was cleared above.
                dtWorkSet = rtn1.RTN_DATATABLE;
            }
            else
            {
                dtWorkSet.Clear();
                // The error message shows the return code, message and detail on separate lines,
                // and dtWorkSet stays the empty table.
                XtraMessageBox.Show($"데이터를 조회하는데 에러가 발생했습니다.{Environment.NewLine}{rtn1.RTN_CODE}:{rtn1.RTN_MESSAGE}{Environment.NewLine}{rtn1.RTN_DETAIL}");
            }


            // The grid is rebound after both success and failure, so it always reflects dtWorkSet.
            GRID_LIST.DataSource = dtWorkSet;

            sb.Clear();
            sb = null;

        }

        private void TX_SEARCH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Either Enter or F2 reruns the search with all current conditions, not just this box.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.F2)
            {
              
                DATA_REFLASH();
            }
            
        }

        private void TX_CUST_PHONE1_CON_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                // The phone box is reformatted only when it has text. Because DATA_REFLASH reads
                // the Text afterwards, the LIKE condition uses the reformatted number.
                if (TX_CUST_PHONE1_CON.Text.Length > 0)
                {
                    PhoneFormatter.PHONE_NO_FORMAT(sender as DevExpress.XtraEditors.TextEdit);
                }
                DATA_REFLASH();
            }
        }

        private void TX_CUST_NM_CON_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.F2)
            {
             
                DATA_REFLASH();
            }
            
        }

        private void TX_PHONE2_CON_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                // The second phone box follows the same order: it reformats first and then
                // queries, so the filter sees the formatted text.
                if (TX_PHONE2_CON.Text.Length > 0)
                {
                    PhoneFormatter.PHONE_NO_FORMAT(sender as DevExpress.XtraEditors.TextEdit);
                }
                DATA_REFLASH();
            }
        }

        private void TX_ADD_CON_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.F2)
            {
              
                DATA_REFLASH();
            }
        }

        private void TX_ADD_DETAIL_CON_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.F2)
            {
              
                DATA_REFLASH();
            }
        }

        private void TX_MODEL_CON_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.F2)
            {
              
                DATA_REFLASH();
            }

        }

        private void TX_CHARGE_NM_CON_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter or F2 here only reruns the search; this handler changes no condition of its
            // own.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.F2)
            {
              
                DATA_REFLASH();
            }
        }
        private void TO_EXCEL()
        {
            try
            {
                // 1. 파일명 생성 (불가능 문자 치환)
                string baseFileName = "SMS 현황";

                // Every character that Windows does not allow in a file name is replaced with '-'
                // before the name is used.
                char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
                foreach (char c in invalidChars)
                {
                    baseFileName = baseFileName.Replace(c, '-');
                }

                // The file goes to the user's Downloads folder with a yyMMdd HHmmss stamp, so an
                // export at 14:30:05 on 15 March 2024 ends in "240315 143005.xlsx". Two exports in
                // the same second produce the same path.
                string filePath = System.IO.Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"{baseFileName}{DateTime.Now:yyMMdd HHmmss}.xlsx");

                // 2. 엑셀 저장 옵션 설정
                var exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG, 
                    ShowGridLines = true,
                    SheetName = "SMS 현황 리스트"
                };

                // 3. 그리드를 엑셀로 저장
                GRID_LIST.ExportToXlsx(filePath, exportOptions);

                // 4. 완료 메시지 + 파일 열기 옵션
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(
                    "엑셀 파일이 생성되었습니다. 파일을 여시겠습니까?",
                    "확인",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                );

                // Only a Yes answer opens the file. Process.Start hands the path to the program
                // registered for .xlsx files.
                if (result == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(filePath);
                }
            }
            catch (Exception ex)
            {
                // Any exception from naming, exporting or opening the file ends up here and is
                // shown with its message. Nothing is rethrown, so the control stays usable.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop
                );
            }
        }
    }
}
