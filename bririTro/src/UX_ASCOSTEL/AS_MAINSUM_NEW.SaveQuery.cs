/*
 * Saves one service reception from the screen's working row to the AS_RCP table in the database
 * named by userInfo.INFDB_NAME, and reports whether the save worked. It checks the user's right to
 * save and asks for confirmation on urgent receptions. It makes sure the working row has a usable
 * receipt number, taking a new one from proxyService when needed. It then builds a single SQL
 * batch that inserts the row if the number is new and otherwise updates it, tracks changes to the
 * urgent flag, and may auto-complete the status. After the batch runs, it either refreshes the
 * form, or diagnoses and logs the failure.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using bririTro;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraSpreadsheet.Charts;
using Google.Apis.Drive.v3;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Util.Store;
using Google.Apis.Services;
using RestSharp;
using Newtonsoft.Json.Linq;
using DevExpress.Utils.Svg;
using DevExpress.XtraGrid;
using Google.Apis.Drive.v3.Data;
using File = System.IO.File;
using System.Text.Json;
using bririTro.UX_ZALTADOR;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_NEW : DevExpress.XtraEditors.XtraUserControl
    {
        #region 접수등록 관련

        /// <summary>
        /// Returns true only when the SQL batch reports a positive RTN_CODE; every early exit
        /// returns false. An empty or null pReflashYn marks an interactive save. Any other value
        /// skips the urgent prompt, the update stamp and the form refresh. dtWorkSetAddRow is the
        /// shared working row: this method may fill it, number it and clear its number, and it is
        /// read again after the awaits.
        /// </summary>
        private async Task<bool> RCP_SAVE_FROM(string pReflashYn)
        {
            // View-only accounts are stopped before anything is read or changed, so no receipt
            // number is taken for them.
            if (isViewOnly)
            {
                XtraMessageBox.Show("해당 계정의 권한으로는 저장을 할 수 없습니다!", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            // The urgent confirmation only appears on an interactive save, which here means
            // pReflashYn is null or empty. Answering No leaves the row untouched and returns
            // false.
            if (string.IsNullOrEmpty(pReflashYn) && CHK_URGENT_YN.Checked)
            {
                var result = XtraMessageBox.Show("해당 접수건은 긴급출동요청 항목이 체크되었습니다. 저장을 진행합니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(TX_RCP_NB.Text))
            {
                // A receipt number typed into TX_RCP_NB is copied into the working row first. With
                // a number present, the reinitialising branch below, which requires an empty
                // RCP_NB, is skipped.
                dtWorkSetAddRow["RCP_NB"] = TX_RCP_NB.Text; //접수번호 입력된 경우..
            }

            if (dtWorkSetAddRow == null)
            {
                // NewRow gives a detached row with dtWorkSet's columns but does not add it to the
                // table. Every column the SQL reads is filled with a default so that no ToString
                // call later meets DBNull unexpectedly, except UPDT_DT, which the insert never
                // reads.
                dtWorkSetAddRow = dtWorkSet.NewRow();
                dtWorkSetAddRow["CHK"] = 0;
                dtWorkSetAddRow["MODE"] = "Add";
                dtWorkSetAddRow["IDID"] = 0;
                WAIT_STEP("접수번호를 생성하는 중...");
                // Numbering runs on a worker thread through Task.Run so the UI thread stays
                // responsive while the wait step is shown. The result is checked below for being
                // empty and for containing XXX.
                dtWorkSetAddRow["RCP_NB"] = await Task.Run(() => proxyService.CommonNumbering("AR"));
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
            else if (((dtWorkSetAddRow["MODE"].ToString() == "" && dtWorkSetAddRow["RCP_NB"].ToString() == "")) || (dtWorkSetAddRow["MODE"].ToString() == "Add" && dtWorkSetAddRow["RCP_NB"].ToString() == ""))
            {
                // This branch runs when the row exists but has no receipt number and its MODE is
                // empty or Add. It resets the row exactly as a brand-new one. Every value already
                // in it, customer and address included, is overwritten with defaults before the
                // new number is stored. An Edit row with an empty number matches no branch and
                // fails at the empty-number check below.
                dtWorkSetAddRow["CHK"] = 0;
                dtWorkSetAddRow["MODE"] = "Add";
                dtWorkSetAddRow["IDID"] = 0;
                WAIT_STEP("접수번호를 생성하는 중...");
                dtWorkSetAddRow["RCP_NB"] = await Task.Run(() => proxyService.CommonNumbering("AR"));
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
                //변경 없음..
            }

            // This catches an empty number from numbering, and also an Edit row that never had
            // one. The wait step is closed before the message so the two do not overlap.
            if (String.IsNullOrEmpty(dtWorkSetAddRow["RCP_NB"].ToString()))
            {
                WAIT_CLOSE();
                XtraMessageBox.Show("접수번호가 생성되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // This compares the on-screen number with the number the row will be saved under, and
            // refuses the save if a non-empty text box disagrees.
            if (!string.IsNullOrEmpty(TX_RCP_NB.Text) && TX_RCP_NB.Text != dtWorkSetAddRow["RCP_NB"].ToString())
            {
                WAIT_CLOSE();
                XtraMessageBox.Show("접수번호가 일치하지 않습니다. 확인이 필요합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Per the message, a number containing XXX means numbering failed. Both the row and
            // the text box are cleared, so the next save goes through the reinitialising branch
            // and asks for a fresh number.
            if (string.Format("{0}", dtWorkSetAddRow["RCP_NB"]).Contains("XXX"))
            {
                WAIT_CLOSE();
                XtraMessageBox.Show("접수번호 채번 오류가 발생했습니다!\n다시 저장을 해주세요!", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtWorkSetAddRow["RCP_NB"] = "";
                TX_RCP_NB.Text = "";
                return false;
            }

            try
            {
                // Only an InvalidOperationException from CONTROL_SAVE_BEFORE is turned into a
                // warning and a false result. Any other exception type propagates to the caller.
                CONTROL_SAVE_BEFORE();
            }
            catch (InvalidOperationException ex)
            {
                WAIT_CLOSE();
                XtraMessageBox.Show(ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            StringBuilder SQL = new StringBuilder();

            // 저장 전 URGENT_YN 값 가져오기
            var originalRow = dtWorkSet.AsEnumerable()
                .FirstOrDefault(w => w.Field<long>("IDID") == ConvertX.ToInt64(dtWorkSetAddRow["IDID"]));
            // The previous urgent flag is read from the dtWorkSet row with the same IDID, and the
            // new flag from the working row. If no row matches, for example a new row with IDID 0,
            // the previous flag counts as 0. Field<long> assumes IDID holds a long in every table
            // row.
            int originalUrgentYn = originalRow != null ? ConvertX.ToInt32(originalRow["URGENT_YN"]) : 0;
            int newUrgentYn = ConvertX.ToInt32(dtWorkSetAddRow["URGENT_YN"]);

            // Single quotes are doubled because the values are spliced into SQL string literals.
            // For example, O'Neil becomes 'O''Neil', which keeps the literal well-formed. Every
            // text column below follows the same pattern.
            string rcpNb = dtWorkSetAddRow["RCP_NB"].ToString().Replace("'", "''");
            string userResno = ("" + userInfo.RESNO).Replace("'", "''");

            //없는 경우 insert
            SQL.AppendLine(string.Format("IF NOT EXISTS (SELECT 1 FROM {0}.dbo.AS_RCP (NOLOCK) WHERE RCP_NB = '{1}'  )", userInfo.INFDB_NAME, rcpNb));
            // The whole statement is one batch. IF NOT EXISTS on RCP_NB chooses between the INSERT
            // block and the UPDATE block. So re-saving a row whose number is already stored
            // updates it, whatever its MODE says.
            SQL.AppendLine("BEGIN ");
            SQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_RCP ( ");
            SQL.AppendLine("  RCP_NB "); //5 접수번호
            SQL.AppendLine(", RCP_DT "); //6 접수일자
            SQL.AppendLine(", RCP_HHMM "); //7 접수시각
            SQL.AppendLine(", CUST_NM "); //8 고객명
            SQL.AppendLine(", CUST_PHONE1 "); //9 고객전화1
            SQL.AppendLine(", CUST_PHONE2 "); //10 고객전화2
            SQL.AppendLine(", LONG_YN "); //11 장거리여부
            SQL.AppendLine(", ZIP_CD "); //12 우편번호
            SQL.AppendLine(", ADDRESS_DC "); //13 주소
            SQL.AppendLine(", ADDRESS_DETAIL_DC "); //14 상세주소
            SQL.AppendLine(", ITEMGRP_CD "); //제품군
            SQL.AppendLine(", ITEM_CD "); //15품목코드
            SQL.AppendLine(", PUR_DT_DC "); //16 구입일자 DESCRIPTION
            SQL.AppendLine(", PUR_LOC_DC "); //17 구입처 DESCRIPTO
            SQL.AppendLine(", SERIAL_NO "); //18 시리얼번호
            SQL.AppendLine(", SYMPTOM_L_CD "); //19 증상코드
            SQL.AppendLine(", SYMPTOM_M_CD "); //20 증상코드
            SQL.AppendLine(", SYMPTOM_S_CD "); //20 증상코드
            SQL.AppendLine(", SYMPTOM_SS_CD "); //20 증상코드
            SQL.AppendLine(", DETAIL_DC "); //21 상세증상
            SQL.AppendLine(", INSRT_RESNO "); //22 등록자
            SQL.AppendLine(", INSRT_DT "); //23 등록일시
            SQL.AppendLine(", METHOD_L_CD ");
            SQL.AppendLine(", METHOD_M_CD ");
            SQL.AppendLine(", METHOD_S_CD ");
            SQL.AppendLine(", YUMUSANG_CD "); //24 유무상 UMSANG_CD
            SQL.AppendLine(", MUSANG_DC "); //25 무상사유
            SQL.AppendLine(", STATUS_CD "); //26 진행상태
            SQL.AppendLine(", TYPE_L_CD ");
            SQL.AppendLine(", TYPE_M_CD ");
            SQL.AppendLine(", TYPE_S_CD ");
            SQL.AppendLine(", CHARGE_DEPT_CD "); //27 배정부서
            SQL.AppendLine(", CHARGE_RESNO "); //28 배정기사
            SQL.AppendLine(", CHAGE_RESNO_CONTACT_DC "); //29 배정기사연락처
            SQL.AppendLine(", CHARGE_RESNO_DC ");
            SQL.AppendLine(", UPDT_RESNO "); //30 변경자 사번
            SQL.AppendLine(", UPDT_DT "); //31 변경일시
            SQL.AppendLine(", REMARK_DC "); //32 비고
            SQL.AppendLine(", REMINDER_CNT "); //독촉횟수
            SQL.AppendLine(", OPER_YUMUSANG ");
            SQL.AppendLine(", URGENT_YN"); // 긴급출동 여부
            SQL.AppendLine(", URGENT_DT"); // 긴급출동 일자
            SQL.AppendLine(") VALUES ( ");
            SQL.AppendLine(string.Format(" '{0}' ", rcpNb)); // 5 접수번호
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["RCP_DT"].ToString().Replace("'", "''"))); // 6 접수일자
            // On insert, the reception time comes from the client clock at save time, in 24-hour
            // HH:mm form, and not from the row. The UPDATE branch instead writes the row's
            // RCP_HHMM.
            SQL.AppendLine(string.Format(",'{0:HH:mm}' ", DateTime.Now)); //7 접수시각
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["CUST_NM"].ToString().Replace("'", "''"))); //8 고객명
            SQL.AppendLine(",'" + dtWorkSetAddRow["CUST_PHONE1"].ToString().Replace("'", "''") + "' "); //9 고객전화1
            SQL.AppendLine(",'" + dtWorkSetAddRow["CUST_PHONE2"].ToString().Replace("'", "''") + "' "); //10 고객전화2
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["LONG_YN"].ToString().Replace("'", "''"))); //11 장거리여부
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["ZIP_CD"].ToString().Replace("'", "''"))); //12 우편번호
            SQL.AppendLine(",'" + dtWorkSetAddRow["ADDRESS_DC"].ToString().Replace("'", "''") + "' "); //13 주소
            SQL.AppendLine(",'" + dtWorkSetAddRow["ADDRESS_DETAIL_DC"].ToString().Replace("'", "''") + "' "); //14 상세주소
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["ITEMGRP_CD"].ToString().Replace("'", "''"))); //15 제품군
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["ITEM_CD"].ToString().Replace("'", "''"))); //15 품목코드
            SQL.AppendLine(",'" + dtWorkSetAddRow["PUR_DT_DC"].ToString().Replace("'", "''") + "' "); //구입일자
            SQL.AppendLine(",'" + dtWorkSetAddRow["PUR_LOC_DC"].ToString().Replace("'", "''") + "' "); //구입처
            SQL.AppendLine(",'" + dtWorkSetAddRow["SERIAL_NO"].ToString().Replace("'", "''") + "' "); //시리얼번호
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["SYMPTOM_L_CD"].ToString().Replace("'", "''"))); //16 증상코드
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["SYMPTOM_M_CD"].ToString().Replace("'", "''"))); //16 증상코드
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["SYMPTOM_S_CD"].ToString().Replace("'", "''"))); //16 증상코드
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["SYMPTOM_SS_CD"].ToString().Replace("'", "''"))); //16 증상코드
            SQL.AppendLine(",'" + dtWorkSetAddRow["DETAIL_DC"].ToString().Replace("'", "''") + "' "); //17 상세증상
            // The inserter is always the current user, and the insert time is the server's
            // GETDATE(). The row's INSRT_RESNO and INSRT_DT values are not written.
            SQL.AppendLine(", '" + userResno + "' "); //18 등록자
            SQL.AppendLine(", GETDATE() "); //19 등록일시
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["METHOD_L_CD"].ToString().Replace("'", "''")));
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["METHOD_M_CD"].ToString().Replace("'", "''")));
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["METHOD_S_CD"].ToString().Replace("'", "''")));
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["YUMUSANG_CD"].ToString().Replace("'", "''"))); //23 유무상
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["MUSANG_DC"].ToString().Replace("'", "''"))); //24 무상사유
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["STATUS_CD"].ToString().Replace("'", "''"))); //25 진행상태
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["TYPE_L_CD"].ToString().Replace("'", "''")));
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["TYPE_M_CD"].ToString().Replace("'", "''")));
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["TYPE_S_CD"].ToString().Replace("'", "''")));
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["CHARGE_DEPT_CD"].ToString().Replace("'", "''"))); //26 배정부서
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["CHARGE_RESNO"].ToString().Replace("'", "''"))); //27 배정기사
            SQL.AppendLine(",'" + dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"].ToString().Replace("'", "''") + "' "); //28 배정기사연락처
            SQL.AppendLine(",'" + dtWorkSetAddRow["CHARGE_RESNO_DC"].ToString().Replace("'", "''") + "' ");
            // A new reception starts with no updater and no update time, whatever the row holds.
            SQL.AppendLine(", null "); //29 변경자 사번
            SQL.AppendLine(", null "); //30 변경일시
            SQL.AppendLine(",'" + dtWorkSetAddRow["REMARK_DC"].ToString().Replace("'", "''") + "' "); //31 비고
            // The reminder count is emitted unquoted as an integer, so ConvertX.ToInt32 decides
            // what a blank or non-numeric cell becomes.
            SQL.AppendLine(string.Format(", {0} ", ConvertX.ToInt32(dtWorkSetAddRow["REMINDER_CNT"]))); //32 독촉횟수
            SQL.AppendLine(string.Format(",'{0}' ", dtWorkSetAddRow["OPER_YUMUSANG"].ToString().Replace("'", "''")));
            // The urgent flag is written as a bare number. URGENT_DT gets the server time only
            // when the new flag is 1. For example, a new urgent reception inserts 1 together with
            // GETDATE(), and a normal one inserts 0 together with NULL.
            SQL.AppendLine(string.Format(", {0}", newUrgentYn)); // URGENT_YN
            SQL.AppendLine(", " + (newUrgentYn == 1 ? "GETDATE()" : "NULL")); // URGENT_DT
            SQL.AppendLine(") ; ");
            SQL.AppendLine("END ");
            SQL.AppendLine("ELSE ");
            SQL.AppendLine("BEGIN ");
            // The update leaves RCP_NB and the INSRT columns unchanged, so the original creator
            // and creation time survive every later save.
            SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP SET ");
            SQL.AppendLine(string.Format("  RCP_DT = '{0}' ", dtWorkSetAddRow["RCP_DT"].ToString().Replace("'", "''"))); //6 접수일자
            SQL.AppendLine(string.Format(", RCP_HHMM = '{0}' ", dtWorkSetAddRow["RCP_HHMM"].ToString().Replace("'", "''"))); // 7 접수시각
            SQL.AppendLine(", CUST_NM = '" + dtWorkSetAddRow["CUST_NM"].ToString().Replace("'", "''") + "' "); //고객명
            SQL.AppendLine(", CUST_PHONE1 = '" + dtWorkSetAddRow["CUST_PHONE1"].ToString().Replace("'", "''") + "' "); //고객전화1
            SQL.AppendLine(", CUST_PHONE2 = '" + dtWorkSetAddRow["CUST_PHONE2"].ToString().Replace("'", "''") + "' "); //고객전화2
            SQL.AppendLine(string.Format(", LONG_YN = '{0}' ", dtWorkSetAddRow["LONG_YN"].ToString().Replace("'", "''"))); // 11 장거리여부
            SQL.AppendLine(string.Format(", ZIP_CD = '{0}' ", dtWorkSetAddRow["ZIP_CD"].ToString().Replace("'", "''"))); //12 우편번호
            SQL.AppendLine(", ADDRESS_DC = '" + dtWorkSetAddRow["ADDRESS_DC"].ToString().Replace("'", "''") + "' "); //13 주소
            SQL.AppendLine(", ADDRESS_DETAIL_DC = '" + dtWorkSetAddRow["ADDRESS_DETAIL_DC"].ToString().Replace("'", "''") + "' "); //14 상세주소
            SQL.AppendLine(string.Format(", ITEMGRP_CD = '{0}' ", dtWorkSetAddRow["ITEMGRP_CD"].ToString().Replace("'", "''"))); //15 제품군
            SQL.AppendLine(string.Format(", ITEM_CD = '{0}' ", dtWorkSetAddRow["ITEM_CD"].ToString().Replace("'", "''"))); // 15 품목코드
            SQL.AppendLine(string.Format(", PUR_DT_DC = '{0}' ", dtWorkSetAddRow["PUR_DT_DC"].ToString().Replace("'", "''")));
            SQL.AppendLine(", PUR_LOC_DC = '" + dtWorkSetAddRow["PUR_LOC_DC"].ToString().Replace("'", "''") + "' ");
            SQL.AppendLine(", SERIAL_NO = '" + dtWorkSetAddRow["SERIAL_NO"].ToString().Replace("'", "''") + "' "); //시리얼번호
            SQL.AppendLine(string.Format(", SYMPTOM_L_CD = '{0}' ", dtWorkSetAddRow["SYMPTOM_L_CD"].ToString().Replace("'", "''"))); //16 증상코드
            SQL.AppendLine(string.Format(", SYMPTOM_M_CD = '{0}' ", dtWorkSetAddRow["SYMPTOM_M_CD"].ToString().Replace("'", "''"))); //16 증상코드
            SQL.AppendLine(string.Format(", SYMPTOM_S_CD = '{0}' ", dtWorkSetAddRow["SYMPTOM_S_CD"].ToString().Replace("'", "''"))); //16 증상코드
            SQL.AppendLine(string.Format(", SYMPTOM_SS_CD = '{0}' ", dtWorkSetAddRow["SYMPTOM_SS_CD"].ToString().Replace("'", "''"))); //16 증상코드
            SQL.AppendLine(", DETAIL_DC = '" + dtWorkSetAddRow["DETAIL_DC"].ToString().Replace("'", "''") + "' "); //17 상세증상
            SQL.AppendLine(string.Format(", METHOD_L_CD = '{0}' ", dtWorkSetAddRow["METHOD_L_CD"].ToString().Replace("'", "''")));
            SQL.AppendLine(string.Format(", METHOD_M_CD = '{0}' ", dtWorkSetAddRow["METHOD_M_CD"].ToString().Replace("'", "''")));
            SQL.AppendLine(string.Format(", METHOD_S_CD = '{0}' ", dtWorkSetAddRow["METHOD_S_CD"].ToString().Replace("'", "''")));
            SQL.AppendLine(string.Format(", YUMUSANG_CD = '{0}' ", dtWorkSetAddRow["YUMUSANG_CD"].ToString().Replace("'", "''"))); //23 유무상 umsang_cd
            SQL.AppendLine(string.Format(", MUSANG_DC = '{0}' ", dtWorkSetAddRow["MUSANG_DC"].ToString().Replace("'", "''"))); //24 무상사유
            SQL.AppendLine(string.Format(", STATUS_CD = '{0}' ", dtWorkSetAddRow["STATUS_CD"].ToString().Replace("'", "''"))); //25 진행상태
            SQL.AppendLine(string.Format(", TYPE_L_CD = '{0}' ", dtWorkSetAddRow["TYPE_L_CD"].ToString().Replace("'", "''")));
            SQL.AppendLine(string.Format(", TYPE_M_CD = '{0}' ", dtWorkSetAddRow["TYPE_M_CD"].ToString().Replace("'", "''")));
            SQL.AppendLine(string.Format(", TYPE_S_CD = '{0}' ", dtWorkSetAddRow["TYPE_S_CD"].ToString().Replace("'", "''")));
            SQL.AppendLine(string.Format(", CHARGE_DEPT_CD = '{0}' ", dtWorkSetAddRow["CHARGE_DEPT_CD"].ToString().Replace("'", "''"))); //26 배정부서
            SQL.AppendLine(string.Format(", CHARGE_RESNO = '{0}' ", dtWorkSetAddRow["CHARGE_RESNO"].ToString().Replace("'", "''"))); //27 배정기사
            SQL.AppendLine(", CHAGE_RESNO_CONTACT_DC = '" + dtWorkSetAddRow["CHAGE_RESNO_CONTACT_DC"].ToString().Replace("'", "''") + "' "); //28 배정기사연락처
            SQL.AppendLine(", CHARGE_RESNO_DC = '" + dtWorkSetAddRow["CHARGE_RESNO_DC"].ToString().Replace("'", "''") + "' ");

            // The updater stamp is written only when pReflashYn is exactly an empty string. A null
            // value skips it here, even though null counts as interactive for the urgent prompt
            // above.
            if (pReflashYn == "")
            {
                SQL.AppendLine(", UPDT_RESNO = '" + userResno + "' "); //29 변경자 사번
                SQL.AppendLine(", UPDT_DT = GETDATE() "); //30 변경일시
            }
            SQL.AppendLine(", REMARK_DC = '" + dtWorkSetAddRow["REMARK_DC"].ToString().Replace("'", "''") + "' "); //31 비고
            SQL.AppendLine(string.Format(", REMINDER_CNT = {0} ", ConvertX.ToInt32(dtWorkSetAddRow["REMINDER_CNT"]))); //32 독촉횟수
            SQL.AppendLine(string.Format(", OPER_YUMUSANG = '{0}' ", dtWorkSetAddRow["OPER_YUMUSANG"].ToString().Replace("'", "''")));
            // URGENT_YN is always rewritten, but its date columns change only on a transition. For
            // example, going from 0 to 1 sets URGENT_DT and clears the cancel fields. Going from 1
            // to 0 clears URGENT_DT and records the cancel time and the current user. Going from 1
            // to 1 or from 0 to 0 leaves all three untouched.
            SQL.AppendLine(string.Format(", URGENT_YN = {0}", newUrgentYn)); // 긴급출동
            if (originalUrgentYn == 0 && newUrgentYn == 1)
            {
                SQL.AppendLine(", URGENT_DT = GETDATE()"); // 긴급출동 아님 -> 긴급출동으로 변경
                SQL.AppendLine(", URGENT_CANCEL_DT = NULL"); // 취소일시 초기화
                SQL.AppendLine(", URGENT_CANCEL_RESNO = NULL"); // 취소자 초기화

            }
            else if (originalUrgentYn == 1 && newUrgentYn == 0)
            {
                SQL.AppendLine(", URGENT_DT = NULL"); // 긴급출동 일자 초기화
                SQL.AppendLine(", URGENT_CANCEL_DT = GETDATE()"); // 긴급출동 -> 긴급출동 아님으로 변경
                SQL.AppendLine(", URGENT_CANCEL_RESNO = '" + userResno + "'");
            }
            // Every update statement is keyed on the quote-escaped receipt number, the same value
            // the IF NOT EXISTS test used.
            SQL.AppendLine(string.Format("WHERE RCP_NB = '{0}' ", rcpNb));
            SQL.AppendLine(";");

                //진행상태 자동 완료 처리 문구 추가
                SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP ");
                // This second statement sits inside the ELSE block, so it only runs when the
                // record already existed. It moves the status from 접수 to 처리완료 only if a linked
                // AS_RCP_TREAT row has TREAT_STATUS 조치 완료. A freshly inserted reception is never
                // auto-completed by this batch, and a status other than 접수 is left as it is.
                SQL.AppendLine("SET    STATUS_CD = N'처리완료' ");
                SQL.AppendLine(string.Format("WHERE  RCP_NB = '{0}' ", rcpNb));
                SQL.AppendLine("  AND  STATUS_CD = N'접수' ");
                SQL.AppendLine("  AND  EXISTS (SELECT 1 FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT T (NOLOCK) ");
                SQL.AppendLine("               WHERE T.RCP_NB = AS_RCP.RCP_NB AND T.TREAT_STATUS = N'조치 완료') ");
                SQL.AppendLine(";");

                SQL.AppendLine("END ");

            // The steps below read saveRow rather than the field. They therefore use the row that
            // was saved even if dtWorkSetAddRow is reassigned during the awaited calls.
            var saveRow = dtWorkSetAddRow;
            WAIT_STEP("접수 내용을 저장하는 중...");
            // DB_EXECUTE_ASYNC gets the whole batch as one string. Its RTN_CODE alone decides
            // success, and RTN_MESSAGE and RTN_DETAIL are only used to report failure.
            var rTNSQL = await DB_EXECUTE_ASYNC(SQL.ToString());

            bool isSuccess = rTNSQL.RTN_CODE > 0;

            if (isSuccess)
            {
                if (TX_RCP_NB.Text == "")
                {
                    // A save that took a new number shows it in the text box, so the next save of
                    // this form matches it in the mismatch check.
                    TX_RCP_NB.Text = string.Format("{0}", saveRow["RCP_NB"]);
                }

                // The department is compared as text from the combo's EditValue, and an empty
                // selection simply fails the comparison. The follow-up treatment save runs after
                // the reception row exists and before any refresh, and its own result does not
                // change isSuccess.
                if (string.Format("{0}", CBO_CHARGE_DEPT_CD.EditValue) == "2040") //해당 부서 배정 시 바로 서비스 처리 등록
                {
                    await RCP_SAVE_FROM_TREAT_SIMPLE(saveRow);
                }

                // With a non-empty pReflashYn, this method neither reloads the form, nor closes
                // the wait step, nor runs CONTROL_SAVE_AFTER.
                if (pReflashYn == "")
                {
                    await DATA_REFLASH_FORM("", "");
                    WAIT_CLOSE();
                    CONTROL_SAVE_AFTER();
                }
            }
            else
            {
                // A failure whose detail contains the truncation message is handed to
                // DIAGNOSE_TRUNCATION with the saved row. This method does not close the wait step
                // or show a message on that path. Any other failure closes the wait step and shows
                // the code, message and detail.
                if (rTNSQL.RTN_DETAIL.Contains("잘립니다")) //문자열 잘림 오류인 경우
                {
                    await DIAGNOSE_TRUNCATION(saveRow);
                }
                else
                {
                    WAIT_CLOSE();
                    XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rTNSQL.RTN_CODE, rTNSQL.RTN_MESSAGE, rTNSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Both kinds of failure are logged with the form name, method name, full result
                // and receipt number. The working row keeps its number, so a retry updates or
                // inserts under the same number.
                ERROR_LOG_HELPER.SAVE(proxyService, userInfo, "AS_MAINSUM_NEW", "RCP_SAVE_FROM", rTNSQL, string.Format("{0}", saveRow["RCP_NB"]), "");
            }

            // The builder is cleared before returning, and the result mirrors the batch outcome
            // even when the follow-up treatment save or the refresh did something else.
            SQL.Clear();
            return isSuccess;
        }

        #endregion
    }
}
