/*
 * Reloads the head-office-help list by building one SQL SELECT from the current filter controls,
 * running it through proxyService and binding the returned table to GRID_LIST. Each row joins a
 * receipt from AS_RCP to one of its AS_RCP_TREAT rows, plus any later receipt whose IDID_ORG
 * points back to it, the item, the charge department and five user-name lookups. Filters are added
 * in a fixed order: the help flag, the role limit, the follow-up switch, the text boxes, the
 * multi-select combos and then the free-text search. isLoading is raised for the whole rebuild,
 * and dtWorkSet ends up as the table that GRID_LIST shows.
 */
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATREQUEST : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 데이터 재조회
        /// </summary>
        private void DATA_REFLASH()
        {
            // isLoading is set here and lowered only on the last line, so any code that reads it
            // sees true while dtWorkSet and the grid source are being replaced.
            isLoading = true;
            // Empties the table the grid is currently bound to before querying, so the old rows
            // vanish even if the query returns nothing usable.
            dtWorkSet.Clear();

            StringBuilder sb = new StringBuilder();
            // CHK and MODE are constant columns, 0 and '', so every returned DataTable already has
            // both columns on every row.
            sb.AppendLine("SELECT 0 AS CHK ");
            sb.AppendLine(",'' AS MODE ");
            sb.AppendLine(",A.IDID "); //의뢰접수ID
            sb.AppendLine(",A.RCP_NB "); //의뢰접수NO
            sb.AppendLine(",A.RCP_DT "); // 접수일자
            // RCP_DT is returned twice: as stored text and as a DATETIME through style 112
            // (yyyyMMdd). CONVERT raises an error on text that is not a valid yyyyMMdd, which
            // fails the whole query, unlike the TRY_CONVERT used for the treatment date.
            sb.AppendLine(",CONVERT(DATETIME,A.RCP_DT,112) AS RCP_DTD "); // 접수일자
            sb.AppendLine(",A.RCP_HHMM "); // 접수시간 시분
            sb.AppendLine(",A.CUST_NM "); // 고객명
            sb.AppendLine(",A.CUST_PHONE1 "); // 고객전화번호1
            sb.AppendLine(",A.CUST_PHONE2 "); // 연락처2
            sb.AppendLine(",A.LONG_YN "); //1-원거리, 0-일반
            sb.AppendLine(",A.ZIP_CD "); // 우편번호
            sb.AppendLine(",A.ADDRESS_DC "); //설치주소
            sb.AppendLine(",A.ADDRESS_DETAIL_DC "); //설치주소 상세
            sb.AppendLine(",A.ITEMGRP_CD "); // 제품군코드
            sb.AppendLine(",A.ITEM_CD "); // 모델
            sb.AppendLine(",I.ITEM_NM "); // 모델명
            sb.AppendLine(",I.ITEM_DC "); // 설명
            sb.AppendLine(",I.UNIT_DC "); // 기종
            sb.AppendLine(",A.PUR_DT_DC "); // 구입일자
            sb.AppendLine(",A.PUR_LOC_DC "); // 구입처
            sb.AppendLine(",A.SERIAL_NO "); // 제조번호
            sb.AppendLine(",A.SYMPTOM_L_CD "); //  고장증상
            sb.AppendLine(",A.SYMPTOM_M_CD "); // 고장증상
            sb.AppendLine(",A.SYMPTOM_S_CD "); // 고장증상
            sb.AppendLine(",A.SYMPTOM_SS_CD "); //고장수치
            sb.AppendLine(",A.DETAIL_DC "); //상세고장내용
            sb.AppendLine(",A.INSRT_RESNO "); // 등록자
            // The user-name lookups are wrapped in ISNULL, so a receipt whose RESNO has no
            // TB_IMCS_USER row shows '' instead of NULL.
            sb.AppendLine(",ISNULL(URI.USER_NM,'') AS INSRT_USER_NM ");
            sb.AppendLine(",A.INSRT_DT "); //등록일시  
            sb.AppendLine(",A.METHOD_L_CD "); //처리구분
            sb.AppendLine(",A.METHOD_M_CD "); //처리구분
            sb.AppendLine(",A.METHOD_S_CD "); //처리구분
            sb.AppendLine(",A.YUMUSANG_CD "); //유무상구분
            sb.AppendLine(",A.MUSANG_DC "); //유무상비고
            sb.AppendLine(",A.STATUS_CD "); //상태
            sb.AppendLine(",A.TYPE_L_CD "); //신청유형
            sb.AppendLine(",A.TYPE_M_CD "); //신청유형
            sb.AppendLine(",A.TYPE_S_CD "); //신청유형
            sb.AppendLine(",A.CHARGE_DEPT_CD "); // 당담정비센터
            sb.AppendLine(",ISNULL(DRC.DEPT_NM,'') AS  CHARGE_DEPT_NM ");
            sb.AppendLine(",A.CHARGE_RESNO "); // 당담정비기사
            sb.AppendLine(",ISNULL(URC.USER_NM,'') AS CHARGE_RESNO_NM ");
            sb.AppendLine(",A.CHAGE_RESNO_CONTACT_DC "); // 당담정비기사 연락처
            sb.AppendLine(",ISNULL(A.CHARGE_RESNO_DC,'') AS CHARGE_RESNO_DC"); // 당담정비기사 비고
            sb.AppendLine(",A.UPDT_RESNO "); // 수정자
            sb.AppendLine(",ISNULL(URU.USER_NM,'') AS UPDT_USER_NM ");
            sb.AppendLine(",A.UPDT_DT "); //수정일시
            sb.AppendLine(",A.REMARK_DC "); // 비고
            sb.AppendLine(",A.REMINDER_CNT "); // 리마인드 횟수
            sb.AppendLine(",A.OPER_YUMUSANG "); // 운영 유무상 여부
            // IDID_NEW and RCP_NB_NEW come from the AR self-join, another AS_RCP row whose
            // IDID_ORG equals this IDID. They are 0 and '' when no such row exists, and the
            // original row repeats once per such row when there are several.
            sb.AppendLine(",ISNULL(AR.IDID,0) AS IDID_NEW "); //접수발생ID
            sb.AppendLine(",ISNULL(AR.RCP_NB,'') AS RCP_NB_NEW "); // 접수발생NO
            sb.AppendLine(",A.URGENT_YN "); //긴급요청여부
            sb.AppendLine(",A.URGENT_DT "); //긴급요청일시
            sb.AppendLine(",A.URGENT_CANCEL_DT "); // 긴급요청취소일시
            sb.AppendLine(",A.URGENT_CANCEL_RESNO "); // 긴급요청취소자
            sb.AppendLine(",A.URGENT_ATTEND_DT "); // 긴급요청처리일시
            sb.AppendLine(",A.URGENT_ATTEND_RESNO "); // 긴급요청처리자 IDID
            
             //정비내역
            sb.AppendLine(",ISNULL(B.IDID,0)  AS T_IDID ");
            // The T_ columns come from AS_RCP_TREAT. The WHERE clause requires a matching
            // treatment row, so these ISNULL defaults only cover NULL columns inside a matched
            // row. A receipt with two treatment rows appears as two grid rows.
            sb.AppendLine(",ISNULL(B.TREAT_NB,'')  AS T_TREAT_NB ");
            sb.AppendLine(",ISNULL(B.TREAT_DT,'')  AS T_TREAT_DT ");
            // TRY_CONVERT gives NULL instead of an error when TREAT_DT is '' or is not a valid
            // yyyyMMdd string, so T_TREAT_DTD can be NULL while T_TREAT_DT is ''.
            sb.AppendLine(", TRY_CONVERT(DATETIME,B.TREAT_DT,112) AS  T_TREAT_DTD ");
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
            sb.AppendLine(",ISNULL(B.LONG_DIST_YN,0) AS T_LONG_DIST_YN ");
            sb.AppendLine(",ISNULL(B.LONG_DIST_CONFIRM_YN,0) AS T_LONG_DIST_CONFIRM_YN ");
            sb.AppendLine(",ISNULL(B.NIGHT_SURCHARGE_YN,0) AS T_NIGHT_SURCHARGE_YN ");
            sb.AppendLine(",ISNULL(B.HQHELP_YN,0) AS T_HQHELP_YN ");
            sb.AppendLine(",ISNULL(B.MNG_NM,'') AS T_MNG_NM ");
            sb.AppendLine(",ISNULL(B.INSRT_RESNO,'') AS T_INSRT_RESNO ");
            sb.AppendLine(",ISNULL(UTI.USER_NM,'') AS T_INSRT_USER_NM ");
            // The insert and update timestamps are cast without ISNULL, so T_INSRT_DTD and
            // T_UPDT_DTD can be NULL.
            sb.AppendLine(",CAST(B.INSRT_DT AS DATETIME) AS T_INSRT_DTD ");
            sb.AppendLine(",ISNULL(B.UPDT_RESNO,'') AS T_UPDT_RESNO ");
            sb.AppendLine(",ISNULL(UTU.USER_NM,'') AS T_UPDT_USER_NM ");
            sb.AppendLine(",CAST(B.UPDT_DT AS DATETIME) AS T_UPDT_DTD ");
            sb.AppendLine(",ISNULL(B.CLOSE_YN,0) AS T_CLOSE_YN ");
            sb.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
            sb.AppendLine(",ISNULL(B.UPGRADE_BEFORE_DC,0) AS T_UPGRADE_BEFORE_DC ");
            sb.AppendLine(",ISNULL(B.UPGRADE_AFTER_DC,0) AS T_UPGRADE_AFTER_DC ");
            sb.AppendLine(",ISNULL(B.TREAT_STATUS_FG,'') AS T_TREAT_STATUS_FG ");
            // The measured values default to 0.0 and the amount columns below default to 0, so the
            // grid gets numbers rather than NULLs for these fields.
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
            sb.AppendLine(",ISNULL(B.TREAT_AM1,0) AS T_TREAT_AM1 ");
            sb.AppendLine(",ISNULL(B.TREAT_AM2,0) AS T_TREAT_AM2 ");
            sb.AppendLine(",ISNULL(B.TREAT_AM3,0) AS T_TREAT_AM3 ");
            sb.AppendLine(",ISNULL(B.YUSANG_SPECIAL,'') AS T_YUSANG_SPECIAL ");
            sb.AppendLine(",ISNULL(B.TREAT_AM_MAX,0) AS T_TREAT_AM_MAX ");
            sb.AppendLine(",ISNULL(B.CHUNG_AM1,0) AS T_CHUNG_AM1 ");
            sb.AppendLine(",ISNULL(B.CHUNG_AM3,0) AS T_CHUNG_AM3 ");
            sb.AppendLine(",ISNULL(B.CHUNG_AM3_VAT,0) AS T_CHUNG_AM3_VAT ");
            sb.AppendLine(",ISNULL(B.CHUNG_AM3_HAP,0) AS T_CHUNG_AM3_HAP ");
            sb.AppendLine(",ISNULL(B.CHUNG_AM3_DISCOUNT,0) AS T_CHUNG_AM3_DISCOUNT ");
            sb.AppendLine(",ISNULL(B.URGENT_CONFIRM_YN,0) AS T_URGENT_CONFIRM_YN ");
            sb.AppendLine(",ISNULL(B.URGENT,0) AS T_URGENT ");
            sb.AppendLine(",ISNULL(B.URGENTV,0) AS T_URGENTV ");
            sb.AppendLine(",ISNULL(B.URGENTH,0) AS T_URGENTH ");

            // Every table is prefixed with userInfo.INFDB_NAME, so the same text runs against the
            // database set for the logged-in user. NOLOCK reads without shared locks, which means
            // rows still being written can appear.
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP A (NOLOCK) ");
            // This self-join matches on IDID_ORG = IDID and is what supplies IDID_NEW and
            // RCP_NB_NEW.
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP AR (NOLOCK) ON A.IDID = AR.IDID_ORG ");
            // Treatments are matched on RCP_NB, the receipt number, not on the receipt IDID.
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT B (NOLOCK) ON A.RCP_NB = B.RCP_NB ");
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT DRC (NOLOCK) ON A.CHARGE_DEPT_CD  = DRC.DEPT_CD ");
            // TB_IMCS_USER is joined five times under separate aliases. URI, URU and URC resolve
            // the receipt's inserter, updater and charge person; UTI and UTU resolve the
            // treatment's inserter and updater.
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URI (NOLOCK) ON A.INSRT_RESNO = URI.RESNO ");
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URU (NOLOCK) ON A.UPDT_RESNO  = URU.RESNO ");
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URC (NOLOCK) ON A.CHARGE_RESNO  = URC.RESNO ");
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UTI (NOLOCK) ON B.INSRT_RESNO = UTI.RESNO ");
            sb.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UTU (NOLOCK) ON B.UPDT_RESNO  = UTU.RESNO ");

            // This condition reads B, so it makes the LEFT JOIN to AS_RCP_TREAT act as an inner
            // join. A receipt with no treatment row gets HQHELP_YN NULL, ISNULL turns that into 0,
            // and the row is dropped.
            sb.AppendLine("WHERE ISNULL(B.HQHELP_YN,0) = 1   ");
            // 권한 제한
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU40" || userInfo.AUTH_CD == "AU70")
            {
                //풀 권한
            }
            else
            {
                // Any AUTH_CD outside the listed codes is limited to the department in
                // userInfoMore["DEPT_CD"]. string.Format turns a null value into '', and quotes
                // are doubled inside the literal. The listed codes add no condition.
                sb.AppendLine(string.Format("  AND A.CHARGE_DEPT_CD = '{0}' ", string.Format("{0}", userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }

            // A CONCBO_REQ_TREAT_YN value of "Y" keeps receipts that already have a follow-up
            // AS_RCP row. Any other value, including a null EditValue that formats to '', takes
            // the else branch and keeps those without one.
            if (string.Format("{0}", CONCBO_REQ_TREAT_YN.EditValue) == "Y")
            {
                sb.AppendLine(" AND  EXISTS(SELECT 1 FROM  " + userInfo.INFDB_NAME + ".dbo.AS_RCP (NOLOCK) WHERE IDID_ORG = A.IDID ) ");
                // Both bounds are formatted as yyyyMMdd and compared as strings against the text
                // TREAT_DT. That fixed-width format sorts the same way as the dates, both ends are
                // inclusive, and the time of day is dropped, so FROM = TO selects exactly that
                // day.
                sb.AppendLine(string.Format(" AND  B.TREAT_DT >= '{0:yyyyMMdd}' ", DTP_FROM_DT.DateTime));
                sb.AppendLine(string.Format(" AND  B.TREAT_DT <= '{0:yyyyMMdd}'   ", DTP_TO_DT.DateTime));
            }
            else
            {
                // The date range is applied only in the "Y" branch. Without a follow-up receipt,
                // rows are returned for any treatment date.
                sb.AppendLine(" AND  NOT EXISTS(SELECT 1 FROM  " + userInfo.INFDB_NAME + ".dbo.AS_RCP (NOLOCK) WHERE IDID_ORG = A.IDID ) ");
            }

            // Each non-empty box adds a contains match, '%text%'. Single quotes are doubled, so
            // O'Neil becomes O''Neil inside the literal. All these conditions are joined with AND.
            if (TX_CUST_PHONE1_CON.Text.Length > 0) { sb.AppendLine(" AND  A.CUST_PHONE1 LIKE '%" + TX_CUST_PHONE1_CON.Text.Replace("'", "''") + "%' "); }
            if (TX_CUST_NM_CON.Text.Length > 0) { sb.AppendLine(" AND  A.CUST_NM LIKE '%" + TX_CUST_NM_CON.Text.Replace("'", "''") + "%' "); }
            if (TX_PHONE2_CON.Text.Length > 0) { sb.AppendLine("  AND A.CUST_PHONE2 LIKE '%" + TX_PHONE2_CON.Text.Replace("'", "''") + "%' "); }
            if (TX_ADD_CON.Text.Length > 0) { sb.AppendLine("  AND A.ADDRESS_DC LIKE '%" + TX_ADD_CON.Text.Replace("'", "''") + "%' "); }
            if (TX_ADD_DETAIL_CON.Text.Length > 0) { sb.AppendLine("  AND A.ADDRESS_DETAIL_DC LIKE '%" + TX_ADD_DETAIL_CON.Text.Replace("'", "''") + "%' "); }
            // The model box matches I.ITEM_NM from the item join. A receipt whose ITEM_CD has no
            // AS_BASE_ITEM row has a NULL name and is excluded whenever this box is filled.
            if (TX_MODEL_CON.Text.Length > 0) { sb.AppendLine("  AND I.ITEM_NM LIKE '%" + TX_MODEL_CON.Text.Replace("'", "''") + "%' "); }


            // CBO_DEPT's EditValue is read as a comma-separated list. For example, "A, B" splits
            // and trims to A and B, giving IN ('A','B'). This is ANDed with the role limit above,
            // so a restricted user only gets rows where both agree.
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_DEPT.EditValue)))
            {
                string[] deptCodes = string.Format("{0}", CBO_DEPT.EditValue)
                    .Split(',')
                    .Select(x => x.Trim())
                    .ToArray();
                sb.AppendLine("AND A.CHARGE_DEPT_CD IN (" + string.Join(",", deptCodes.Select(x => $"'{x.Replace("'", "''")}'")) + ")");
            }


            // The receipt status combo works the same way: its comma-separated value becomes an IN
            // list on A.STATUS_CD.
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_STATUS_CD_CON.EditValue)))
            {
                string[] statusCodes = string.Format("{0}", CBO_STATUS_CD_CON.EditValue)
                    .Split(',')
                    .Select(x => x.Trim())
                    .ToArray();
                sb.AppendLine("AND A.STATUS_CD IN (" + string.Join(",", statusCodes.Select(x => $"'{x.Replace("'", "''")}'")) + ")");
            }

            // TREAT_STATUS is compared through ISNULL. A value such as "X," splits into X and '',
            // and that '' also selects rows whose treatment status is NULL.
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_TSTATUS_CD_CON.EditValue)))
            {
                string[] tstatusCodes = string.Format("{0}", CBO_TSTATUS_CD_CON.EditValue)
                    .Split(',')
                    .Select(x => x.Trim())
                    .ToArray();
                sb.AppendLine("AND ISNULL(B.TREAT_STATUS,'') IN (" + string.Join(",", tstatusCodes.Select(x => $"'{x.Replace("'", "''")}'")) + ")");
            }

            // CK_CHARGE_NM's values are matched against A.CHARGE_RESNO, so its EditValue must hold
            // the RESNO codes rather than the displayed names.
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_CHARGE_NM.EditValue)))
            {
                string[] chargeResNos = string.Format("{0}", CK_CHARGE_NM.EditValue)
                    .Split(',')
                    .Select(x => x.Trim())
                    .ToArray();
                sb.AppendLine("AND A.CHARGE_RESNO IN (" + string.Join(",", chargeResNos.Select(x => $"'{x.Replace("'", "''")}'")) + ")");
            }


            // One keyword is ORed across receipt, department, user, item and treatment columns.
            // The surrounding parentheses keep the whole OR group ANDed with every earlier filter;
            // without them, a single match would pass rows that the role and combo filters
            // exclude.
            if (TX_SEARCH.Text.Length > 0)
            {
                sb.AppendLine("AND ( ISNULL(DRC.DEPT_NM,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.CUST_NM LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.CUST_PHONE1 LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.CUST_PHONE2 LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.ADDRESS_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.ADDRESS_DETAIL_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  I.ITEM_NM LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  I.ITEM_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.ITEM_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.PUR_DT_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.PUR_LOC_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.SERIAL_NO LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.SYMPTOM_L_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.SYMPTOM_M_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.SYMPTOM_S_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.SYMPTOM_SS_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.DETAIL_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.METHOD_L_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.METHOD_M_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.METHOD_S_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.YUMUSANG_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.MUSANG_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.STATUS_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.TYPE_L_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.TYPE_M_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.TYPE_S_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(URC.USER_NM,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(URI.USER_NM,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(URU.USER_NM,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.REMARK_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.OPER_YUMUSANG LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.RCP_NB LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  A.CHAGE_RESNO_CONTACT_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");

                // The treatment columns are searched through ISNULL so that NULL values compare as
                // '' instead of dropping out of the OR.
                sb.AppendLine(" OR  ISNULL(B.TREAT_NB,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.SYMPTOM_M_CD,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.SYMPTOM_S_CD,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.TREAT_FG1,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.TREAT_S_CD,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.TREAT_FG2,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.TREAT_S_CD2,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.TREAT_FG3,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.TREAT_S_CD3,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.REASON_CD,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.TREAT_STATUS,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.TREAT_DC,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.REMARK_DC,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.SERIAL_NO,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.MNG_NM,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(UTI.USER_NM,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(UTU.USER_NM,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.UPGRADE_BEFORE_DC,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.UPGRADE_AFTER_DC,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.TREAT_STATUS_FG,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.CHK_EXTERIOR,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.CHK_EXTERIOR2,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.CHK_EXTERIOR3,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.CHK_EXTERIOR4,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.CHK_DISPLAY,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.CHK_INSIDE,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.CHK_CHARGE,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                sb.AppendLine(" OR  ISNULL(B.YUSANG_SPECIAL,'') LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%' ");
                // This closes the parenthesis opened at the start of the search group.
                sb.AppendLine(") ");

            }

            // Rows are sorted by receipt date, insert time and receipt number. Treatment rows of
            // the same receipt share all three keys, so their order among themselves is not fixed
            // by this clause.
            sb.AppendLine("ORDER BY A.RCP_DT , A.INSRT_DT , A.RCP_NB ");

            // The new RTNSQL instance is replaced right away by the result of DBQuerySelect.
            RTNSQL rRTNSQL = new RTNSQL();
            // The finished SQL text is sent with the object from AES_IMCS.GetSECObject(). The
            // reply carries RTN_CODE and RTN_DATATABLE.
            rRTNSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            // Only a positive RTN_CODE rebinds the grid. On the else path only the table is
            // emptied, and neither GRID_LIST.DataSource nor TX_COUNT is reassigned.
            if (rRTNSQL.RTN_CODE > 0)
            {
                // The old instance is cleared before dtWorkSet is pointed at the returned table,
                // so anything still holding the old table sees it empty.
                dtWorkSet.Clear();
                dtWorkSet = rRTNSQL.RTN_DATATABLE;
                GRID_LIST.DataSource = dtWorkSet;
                // The count is the number of joined rows, so a receipt with two treatment rows
                // counts twice. For example, two receipts with one and two treatments show "총 3
                // 건".
                TX_COUNT.Text = string.Format("총 {0} 건", dtWorkSet.Rows.Count);
            }
            else
            {
                dtWorkSet.Clear();
            }

            // The StringBuilder is cleared and released, and isLoading is lowered as the last step
            // after the grid has its new source.
            sb.Clear();
            sb = null;
            isLoading = false;
        }
    }
}
