/*
 * Saves the open receipt's treatment and its used items in two stages through
 * proxyService.DBQueryExcute. DATA_SAVE first commits open grid editors and runs
 * ValidateTreatData. It then sends one batch that updates the AS_RCP_TREAT row for RCP_NB when it
 * exists or inserts it otherwise, followed by an AS_RCP update of CHARGE_RESNO_DC. Only if that
 * batch succeeds are item rows with a non-empty MODE sent, one statement each, stopping at the
 * first failure. After full success the item and photo grids are reloaded, and text values have
 * their single quotes doubled by EscapeSqlLiteral.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using bririTro.UX_ZALTADOR;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_GENERAL_TREAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Relies on LoadTreatData having set userInfo, proxyService and currentDataRow. If they
        /// are missing, the resulting exception lands in the catch below and is shown as a message.
        /// </summary>
        public async Task DATA_SAVE()
        {
            // Guards against a second save starting while the first is awaiting its reloads. The
            // flag is set before the try so the finally always clears it, including on the early
            // return after failed validation.
            if (_isSaving) return;
            _isSaving = true;
            try
            {
                // 편집 중인 셀 커밋
                if (itemView != null && itemView.ActiveEditor != null)
                {
                    itemView.CloseEditor();
                    // Pushing the edited row into its DataTable lets the item loop below read the
                    // last typed quantity or remark instead of the value it had before editing.
                    itemView.UpdateCurrentRow();
                }
                if (photoView != null && photoView.ActiveEditor != null)
                {
                    photoView.CloseEditor();
                    photoView.UpdateCurrentRow();
                }
                // Validation runs after the editors are committed, so it checks the final values;
                // a failure returns before any SQL is built.
                if (!ValidateTreatData())
                    return;

                // One builder holds the whole treatment batch; it is later cleared and reused for
                // each item statement.
                StringBuilder SQL = new StringBuilder();

                // The update-or-insert choice is made inside one SQL Server batch by looking for a
                // row with this RCP_NB. So it does not depend on whether T_IDID was 0 when the
                // screen loaded.
                SQL.AppendLine("IF EXISTS ( SELECT 1 FROM " + userInfo.INFDB_NAME + "..AS_RCP_TREAT (NOLOCK) ");
                // The N prefix makes the receipt number a Unicode literal for the comparison.
                SQL.AppendLine(string.Format("WHERE [RCP_NB] = N'{0}' ) ", EscapeSqlLiteral(currentDataRow["RCP_NB"])));
                SQL.AppendLine("BEGIN ");

                SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT SET ");
                // RCP_NB is set to the same value it is matched on, so the update never moves the
                // row to another receipt.
                SQL.AppendLine(string.Format("   RCP_NB = '{0}' ", EscapeSqlLiteral(currentDataRow["RCP_NB"])));
                SQL.AppendLine(string.Format(" , TREAT_NB = '{0}' ", EscapeSqlLiteral(currentDataRow["RCP_NB"])));
                // The yyyyMMdd format is applied to the editor's value; a null value formats as an
                // empty string, giving ''.
                SQL.AppendLine(string.Format(" , TREAT_DT = '{0:yyyyMMdd}' ", TDTP_TREAT_DT.EditValue));
                SQL.AppendLine(string.Format(" , TREAT_S_CD    = '{0}'   ", EscapeSqlLiteral(TCBO_TREAT_CD1.EditValue)));
                SQL.AppendLine(string.Format(" , TREAT_S_CD2   = '{0}'   ", EscapeSqlLiteral(TCBO_TREAT_CD2.EditValue)));
                SQL.AppendLine(string.Format(" , TREAT_S_CD3   = '{0}'   ", EscapeSqlLiteral(TCBO_TREAT_CD3.EditValue)));
                SQL.AppendLine(string.Format(" , SYMPTOM_M_CD = '{0}' ", EscapeSqlLiteral(TCBO_SYMPTOM_M_CD.EditValue)));
                SQL.AppendLine(string.Format(" , SYMPTOM_S_CD = '{0}' ", EscapeSqlLiteral(TCBO_SYMPTOM_S_CD.EditValue)));
                SQL.AppendLine(string.Format(" , TREAT_FG1    = '{0}'    ", EscapeSqlLiteral(TCBO_TREAT_FG1.EditValue)));
                SQL.AppendLine(string.Format(" , TREAT_FG2    = '{0}'    ", EscapeSqlLiteral(TCBO_TREAT_FG2.EditValue)));
                SQL.AppendLine(string.Format(" , TREAT_FG3    = '{0}'    ", EscapeSqlLiteral(TCBO_TREAT_FG3.EditValue)));
                SQL.AppendLine(string.Format(" , REASON_CD       = '{0}'    ", EscapeSqlLiteral(TCBO_REASON_CD.EditValue)));
                SQL.AppendLine(string.Format(" , TREAT_STATUS    = '{0}'    ", EscapeSqlLiteral(TCBO_TREAT_STATUS.EditValue)));
                // TREAT_STATUS_FG may be empty; null and DBNull both end up as an empty string
                // between the quotes.
                SQL.AppendLine(string.Format(" , TREAT_STATUS_FG = '{0}'    ", EscapeSqlLiteral(TCBO_TREAT_STATUS_FG.EditValue ?? "")));
                // Free-text fields go through FUNC_STRING.replaceUpper, not EscapeSqlLiteral,
                // before being placed between quotes.
                SQL.AppendLine(" , TREAT_DC = '" + FUNC_STRING.replaceUpper(TTX_TREAT_DC.Text) + "' ");
                SQL.AppendLine(" , REMARK_DC = '" + FUNC_STRING.replaceUpper(TTX_REMARK_DC.Text) + "' ");
                // 모뎀일련번호
                SQL.AppendLine(" , SERIAL_NO = '" + FUNC_STRING.replaceUpper(TTX_SERIAL_NO.Text) + "' ");
                // 장거리 출장
                SQL.AppendLine(string.Format(" , LONG_DIST_YN = {0} ", TCHK_LONG_DIST_YN.Checked ? 1 : 0));
                // Taken from the loaded receipt row rather than from a control, and written
                // without quotes, so this screen saves the confirmation flag exactly as it was
                // loaded.
                SQL.AppendLine(string.Format(" , LONG_DIST_CONFIRM_YN = {0} ", currentDataRow["T_LONG_DIST_CONFIRM_YN"]));
                SQL.AppendLine(string.Format(" , NIGHT_SURCHARGE_YN = {0} ", TCHK_NIGHT_SURCHARGE_YN.Checked ? 1 : 0));

                SQL.AppendLine(" , MNG_NM = '" + FUNC_STRING.replaceUpper(TTX_MNG_NM.Text) + "' ");

                // Each update records the current user's RESNO and the server's GETDATE() time,
                // not the client clock.
                SQL.AppendLine(" , UPDT_RESNO = '" + EscapeSqlLiteral(userInfo.RESNO) + "' ");
                SQL.AppendLine(" , UPDT_DT = GETDATE() ");
                SQL.AppendLine(",UPGRADE_BEFORE_DC = '" + FUNC_STRING.replaceUpper(TTX_UPGRADE_BEFORE_DC.Text) + "' ");
                SQL.AppendLine(",UPGRADE_AFTER_DC =  '" + FUNC_STRING.replaceUpper(TTX_UPGRADE_AFTER_DC.Text) + "' ");
                // The stored measurements depend on ITEMGRP_CD. The three groups tested here keep
                // input voltage and both resistances, zero CHR_VOLTAGE and CHR_CURRENT, and blank
                // CHK_EXTERIOR and CHK_EXTERIOR2. The next group keeps every measurement and
                // blanks only CHK_INSIDE, and every other group zeroes and blanks them all. The
                // INSERT branch repeats the same choice and must be changed with it.
                if (currentDataRow["ITEMGRP_CD"].ToString() == "급속충전기" || currentDataRow["ITEMGRP_CD"].ToString() == "중속충전기"
                    || currentDataRow["ITEMGRP_CD"].ToString() == "버스충전기")
                {
                    // If the text cannot be converted to a decimal, the exception reaches the
                    // outer catch before any SQL is sent, so nothing is saved.
                    SQL.AppendLine(string.Format(",INPUT_VOLTAGE    = {0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_INPUT_VOLTAGE.Text, 1))));
                    SQL.AppendLine(",CHR_VOLTAGE      = 0 ");
                    SQL.AppendLine(",CHR_CURRENT      = 0 ");
                    SQL.AppendLine(string.Format(",CHR_REGIST       = {0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHR_REGIST.Text, 1))));
                    SQL.AppendLine(string.Format(",CHR_REGIST_EARTH = {0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHR_REGIST_EARTH.Text, 1))));
                    SQL.AppendLine(",CHK_EXTERIOR  = '' ");
                    SQL.AppendLine(",CHK_EXTERIOR2 = '' ");
                    // Interpolating EditValue turns a null lookup into an empty string rather than
                    // failing.
                    SQL.AppendLine(",CHK_EXTERIOR3 = '" + FUNC_STRING.replaceUpper($"{TCBO_CHK_EXTERIOR3.EditValue}") + "' ");
                    SQL.AppendLine(",CHK_EXTERIOR4 = '" + FUNC_STRING.replaceUpper($"{TCBO_CHK_EXTERIOR4.EditValue}") + "' ");
                    SQL.AppendLine(",CHK_DISPLAY = '" + FUNC_STRING.replaceUpper($"{TCBO_CHK_DISPLAY.EditValue}") + "' ");
                    SQL.AppendLine(",CHK_INSIDE  = '" + FUNC_STRING.replaceUpper($"{TCBO_CHK_INSIDE.EditValue}") + "' ");
                    SQL.AppendLine(",CHK_CHARGE  = '" + FUNC_STRING.replaceUpper($"{TCBO_CHK_CHARGE.EditValue}") + "' ");
                }
                else if (currentDataRow["ITEMGRP_CD"].ToString() == "완속충전기")
                {
                    SQL.AppendLine(string.Format(",INPUT_VOLTAGE    = {0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_INPUT_VOLTAGE.Text, 1))));
                    SQL.AppendLine(string.Format(",CHR_VOLTAGE      = {0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHR_VOLTAGE.Text, 1))));
                    SQL.AppendLine(string.Format(",CHR_CURRENT      = {0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHR_CURRENT.Text, 1))));
                    SQL.AppendLine(string.Format(",CHR_REGIST       = {0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHR_REGIST.Text, 1))));
                    SQL.AppendLine(string.Format(",CHR_REGIST_EARTH = {0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHR_REGIST_EARTH.Text, 1))));
                    SQL.AppendLine(",CHK_EXTERIOR  = '" + FUNC_STRING.replaceUpper($"{TCBO_CHK_EXTERIOR.EditValue}") + "' ");
                    SQL.AppendLine(",CHK_EXTERIOR2 = '" + FUNC_STRING.replaceUpper($"{TCBO_CHK_EXTERIOR2.EditValue}") + "' ");
                    SQL.AppendLine(",CHK_EXTERIOR3 = '" + FUNC_STRING.replaceUpper($"{TCBO_CHK_EXTERIOR3.EditValue}") + "' ");
                    SQL.AppendLine(",CHK_EXTERIOR4 = '" + FUNC_STRING.replaceUpper($"{TCBO_CHK_EXTERIOR4.EditValue}") + "' ");
                    SQL.AppendLine(",CHK_DISPLAY = '" + FUNC_STRING.replaceUpper($"{TCBO_CHK_DISPLAY.EditValue}") + "' ");
                    SQL.AppendLine(",CHK_INSIDE  = '' ");
                    SQL.AppendLine(",CHK_CHARGE  = '" + FUNC_STRING.replaceUpper($"{TCBO_CHK_CHARGE.EditValue}") + "' ");
                }
                else
                {
                    SQL.AppendLine(",INPUT_VOLTAGE    = 0 ");
                    SQL.AppendLine(",CHR_VOLTAGE      = 0 ");
                    SQL.AppendLine(",CHR_CURRENT      = 0 ");
                    SQL.AppendLine(",CHR_REGIST       = 0 ");
                    SQL.AppendLine(",CHR_REGIST_EARTH = 0 ");
                    SQL.AppendLine(",CHK_EXTERIOR  = '' ");
                    SQL.AppendLine(",CHK_EXTERIOR2 = '' ");
                    SQL.AppendLine(",CHK_EXTERIOR3 = '' ");
                    SQL.AppendLine(",CHK_EXTERIOR4 = '' ");
                    SQL.AppendLine(",CHK_DISPLAY = '' ");
                    SQL.AppendLine(",CHK_INSIDE  = '' ");
                    SQL.AppendLine(",CHK_CHARGE  = '' ");
                }
               
                SQL.AppendLine(",YUSANG_SPECIAL = '" + FUNC_STRING.replaceUpper($"{TCBO_YUSANG_SPECIAL.EditValue}") + "' ");
                // Amounts are converted the same way as the measurements and share the same
                // failure path through the outer catch.
                SQL.AppendLine(string.Format(",TREAT_AM1 = {0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_TREAT_AM1.Text, 0))));
                SQL.AppendLine(string.Format(",TREAT_AM2 = {0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_TREAT_AM2.Text, 0))));
                SQL.AppendLine(string.Format(",TREAT_AM3 = {0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_TREAT_AM3.Text, 0))));
                SQL.AppendLine(string.Format(",TREAT_AM_MAX = {0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_TREAT_AM_MAX.Text, 0))));

                // The entered urgent value is divided by 1.1 and rounded. URGENT gets the
                // quotient, URGENTV the remainder and URGENTH the entered value. For 11000 the
                // quotient is 10000 and the remainder 1000. For 1000 the quotient rounds from
                // 909.09 to 909 and the remainder is 91, so the two parts always add back to the
                // entered value.
                decimal output = Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_URGENT.Text, 0));
                decimal standard = Math.Round(output / 1.1m);
                decimal output1 = output - standard;
                SQL.AppendLine(string.Format(",URGENT = {0}  ", standard));
                SQL.AppendLine(string.Format(",URGENTV = {0}  ", output1));
                SQL.AppendLine(string.Format(",URGENTH = {0}  ", output));
                
                // Charged amounts are stored as converted; no total or tax is recomputed here.
                SQL.AppendLine(string.Format(",CHUNG_AM1 = {0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHUNG_AM1.Text, 0))));
                SQL.AppendLine(string.Format(",CHUNG_AM3 = {0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHUNG_AM3.Text, 0))));
                SQL.AppendLine(string.Format(",CHUNG_AM3_VAT = {0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHUNG_AM3_VAT.Text, 0))));
                SQL.AppendLine(string.Format(",CHUNG_AM3_HAP = {0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHUNG_AM3_HAP.Text, 0))));
                SQL.AppendLine(string.Format(",CHUNG_AM3_DISCOUNT = {0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHUNG_AM3_DISCOUNT.Text, 0))));
                // Check boxes are stored as 1 or 0.
                SQL.AppendLine(string.Format(",HQHELP_YN = {0} ", TCHK_HQHELP_YN.Checked ? 1 : 0));
                // The update is limited to the one receipt, matched as a Unicode literal like the
                // existence test above.
                SQL.AppendLine(string.Format("WHERE [RCP_NB] = N'{0}' ", EscapeSqlLiteral(currentDataRow["RCP_NB"])));
                SQL.AppendLine("END ");
                // Insert path, taken only when no AS_RCP_TREAT row exists for the receipt.
                SQL.AppendLine("ELSE BEGIN ");

                // Column order here must match the VALUES list below one for one, including the
                // twelve measurement columns whose values come from the group branch.
                SQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT ( ");
                SQL.AppendLine(" RCP_NB ");
                SQL.AppendLine(",TREAT_NB ");
                SQL.AppendLine(",TREAT_DT ");
                SQL.AppendLine(",TREAT_S_CD ");
                SQL.AppendLine(",TREAT_S_CD2 ");
                SQL.AppendLine(",TREAT_S_CD3 ");
                SQL.AppendLine(",SYMPTOM_M_CD ");
                SQL.AppendLine(",SYMPTOM_S_CD ");
                SQL.AppendLine(",TREAT_FG1 ");
                SQL.AppendLine(",TREAT_FG2 ");
                SQL.AppendLine(",TREAT_FG3 ");
                SQL.AppendLine(",REASON_CD ");
                SQL.AppendLine(",TREAT_STATUS ");
                SQL.AppendLine(",TREAT_STATUS_FG ");
                SQL.AppendLine(",TREAT_DC ");
                SQL.AppendLine(",REMARK_DC ");
                // 모뎀일련번호
                SQL.AppendLine(",SERIAL_NO ");
                // 장거리 출장
                SQL.AppendLine(",LONG_DIST_YN ");
                SQL.AppendLine(",LONG_DIST_CONFIRM_YN ");
                SQL.AppendLine(",NIGHT_SURCHARGE_YN ");
                SQL.AppendLine(",MNG_NM ");
                SQL.AppendLine(",INSRT_RESNO ");
                SQL.AppendLine(",INSRT_DT ");
                SQL.AppendLine(",UPGRADE_BEFORE_DC ");
                SQL.AppendLine(",UPGRADE_AFTER_DC ");
                SQL.AppendLine(",INPUT_VOLTAGE ");
                SQL.AppendLine(",CHR_VOLTAGE ");
                SQL.AppendLine(",CHR_CURRENT ");
                SQL.AppendLine(",CHR_REGIST ");
                SQL.AppendLine(",CHR_REGIST_EARTH ");
                SQL.AppendLine(",CHK_EXTERIOR ");
                SQL.AppendLine(",CHK_EXTERIOR2 ");
                SQL.AppendLine(",CHK_EXTERIOR3 ");
                SQL.AppendLine(",CHK_EXTERIOR4 ");
                SQL.AppendLine(",CHK_DISPLAY ");
                SQL.AppendLine(",CHK_INSIDE ");
                SQL.AppendLine(",CHK_CHARGE ");
                SQL.AppendLine(",YUSANG_SPECIAL ");
                SQL.AppendLine(",TREAT_AM1 ");
                SQL.AppendLine(",TREAT_AM2 ");
                SQL.AppendLine(",TREAT_AM3 ");
                SQL.AppendLine(",TREAT_AM_MAX ");
                SQL.AppendLine(",CHUNG_AM1 ");
                SQL.AppendLine(",CHUNG_AM3 ");
                SQL.AppendLine(",CHUNG_AM3_VAT ");
                SQL.AppendLine(",CHUNG_AM3_HAP ");
                SQL.AppendLine(",CHUNG_AM3_DISCOUNT ");
                // 에이치큐도움지원
                SQL.AppendLine(",HQHELP_YN ");
                SQL.AppendLine(") VALUES (");
                SQL.AppendLine(string.Format(" '{0}' ", EscapeSqlLiteral(currentDataRow["RCP_NB"])));
                SQL.AppendLine(string.Format(",'{0}' ", EscapeSqlLiteral(currentDataRow["T_TREAT_NB"])));
                SQL.AppendLine(string.Format(",'{0:yyyyMMdd}' ", TDTP_TREAT_DT.EditValue));
                SQL.AppendLine(string.Format(",'{0}'   ", EscapeSqlLiteral(TCBO_TREAT_CD1.EditValue)));
                SQL.AppendLine(string.Format(",'{0}'   ", EscapeSqlLiteral(TCBO_TREAT_CD2.EditValue)));
                SQL.AppendLine(string.Format(",'{0}'   ", EscapeSqlLiteral(TCBO_TREAT_CD3.EditValue)));
                SQL.AppendLine(string.Format(",'{0}' ", EscapeSqlLiteral(TCBO_SYMPTOM_M_CD.EditValue)));
                SQL.AppendLine(string.Format(",'{0}' ", EscapeSqlLiteral(TCBO_SYMPTOM_S_CD.EditValue)));
                SQL.AppendLine(string.Format(",'{0}'    ", EscapeSqlLiteral(TCBO_TREAT_FG1.EditValue)));
                SQL.AppendLine(string.Format(",'{0}'    ", EscapeSqlLiteral(TCBO_TREAT_FG2.EditValue)));
                SQL.AppendLine(string.Format(",'{0}'    ", EscapeSqlLiteral(TCBO_TREAT_FG3.EditValue)));
                SQL.AppendLine(string.Format(",'{0}'    ", EscapeSqlLiteral(TCBO_REASON_CD.EditValue)));
                SQL.AppendLine(string.Format(",'{0}'    ", EscapeSqlLiteral(TCBO_TREAT_STATUS.EditValue)));
                SQL.AppendLine(string.Format(",'{0}'    ", EscapeSqlLiteral(TCBO_TREAT_STATUS_FG.EditValue ?? "")));
                SQL.AppendLine(",'" + FUNC_STRING.replaceUpper(TTX_TREAT_DC.Text) + "' ");
                SQL.AppendLine(",'" + FUNC_STRING.replaceUpper(TTX_REMARK_DC.Text) + "' ");
                // 모뎀일련번호
                SQL.AppendLine(",'" + FUNC_STRING.replaceUpper(TTX_SERIAL_NO.Text) + "' ");
                // 장거리 출장
                SQL.AppendLine(string.Format(", {0} ", TCHK_LONG_DIST_YN.Checked ? 1 : 0));
                SQL.AppendLine(string.Format(", {0} ", currentDataRow["T_LONG_DIST_CONFIRM_YN"]));
                SQL.AppendLine(string.Format(", {0} ", TCHK_NIGHT_SURCHARGE_YN.Checked ? 1 : 0));
                SQL.AppendLine(",'" + FUNC_STRING.replaceUpper(TTX_MNG_NM.Text) + "' ");
                // The current user and the server time fill the insert columns; the update columns
                // are not part of this insert.
                SQL.AppendLine(",'" + EscapeSqlLiteral(userInfo.RESNO) + "' ");
                SQL.AppendLine(",GETDATE() ");
                SQL.AppendLine(",'" + FUNC_STRING.replaceUpper(TTX_UPGRADE_BEFORE_DC.Text) + "' ");
                SQL.AppendLine(",'" + FUNC_STRING.replaceUpper(TTX_UPGRADE_AFTER_DC.Text) + "' ");
                // Same group choice as in the update, producing twelve values that must line up
                // with INPUT_VOLTAGE through CHK_CHARGE in the column list.
                if (currentDataRow["ITEMGRP_CD"].ToString() == "급속충전기" || currentDataRow["ITEMGRP_CD"].ToString() == "중속충전기"
                    || currentDataRow["ITEMGRP_CD"].ToString() == "버스충전기")
                {
                    SQL.AppendLine(string.Format(",{0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_INPUT_VOLTAGE.Text, 1))));
                    SQL.AppendLine(",0 ");
                    SQL.AppendLine(",0 ");
                    SQL.AppendLine(string.Format(",{0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHR_REGIST.Text, 1))));
                    SQL.AppendLine(string.Format(",{0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHR_REGIST_EARTH.Text, 1))));
                    SQL.AppendLine(",'' ");
                    SQL.AppendLine(",'' ");
                    SQL.AppendLine(",'" + FUNC_STRING.replaceUpper($"{TCBO_CHK_EXTERIOR3.EditValue}") + "' ");
                    SQL.AppendLine(",'" + FUNC_STRING.replaceUpper($"{TCBO_CHK_EXTERIOR4.EditValue}") + "' ");
                    SQL.AppendLine(",'" + FUNC_STRING.replaceUpper($"{TCBO_CHK_DISPLAY.EditValue}") + "' ");
                    SQL.AppendLine(",'" + FUNC_STRING.replaceUpper($"{TCBO_CHK_INSIDE.EditValue}") + "' ");
                    SQL.AppendLine(",'" + FUNC_STRING.replaceUpper($"{TCBO_CHK_CHARGE.EditValue}") + "' ");
                }
                else if (currentDataRow["ITEMGRP_CD"].ToString() == "완속충전기")
                {
                    SQL.AppendLine(string.Format(",{0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_INPUT_VOLTAGE.Text, 1))));
                    SQL.AppendLine(string.Format(",{0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHR_VOLTAGE.Text, 1))));
                    SQL.AppendLine(string.Format(",{0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHR_CURRENT.Text, 1))));
                    SQL.AppendLine(string.Format(",{0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHR_REGIST.Text, 1))));
                    SQL.AppendLine(string.Format(",{0} ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHR_REGIST_EARTH.Text, 1))));
                    SQL.AppendLine(",'" + FUNC_STRING.replaceUpper($"{TCBO_CHK_EXTERIOR.EditValue}") + "' ");
                    SQL.AppendLine(",'" + FUNC_STRING.replaceUpper($"{TCBO_CHK_EXTERIOR2.EditValue}") + "' ");
                    SQL.AppendLine(",'" + FUNC_STRING.replaceUpper($"{TCBO_CHK_EXTERIOR3.EditValue}") + "' ");
                    SQL.AppendLine(",'" + FUNC_STRING.replaceUpper($"{TCBO_CHK_EXTERIOR4.EditValue}") + "' ");
                    SQL.AppendLine(",'" + FUNC_STRING.replaceUpper($"{TCBO_CHK_DISPLAY.EditValue}") + "' ");
                    SQL.AppendLine(",'' ");
                    SQL.AppendLine(",'" + FUNC_STRING.replaceUpper($"{TCBO_CHK_CHARGE.EditValue}") + "' ");
                }
                else
                {
                    // Other groups store zeros for the five numeric measurements and empty strings
                    // for the seven check fields.
                    SQL.AppendLine(", 0 ");
                    SQL.AppendLine(", 0 ");
                    SQL.AppendLine(", 0 ");
                    SQL.AppendLine(", 0 ");
                    SQL.AppendLine(", 0 ");
                    SQL.AppendLine(", '' ");
                    SQL.AppendLine(", '' ");
                    SQL.AppendLine(", '' ");
                    SQL.AppendLine(", '' ");
                    SQL.AppendLine(", '' ");
                    SQL.AppendLine(", '' ");
                    SQL.AppendLine(", '' ");
                }

                // The remaining values follow the column list in order: YUSANG_SPECIAL, the four
                // TREAT amounts, the five CHUNG amounts and HQHELP_YN.
                SQL.AppendLine(",'" + FUNC_STRING.replaceUpper($"{TCBO_YUSANG_SPECIAL.EditValue}") + "' ");
                SQL.AppendLine(string.Format(",{0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_TREAT_AM1.Text, 0))));
                SQL.AppendLine(string.Format(",{0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_TREAT_AM2.Text, 0))));
                SQL.AppendLine(string.Format(",{0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_TREAT_AM3.Text, 0))));
                SQL.AppendLine(string.Format(",{0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_TREAT_AM_MAX.Text, 0))));
                SQL.AppendLine(string.Format(",{0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHUNG_AM1.Text, 0))));
                SQL.AppendLine(string.Format(",{0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHUNG_AM3.Text, 0))));
                SQL.AppendLine(string.Format(",{0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHUNG_AM3_VAT.Text, 0))));
                SQL.AppendLine(string.Format(",{0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHUNG_AM3_HAP.Text, 0))));
                SQL.AppendLine(string.Format(",{0}  ", Convert.ToDecimal(FUNC_STRING.replaceStringNumeric(TTX_CHUNG_AM3_DISCOUNT.Text, 0))));
                SQL.AppendLine(string.Format(", {0} ", TCHK_HQHELP_YN.Checked ? 1 : 0));

                // Closes the VALUES list and the ELSE block; the AS_RCP update that follows runs
                // on whichever path was taken.
                SQL.AppendLine(" ); ");
                SQL.AppendLine("END ");
                //접수정보 충전소 담당자 정보 업데이트
                SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP SET CHARGE_RESNO_DC = '" + FUNC_STRING.replaceUpper(TTX_CHARGE_RESNO_DC.Text) + "' ");
                // Appended to the same batch, so the AS_RCP update is sent in the same call as the
                // treatment upsert.
                SQL.AppendLine(string.Format(" WHERE RCP_NB = N'{0}' ; ", EscapeSqlLiteral(currentDataRow["RCP_NB"])));
                //SQL 실행
                if (SQL.ToString().Length > 10)
                {
                    // A positive RTN_CODE counts as success. Anything else shows the message, logs
                    // it and returns, so the items are not saved and the grids are not reloaded.
                    RTNSQL result = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());
                    if (result.RTN_CODE > 0)
                    {
                        // The receipt row receives the edited text only after the call succeeded.
                        currentDataRow["CHARGE_RESNO_DC"] = TTX_CHARGE_RESNO_DC.Text;
                    }
                    else
                    {
                        XtraMessageBox.Show("조치 정보 저장 중 오류가 생겼습니다." + "\n" + result.RTN_MESSAGE + "\n" + result.RTN_DETAIL, "경고", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The error log receives the RTNSQL result and the receipt number for this
                        // screen and method.
                        ERROR_LOG_HELPER.SAVE(proxyService, userInfo, "AS_GENERAL_TREAT", "DATA_SAVE", result, string.Format("{0}", currentDataRow["RCP_NB"]));
                        return;
                    }
                }

                //조치품목 저장
                SQL.Clear();
                // The item pass is skipped entirely when no row carries a pending MODE.
                if (dtWorkSetRCP_TREATITEM != null && dtWorkSetRCP_TREATITEM.Rows.Count > 0 && dtWorkSetRCP_TREATITEM.AsEnumerable().Where(w => w.Field<string>("MODE") != "").Count() > 0)
                {
                    // Rows are collected into a list before sending, and rows whose RowState is
                    // Deleted or Detached are left out. A removal to send must therefore stay in
                    // the table, marked with MODE Delete.
                    var itemloops = dtWorkSetRCP_TREATITEM.AsEnumerable().Where(w => w.Field<string>("MODE") != "" && w.RowState != DataRowState.Deleted && w.RowState != DataRowState.Detached).ToList();

                    foreach (DataRow loop in itemloops)
                    {
                        if (loop["MODE"].ToString() == "Add")
                        {
                            // The builder is cleared at the start of each MODE branch so the
                            // statement holds only this row.
                            SQL.Clear();
                            SQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_ITEM ");
                            SQL.AppendLine("(   RCP_NB      ");
                            SQL.AppendLine(" ,  TREAT_NB    ");
                            SQL.AppendLine(" ,  ITEM_CD     ");
                            SQL.AppendLine(" ,  ITEM_QT     ");
                            SQL.AppendLine(" ,  REMARK_DC   ");
                            SQL.AppendLine(" ,  YUMUSANG_DC   ");
                            SQL.AppendLine(" ,  PRICE   ");
                            SQL.AppendLine(" ,  AM   ");
                            SQL.AppendLine(" ,  DISCOUNT   ");
                            SQL.AppendLine(" ,  HAP_AM   ");
                            SQL.AppendLine(" ,  PRICE_FG   ");
                            SQL.AppendLine(" ,  VAT   ");
                            SQL.AppendLine(" ,  INSRT_RESNO ");
                            SQL.AppendLine(" ,  INSRT_DT    ");
                            SQL.AppendLine(" ,  UPDT_RESNO  ");
                            SQL.AppendLine(" ,  UPDT_DT     ");
                            SQL.AppendLine(" ) VALUES ");
                            // The item's RCP_NB and TREAT_NB come from the item row itself, not
                            // from currentDataRow; IDID is left for the database to assign.
                            SQL.AppendLine(string.Format("( '{0}' ", EscapeSqlLiteral(loop["RCP_NB"])));
                            SQL.AppendLine(string.Format(", '{0}' ", EscapeSqlLiteral(loop["TREAT_NB"])));
                            SQL.AppendLine(string.Format(", '{0}' ", EscapeSqlLiteral(loop["ITEM_CD"])));
                            // Numeric fields are written without quotes, taken from the row as
                            // they are.
                            SQL.AppendLine(string.Format(",  {0} ", loop["ITEM_QT"]));
                            // REMARK_DC doubles its quotes inline, which gives the same text as
                            // EscapeSqlLiteral for string and DBNull values.
                            SQL.AppendLine(", '" + loop["REMARK_DC"].ToString().Replace("'", "''") + "' ");
                            SQL.AppendLine(string.Format(" ,  '{0}' ", EscapeSqlLiteral(loop["YUMUSANG_DC"])));
                            SQL.AppendLine(string.Format(" ,   {0} ", loop["PRICE"]));
                            SQL.AppendLine(string.Format(" ,   {0} ", loop["AM"]));
                            SQL.AppendLine(string.Format(" ,   {0} ", loop["DISCOUNT"]));
                            SQL.AppendLine(string.Format(" ,   {0} ", loop["HAP_AM"]));
                            SQL.AppendLine(string.Format(" ,  '{0}' ", EscapeSqlLiteral(loop["PRICE_FG"])));
                            SQL.AppendLine(string.Format(" ,   {0} ", loop["VAT"]));
                            SQL.AppendLine(", '" + EscapeSqlLiteral(userInfo.RESNO) + "' ");
                            SQL.AppendLine(", GETDATE() ");
                            // The update user and time stay null on a new item.
                            SQL.AppendLine(", null ");
                            SQL.AppendLine(", null ");
                            SQL.AppendLine(");");
                        }
                        else if (loop["MODE"].ToString() == "Edit")
                        {
                            SQL.Clear();
                            SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_ITEM ");
                            SQL.AppendLine(string.Format("SET RCP_NB        = '{0}' ", EscapeSqlLiteral(loop["RCP_NB"])));
                            SQL.AppendLine(string.Format(" ,  TREAT_NB      = '{0}' ", EscapeSqlLiteral(loop["TREAT_NB"])));
                            SQL.AppendLine(string.Format(" ,  ITEM_CD       = '{0}' ", EscapeSqlLiteral(loop["ITEM_CD"])));
                            SQL.AppendLine(string.Format(" ,  ITEM_QT       = {0} ", loop["ITEM_QT"]));
                            SQL.AppendLine(" ,  REMARK_DC     = '" + loop["REMARK_DC"].ToString().Replace("'", "''") + "' ");
                            SQL.AppendLine(string.Format(" ,  YUMUSANG_DC = '{0}' ", EscapeSqlLiteral(loop["YUMUSANG_DC"])));
                            SQL.AppendLine(string.Format(" ,  PRICE = {0} ", loop["PRICE"]));
                            SQL.AppendLine(string.Format(" ,  AM = {0} ", loop["AM"]));
                            SQL.AppendLine(string.Format(" ,  DISCOUNT = {0} ", loop["DISCOUNT"]));
                            SQL.AppendLine(string.Format(" ,  HAP_AM = {0} ", loop["HAP_AM"]));
                            SQL.AppendLine(string.Format(" ,  PRICE_FG = '{0}' ", EscapeSqlLiteral(loop["PRICE_FG"])));
                            SQL.AppendLine(string.Format(" ,  VAT = {0} ", loop["VAT"]));
                            SQL.AppendLine(" ,  UPDT_RESNO    = '" + EscapeSqlLiteral(userInfo.RESNO) + "' ");
                            SQL.AppendLine(" ,  UPDT_DT       = GETDATE() ");
                            // Only IDID identifies the row to change; RCP_NB and the other columns
                            // are overwritten with the row's values.
                            SQL.AppendLine(string.Format("WHERE IDID = {0} ", loop["IDID"]));
                            SQL.AppendLine(";");
                        }
                        else if (loop["MODE"].ToString() == "Delete")
                        {
                            SQL.Clear();
                            SQL.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_ITEM ");
                            SQL.AppendLine(string.Format("WHERE IDID = {0} ", loop["IDID"]));
                            SQL.AppendLine(";");
                        }

                        // Each item is its own call. Statements already accepted stay in the
                        // database when a later one fails, and the return skips both the remaining
                        // items and the reload.
                        if (SQL.ToString().Length > 10)
                        {
                            RTNSQL result = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());
                            if (result.RTN_CODE > 0)
                            {
                                continue;
                            }
                            else
                            {
                                XtraMessageBox.Show("품목 저장 중 오류가 생겼습니다. : " + result.RTN_MESSAGE + "\n" + result.RTN_DETAIL, "경고", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                ERROR_LOG_HELPER.SAVE(proxyService, userInfo, "AS_GENERAL_TREAT", "DATA_SAVE", result, string.Format("{0}", currentDataRow["RCP_NB"]));
                                return;
                            }
                        }
                    }
                }

                // Shown only after the treatment batch and every pending item statement succeeded.
                XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // 저장 후 그리드를 DB에서 다시 로드 (IDID 확보)
                string savedRcpNb = currentDataRow["RCP_NB"].ToString();
                // Items and photos are reloaded one after the other, using the receipt number
                // captured before the first await.
                await DATA_REFLASH_ITEM(savedRcpNb);
                await DATA_REFLASH_PHOTO(savedRcpNb);
            }
            catch (Exception ex)
            {
                // Any exception ends here, including a failed number conversion or a missing row
                // column. Statements already sent before it are not undone by this method.
                XtraMessageBox.Show("데이터 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every exit path, including the early returns, so a later save can start.
                _isSaving = false;
            }
        }

        /// <summary>
        /// Formats the value with string.Format, so null and DBNull both become an empty string,
        /// then doubles each single quote: A'B becomes A''B. The caller supplies the surrounding
        /// quotes.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return string.Format("{0}", value).Replace("'", "''");
        }
    }
}
