/*
 * Runs the search for the screen and splits the result into a header grid and a detail list.
 * DATA_REFLASH builds one SQL SELECT from the filter controls and runs it through
 * proxyService.DBQuerySelect. It keeps the full result in dtWorkSetList and one row per
 * RCP_NB_MASTER in dtWorkSetHeader, then binds the header rows to GRID_HEADER.
 * FILTER_LIST_BY_MASTER then narrows GRID_LIST to the focused master through the DefaultView
 * RowFilter of dtWorkSetList, which the two grids share. RESOLVE_MASTER_RCP_NB reads the focused
 * row's master number from selectView, and calls CREATE_TEMP_MASTER when there is none.
 */
#pragma warning disable CS0108
#pragma warning disable CS0618
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using bririTro.iMCSINFToolkitWEBAPI_SOAP;

using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet.Menu;
using DevExpress.XtraLayout;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraEditors;
using DevExpress.Data.Browsing;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_MULTIPLE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 저장리스트 조회
        /// </summary>
        private void DATA_REFLASH()
        {
            // The edit row is cleared before reloading because the rows it could refer to are
            // about to be replaced by a new table.
            _editRow = null;

            StringBuilder queryBuilder = new StringBuilder();

            // CHK, COPY_NEW and MODE are constant columns that exist only for the grid: every row
            // starts unchecked, with the same fixed label and an empty mode string.
            queryBuilder.AppendLine("SELECT 0 AS CHK ");
            queryBuilder.AppendLine(",'추가' AS COPY_NEW ");
            queryBuilder.AppendLine(",'' AS MODE ");
            queryBuilder.AppendLine(",A.IDID ");
            queryBuilder.AppendLine(",A.RCP_NB ");
            queryBuilder.AppendLine(",A.RCP_NB_MASTER ");
            queryBuilder.AppendLine(",A.RCP_DT ");
            // Style 112 parses the eight-digit yyyymmdd text in RCP_DT, so RCP_DTD gives the grid
            // a real DATETIME next to the raw string.
            queryBuilder.AppendLine(",CONVERT(DATETIME,A.RCP_DT,112) AS RCP_DTD ");
            queryBuilder.AppendLine(",A.RCP_HHMM ");
            queryBuilder.AppendLine(",A.CUST_NM ");
            queryBuilder.AppendLine(",A.CUST_PHONE1 ");
            queryBuilder.AppendLine(",A.CUST_PHONE2 ");
            queryBuilder.AppendLine(",A.LONG_YN ");
            queryBuilder.AppendLine(",A.ZIP_CD ");
            queryBuilder.AppendLine(",A.ADDRESS_DC ");
            queryBuilder.AppendLine(",A.ADDRESS_DETAIL_DC ");
            queryBuilder.AppendLine(",A.ITEMGRP_CD ");
            queryBuilder.AppendLine(",A.ITEM_CD ");
            queryBuilder.AppendLine(",I.ITEM_NM ");
            queryBuilder.AppendLine(",I.ITEM_DC ");
            queryBuilder.AppendLine(",I.UNIT_DC ");
            queryBuilder.AppendLine(",A.PUR_DT_DC ");
            queryBuilder.AppendLine(",A.PUR_LOC_DC ");
            queryBuilder.AppendLine(",A.SERIAL_NO ");
            queryBuilder.AppendLine(",A.SYMPTOM_L_CD ");
            queryBuilder.AppendLine(",A.SYMPTOM_M_CD ");
            queryBuilder.AppendLine(",A.SYMPTOM_S_CD ");
            queryBuilder.AppendLine(",A.SYMPTOM_SS_CD ");
            queryBuilder.AppendLine(",A.DETAIL_DC ");
            queryBuilder.AppendLine(",A.INSRT_RESNO ");
            queryBuilder.AppendLine(",ISNULL(URI.USER_NM,'') AS INSRT_USER_NM ");
            queryBuilder.AppendLine(",A.INSRT_DT ");
            queryBuilder.AppendLine(",A.METHOD_L_CD ");
            queryBuilder.AppendLine(",A.METHOD_M_CD ");
            queryBuilder.AppendLine(",A.METHOD_S_CD ");
            queryBuilder.AppendLine(",A.YUMUSANG_CD ");
            queryBuilder.AppendLine(",A.MUSANG_DC ");
            queryBuilder.AppendLine(",A.STATUS_CD ");
            queryBuilder.AppendLine(",A.TYPE_L_CD ");
            queryBuilder.AppendLine(",A.TYPE_M_CD ");
            queryBuilder.AppendLine(",A.TYPE_S_CD ");
            queryBuilder.AppendLine(",A.CHARGE_DEPT_CD ");
            queryBuilder.AppendLine(",ISNULL(DRC.DEPT_NM,'') AS CHARGE_DEPT_NM ");
            queryBuilder.AppendLine(",A.CHARGE_RESNO ");
            queryBuilder.AppendLine(",ISNULL(URC.USER_NM,'') AS CHARGE_RESNO_NM ");
            queryBuilder.AppendLine(",A.CHAGE_RESNO_CONTACT_DC ");
            queryBuilder.AppendLine(",ISNULL(A.CHARGE_RESNO_DC,'') AS CHARGE_RESNO_DC ");
            queryBuilder.AppendLine(",A.UPDT_RESNO ");
            queryBuilder.AppendLine(",ISNULL(URU.USER_NM,'') AS UPDT_USER_NM ");
            queryBuilder.AppendLine(",A.UPDT_DT ");
            queryBuilder.AppendLine(",A.REMARK_DC ");
            queryBuilder.AppendLine(",ISNULL(A.REMINDER_CNT,0) AS REMINDER_CNT ");
            queryBuilder.AppendLine(",A.OPER_YUMUSANG ");
            queryBuilder.AppendLine(",ISNULL(A.RCP_NB_ORG,'') AS RCP_NB_ORG ");
            queryBuilder.AppendLine(",ISNULL(A.IDID_ORG,0) AS IDID_ORG ");
            queryBuilder.AppendLine(",A.URGENT_YN ");
            queryBuilder.AppendLine(",A.URGENT_DT ");
            queryBuilder.AppendLine(",A.URGENT_CANCEL_DT ");
            queryBuilder.AppendLine(",A.URGENT_CANCEL_RESNO ");
            // The T_ columns come from the left-joined treatment table B. ISNULL turns a missing
            // treatment row into 0 or an empty string, so T_IDID = 0 marks a receipt with no
            // treatment. The CAST date columns stay NULL in that case.
            queryBuilder.AppendLine(",ISNULL(B.IDID,0) AS T_IDID ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_NB,'') AS T_TREAT_NB ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_DT,'') AS T_TREAT_DT ");
            queryBuilder.AppendLine(",CAST(B.TREAT_DT AS DATETIME) AS T_TREAT_DTD ");
            queryBuilder.AppendLine(",ISNULL(B.SYMPTOM_M_CD,'') AS T_SYMPTOM_M_CD ");
            queryBuilder.AppendLine(",ISNULL(B.SYMPTOM_S_CD,'') AS T_SYMPTOM_S_CD ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_FG1,'') AS T_TREAT_FG1 ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_S_CD,'') AS T_TREAT_S_CD ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_FG2,'') AS T_TREAT_FG2 ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_S_CD2,'') AS T_TREAT_S_CD2 ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_FG3,'') AS T_TREAT_FG3 ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_S_CD3,'') AS T_TREAT_S_CD3 ");
            queryBuilder.AppendLine(",ISNULL(B.REASON_CD,'') AS T_REASON_CD ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_STATUS,'') AS T_TREAT_STATUS ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_DC,'') AS T_TREAT_DC ");
            queryBuilder.AppendLine(",ISNULL(B.REMARK_DC,'') AS T_REMARK_DC ");
            queryBuilder.AppendLine(",ISNULL(B.SERIAL_NO,'') AS T_SERIAL_NO ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_AM1,0) AS T_TREAT_AM1 ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_AM2,0) AS T_TREAT_AM2 ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_AM3,0) AS T_TREAT_AM3 ");
            queryBuilder.AppendLine(",ISNULL(B.YUSANG_SPECIAL,'') AS T_YUSANG_SPECIAL ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_AM_MAX,0) AS T_TREAT_AM_MAX ");
            queryBuilder.AppendLine(",ISNULL(B.CHUNG_AM1,0) AS T_CHUNG_AM1 ");
            queryBuilder.AppendLine(",ISNULL(B.CHUNG_AM3,0) AS T_CHUNG_AM3 ");
            queryBuilder.AppendLine(",ISNULL(B.CHUNG_AM3_VAT,0) AS T_CHUNG_AM3_VAT ");
            queryBuilder.AppendLine(",ISNULL(B.CHUNG_AM3_HAP,0) AS T_CHUNG_AM3_HAP ");
            queryBuilder.AppendLine(",ISNULL(B.CHUNG_AM3_DISCOUNT,0) AS T_CHUNG_AM3_DISCOUNT ");
            queryBuilder.AppendLine(",ISNULL(B.LONG_DIST_YN,0) AS T_LONG_DIST_YN ");
            queryBuilder.AppendLine(",ISNULL(B.LONG_DIST_CONFIRM_YN,0) AS T_LONG_DIST_CONFIRM_YN ");
            queryBuilder.AppendLine(",ISNULL(B.MNG_NM,'') AS T_MNG_NM ");
            queryBuilder.AppendLine(",ISNULL(B.INSRT_RESNO,'') AS T_INSRT_RESNO ");
            queryBuilder.AppendLine(",ISNULL(UTI.USER_NM,'') AS T_INSRT_USER_NM ");
            queryBuilder.AppendLine(",CAST(B.INSRT_DT AS DATETIME) AS T_INSRT_DTD ");
            queryBuilder.AppendLine(",ISNULL(B.UPDT_RESNO,'') AS T_UPDT_RESNO ");
            queryBuilder.AppendLine(",ISNULL(UTU.USER_NM,'') AS T_UPDT_USER_NM ");
            queryBuilder.AppendLine(",CAST(B.UPDT_DT AS DATETIME) AS T_UPDT_DTD ");
            queryBuilder.AppendLine(",ISNULL(B.CLOSE_YN,0) AS T_CLOSE_YN ");
            queryBuilder.AppendLine(",ISNULL(B.CX2_CLOSE_YN,0) AS T_CX2_CLOSE_YN ");
            queryBuilder.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
            queryBuilder.AppendLine(",ISNULL(B.UPGRADE_BEFORE_DC,0) AS T_UPGRADE_BEFORE_DC ");
            queryBuilder.AppendLine(",ISNULL(B.UPGRADE_AFTER_DC,0) AS T_UPGRADE_AFTER_DC ");
            queryBuilder.AppendLine(",ISNULL(B.TREAT_STATUS_FG,'') AS T_TREAT_STATUS_FG ");
            // PHOTO_COUNT comes from the grouped PHOTO subquery. A receipt with no counted photo
            // gets 0 instead of NULL.
            queryBuilder.AppendLine(",ISNULL(PHOTO.PHOTO_COUNT,0) AS PHOTO_COUNT ");
            queryBuilder.AppendLine(",ISNULL(B.CHK_DISPLAY,'') AS T_CHK_DISPLAY ");
            queryBuilder.AppendLine(",ISNULL(B.CHK_INSIDE,'') AS T_CHK_INSIDE ");
            queryBuilder.AppendLine(",ISNULL(B.CHK_CHARGE,'') AS T_CHK_CHARGE ");
            queryBuilder.AppendLine(",ISNULL(B.HQHELP_YN,0) AS T_HQHELP_YN ");
            // Every table is prefixed with userInfo.INFDB_NAME, so the query runs against the
            // database named for the current user. The NOLOCK hints read without taking shared
            // locks.
            queryBuilder.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP A (NOLOCK) ");
            // Because this is a left join on RCP_NB, a receipt with several treatment rows appears
            // once per treatment row, and a receipt with none still appears once.
            queryBuilder.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT B (NOLOCK) ON A.RCP_NB = B.RCP_NB ");
            queryBuilder.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            queryBuilder.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT DRC (NOLOCK) ON A.CHARGE_DEPT_CD = DRC.DEPT_CD ");
            // The user table is joined five times under different aliases to get separate names
            // for the receipt's inserter, updater and person in charge, and for the treatment's
            // inserter and updater.
            queryBuilder.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URI (NOLOCK) ON A.INSRT_RESNO = URI.RESNO ");
            queryBuilder.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URU (NOLOCK) ON A.UPDT_RESNO  = URU.RESNO ");
            queryBuilder.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URC (NOLOCK) ON A.CHARGE_RESNO = URC.RESNO ");
            queryBuilder.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UTI (NOLOCK) ON B.INSRT_RESNO = UTI.RESNO ");
            queryBuilder.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UTU (NOLOCK) ON B.UPDT_RESNO  = UTU.RESNO ");
            queryBuilder.AppendLine("LEFT OUTER JOIN ( ");
            // Counts photo rows per receipt, leaving out rows whose PHOTO_FG is '2'. Grouping by
            // RCP_NB keeps the join from multiplying receipt rows.
            queryBuilder.AppendLine("    SELECT RCP_NB, COUNT(IDID) AS PHOTO_COUNT ");
            queryBuilder.AppendLine("    FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO (NOLOCK) ");
            queryBuilder.AppendLine("    WHERE PHOTO_FG != '2' ");
            queryBuilder.AppendLine("    GROUP BY RCP_NB ");
            queryBuilder.AppendLine(") PHOTO ON A.RCP_NB = PHOTO.RCP_NB ");
            // Only receipts that carry a master number are returned, and every later filter is
            // appended with AND.
            queryBuilder.AppendLine("WHERE RCP_NB_MASTER IS NOT NULL ");

            // A receipt number condition replaces the date range entirely. When TX_RCP_NB_CON has
            // text, receipts are matched by substring on any date.
            if (!string.IsNullOrEmpty(TX_RCP_NB_CON.Text))
            {
                queryBuilder.AppendLine("AND A.RCP_NB LIKE '%" + FUNC_STRING.replaceCondition(TX_RCP_NB_CON.Text) + "%' ");
            }
            else
            {
                // The date editors are formatted as yyyyMMdd and compared as strings, which orders
                // correctly because both sides are fixed-width digits. A null EditValue formats to
                // an empty literal.
                queryBuilder.AppendLine(string.Format("AND A.RCP_DT >= '{0:yyyyMMdd}' ", DTP_FROM_DT.EditValue));
                queryBuilder.AppendLine(string.Format("AND A.RCP_DT <= '{0:yyyyMMdd}' ", DTP_TO_DT.EditValue));
            }
            if (TX_CUST_PHONE_CON.Text.Length > 0)
            {
                // One phone search term is matched against both phone columns. The OR is wrapped
                // in parentheses so that it combines with the other conditions as a single AND
                // term.
                queryBuilder.AppendLine("AND ( A.CUST_PHONE1 LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_PHONE_CON.Text) + "%' ");
                queryBuilder.AppendLine("OR A.CUST_PHONE2 LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_PHONE_CON.Text) + "%' )");
            }
            if (TX_CUST_NM_CON.Text.Length > 0)
            {
                queryBuilder.AppendLine("AND A.CUST_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_NM_CON.Text) + "%' ");
            }

            // string.Format turns a null EditValue into an empty string, so an unset checked
            // editor adds no condition.
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_DEPT.EditValue)))
            {
                // The checked editor's value is split on commas and trimmed, then each item is
                // quoted with single quotes doubled. For example, "D01, D02" becomes IN
                // ('D01','D02').
                string[] values = string.Format("{0}", CK_DEPT.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                queryBuilder.AppendLine("AND A.CHARGE_DEPT_CD IN (" + string.Join(",", values.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_CHARGE_NM.EditValue)))
            {
                string[] values = string.Format("{0}", CK_CHARGE_NM.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                queryBuilder.AppendLine("AND A.CHARGE_RESNO IN (" + string.Join(",", values.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            if (TX_RCP_RESNO_CON.Text.Length > 0)
            {
                // This matches the inserting user's name, not the RESNO, because the condition
                // uses the joined URI.USER_NM.
                queryBuilder.AppendLine("AND ISNULL(URI.USER_NM,'') LIKE '%" + FUNC_STRING.replaceCondition(TX_RCP_RESNO_CON.Text) + "%' ");
            }
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_STATUS_CD.EditValue)))
            {
                string[] values = string.Format("{0}", CK_STATUS_CD.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                queryBuilder.AppendLine("AND A.STATUS_CD IN (" + string.Join(",", values.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_TYPE_S_CD.EditValue)))
            {
                string[] values = string.Format("{0}", CK_TYPE_S_CD.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                queryBuilder.AppendLine("AND A.TYPE_S_CD IN (" + string.Join(",", values.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }

            // The free-text box ORs a substring match over receipt, item, code, people and
            // treatment columns. The N prefix makes each pattern a Unicode literal, and the
            // closing parenthesis keeps the whole OR group as one AND condition.
            if (TX_SEARCH.Text.Length > 0)
            {
                queryBuilder.AppendLine("AND ( A.RCP_NB LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.CUST_NM LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.CUST_PHONE1 LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.CUST_PHONE2 LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.ADDRESS_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.ADDRESS_DETAIL_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.ZIP_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.ITEMGRP_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.ITEM_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR I.ITEM_NM LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR I.ITEM_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR I.UNIT_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.SYMPTOM_L_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.SYMPTOM_M_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.SYMPTOM_S_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.SYMPTOM_SS_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.DETAIL_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.METHOD_L_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.METHOD_M_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.METHOD_S_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.YUMUSANG_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.MUSANG_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.STATUS_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.OPER_YUMUSANG LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.SERIAL_NO LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.PUR_DT_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.PUR_LOC_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.TYPE_L_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.TYPE_M_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.TYPE_S_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.CHARGE_DEPT_CD LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR ISNULL(DRC.DEPT_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.CHARGE_RESNO LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR ISNULL(URC.USER_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.CHAGE_RESNO_CONTACT_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR ISNULL(A.CHARGE_RESNO_DC,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR ISNULL(URI.USER_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR ISNULL(URU.USER_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.REMARK_DC LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR ISNULL(B.TREAT_NB,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR ISNULL(B.TREAT_DC,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR ISNULL(B.REMARK_DC,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR ISNULL(B.SERIAL_NO,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR ISNULL(B.MNG_NM,'') LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine("OR A.RCP_HHMM LIKE N'%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                queryBuilder.AppendLine(")");
            }

            // Masters come out newest first, and rows inside a master in descending RCP_NB. The
            // header grouping below depends on this order.
            queryBuilder.AppendLine("ORDER BY A.RCP_NB_MASTER DESC, A.RCP_NB DESC ");

            // Only a positive RTN_CODE is treated as success. Any other code shows the code,
            // message and detail in a warning box and leaves the grids unchanged.
            RTNSQL Result = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), queryBuilder.ToString());
            if (Result.RTN_CODE > 0)
            {
                // The focused master is read before the data sources are replaced, so focus can be
                // restored to the same master after the reload. A negative handle means no row is
                // focused.
                var prevMaster = selectView.FocusedRowHandle >= 0 ?
                    ConvertX.ToString(selectView.GetRowCellValue(selectView.FocusedRowHandle, "RCP_NB_MASTER")) : "";

                // dtWorkSetList keeps every returned row, including one row per receipt-treatment
                // pair. FILTER_LIST_BY_MASTER later filters this table.
                dtWorkSetList = Result.RTN_DATATABLE;

                // Rows are grouped by master, and a null or empty master is dropped. GroupBy keeps
                // the order in which each master first appears, so headers stay newest first.
                // Because rows inside a master are sorted by descending RCP_NB, Last picks the
                // lowest RCP_NB. For example, R3, R2, R1 under M1 gives R1 as M1's header row.
                var masterRows = dtWorkSetList.AsEnumerable()
                    .GroupBy(r => r.Field<string>("RCP_NB_MASTER") ?? "")
                    .Where(g => !string.IsNullOrEmpty(g.Key))
                    .Select(g => g.Last())
                    .ToList();

                // CopyToDataTable throws on an empty sequence, so an empty result uses Clone
                // instead. This gives an empty table with the same columns.
                dtWorkSetHeader = masterRows.Count > 0
                    ? masterRows.CopyToDataTable()
                    : dtWorkSetList.Clone();

                GRID_HEADER.DataSource = dtWorkSetHeader;

                // When there are header rows, focus is restored and the detail list is filtered.
                // Otherwise the detail grid gets an empty clone.
                if (dtWorkSetHeader.Rows.Count > 0)
                {
                    // The default is the first row, used when there was no previous master or it
                    // is no longer in the result.
                    int focusHandle = 0;
                    if (!string.IsNullOrEmpty(prevMaster))
                    {
                        // This is a linear scan by row handle for the first row whose
                        // RCP_NB_MASTER equals the previously focused master.
                        for (int i = 0; i < selectView.RowCount; i++)
                        {
                            if (ConvertX.ToString(selectView.GetRowCellValue(i, "RCP_NB_MASTER")) == prevMaster)
                            {
                                focusHandle = i;
                                break;
                            }
                        }
                    }
                    // Setting the focus and then filtering explicitly ties the detail list to the
                    // row that is actually focused after rebinding.
                    selectView.FocusedRowHandle = focusHandle;
                    FILTER_LIST_BY_MASTER(ConvertX.ToString(selectView.GetRowCellValue(focusHandle, "RCP_NB_MASTER")));
                }
                else
                {
                    // An empty clone keeps the list grid's columns bound while showing no rows.
                    GRID_LIST.DataSource = dtWorkSetList.Clone();
                }

                // Every successful load ends with SET_EDIT_MODE(false), whichever branch was taken
                // above.
                SET_EDIT_MODE(false);
            }
            else
            {
                // On failure the previous data sources and _editRow = null stay as they are.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", Result.RTN_CODE, Result.RTN_MESSAGE, Result.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 마스터 접수번호로 상세 필터
        /// </summary>
        private void FILTER_LIST_BY_MASTER(string rcpNbMaster)
        {
            // dtWorkSetList is null until the first successful DATA_REFLASH, and the list grid is
            // unbound in that case.
            if (dtWorkSetList == null)
            {
                GRID_LIST.DataSource = null;
                return;
            }

            // When the top dock panel is auto-hidden and not the active panel, the method returns
            // early. The list keeps whatever filter and data source it already had.
            if (DOCK_GRID_TOP.Visibility == DockVisibility.AutoHide)
            {
                if (DOCK.ActivePanel != DOCK_GRID_TOP)
                    return;
            }

            if (string.IsNullOrEmpty(rcpNbMaster))
            {
                // "1 = 0" matches no row. An empty master shows an empty list while GRID_LIST
                // stays bound to the same DefaultView.
                dtWorkSetList.DefaultView.RowFilter = "1 = 0";
                GRID_LIST.DataSource = dtWorkSetList.DefaultView;
            }
            else
            {
                // Single quotes in the master number are doubled so the RowFilter expression stays
                // a valid string literal. Since DefaultView belongs to dtWorkSetList, this filter
                // replaces any earlier one.
                dtWorkSetList.DefaultView.RowFilter = "RCP_NB_MASTER = '" + rcpNbMaster.Replace("'", "''") + "'";
                GRID_LIST.DataSource = dtWorkSetList.DefaultView;
            }
        }

        /// <summary>
        /// 편집 대상 마스터 번호 결정
        /// - 헤더 선택 시: 해당 마스터
        /// - 선택 없음 또는 마스터 없음: 임시 마스터 생성
        /// </summary>
        private string RESOLVE_MASTER_RCP_NB()
        {
            // With no focused row there is no master to reuse, so CREATE_TEMP_MASTER supplies the
            // result.
            if (selectView.FocusedRowHandle < 0)
                return CREATE_TEMP_MASTER();

            // The master number is read from the focused row of selectView, the same view that
            // DATA_REFLASH focuses after loading.
            string m = ConvertX.ToString(selectView.GetRowCellValue(selectView.FocusedRowHandle, "RCP_NB_MASTER"));

            // A focused row whose master is null or empty also falls back to CREATE_TEMP_MASTER.
            // Only a non-empty value is returned as it stands.
            if (string.IsNullOrEmpty(m))
            {
                return CREATE_TEMP_MASTER();
            }
            return m;
        }
    }
}
