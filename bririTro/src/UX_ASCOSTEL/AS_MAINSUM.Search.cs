/*
 * Reloads dtWorkSet, the table behind GRID_LIST, with receipts from AS_RCP joined to their
 * treatment rows, item, department, user names and photo counts. DATA_REFLASH_FORM builds its
 * WHERE clause from the search controls, or, when given a receipt number, fetches just that
 * receipt. RCP_SAVE_FROM calls it with an empty string after a successful save. Treatment columns
 * come back with a T_ prefix and ISNULL defaults, so receipts without treatment still produce
 * usable rows. The method replaces dtWorkSet with the table the service returns and rebinds the
 * grid and the count box to it.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// pRCP_NB selects the mode: an empty string runs the form search, and anything else runs
        /// an exact match on that number. The table is cleared before the query is sent, so it
        /// stays empty when the query fails.
        /// </summary>
        private void DATA_REFLASH_FORM(string pRCP_NB )
        {
            dtWorkSet.Clear();

            StringBuilder sbQuery = new StringBuilder();
            // CHK, COPY_NEW and MODE are constant columns added for the grid. MODE comes back as
            // an empty string, so a reloaded receipt that has a number passes through
            // RCP_SAVE_FROM without being reset to defaults.
            sbQuery.AppendLine("SELECT 0 AS CHK ");
            sbQuery.AppendLine(",'다중' AS COPY_NEW ");
            sbQuery.AppendLine(",'' AS MODE ");
            sbQuery.AppendLine(",A.IDID ");
            sbQuery.AppendLine(",A.RCP_NB ");
            sbQuery.AppendLine(",A.RCP_DT ");
            // RCP_DT is stored as yyyyMMdd text. Style 112 converts it into the DATETIME column
            // RCP_DTD that sits next to it.
            sbQuery.AppendLine(",CONVERT(DATETIME,A.RCP_DT,112) AS RCP_DTD ");
            sbQuery.AppendLine(",A.RCP_HHMM ");
            sbQuery.AppendLine(",A.CUST_NM ");
            sbQuery.AppendLine(",A.CUST_PHONE1 ");
            sbQuery.AppendLine(",A.CUST_PHONE2 ");
            sbQuery.AppendLine(",A.LONG_YN ");

            sbQuery.AppendLine(",A.ZIP_CD ");
            sbQuery.AppendLine(",A.ADDRESS_DC ");
            sbQuery.AppendLine(",A.ADDRESS_DETAIL_DC ");
            sbQuery.AppendLine(",A.ITEMGRP_CD ");
            sbQuery.AppendLine(",A.ITEM_CD ");
            sbQuery.AppendLine(",I.ITEM_NM ");
            sbQuery.AppendLine(",I.ITEM_DC ");
            sbQuery.AppendLine(",I.UNIT_DC ");
            sbQuery.AppendLine(",A.PUR_DT_DC ");
            sbQuery.AppendLine(",A.PUR_LOC_DC ");
            sbQuery.AppendLine(",A.SERIAL_NO ");
            sbQuery.AppendLine(",A.SYMPTOM_L_CD ");
            sbQuery.AppendLine(",A.SYMPTOM_M_CD ");
            sbQuery.AppendLine(",A.SYMPTOM_S_CD ");
            sbQuery.AppendLine(",A.SYMPTOM_SS_CD ");
            sbQuery.AppendLine(",A.DETAIL_DC ");
            sbQuery.AppendLine(",A.INSRT_RESNO ");
            sbQuery.AppendLine(",ISNULL(URI.USER_NM,'') AS INSRT_USER_NM ");
            sbQuery.AppendLine(",A.INSRT_DT ");
            sbQuery.AppendLine(",A.METHOD_L_CD ");
            sbQuery.AppendLine(",A.METHOD_M_CD ");
            sbQuery.AppendLine(",A.METHOD_S_CD ");
            sbQuery.AppendLine(",A.YUMUSANG_CD ");
            sbQuery.AppendLine(",A.MUSANG_DC ");
            sbQuery.AppendLine(",A.STATUS_CD ");
            sbQuery.AppendLine(",A.TYPE_L_CD ");
            sbQuery.AppendLine(",A.TYPE_M_CD ");
            sbQuery.AppendLine(",A.TYPE_S_CD ");
            sbQuery.AppendLine(",A.CHARGE_DEPT_CD ");
            sbQuery.AppendLine(",ISNULL(DRC.DEPT_NM,'') AS  CHARGE_DEPT_NM ");
            sbQuery.AppendLine(",A.CHARGE_RESNO ");
            sbQuery.AppendLine(",ISNULL(URC.USER_NM,'') AS CHARGE_RESNO_NM ");
            sbQuery.AppendLine(",A.CHAGE_RESNO_CONTACT_DC ");
            sbQuery.AppendLine(",ISNULL(A.CHARGE_RESNO_DC,'') AS CHARGE_RESNO_DC");
            sbQuery.AppendLine(",A.UPDT_RESNO ");
            sbQuery.AppendLine(",ISNULL(URU.USER_NM,'') AS UPDT_USER_NM ");
            sbQuery.AppendLine(",A.UPDT_DT ");
            sbQuery.AppendLine(",A.REMARK_DC ");
            // ISNULL defaults give the grid 0 or '' instead of NULL for these columns.
            sbQuery.AppendLine(",ISNULL(A.REMINDER_CNT,0) AS REMINDER_CNT ");
            sbQuery.AppendLine(",A.OPER_YUMUSANG ");
            sbQuery.AppendLine(",ISNULL(A.RCP_NB_ORG,'') AS  RCP_NB_ORG");
            sbQuery.AppendLine(",ISNULL(A.IDID_ORG,0) AS IDID_ORG");
            sbQuery.AppendLine(",A.URGENT_YN ");
            // Treatment fields get a T_ prefix to keep them apart from receipt columns of the same
            // name. T_IDID is 0 when the receipt has no AS_RCP_TREAT row, and this value is what
            // the Delete path of RCP_SAVE_FROM_TREAT_SIMPLE targets.
            sbQuery.AppendLine(",ISNULL(B.IDID,0)  AS T_IDID ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_NB,'')  AS T_TREAT_NB ");            
            sbQuery.AppendLine(",ISNULL(B.TREAT_DT,'')  AS T_TREAT_DT ");
            // T_TREAT_DTD, T_INSRT_DTD and T_UPDT_DTD have no ISNULL, so they stay NULL when no
            // treatment row exists.
            sbQuery.AppendLine(",CAST(B.TREAT_DT AS DATETIME) AS  T_TREAT_DTD ");
            sbQuery.AppendLine(",ISNULL(B.SYMPTOM_M_CD,'')  AS T_SYMPTOM_M_CD ");
            sbQuery.AppendLine(",ISNULL(B.SYMPTOM_S_CD,'')  AS T_SYMPTOM_S_CD ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_FG1,'')    AS T_TREAT_FG1 ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_S_CD,'')     AS T_TREAT_S_CD  ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_FG2,'')    AS T_TREAT_FG2 ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_S_CD2,'')    AS T_TREAT_S_CD2 ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_FG3,'')    AS T_TREAT_FG3 ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_S_CD3,'')    AS T_TREAT_S_CD3 ");
            sbQuery.AppendLine(",ISNULL(B.REASON_CD,'')    AS T_REASON_CD ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_STATUS,'')    AS T_TREAT_STATUS ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_DC,'') AS T_TREAT_DC ");            
            sbQuery.AppendLine(",ISNULL(B.REMARK_DC,'') AS T_REMARK_DC ");            
            sbQuery.AppendLine(",ISNULL(B.SERIAL_NO,'') AS T_SERIAL_NO ");                        
            sbQuery.AppendLine(",ISNULL(B.TREAT_AM1,0) AS T_TREAT_AM1 ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_AM2,0) AS T_TREAT_AM2 ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_AM3,0) AS T_TREAT_AM3 ");
            sbQuery.AppendLine(",ISNULL(B.LONG_DIST_YN,0) AS T_LONG_DIST_YN ");
            sbQuery.AppendLine(",ISNULL(B.LONG_DIST_CONFIRM_YN,0) AS T_LONG_DIST_CONFIRM_YN ");
            sbQuery.AppendLine(",ISNULL(B.MNG_NM,'') AS T_MNG_NM ");
            sbQuery.AppendLine(",ISNULL(B.INSRT_RESNO,'') AS T_INSRT_RESNO ");
            sbQuery.AppendLine(",ISNULL(UTI.USER_NM,'') AS T_INSRT_USER_NM ");
            sbQuery.AppendLine(",CAST(B.INSRT_DT AS DATETIME) AS T_INSRT_DTD ");
            sbQuery.AppendLine(",ISNULL(B.UPDT_RESNO,'') AS T_UPDT_RESNO ");
            sbQuery.AppendLine(",ISNULL(UTU.USER_NM,'') AS T_UPDT_USER_NM ");
            sbQuery.AppendLine(",CAST(B.UPDT_DT AS DATETIME) AS T_UPDT_DTD ");
            sbQuery.AppendLine(",ISNULL(B.CLOSE_YN,0) AS T_CLOSE_YN ");
            sbQuery.AppendLine(",ISNULL(B.CX2_CLOSE_YN,0) AS T_CX2_CLOSE_YN ");
            sbQuery.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
            sbQuery.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
            sbQuery.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
            sbQuery.AppendLine(",ISNULL(B.UPGRADE_BEFORE_DC,0) AS T_UPGRADE_BEFORE_DC ");
            sbQuery.AppendLine(",ISNULL(B.UPGRADE_AFTER_DC,0) AS T_UPGRADE_AFTER_DC ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_STATUS_FG,'') AS T_TREAT_STATUS_FG ");
            sbQuery.AppendLine(",ISNULL(B.HQHELP_YN,0) AS T_HQHELP_YN ");
            sbQuery.AppendLine(",ISNULL(B.CHUNG_AM1,0) AS T_CHUNG_AM1 ");
            sbQuery.AppendLine(",ISNULL(B.TREAT_AM_MAX,0) AS T_TREAT_AM_MAX ");
            sbQuery.AppendLine(",ISNULL(B.RPT_YN,0) AS T_RPT_YN ");
            sbQuery.AppendLine(",ISNULL(B.RPT_ID,'') AS T_RPT_ID ");
            // PHOTO_COUNT comes from the grouped subquery below and is 0 for receipts without
            // counted photos.
            sbQuery.AppendLine(",ISNULL(PHOTO.PHOTO_COUNT,0) AS PHOTO_COUNT ");
            sbQuery.AppendLine(",ISNULL(B.CHK_DISPLAY,'') AS T_CHK_DISPLAY ");
            sbQuery.AppendLine(",ISNULL(B.CHK_INSIDE,'')  AS T_CHK_INSIDE ");
            sbQuery.AppendLine(",ISNULL(B.CHK_CHARGE,'')  AS T_CHK_CHARGE ");

            // All joins are LEFT OUTER from AS_RCP, so a receipt appears even without a treatment,
            // item, department or user. A receipt with several AS_RCP_TREAT rows appears once per
            // treatment row. Every table is read with NOLOCK.
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP A (NOLOCK) ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT B (NOLOCK) ON A.RCP_NB = B.RCP_NB ");            
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT DRC (NOLOCK) ON A.CHARGE_DEPT_CD  = DRC.DEPT_CD ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URI (NOLOCK) ON A.INSRT_RESNO = URI.RESNO ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URU (NOLOCK) ON A.UPDT_RESNO  = URU.RESNO ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URC (NOLOCK) ON A.CHARGE_RESNO  = URC.RESNO ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UTI (NOLOCK) ON B.INSRT_RESNO = UTI.RESNO ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UTU (NOLOCK) ON B.UPDT_RESNO  = UTU.RESNO ");
            sbQuery.AppendLine("LEFT OUTER JOIN ( ");
            // Photos are counted per receipt before the join, with PHOTO_FG '2' excluded, so the
            // count adds at most one row per receipt and does not multiply the result.
            sbQuery.AppendLine("SELECT RCP_NB ");
            sbQuery.AppendLine(", COUNT(IDID) AS PHOTO_COUNT ");
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO (NOLOCK) ");
            sbQuery.AppendLine("WHERE PHOTO_FG != '2' ");
            sbQuery.AppendLine("GROUP BY RCP_NB ");
            sbQuery.AppendLine(") PHOTO ON A.RCP_NB = PHOTO.RCP_NB ");

            if (pRCP_NB == "")
            {
                // WHERE 1=1 lets each optional filter below start with AND, whichever of them are
                // present.
                sbQuery.AppendLine("WHERE 1=1 ");
                // A receipt-number filter replaces the date range. With text in TX_RCP_NB_CON the
                // From/To dates are ignored; otherwise both dates bound RCP_DT inclusively. The
                // fixed-width yyyyMMdd text compares in date order.
                if (!(string.IsNullOrEmpty(TX_RCP_NB_CON.Text)))
                {
                    // Each term taken from a text box goes through FUNC_STRING.replaceCondition
                    // before being wrapped in '%...%' for a substring match.
                    sbQuery.AppendLine("AND A.RCP_NB LIKE '%" + FUNC_STRING.replaceCondition(TX_RCP_NB_CON.Text) + "%' ");
                }
                else
                {
                    sbQuery.AppendLine(string.Format("AND A.RCP_DT >= '{0:yyyyMMdd}' ", DTP_FROM_DT.EditValue));
                    sbQuery.AppendLine(string.Format("AND A.RCP_DT <= '{0:yyyyMMdd}' ", DTP_TO_DT.EditValue));
                }

                // Phone text matches as a substring of either phone column.
                if (TX_CUST_PHONE_CON.Text.Length > 0)
                {
                    sbQuery.AppendLine("AND ( A.CUST_PHONE1 LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_PHONE_CON.Text) + "%' ");
                    sbQuery.AppendLine("OR A.CUST_PHONE2 LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_PHONE_CON.Text) + "%' )");
                }
                if (TX_CUST_NM_CON.Text.Length > 0)
                {
                    sbQuery.AppendLine("AND A.CUST_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_NM_CON.Text) + "%' ");
                }

                // CK_DEPT's EditValue is read as a comma-separated list. Each part is trimmed,
                // quote-doubled and quoted, so "A, B" becomes IN ('A','B'). An empty EditValue
                // adds no department filter.
                if (!(string.IsNullOrEmpty(string.Format("{0}", CK_DEPT.EditValue))))
                {
                    string[] searchStrings = string.Format("{0}", CK_DEPT.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                    string[] expandedStrings = searchStrings.Select(x => "'" + x.Replace("'", "''") + "'").ToArray();
                    sbQuery.AppendLine("AND A.CHARGE_DEPT_CD IN (" + string.Join(",", expandedStrings) + ")");
                }
                // The charge person is searched by user name through the URC join; ISNULL makes a
                // missing user compare as an empty name.
                if (TX_CHARGE_NM_CON.Text.Length > 0)
                {
                    sbQuery.AppendLine("AND ISNULL(URC.USER_NM,'') LIKE '%" + FUNC_STRING.replaceCondition(TX_CHARGE_NM_CON.Text) + "%' ");
                }
                // The receipt creator is searched by user name through the URI join, not by RESNO.
                if (TX_RCP_RESNO_CON.Text.Length > 0)
                {
                    sbQuery.AppendLine("AND ISNULL(URI.USER_NM,'') LIKE '%" + FUNC_STRING.replaceCondition(TX_RCP_RESNO_CON.Text) + "%' ");
                }
                // Status codes come from CK_STATUS_CD and are split, trimmed and quoted the same
                // way as the department list.
                if (!(string.IsNullOrEmpty(string.Format("{0}", CK_STATUS_CD.EditValue))))
                {
                    string[] searchStrings = string.Format("{0}", CK_STATUS_CD.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                    string[] expandedStrings = searchStrings.Select(x => "'" + x.Replace("'", "''") + "'").ToArray();
                    sbQuery.AppendLine("AND A.STATUS_CD IN (" + string.Join(",", expandedStrings) + ")");
                }
                if (TX_CUST_NM_CON.Text.Length > 0)
                {
                    sbQuery.AppendLine("AND A.CUST_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_NM_CON.Text) + "%' ");
                }

                // TX_SEARCH holds one free-text term, tested as a substring against receipt
                // columns, item details, department and user names, and treatment columns. All the
                // tests are ORed inside one parenthesis, so the term combines with the other
                // filters by AND. The N prefix makes each pattern a Unicode literal.
                if (TX_SEARCH.Text.Length > 0)
                {
                    sbQuery.AppendLine("AND ( A.RCP_NB LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.CUST_NM LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.CUST_PHONE1 LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.CUST_PHONE2 LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.ADDRESS_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.ADDRESS_DETAIL_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.ZIP_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.ITEMGRP_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.ITEM_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR I.ITEM_NM LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR I.ITEM_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR I.UNIT_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.SYMPTOM_L_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.SYMPTOM_M_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.SYMPTOM_S_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.SYMPTOM_SS_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.DETAIL_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.METHOD_L_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.METHOD_M_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.METHOD_S_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.YUMUSANG_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.MUSANG_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.STATUS_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.OPER_YUMUSANG LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.SERIAL_NO LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.PUR_DT_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.PUR_LOC_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.TYPE_L_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.TYPE_M_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.TYPE_S_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");

                    sbQuery.AppendLine("OR A.CHARGE_DEPT_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(DRC.DEPT_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.CHARGE_RESNO LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(URC.USER_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.CHAGE_RESNO_CONTACT_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(A.CHARGE_RESNO_DC,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");

                    sbQuery.AppendLine("OR ISNULL(URI.USER_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(URU.USER_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR A.REMARK_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.TREAT_NB,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.TREAT_DT,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.SYMPTOM_M_CD,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.SYMPTOM_S_CD,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.TREAT_FG1,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.TREAT_S_CD,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.TREAT_FG2,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.TREAT_S_CD2,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.TREAT_FG3,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.TREAT_S_CD3,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.REASON_CD,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.TREAT_STATUS,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.TREAT_DC,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.REMARK_DC,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.SERIAL_NO,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.MNG_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.TREAT_STATUS_FG,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.UPGRADE_BEFORE_DC,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.UPGRADE_AFTER_DC,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");

                    sbQuery.AppendLine("OR ISNULL(UTI.USER_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(UTU.USER_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.CHK_DISPLAY,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.CHK_INSIDE,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine("OR ISNULL(B.CHK_CHARGE,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                    sbQuery.AppendLine(")");
                }
            }
            else
            {
                // A given receipt number is matched exactly with its quotes doubled, and a null
                // becomes an empty string. All form filters are ignored in this mode.
                sbQuery.AppendLine("WHERE A.RCP_NB = '" + (pRCP_NB ?? "").Replace("'", "''") + "' ");
            }
            // Sorts by newest receipt date first, then newest insert time, then receipt number
            // descending as the last tie-breaker.
            sbQuery.AppendLine("ORDER BY A.RCP_DT DESC , A.INSRT_DT DESC , A.RCP_NB DESC ");


            
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL objRTN = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            // The query runs through the service. RTN_CODE above zero means success, and
            // RTN_DATATABLE becomes the new dtWorkSet.
            objRTN = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            if (objRTN.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                // dtWorkSet is replaced by a new table object rather than filled. Anything still
                // holding the old table, or a row from it, does not see the reloaded data.
                dtWorkSet = objRTN.RTN_DATATABLE;
            }
            else
            {
                // On failure, the cleared table stays in place, so the grid shows no rows and the
                // count reads zero.
                dtWorkSet.Clear();
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", objRTN.RTN_CODE, objRTN.RTN_MESSAGE, objRTN.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The grid is rebound every time because dtWorkSet may now be a different object.
            GRID_LIST.DataSource = dtWorkSet;

            // The count uses N0 grouping, so 1234 rows shows as 1,234 followed by the literal
            // suffix.
            TX_COUNT.Text = string.Format("{0:N0} 건", dtWorkSet.Rows.Count);


            
            sbQuery.Clear();
            sbQuery = null;
        }
    }
}
