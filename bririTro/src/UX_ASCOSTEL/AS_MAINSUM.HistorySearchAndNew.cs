/*
 * Searches past service receipts by free text and prepares the form for a new receipt.
 * DATA_REFLASH_FORM_HISTORY makes sure the list popup is open, builds one SQL query that joins
 * each receipt with its treatment, item, department, user names and photo count, and sends it
 * through proxyService. On success the returned table replaces the shared dtWorkSet field and is
 * bound to GRID_LIST. DATA_ADD_NEW then calls NewRow on that same dtWorkSet, so it needs dtWorkSet
 * to already carry the query's columns; it fills the row with defaults and copies them into the
 * edit controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Paint;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.UX_ZALTADOR;
using DevExpress.XtraEditors.Repository;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System.Net.Mail;
using bririTro;
using RestSharp;
using DevExpress.XtraGrid.Views.Layout;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl
    {
        #region Function
        /// <summary>
        /// Replaces the grid's contents with every receipt whose phones, name or address contain
        /// the search text; the popup holding the list is opened first so the results land in a
        /// visible list.
        /// </summary>
        private void DATA_REFLASH_FORM_HISTORY(string searchParam)
        {
            // The check stops a repeated search from calling ToggleListPopup while the popup is
            // already showing.
            if (!FP_LIST.IsPopupOpen)
            {
                ToggleListPopup();
            }

            // Rows are emptied before the query; on success the DataTable object itself is
            // replaced, on failure this emptied table is rebound.
            dtWorkSet.Clear();
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();

            // CHK, COPY_NEW and MODE are constant columns that exist only for the grid: every row
            // starts unchecked (0), with '다중' in COPY_NEW and an empty MODE, which DATA_ADD_NEW
            // sets to "Add" on a new row.
            strSql.AppendLine("SELECT 0 AS CHK ");
            strSql.AppendLine(",'다중' AS COPY_NEW ");
            strSql.AppendLine(",'' AS MODE ");
            strSql.AppendLine(",A.IDID ");
            strSql.AppendLine(",A.RCP_NB ");
            strSql.AppendLine(",A.RCP_DT ");
            // RCP_DT is kept as text in yyyyMMdd form (DATA_ADD_NEW writes it that way); style 112
            // turns that eight-digit string into a DATETIME at midnight of that day, giving the
            // grid a real date column in RCP_DTD.
            strSql.AppendLine(",CONVERT(DATETIME,A.RCP_DT,112) AS RCP_DTD ");
            strSql.AppendLine(",A.RCP_HHMM ");
            strSql.AppendLine(",A.CUST_NM ");
            strSql.AppendLine(",A.CUST_PHONE1 ");
            strSql.AppendLine(",A.CUST_PHONE2 ");
            strSql.AppendLine(",A.LONG_YN ");
            strSql.AppendLine(",A.ZIP_CD ");
            strSql.AppendLine(",A.ADDRESS_DC ");
            strSql.AppendLine(",A.ADDRESS_DETAIL_DC ");
            strSql.AppendLine(",A.ITEMGRP_CD ");
            strSql.AppendLine(",A.ITEM_CD ");
            strSql.AppendLine(",I.ITEM_NM ");
            strSql.AppendLine(",I.ITEM_DC ");
            strSql.AppendLine(",I.UNIT_DC ");
            strSql.AppendLine(",A.PUR_DT_DC ");
            strSql.AppendLine(",A.PUR_LOC_DC ");
            strSql.AppendLine(",A.SERIAL_NO ");
            strSql.AppendLine(",A.SYMPTOM_L_CD ");
            strSql.AppendLine(",A.SYMPTOM_M_CD ");
            strSql.AppendLine(",A.SYMPTOM_S_CD ");
            strSql.AppendLine(",A.SYMPTOM_SS_CD ");
            strSql.AppendLine(",A.DETAIL_DC ");
            strSql.AppendLine(",A.INSRT_RESNO ");
            // User and department names come through LEFT JOINs wrapped in ISNULL, so a code with
            // no match yields an empty name instead of DBNull and the receipt row is still
            // returned.
            strSql.AppendLine(",ISNULL(URI.USER_NM,'') AS INSRT_USER_NM ");
            strSql.AppendLine(",A.INSRT_DT ");
            strSql.AppendLine(",A.METHOD_L_CD ");
            strSql.AppendLine(",A.METHOD_M_CD ");
            strSql.AppendLine(",A.METHOD_S_CD ");
            strSql.AppendLine(",A.YUMUSANG_CD ");
            strSql.AppendLine(",A.MUSANG_DC ");
            strSql.AppendLine(",A.STATUS_CD ");
            strSql.AppendLine(",A.TYPE_L_CD ");
            strSql.AppendLine(",A.TYPE_M_CD ");
            strSql.AppendLine(",A.TYPE_S_CD ");
            strSql.AppendLine(",A.CHARGE_DEPT_CD ");
            strSql.AppendLine(",ISNULL(DRC.DEPT_NM,'') AS  CHARGE_DEPT_NM ");
            strSql.AppendLine(",A.CHARGE_RESNO ");
            strSql.AppendLine(",ISNULL(URC.USER_NM,'') AS CHARGE_RESNO_NM ");
            strSql.AppendLine(",A.CHAGE_RESNO_CONTACT_DC ");
            strSql.AppendLine(",ISNULL(A.CHARGE_RESNO_DC,'') AS CHARGE_RESNO_DC ");
            strSql.AppendLine(",A.UPDT_RESNO ");
            strSql.AppendLine(",ISNULL(URU.USER_NM,'') AS UPDT_USER_NM ");
            strSql.AppendLine(",A.UPDT_DT ");
            strSql.AppendLine(",A.REMARK_DC ");
            strSql.AppendLine(",A.REMINDER_CNT ");
            strSql.AppendLine(",A.OPER_YUMUSANG ");
            // When a receipt has no original receipt, these come back as '' and 0 rather than
            // DBNull.
            strSql.AppendLine(",ISNULL(A.RCP_NB_ORG,'') AS RCP_NB_ORG");
            strSql.AppendLine(",ISNULL(A.IDID_ORG,0) AS IDID_ORG");
            strSql.AppendLine(",A.URGENT_YN ");
            // Every treatment column from B carries a T_ prefix and an ISNULL default ('' for
            // text, 0 for numbers and flags), so a receipt with no treatment still yields one row,
            // with T_IDID 0 and empty treatment fields.
            strSql.AppendLine(",ISNULL(B.IDID,0)  AS T_IDID ");
            strSql.AppendLine(",ISNULL(B.TREAT_NB,'')  AS T_TREAT_NB ");
            strSql.AppendLine(",ISNULL(B.TREAT_DT,'')  AS T_TREAT_DT ");
            // The date casts have no ISNULL, so these DATETIME columns stay DBNull when there is
            // no treatment row.
            strSql.AppendLine(",CAST(B.TREAT_DT AS DATETIME) AS  T_TREAT_DTD ");
            strSql.AppendLine(",ISNULL(B.SYMPTOM_M_CD,'')  AS T_SYMPTOM_M_CD ");
            strSql.AppendLine(",ISNULL(B.SYMPTOM_S_CD,'')  AS T_SYMPTOM_S_CD ");
            strSql.AppendLine(",ISNULL(B.TREAT_FG1,'')    AS T_TREAT_FG1 ");
            strSql.AppendLine(",ISNULL(B.TREAT_S_CD,'')     AS T_TREAT_S_CD  ");
            strSql.AppendLine(",ISNULL(B.TREAT_FG2,'')    AS T_TREAT_FG2 ");
            strSql.AppendLine(",ISNULL(B.TREAT_S_CD2,'')    AS T_TREAT_S_CD2 ");
            strSql.AppendLine(",ISNULL(B.TREAT_FG3,'')    AS T_TREAT_FG3 ");
            strSql.AppendLine(",ISNULL(B.TREAT_S_CD3,'')    AS T_TREAT_S_CD3 ");
            strSql.AppendLine(",ISNULL(B.REASON_CD,'')    AS T_REASON_CD ");
            strSql.AppendLine(",ISNULL(B.TREAT_STATUS,'')    AS T_TREAT_STATUS ");
            strSql.AppendLine(",ISNULL(B.TREAT_DC,'') AS T_TREAT_DC ");
            strSql.AppendLine(",ISNULL(B.REMARK_DC,'') AS T_REMARK_DC ");
            strSql.AppendLine(",ISNULL(B.SERIAL_NO,'') AS T_SERIAL_NO ");
            strSql.AppendLine(",ISNULL(B.TREAT_AM1,0) AS T_TREAT_AM1 ");
            strSql.AppendLine(",ISNULL(B.TREAT_AM2,0) AS T_TREAT_AM2 ");
            strSql.AppendLine(",ISNULL(B.TREAT_AM3,0) AS T_TREAT_AM3 ");
            strSql.AppendLine(",ISNULL(B.LONG_DIST_YN,0) AS T_LONG_DIST_YN ");
            strSql.AppendLine(",ISNULL(B.LONG_DIST_CONFIRM_YN,0) AS T_LONG_DIST_CONFIRM_YN ");
            strSql.AppendLine(",ISNULL(B.MNG_NM,'') AS T_MNG_NM ");
            strSql.AppendLine(",ISNULL(B.INSRT_RESNO,'') AS T_INSRT_RESNO ");
            strSql.AppendLine(",ISNULL(UTI.USER_NM,'') AS T_INSRT_USER_NM ");
            strSql.AppendLine(",CAST(B.INSRT_DT AS DATETIME) AS T_INSRT_DTD ");
            strSql.AppendLine(",ISNULL(B.UPDT_RESNO,'') AS T_UPDT_RESNO ");
            strSql.AppendLine(",ISNULL(UTU.USER_NM,'') AS T_UPDT_USER_NM ");
            strSql.AppendLine(",CAST(B.UPDT_DT AS DATETIME) AS T_UPDT_DTD ");
            strSql.AppendLine(",ISNULL(B.CLOSE_YN,0) AS T_CLOSE_YN ");
            strSql.AppendLine(",ISNULL(B.CX2_CLOSE_YN,0) AS T_CX2_CLOSE_YN ");
            strSql.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
            strSql.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
            strSql.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
            strSql.AppendLine(",ISNULL(B.UPGRADE_BEFORE_DC,0) AS T_UPGRADE_BEFORE_DC ");
            strSql.AppendLine(",ISNULL(B.UPGRADE_AFTER_DC,0) AS T_UPGRADE_AFTER_DC ");
            strSql.AppendLine(",ISNULL(B.TREAT_STATUS_FG,'') AS T_TREAT_STATUS_FG ");
            strSql.AppendLine(",ISNULL(B.HQHELP_YN,0) AS T_HQHELP_YN ");
            strSql.AppendLine(",ISNULL(B.CHUNG_AM1,0) AS T_CHUNG_AM1 ");
            strSql.AppendLine(",ISNULL(B.TREAT_AM_MAX,0) AS T_TREAT_AM_MAX ");
            strSql.AppendLine(",ISNULL(B.RPT_YN,0) AS T_RPT_YN ");
            strSql.AppendLine(",ISNULL(B.RPT_ID,'') AS T_RPT_ID ");
            // Receipts with no counted photos get no row from the PHOTO subquery, and ISNULL turns
            // that into 0.
            strSql.AppendLine(",ISNULL(PHOTO.PHOTO_COUNT,0) AS PHOTO_COUNT ");
            // The database name comes from userInfo.INFDB_NAME and is spliced into every table
            // reference, so the query reads from whichever database that field names; NOLOCK reads
            // without waiting on locks.
            strSql.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP A (NOLOCK) ");
            // Joined on RCP_NB, so a receipt that has several treatment rows appears once per
            // treatment in the result.
            strSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT B (NOLOCK) ON A.RCP_NB = B.RCP_NB ");
            strSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            strSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT DRC (NOLOCK) ON A.CHARGE_DEPT_CD  = DRC.DEPT_CD ");
            strSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URI (NOLOCK) ON A.INSRT_RESNO = URI.RESNO ");
            strSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URU (NOLOCK) ON A.UPDT_RESNO  = URU.RESNO ");
            strSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER URC (NOLOCK) ON A.CHARGE_RESNO  = URC.RESNO ");
            strSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UTI (NOLOCK) ON B.INSRT_RESNO = UTI.RESNO ");
            strSql.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER UTU (NOLOCK) ON B.UPDT_RESNO  = UTU.RESNO ");
            // The subquery counts photo rows per receipt, leaving out rows whose PHOTO_FG is '2';
            // grouping by RCP_NB gives at most one row per receipt, so this join never multiplies
            // receipt rows.
            strSql.AppendLine("LEFT OUTER JOIN ( ");
            strSql.AppendLine("SELECT RCP_NB ");
            strSql.AppendLine(", COUNT(IDID) AS PHOTO_COUNT ");
            strSql.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO (NOLOCK) ");
            strSql.AppendLine("WHERE PHOTO_FG != '2' ");
            strSql.AppendLine("GROUP BY RCP_NB ");
            strSql.AppendLine(") PHOTO ON A.RCP_NB = PHOTO.RCP_NB ");
            // WHERE 1 = 1 lets the search condition that follows start with AND.
            strSql.AppendLine("WHERE 1 = 1 ");
            // The same text is matched against both phones, the name and both address fields, and
            // any one match is enough. Single quotes are doubled so they stay inside the SQL
            // literal, and each space becomes a % wildcard: searching '010 1234' gives LIKE
            // '%010%1234%', which matches '010-5555-1234'. An empty search gives '%%', which
            // matches every non-null value.
            strSql.AppendLine(" AND ( A.CUST_PHONE1 LIKE '%" + searchParam.Replace("'", "''").Replace(" ", "%") + "%' ");
            strSql.AppendLine(" OR    A.CUST_PHONE2 LIKE '%" + searchParam.Replace("'", "''").Replace(" ", "%") + "%' ");
            strSql.AppendLine(" OR    A.CUST_NM LIKE '%" + searchParam.Replace("'", "''").Replace(" ", "%") + "%' ");
            strSql.AppendLine(" OR    A.ADDRESS_DC  LIKE '%" + searchParam.Replace("'", "''").Replace(" ", "%") + "%' ");
            strSql.AppendLine(" OR    A.ADDRESS_DETAIL_DC LIKE '%" + searchParam.Replace("'", "''").Replace(" ", "%") + "%' ");
            strSql.AppendLine(") ");
            // Newest receipt date first, then newest insert time, then the highest receipt number
            // to order rows that tie on both.
            strSql.AppendLine("ORDER BY A.RCP_DT DESC , A.INSRT_DT DESC , A.RCP_NB DESC");

            RTNSQL rtnSql = new RTNSQL();
            // The query text goes to proxyService.DBQuerySelect together with the object from
            // AES_IMCS.GetSECObject(); the RTNSQL result carries a code, message, detail and
            // table, and a positive RTN_CODE is treated as success.
            rtnSql = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), strSql.ToString());
            if (rtnSql.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                // The returned table replaces dtWorkSet, so from here on dtWorkSet's columns are
                // exactly the query's columns, which is what DATA_ADD_NEW indexes by name.
                dtWorkSet = rtnSql.RTN_DATATABLE;
                GRID_LIST.DataSource = dtWorkSet;
            }
            else
            {
                // On failure the code, message and detail are shown in a warning box, and the grid
                // is bound to the emptied dtWorkSet, which keeps the columns of the previous
                // successful search.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtnSql.RTN_CODE, rtnSql.RTN_MESSAGE, rtnSql.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtWorkSet.Clear();
                GRID_LIST.DataSource = dtWorkSet;
            }

            strSql.Clear();
            strSql = null;

        }
        /// <summary>
        /// Builds a detached row with defaults for a new receipt, mirrors its values into the
        /// editors and unlocks the quick treatment inputs. NewRow takes dtWorkSet's current schema,
        /// so each column named below must exist there or the indexer throws; the row is not added
        /// to dtWorkSet here and stays in dtWorkSetAddRow.
        /// </summary>
        private void DATA_ADD_NEW()
        {

            dtWorkSetAddRow = dtWorkSet.NewRow();

            dtWorkSetAddRow["CHK"] = 0;
            // MODE "Add", IDID 0 and an empty RCP_NB mark the row as not yet stored; no receipt
            // number is assigned here.
            dtWorkSetAddRow["MODE"] = "Add";
            dtWorkSetAddRow["IDID"] = 0;
            dtWorkSetAddRow["RCP_NB"] = "";
            // Written as yyyyMMdd text, the same form the search query converts with style 112.
            dtWorkSetAddRow["RCP_DT"] = DateTime.Now.ToString("yyyyMMdd");
            dtWorkSetAddRow["CUST_NM"] = "";
            dtWorkSetAddRow["CUST_PHONE1"] = "";
            dtWorkSetAddRow["CUST_PHONE2"] = "";
            dtWorkSetAddRow["LONG_YN"] = "N";
            dtWorkSetAddRow["ZIP_CD"] = "";
            dtWorkSetAddRow["ADDRESS_DC"] = "";
            dtWorkSetAddRow["ADDRESS_DETAIL_DC"] = "";
            dtWorkSetAddRow["ITEMGRP_CD"] = "";
            dtWorkSetAddRow["ITEM_CD"] = "";
            dtWorkSetAddRow["PUR_DT_DC"] = "";
            dtWorkSetAddRow["PUR_LOC_DC"] = "";
            dtWorkSetAddRow["SERIAL_NO"] = "";
            dtWorkSetAddRow["SYMPTOM_L_CD"] = "";
            dtWorkSetAddRow["SYMPTOM_M_CD"] = "";
            dtWorkSetAddRow["SYMPTOM_S_CD"] = "";
            dtWorkSetAddRow["SYMPTOM_SS_CD"] = "";
            dtWorkSetAddRow["DETAIL_DC"] = "";
            // The creator fields are filled from the current userInfo, and the insert time is the
            // local clock.
            dtWorkSetAddRow["INSRT_RESNO"] = userInfo.RESNO;
            dtWorkSetAddRow["INSRT_USER_NM"] = userInfo.USER_NM;
            dtWorkSetAddRow["INSRT_DT"] = DateTime.Now;
            dtWorkSetAddRow["METHOD_L_CD"] = "";
            dtWorkSetAddRow["METHOD_M_CD"] = "";
            dtWorkSetAddRow["METHOD_S_CD"] = "";
            // A new receipt starts with YUMUSANG_CD '무상' and STATUS_CD '접수'; both values are
            // copied into their combo boxes further down.
            dtWorkSetAddRow["YUMUSANG_CD"] = "무상";
            dtWorkSetAddRow["MUSANG_DC"] = "";
            dtWorkSetAddRow["STATUS_CD"] = "접수";
            dtWorkSetAddRow["TYPE_L_CD"] = "";
            dtWorkSetAddRow["TYPE_M_CD"] = "";
            dtWorkSetAddRow["TYPE_S_CD"] = "";
            dtWorkSetAddRow["CHARGE_DEPT_CD"] = "";
            dtWorkSetAddRow["CHARGE_RESNO"] = "";
            dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"] = "";
            dtWorkSetAddRow["CHARGE_RESNO_DC"] = "";
            dtWorkSetAddRow["UPDT_RESNO"] = "";
            // UPDT_DT is DBNull because the row has never been updated; the check further down
            // turns that into an empty text box.
            dtWorkSetAddRow["UPDT_DT"] = DBNull.Value;
            dtWorkSetAddRow["REMARK_DC"] = "";
            dtWorkSetAddRow["REMINDER_CNT"] = 0;
            dtWorkSetAddRow["OPER_YUMUSANG"] = "";

            // Of the treatment columns only the two close flags are set, to 0; the other T_
            // columns keep whatever default the table gives a new row.
            dtWorkSetAddRow["T_CLOSE_YN"] = 0;
            dtWorkSetAddRow["T_CX2_CLOSE_YN"] = 0;

            // Hiding the close-edit button and showing save switches the buttons to new-record
            // mode.
            BTN_CLOSE_EDIT.Visible = false;
            BTN_SAVE.Visible = true;

            TX_RCP_NB.Text = dtWorkSetAddRow["RCP_NB"].ToString();
            // The receipt date and time editors take the current clock directly instead of the
            // row; TX_RCP_HHMM gets 24-hour HH:mm text, such as 14:05.
            DTP_RCP_DT.EditValue = DateTime.Now;
            TX_RCP_HHMM.EditValue = string.Format("{0:HH:mm}", DateTime.Now);
            TX_CUST_NM.Text = dtWorkSetAddRow["CUST_NM"].ToString();
            TX_CUST_PHONE1.Text = dtWorkSetAddRow["CUST_PHONE1"].ToString();
            TX_CUST_PHONE2.Text = dtWorkSetAddRow["CUST_PHONE2"].ToString();
            TX_ZIP_CD.Text = dtWorkSetAddRow["ZIP_CD"].ToString();
            TX_ADDRESS_DC.Text = dtWorkSetAddRow["ADDRESS_DC"].ToString();
            TX_ADDRESS_DETAIL_DC.Text = dtWorkSetAddRow["ADDRESS_DETAIL_DC"].ToString();
            CBO_ITEMGRP_CD.EditValue = dtWorkSetAddRow["ITEMGRP_CD"].ToString();
            TX_ITEM_CD.Text = dtWorkSetAddRow["ITEM_CD"].ToString();
            // The row has no item name or description set, so these boxes are simply cleared.
            TX_ITEM_NM.Text = "";
            TX_ITEM_DC.Text = "";
            TX_PUR_DT_DC.Text = dtWorkSetAddRow["PUR_DT_DC"].ToString();
            TX_PUR_LOC_DC.Text = dtWorkSetAddRow["PUR_LOC_DC"].ToString();
            CBO_SYMPTOM_L_CD.EditValue = dtWorkSetAddRow["SYMPTOM_L_CD"].ToString();
            CBO_SYMPTOM_M_CD.EditValue = dtWorkSetAddRow["SYMPTOM_M_CD"].ToString();
            CBO_SYMPTOM_S_CD.EditValue = dtWorkSetAddRow["SYMPTOM_S_CD"].ToString();
            CBO_SYMPTOM_SS_CD.EditValue = dtWorkSetAddRow["SYMPTOM_SS_CD"].ToString();

            TX_DETAIL_DC.Text = dtWorkSetAddRow["DETAIL_DC"].ToString();
            TX_INSRT_USER_NM.Text = dtWorkSetAddRow["INSRT_USER_NM"].ToString();

            CBO_METHOD_L_CD.EditValue = dtWorkSetAddRow["METHOD_L_CD"].ToString();
            CBO_METHOD_M_CD.EditValue = dtWorkSetAddRow["METHOD_M_CD"].ToString();
            CBO_METHOD_S_CD.EditValue = dtWorkSetAddRow["METHOD_S_CD"].ToString();

            CBO_YUMUSANG_CD.EditValue = dtWorkSetAddRow["YUMUSANG_CD"].ToString();
            TX_MUSANG_DC.Text = dtWorkSetAddRow["MUSANG_DC"].ToString();

            CBO_STATUS_CD.EditValue = dtWorkSetAddRow["STATUS_CD"].ToString();

            CBO_TYPE_L_CD.EditValue = dtWorkSetAddRow["TYPE_L_CD"].ToString();
            CBO_TYPE_M_CD.EditValue = dtWorkSetAddRow["TYPE_M_CD"].ToString();
            CBO_TYPE_S_CD.EditValue = dtWorkSetAddRow["TYPE_S_CD"].ToString();

            CBO_CHARGE_DEPT_CD.EditValue = dtWorkSetAddRow["CHARGE_DEPT_CD"].ToString();
            CBO_CHARGE_RESNO.EditValue = dtWorkSetAddRow["CHARGE_RESNO"].ToString();
            TX_CHAGE_RESNO_CONTACT_DC.Text = dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"].ToString();
            TX_CHARGE_RESNO_DC.Text = dtWorkSetAddRow["CHARGE_RESNO_DC"].ToString();

            // TX_UPDT_USER_NM is given UPDT_RESNO, which is '' for a new row, so the box shows
            // empty.
            TX_UPDT_USER_NM.Text = dtWorkSetAddRow["UPDT_RESNO"].ToString();
            // Testing both null and DBNull covers an unset value; for a row built here the first
            // branch is always taken, since UPDT_DT was just set to DBNull.
            if (dtWorkSetAddRow["UPDT_DT"] == null || dtWorkSetAddRow["UPDT_DT"] == System.DBNull.Value)
            {
                TX_UPDT_DT.Text = "";
            }
            else
            {
                TX_UPDT_DT.Text = string.Format("{0:yyyy-MM-dd HH:mm:ss}", Convert.ToDateTime(dtWorkSetAddRow["UPDT_DT"]));
            }
            TX_REMARK_DC.Text = dtWorkSetAddRow["REMARK_DC"].ToString();

            // The control's Value is set through Convert.ToDecimal from the count of 0 stored
            // above.
            REMINDER_CNT.Value = Convert.ToDecimal(dtWorkSetAddRow["REMINDER_CNT"]);

            CBO_OPER_YUMUSANG.EditValue = dtWorkSetAddRow["OPER_YUMUSANG"].ToString();

            // The simple receipt and treatment fields have no column in the row and start blank.
            CBO_RCP_STATUS_SIMPLE.EditValue = "";
            CBO_TREAT_STATUS_SIMPLE.EditValue = "";
            TX_TREAT_DC_SIMPLE.Text = "";
            TX_REMARK_DC_SIMPLE.Text = "";

            // Rebuilds the responsible-person choices from dtUserDept: an all-empty entry comes
            // first so the combo can hold no selection, then one entry per user with RESNO as
            // Value, USER_NM as Text, TEL_HP in Remaks and DEPT_CD in ParentCd.
            var rows = from x in dtUserDept.AsEnumerable() select x;
            List<CBO_TYPE> listUserDept = new List<CBO_TYPE>();
            listUserDept.Add(new CBO_TYPE { Value = "", Text = "", Remaks = "", ParentCd = "" });
            foreach (DataRow item in rows)
            {
                listUserDept.Add(new CBO_TYPE { Value = item["RESNO"].ToString(), Text = item["USER_NM"].ToString(), Remaks = item["TEL_HP"].ToString(), ParentCd = item["DEPT_CD"].ToString() });
            }

            // The new list's blank first entry has Value "", the same value
            // CBO_CHARGE_RESNO.EditValue was given above from the empty CHARGE_RESNO.
            CBO_CHARGE_RESNO.Properties.DataSource = listUserDept;

            // The treatment save button and simple treatment inputs are made visible, enabled and
            // writable, the treatment date starts at now, and LBL_TECH is hidden.
            BTN_SAVE_TREAT.Visible = true;
            DTP_TREAT_DT_SIMPLE.Enabled = true;
            DTP_TREAT_DT_SIMPLE.EditValue = DateTime.Now;
            CBO_RCP_STATUS_SIMPLE.Enabled = true;
            CBO_TREAT_STATUS_SIMPLE.Enabled = true;
            TX_TREAT_DC_SIMPLE.ReadOnly = false;
            TX_REMARK_DC_SIMPLE.ReadOnly = false;
            LBL_TECH.Visible = false;
        }
        #endregion
    }
}
