/*
 * Saves the receipt held in dtWorkSetAddRow to AS_RCP. For one charge department it also writes a
 * matching simple treatment record to AS_RCP_TREAT. RCP_SAVE_FROM makes sure the row exists and
 * has a receipt number, fills a new row with defaults, and checks the number against TX_RCP_NB. It
 * then builds one SQL batch that inserts the record when its RCP_NB is absent and updates it
 * otherwise. Every text value goes into the SQL as a quoted literal with single quotes doubled,
 * either through SqlStr or an inline Replace. On success it may call RCP_SAVE_FROM_TREAT_SIMPLE
 * and then, unless told not to, CONTROL_SAVE_AFTER and DATA_REFLASH_FORM, which reloads dtWorkSet.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Saves dtWorkSetAddRow as one AS_RCP record, and pReflashYn decides the follow-up. With
        /// an empty string, the UPDATE stamps UPDT_RESNO and UPDT_DT, and a successful save ends
        /// with CONTROL_SAVE_AFTER and DATA_REFLASH_FORM(""). Any other value leaves the update
        /// stamp columns untouched and skips both calls. Every validation failure shows a warning
        /// box and returns before the database is touched.
        /// </summary>
        void RCP_SAVE_FROM(string pReflashYn)
        {
            // A receipt number already shown in TX_RCP_NB is copied into the row first, so the
            // blank-number branches below see it and do not ask for a new number.
            if (!string.IsNullOrEmpty(TX_RCP_NB.Text))
            {
                dtWorkSetAddRow["RCP_NB"] = TX_RCP_NB.Text;
            }
            if (dtWorkSetAddRow == null)
            {
                // With no working row yet, a row is created from dtWorkSet's schema. NewRow does
                // not add it to the table, so it lives only in dtWorkSetAddRow.
                dtWorkSetAddRow = dtWorkSet.NewRow();
                dtWorkSetAddRow["CHK"] = 0;
                dtWorkSetAddRow["MODE"] = "Add";
                dtWorkSetAddRow["IDID"] = 0;
                // CommonNumbering("AR") supplies the new receipt number from the service. An empty
                // result or one containing "XXX" is rejected further down.
                dtWorkSetAddRow["RCP_NB"] = proxyService.CommonNumbering("AR");
                // RCP_DT is kept as eight-digit yyyyMMdd text, the same form the search compares
                // against and converts with style 112.
                dtWorkSetAddRow["RCP_DT"] = (DateTime.Now.ToString("yyyyMMdd"));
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
                // INSRT_RESNO and INSRT_DT are set in the row, but the INSERT below writes
                // userInfo.RESNO and the server's GETDATE() instead of these values.
                dtWorkSetAddRow["INSRT_RESNO"] = userInfo.RESNO;
                dtWorkSetAddRow["INSRT_DT"] = DateTime.Now;
                dtWorkSetAddRow["METHOD_L_CD"] = "";
                dtWorkSetAddRow["METHOD_M_CD"] = "";
                dtWorkSetAddRow["METHOD_S_CD"] = "";
                // YUMUSANG_CD and STATUS_CD start with the literal defaults written here,
                // REMINDER_CNT with 0 and UPDT_DT with DBNull; every other code and text column
                // starts empty.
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
                dtWorkSetAddRow["UPDT_DT"] = DBNull.Value;
                dtWorkSetAddRow["REMARK_DC"] = "";
                dtWorkSetAddRow["REMINDER_CNT"] = 0;
                dtWorkSetAddRow["OPER_YUMUSANG"] = "";
            }
            else if (
                (dtWorkSetAddRow["MODE"].ToString() == "" && dtWorkSetAddRow["RCP_NB"].ToString() == "")
                ||
                (dtWorkSetAddRow["MODE"].ToString() == "Add" && dtWorkSetAddRow["RCP_NB"].ToString() == "")
                )
            {
                // A row with MODE "" or "Add" but no receipt number is reset to the same defaults
                // as a brand-new row and then numbered. Every field it already held is
                // overwritten. Example: after the "XXX" check below clears RCP_NB and TX_RCP_NB,
                // the next save arrives here with MODE "Add" and RCP_NB "", and gets a fresh
                // number.
                dtWorkSetAddRow["CHK"] = 0;
                dtWorkSetAddRow["MODE"] = "Add";
                dtWorkSetAddRow["IDID"] = 0;
                dtWorkSetAddRow["RCP_NB"] = proxyService.CommonNumbering("AR");
                dtWorkSetAddRow["RCP_DT"] = (DateTime.Now.ToString("yyyyMMdd"));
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
                dtWorkSetAddRow["INSRT_RESNO"] = userInfo.RESNO;
                dtWorkSetAddRow["INSRT_DT"] = DateTime.Now;
                dtWorkSetAddRow["METHOD_L_CD"] = "";
                dtWorkSetAddRow["METHOD_M_CD"] = "";
                dtWorkSetAddRow["METHOD_S_CD"] = "";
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
                dtWorkSetAddRow["UPDT_DT"] = DBNull.Value;
                dtWorkSetAddRow["REMARK_DC"] = "";
                dtWorkSetAddRow["REMINDER_CNT"] = 0;
                dtWorkSetAddRow["OPER_YUMUSANG"] = "";
            }
            else if (dtWorkSetAddRow["MODE"].ToString() == "Edit" && dtWorkSetAddRow["RCP_NB"].ToString() != "")
            {
                //기존 레코드 업뎃

            }

            StringBuilder sb = new StringBuilder();

            // Stops when no number is present. For example, an "Edit" row with a blank RCP_NB
            // falls through every branch above and ends here.
            if (string.IsNullOrEmpty(dtWorkSetAddRow["RCP_NB"].ToString()))
            {
                XtraMessageBox.Show("접수번호가 생성되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!string.IsNullOrEmpty(TX_RCP_NB.Text))
            {
                // Stops when the box and the row name different receipts, so the SQL below is not
                // built for a number other than the one on screen.
                if (TX_RCP_NB.Text != dtWorkSetAddRow["RCP_NB"].ToString())
                {
                    XtraMessageBox.Show("접수번호가 일치하지 않습니다. 확인이 필요합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // A number containing "XXX" is treated as a failed numbering. Both the row and the box
            // are cleared, so the next save goes through the reset branch above and asks for a new
            // number.
            if (string.Format("{0}", dtWorkSetAddRow["RCP_NB"]).Contains("XXX"))
            {
                XtraMessageBox.Show("접수번호 채번 오류가 발생했습니다!\n다시 저장을 해주세요!", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtWorkSetAddRow["RCP_NB"] = "";
                TX_RCP_NB.Text = "";
                return;
            }

            try
            {
                // CONTROL_SAVE_BEFORE runs before any SQL is built. An InvalidOperationException
                // from it is shown as a warning and ends the save; other exception types are not
                // caught here.
                CONTROL_SAVE_BEFORE();
            }
            catch (System.InvalidOperationException Ex)
            {
                XtraMessageBox.Show(Ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            sb.Clear();
            // One batch performs an upsert keyed by RCP_NB: the IF NOT EXISTS branch inserts the
            // full row and the ELSE branch updates it. The database name from userInfo.INFDB_NAME
            // is concatenated into every table reference unquoted.
            sb.AppendLine(string.Format("IF NOT EXISTS (SELECT 1 FROM {0}.dbo.AS_RCP (NOLOCK) WHERE RCP_NB = '{1}'  )",
                userInfo.INFDB_NAME, SqlStr(dtWorkSetAddRow["RCP_NB"])));
            sb.AppendLine("BEGIN ");
            sb.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_RCP ( ");
            sb.AppendLine("  RCP_NB ");
            sb.AppendLine(", RCP_DT ");
            sb.AppendLine(", RCP_HHMM ");
            sb.AppendLine(", CUST_NM ");
            sb.AppendLine(", CUST_PHONE1 ");
            sb.AppendLine(", CUST_PHONE2 ");
            sb.AppendLine(", LONG_YN ");
            sb.AppendLine(", ZIP_CD ");
            sb.AppendLine(", ADDRESS_DC ");
            sb.AppendLine(", ADDRESS_DETAIL_DC ");
            sb.AppendLine(", ITEMGRP_CD ");
            sb.AppendLine(", ITEM_CD ");
            sb.AppendLine(", PUR_DT_DC ");
            sb.AppendLine(", PUR_LOC_DC ");
            sb.AppendLine(", SERIAL_NO ");
            sb.AppendLine(", SYMPTOM_L_CD ");
            sb.AppendLine(", SYMPTOM_M_CD ");
            sb.AppendLine(", SYMPTOM_S_CD ");
            sb.AppendLine(", SYMPTOM_SS_CD ");
            sb.AppendLine(", DETAIL_DC ");
            sb.AppendLine(", INSRT_RESNO ");
            sb.AppendLine(", INSRT_DT ");
            sb.AppendLine(", METHOD_L_CD ");
            sb.AppendLine(", METHOD_M_CD ");
            sb.AppendLine(", METHOD_S_CD ");
            sb.AppendLine(", YUMUSANG_CD ");
            sb.AppendLine(", MUSANG_DC ");
            sb.AppendLine(", STATUS_CD ");
            sb.AppendLine(", TYPE_L_CD ");
            sb.AppendLine(", TYPE_M_CD ");
            sb.AppendLine(", TYPE_S_CD ");
            sb.AppendLine(", CHARGE_DEPT_CD ");
            sb.AppendLine(", CHARGE_RESNO ");
            sb.AppendLine(", CHAGE_RESNO_CONTACT_DC ");
            sb.AppendLine(", CHARGE_RESNO_DC ");
            sb.AppendLine(", UPDT_RESNO ");
            sb.AppendLine(", UPDT_DT ");
            sb.AppendLine(", REMARK_DC ");
            sb.AppendLine(", REMINDER_CNT ");
            sb.AppendLine(", OPER_YUMUSANG ");

            sb.AppendLine(") VALUES ( ");
            // The VALUES list must stay in the same order as the column list above. A new column
            // has to be added in both places and in the UPDATE branch.
            sb.AppendLine(string.Format(" '{0}' ", SqlStr(dtWorkSetAddRow["RCP_NB"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["RCP_DT"])));
            // On insert, RCP_HHMM comes from the client clock at save time; for example, 2:05 pm
            // becomes '14:05'.
            sb.AppendLine(string.Format(",'{0:HH:mm}' ", DateTime.Now));
            // Free-text columns double single quotes inline, the same escaping SqlStr does, so a
            // value like it's is written as 'it''s'.
            sb.AppendLine(",'" + dtWorkSetAddRow["CUST_NM"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(",'" + dtWorkSetAddRow["CUST_PHONE1"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(",'" + dtWorkSetAddRow["CUST_PHONE2"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["LONG_YN"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["ZIP_CD"])));
            sb.AppendLine(",'" + dtWorkSetAddRow["ADDRESS_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(",'" + dtWorkSetAddRow["ADDRESS_DETAIL_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["ITEMGRP_CD"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["ITEM_CD"])));
            sb.AppendLine(",'" + dtWorkSetAddRow["PUR_DT_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(",'" + dtWorkSetAddRow["PUR_LOC_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(",'" + dtWorkSetAddRow["SERIAL_NO"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["SYMPTOM_L_CD"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["SYMPTOM_M_CD"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["SYMPTOM_S_CD"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["SYMPTOM_SS_CD"])));
            sb.AppendLine(",'" + dtWorkSetAddRow["DETAIL_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(", '" + SqlStr(userInfo.RESNO) + "' ");
            // Insert time comes from the database server's GETDATE(), not from the row's INSRT_DT.
            sb.AppendLine(", GETDATE() ");
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["METHOD_L_CD"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["METHOD_M_CD"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["METHOD_S_CD"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["YUMUSANG_CD"])));
            sb.AppendLine(",'" + dtWorkSetAddRow["MUSANG_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["STATUS_CD"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["TYPE_L_CD"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["TYPE_M_CD"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["TYPE_S_CD"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["CHARGE_DEPT_CD"])));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["CHARGE_RESNO"])));
            sb.AppendLine(",'" + dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(",'" + dtWorkSetAddRow["CHARGE_RESNO_DC"].ToString().Replace("'", "''") + "' ");
            // Both update columns are always NULL on insert. They get values only when a later
            // UPDATE runs with an empty pReflashYn.
            sb.AppendLine(", null ");//업뎃자
            sb.AppendLine(", null ");//업뎃일시
            sb.AppendLine(",'" + dtWorkSetAddRow["REMARK_DC"].ToString().Replace("'", "''") + "' ");
            // REMINDER_CNT is written without quotes, so the row must hold a number; the default
            // above is 0.
            sb.AppendLine(string.Format(", {0} ", dtWorkSetAddRow["REMINDER_CNT"]));
            sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtWorkSetAddRow["OPER_YUMUSANG"])));
            sb.AppendLine(") ; ");
            sb.AppendLine("END ");
            sb.AppendLine("ELSE ");
            sb.AppendLine("BEGIN ");
            // The UPDATE leaves RCP_NB, INSRT_RESNO and INSRT_DT out of its SET list, so an edit
            // does not change who created a receipt or when.
            sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP SET ");
            sb.AppendLine(string.Format("  RCP_DT = '{0}' ", SqlStr(dtWorkSetAddRow["RCP_DT"])));
            // The UPDATE takes RCP_HHMM from the row, so an existing record keeps its stored time
            // rather than the save time used on insert.
            sb.AppendLine(string.Format(", RCP_HHMM = '{0}' ", SqlStr(dtWorkSetAddRow["RCP_HHMM"])));
            sb.AppendLine(", CUST_NM = '" + dtWorkSetAddRow["CUST_NM"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(", CUST_PHONE1 = '" + dtWorkSetAddRow["CUST_PHONE1"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(", CUST_PHONE2 = '" + dtWorkSetAddRow["CUST_PHONE2"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(string.Format(", LONG_YN = '{0}' ", SqlStr(dtWorkSetAddRow["LONG_YN"])));
            sb.AppendLine(string.Format(", ZIP_CD = '{0}' ", SqlStr(dtWorkSetAddRow["ZIP_CD"])));
            sb.AppendLine(", ADDRESS_DC = '" + dtWorkSetAddRow["ADDRESS_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(", ADDRESS_DETAIL_DC = '" + dtWorkSetAddRow["ADDRESS_DETAIL_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(string.Format(", ITEMGRP_CD = '{0}' ", SqlStr(dtWorkSetAddRow["ITEMGRP_CD"])));
            sb.AppendLine(string.Format(", ITEM_CD = '{0}' ", SqlStr(dtWorkSetAddRow["ITEM_CD"])));
            sb.AppendLine(", PUR_DT_DC = '" + dtWorkSetAddRow["PUR_DT_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(", PUR_LOC_DC = '" + dtWorkSetAddRow["PUR_LOC_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(", SERIAL_NO = '" + dtWorkSetAddRow["SERIAL_NO"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(string.Format(", SYMPTOM_L_CD = '{0}' ", SqlStr(dtWorkSetAddRow["SYMPTOM_L_CD"])));
            sb.AppendLine(string.Format(", SYMPTOM_M_CD = '{0}' ", SqlStr(dtWorkSetAddRow["SYMPTOM_M_CD"])));
            sb.AppendLine(string.Format(", SYMPTOM_S_CD = '{0}' ", SqlStr(dtWorkSetAddRow["SYMPTOM_S_CD"])));
            sb.AppendLine(string.Format(", SYMPTOM_SS_CD = '{0}' ", SqlStr(dtWorkSetAddRow["SYMPTOM_SS_CD"])));
            sb.AppendLine(", DETAIL_DC = '" + dtWorkSetAddRow["DETAIL_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(string.Format(", METHOD_L_CD = '{0}' ", SqlStr(dtWorkSetAddRow["METHOD_L_CD"])));
            sb.AppendLine(string.Format(", METHOD_M_CD = '{0}' ", SqlStr(dtWorkSetAddRow["METHOD_M_CD"])));
            sb.AppendLine(string.Format(", METHOD_S_CD = '{0}' ", SqlStr(dtWorkSetAddRow["METHOD_S_CD"])));
            sb.AppendLine(string.Format(", YUMUSANG_CD = '{0}' ", SqlStr(dtWorkSetAddRow["YUMUSANG_CD"])));
            sb.AppendLine(", MUSANG_DC = '" + dtWorkSetAddRow["MUSANG_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(string.Format(", STATUS_CD = '{0}' ", SqlStr(dtWorkSetAddRow["STATUS_CD"])));
            sb.AppendLine(string.Format(", TYPE_L_CD = '{0}' ", SqlStr(dtWorkSetAddRow["TYPE_L_CD"])));
            sb.AppendLine(string.Format(", TYPE_M_CD = '{0}' ", SqlStr(dtWorkSetAddRow["TYPE_M_CD"])));
            sb.AppendLine(string.Format(", TYPE_S_CD = '{0}' ", SqlStr(dtWorkSetAddRow["TYPE_S_CD"])));
            sb.AppendLine(string.Format(", CHARGE_DEPT_CD = '{0}' ", SqlStr(dtWorkSetAddRow["CHARGE_DEPT_CD"])));
            sb.AppendLine(string.Format(", CHARGE_RESNO = '{0}' ", SqlStr(dtWorkSetAddRow["CHARGE_RESNO"])));
            sb.AppendLine(", CHAGE_RESNO_CONTACT_DC = '" + dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(", CHARGE_RESNO_DC = '" + dtWorkSetAddRow["CHARGE_RESNO_DC"].ToString().Replace("'", "''") + "' ");
            // Only a save with an empty pReflashYn stamps the current user and server time as the
            // last updater. Other callers leave those two columns as they were.
            if (pReflashYn == "")
            {
                sb.AppendLine(", UPDT_RESNO = '" + SqlStr(userInfo.RESNO) + "' ");
                sb.AppendLine(", UPDT_DT = GETDATE() ");
            }
            sb.AppendLine(", REMARK_DC = '" + dtWorkSetAddRow["REMARK_DC"].ToString().Replace("'", "''") + "' ");
            sb.AppendLine(string.Format(", REMINDER_CNT = {0} ", dtWorkSetAddRow["REMINDER_CNT"]));
            sb.AppendLine(string.Format(", OPER_YUMUSANG = '{0}' ", SqlStr(dtWorkSetAddRow["OPER_YUMUSANG"])));
            // The WHERE uses the same escaped RCP_NB as the IF NOT EXISTS test, so the UPDATE
            // touches the records that test found.
            sb.AppendLine(string.Format("WHERE RCP_NB = '{0}' ", SqlStr(dtWorkSetAddRow["RCP_NB"])));
            sb.AppendLine(";");
            sb.AppendLine("END ");

            // The whole batch goes to the service in one call, together with the object from
            // AES_IMCS.GetSECObject(). This code treats RTN_CODE above zero as success and
            // anything else as failure.
            RTNSQL RTN = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sb.ToString());
            if (RTN.RTN_CODE > 0)
            {
                // A receipt that was just numbered gets its number shown in TX_RCP_NB; a box that
                // already holds one is left alone.
                if (TX_RCP_NB.Text == "")
                {
                    TX_RCP_NB.Text = string.Format("{0}", dtWorkSetAddRow["RCP_NB"]);
                }

                // When the charge department combo holds the value 2040, the simple treatment
                // fields on screen are also saved, using this row and its MODE.
                if (CBO_CHARGE_DEPT_CD.EditValue.ToString() == "2040")
                {
                    //간편수리 수리내역 저장                    
                    RCP_SAVE_FROM_TREAT_SIMPLE(dtWorkSetAddRow);
                }

                // With a non-empty pReflashYn the method returns right after the database write,
                // leaving the form and dtWorkSet as they were.
                if (pReflashYn == "")
                {
                    CONTROL_SAVE_AFTER();
                    DATA_REFLASH_FORM("");

                }

                return;

            }
            else
            {
                // On failure, the service's code, message and detail are shown, and the SQL
                // carried back in RTN_SQL_ORG is passed to ErrorLogger.ClipString.
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", RTN.RTN_CODE, RTN.RTN_MESSAGE, RTN.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ErrorLogger dorlalinLogger = new ErrorLogger();
                dorlalinLogger.ClipString(RTN.RTN_SQL_ORG, true);
                dorlalinLogger = null;
            }

            sb.Clear();
            sb = null;
        }

        /// <summary>
        /// Writes the simple treatment record for the receipt in dtAddRowTREAT, taking the
        /// treatment values from the _SIMPLE controls rather than from the row. For "Add" and
        /// "Edit" it upserts by RCP_NB in AS_RCP_TREAT. For "Delete" it removes the treatment by
        /// the row's T_IDID. A successful write calls CONTROL_SAVE_AFTER_SIMPLETREAT, and a failure
        /// shows the service's message.
        /// </summary>
        void RCP_SAVE_FROM_TREAT_SIMPLE(DataRow dtAddRowTREAT)
        {
            StringBuilder sb = new StringBuilder();

            if (dtAddRowTREAT["MODE"].ToString() == "Add" || dtAddRowTREAT["MODE"].ToString() == "Edit")
            {
                // The existence test and the UPDATE are both keyed on RCP_NB, so the UPDATE
                // changes every treatment row carrying that receipt number.
                sb.AppendLine("IF EXISTS ( SELECT 1 FROM " + userInfo.INFDB_NAME + "..AS_RCP_TREAT (NOLOCK) ");
                sb.AppendLine(string.Format("WHERE [RCP_NB] = N'{0}' ) ",
                    SqlStr(dtAddRowTREAT["RCP_NB"])
                    ));
                sb.AppendLine("BEGIN ");
                sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT SET ");
                // When CHK_FIX is checked, the treatment date is today on the client; otherwise it
                // is the date picker's value. Either is formatted as yyyyMMdd, and the INSERT
                // below repeats the same choice.
                if (CHK_FIX.Checked)
                {
                    sb.AppendLine(string.Format(" TREAT_DT = '{0:yyyyMMdd}' ", DateTime.Now));
                }
                else
                {
                    sb.AppendLine(string.Format(" TREAT_DT = '{0:yyyyMMdd}' ", DTP_TREAT_DT_SIMPLE.EditValue));
                }

                // The status combo value goes through SqlStr, so a null EditValue is written as
                // ''. The two free-text boxes are quote-doubled inline.
                sb.AppendLine(string.Format(" , TREAT_STATUS    = '{0}' ", SqlStr(CBO_TREAT_STATUS_SIMPLE.EditValue)));
                sb.AppendLine(" , TREAT_DC = '" + TX_TREAT_DC_SIMPLE.Text.Replace("'", "''") + "' ");
                sb.AppendLine(" , REMARK_DC = '" + TX_REMARK_DC_SIMPLE.Text.Replace("'", "''") + "' ");
                sb.AppendLine(" , UPDT_RESNO = '" + SqlStr(userInfo.RESNO) + "' ");
                sb.AppendLine(" , UPDT_DT = GETDATE() ");
                sb.AppendLine(string.Format("WHERE RCP_NB = '{0}' ", SqlStr(dtAddRowTREAT["RCP_NB"])));
                sb.AppendLine(";");
                // AppendFormat adds no line break, so END, ELSE BEGIN and INSERT INTO share one
                // line. The trailing spaces keep the keywords apart.
                sb.AppendFormat("END ");

                sb.AppendFormat("ELSE BEGIN ");
                sb.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT ( ");
                sb.AppendLine(" RCP_NB ");
                sb.AppendLine(",TREAT_NB ");
                sb.AppendLine(",TREAT_DT ");
                sb.AppendLine(",TREAT_S_CD ");
                sb.AppendLine(",TREAT_S_CD2 ");
                sb.AppendLine(",TREAT_S_CD3 ");
                sb.AppendLine(",SYMPTOM_M_CD ");
                sb.AppendLine(",SYMPTOM_S_CD ");
                sb.AppendLine(",TREAT_FG1 ");
                sb.AppendLine(",TREAT_FG2 ");
                sb.AppendLine(",TREAT_FG3 ");
                sb.AppendLine(",REASON_CD ");
                sb.AppendLine(",TREAT_STATUS ");
                sb.AppendLine(",TREAT_DC ");
                sb.AppendLine(",REMARK_DC ");
                sb.AppendLine(",SERIAL_NO ");
                sb.AppendLine(",TREAT_AM1 ");
                sb.AppendLine(",TREAT_AM2 ");
                sb.AppendLine(",TREAT_AM3 ");
                sb.AppendLine(",LONG_DIST_YN ");
                sb.AppendLine(",LONG_DIST_CONFIRM_YN ");
                sb.AppendLine(",MNG_NM ");
                sb.AppendLine(",INSRT_RESNO ");
                sb.AppendLine(",INSRT_DT ");
                sb.AppendLine(",UPGRADE_BEFORE_DC ");
                sb.AppendLine(",UPGRADE_AFTER_DC ");
                sb.AppendLine(") VALUES (");
                sb.AppendLine(string.Format(" '{0}' ", SqlStr(dtAddRowTREAT["RCP_NB"])));
                // TREAT_NB is given the receipt number itself.
                sb.AppendLine(string.Format(",'{0}' ", SqlStr(dtAddRowTREAT["RCP_NB"])));
                if (CHK_FIX.Checked)
                {
                    sb.AppendLine(string.Format(",'{0:yyyyMMdd}' ", DateTime.Now));
                }
                else
                {
                    sb.AppendLine(string.Format(",'{0:yyyyMMdd}' ", DTP_TREAT_DT_SIMPLE.EditValue));
                }
                // Codes, flags, amounts and upgrade texts that the simple form does not show start
                // as empty strings or 0.
                sb.AppendLine(",'' ");
                sb.AppendLine(",'' ");
                sb.AppendLine(",'' ");
                sb.AppendLine(",'' ");
                sb.AppendLine(",'' ");
                sb.AppendLine(",'' ");
                sb.AppendLine(",'' ");
                sb.AppendLine(",'' ");
                sb.AppendLine(",'' ");
                sb.AppendLine(string.Format(",'{0}' ", SqlStr(CBO_TREAT_STATUS_SIMPLE.EditValue)));
                sb.AppendLine(",'" + TX_TREAT_DC_SIMPLE.Text.Replace("'", "''") + "' ");
                sb.AppendLine(",'" + TX_REMARK_DC_SIMPLE.Text.Replace("'", "''") + "' ");
                sb.AppendLine(",''");
                sb.AppendLine(", 0 ");
                sb.AppendLine(", 0 ");
                sb.AppendLine(", 0 ");
                sb.AppendLine(", 0 ");
                sb.AppendLine(", 0 ");
                sb.AppendLine(", ''");
                sb.AppendLine(",'" + SqlStr(userInfo.RESNO) + "' ");
                sb.AppendLine(",GETDATE() ");
                sb.AppendLine(",''");
                sb.AppendLine(",''");
                sb.AppendLine("); ");
                sb.AppendFormat("END ");
            }
            else if (dtAddRowTREAT["MODE"].ToString() == "Delete")
            {
                sb.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT ");
                // Delete targets the treatment row's IDID taken from T_IDID, written unquoted as a
                // number.
                sb.AppendLine(string.Format("WHERE IDID = {0} ", dtAddRowTREAT["T_IDID"]));
                sb.AppendLine(";");
            }

            RTNSQL RTN = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sb.ToString());
            if (RTN.RTN_CODE > 0)
            {
                // This runs only after a successful write. RCP_SAVE_FROM goes on to its own
                // refresh whatever the outcome here.
                CONTROL_SAVE_AFTER_SIMPLETREAT();
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", RTN.RTN_CODE, RTN.RTN_MESSAGE, RTN.RTN_DETAIL)
                    , "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            sb.Clear();
            sb = null;
        }

        /// <summary>
        /// Formats any value as text and doubles its single quotes for a SQL string literal. Both
        /// null and DBNull become an empty string through string.Format, so a missing value is
        /// written as ''. Example: it's becomes it''s, and 12 stays 12.
        /// </summary>
        private static string SqlStr(object value)
        {
            return string.Format("{0}", value).Replace("'", "''");
        }
    }
}
