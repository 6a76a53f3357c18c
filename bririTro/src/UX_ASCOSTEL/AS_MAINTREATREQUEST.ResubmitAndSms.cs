/*
 * Lets users find, review and resubmit technical-support requests shown in a grid bound to
 * dtWorkSet. The search editors' key handlers, DATA_RESET and the resubmit flow all re-query
 * through DATA_REFLASH. Resubmitting runs BTN_ADD_NEW_Click, then POP_CHARGE_EMP to pick an
 * assignee, then DATA_ADD_COPY_NEW, which sends one batch of AS_RCP inserts through proxyService.
 * If that succeeds, MESSAGE_SEND queues one MMS row per request and the grid is refreshed. Focus
 * changes and double clicks load the focused row into PL_HEADER and PL_TREAT, and the dock-panel
 * helpers show or hide DP_DETAIL. SqlText doubles single quotes for every string value placed in
 * the SQL text.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using bririTro.UX_POP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using bririTro.UX_ZALTADOR;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATREQUEST : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Colours a data row while it is drawn: a row with a non-zero IDID_NEW is always grey, and
        /// only rows without one are checked for age. Any exception from reading or converting the
        /// cells is swallowed, so such a row keeps the default appearance.
        /// </summary>
        private void masterView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles are group rows and other non-data rows, which have no RCP_DTD or
            // IDID_NEW cells to read.
            if (e.RowHandle < 0) return;
            try
            {
                // A DBNull RCP_DTD makes Convert.ToDateTime throw, which lands in the empty catch
                // and leaves the row uncoloured.
                DateTime DAY = Convert.ToDateTime(view.GetRowCellValue(e.RowHandle, "RCP_DTD"));
                // Formatting DateTime.Now as yyyyMMdd and parsing it back gives today at midnight.
                // TimeSpan.Days truncates toward zero, so a receipt 8 days and 10 hours before
                // midnight gives -8 and turns red, but one 7 days and 14 hours before gives -7 and
                // does not. Because of Math.Abs, dates more than 7 days in the future also turn
                // red.
                TimeSpan spTime = DAY - DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
                int dayValue = System.Math.Abs(spTime.Days);
                Int64 id_new = ConvertX.ToInt64(view.GetRowCellValue(e.RowHandle, "IDID_NEW"));
                // This test runs before the age check, so an old row that has an IDID_NEW stays
                // grey and never turns red.
                if (id_new != 0)
                {
                    e.Appearance.ForeColor = ColorTranslator.FromHtml("#333333");
                    e.Appearance.BackColor = ColorTranslator.FromHtml("#f3f3f3");
                }
                else if (dayValue > 7)
                {
                    e.Appearance.ForeColor = Color.Red;
                }                
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes GRID_LIST to an .xlsx file in the user's Downloads folder and offers to open it.
        /// Any failure, in the export or in opening the file, ends in the single error message in
        /// the catch.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                string default_file_name = "기술 지원 접수";

                // 유효하지 않은 문자를 하이픈(-)으로 변환
                char[] InvalidFileNameChars = System.IO.Path.GetInvalidFileNameChars();
                // Every character the OS rejects in file names becomes a hyphen, so the name stays
                // valid when combined into the save path.
                foreach (char invalidChar in InvalidFileNameChars)
                {
                    default_file_name = default_file_name.Replace(invalidChar, '-'); // 하이픈으로 대체
                }

                // 저장 경로 지정
                string savePath = System.IO.Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"{default_file_name}{DateTime.Now:yyMMdd HHmmss}.xlsx");

                // WYSIWYG export writes the grid as the view presents it, with grid lines shown
                // and a fixed sheet name.
                XlsxExportOptionsEx xlsxExportOptionsEx = new XlsxExportOptionsEx();
                xlsxExportOptionsEx.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                xlsxExportOptionsEx.ShowGridLines = true;
                xlsxExportOptionsEx.SheetName = "기술 지원 접수 리스트";

                // The yyMMdd HHmmss suffix makes each export a new file. Two exports in the same
                // second produce the same path.
                this.GRID_LIST.ExportToXlsx(savePath, xlsxExportOptionsEx);

                // 엑셀 파일 저장 여부 확인
                DialogResult result = XtraMessageBox.Show("엑셀 파일이 생성되었습니다. 파일을 여시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Process.Start with a file path opens it in the application the system
                    // associates with .xlsx. An exception here is caught and reported like an
                    // export failure.
                    Process.Start(savePath);
                }
            }
            catch (Exception ex)
            {
                // The exception text is added below the fixed message so the user sees the cause.
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enter or F2 in the free-text search box re-queries through DATA_REFLASH, the same
        /// pattern the other search editors use.
        /// </summary>
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// For the first phone filter, Enter or F2 first passes the raising editor to
        /// PhoneFormatter.PHONE_NO_FORMAT and then re-queries.
        /// </summary>
        private void TX_CUST_PHONE1_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                // An empty field skips the formatter, so clearing the box and pressing Enter
                // simply refreshes with no phone filter.
                if (this.TX_CUST_PHONE1_CON.Text.Length > 0)
                {
                    PhoneFormatter.PHONE_NO_FORMAT(sender as DevExpress.XtraEditors.TextEdit);                    
                }
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Customer-name filter: refreshes on Enter or F2 without any preprocessing.
        /// </summary>
        private void TX_CUST_NM_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Second phone filter, handled like TX_CUST_PHONE1_CON: it is formatted only when not
        /// empty, then the grid is refreshed.
        /// </summary>
        private void TX_PHONE2_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                if (this.TX_PHONE2_CON.Text.Length > 0)
                {
                    PhoneFormatter.PHONE_NO_FORMAT(sender as DevExpress.XtraEditors.TextEdit);
                }
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Address filter: re-queries on Enter or F2.
        /// </summary>
        private void TX_ADD_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Detailed-address filter: re-queries on Enter or F2.
        /// </summary>
        private void TX_ADD_DETAIL_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Model filter: re-queries on Enter or F2.
        /// </summary>
        private void TX_MODEL_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }
        /// <summary>
        /// Starts a resubmission for every row of dtWorkSet whose CHK column equals 1.
        /// Field&lt;int&gt; needs CHK to hold a non-null int in every row.
        /// </summary>
        private void BTN_ADD_NEW_Click(object sender, EventArgs e)
        {
            GridView _view = GRID_LIST.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            // CHK가 체크된 행만 추출
            EnumerableRowCollection<DataRow> CheckedRows = dtWorkSet.AsEnumerable().Where(w => w.Field<int>("CHK") == 1);

            // Returning on an empty selection also keeps CopyToDataTable from running, because it
            // throws on a source with no rows.
            if (CheckedRows.Count() < 1)
            {
                XtraMessageBox.Show("재접수건을 선택하세요", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 파라미터
            PARAM_POP_COMMON param = new PARAM_POP_COMMON() { QUERY_DUMMY1 = "1000" };

            // 담당자 선택
            POP_CHARGE_EMP popChargeEmp = new POP_CHARGE_EMP(userInfo, param);
            // Only an OK result continues. The selected rows are copied into a new DataTable, so a
            // later DATA_REFLASH of dtWorkSet does not change the rows being resubmitted.
            if (popChargeEmp.ShowDialog() == DialogResult.OK)
            {
                // 원본 데이터
                DataTable originalDataTable = CheckedRows.CopyToDataTable();                
                // popChargeEmp.paramRtn carries the chosen assignee. DATA_ADD_COPY_NEW writes its
                // RTN_DUMMY1 and RTN_CD into the new records, and MESSAGE_SEND uses its RTN_DC as
                // the message destination.
                DATA_ADD_COPY_NEW(originalDataTable, popChargeEmp.paramRtn);                
            }
            else
            {
                // Closing the assignee popup without OK creates nothing and only reports the
                // cancellation.
                XtraMessageBox.Show("취소했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// 데이터셋 복사하여 재 접수 처리
        /// </summary>
        private void DATA_ADD_COPY_NEW(DataTable dt, PARAM_POP_COMMON param) 
        {
            // 데이터테이블 유효성 검사
            if (dt == null || dt.Rows.Count <1)
            {
                // BTN_ADD_NEW_Click already ensures at least one row; this guard covers any other
                // caller passing null or an empty table.
                XtraMessageBox.Show("복사할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // SQL
            StringBuilder sqlString = new StringBuilder();

            // DIC
            Dictionary<string, string> paramRCP = new Dictionary<string, string>();

            // 데이터테이블 처리
            foreach (DataRow dr in dt.Rows)
            {
                // A new receipt number is taken from CommonNumbering("AR") for each source row
                // while the SQL text is being built. Numbers are therefore used up even if the
                // batch later fails. All rows' INSERT statements go into the one StringBuilder and
                // are sent together in a single call below.
                string RCP_NB = proxyService.CommonNumbering("AR");
                // The target table is qualified with the user's INFDB_NAME database. The VALUES
                // list below is positional and must follow this column list one for one.
                sqlString.AppendLine("INSERT INTO " + this.userInfo.INFDB_NAME + ".dbo.AS_RCP ( ");
                sqlString.AppendLine("  RCP_NB ");
                sqlString.AppendLine(", RCP_DT ");
                sqlString.AppendLine(", RCP_HHMM ");
                sqlString.AppendLine(", CUST_NM ");
                sqlString.AppendLine(", CUST_PHONE1 ");
                sqlString.AppendLine(", CUST_PHONE2 ");
                sqlString.AppendLine(", LONG_YN ");
                sqlString.AppendLine(", ZIP_CD ");
                sqlString.AppendLine(", ADDRESS_DC ");
                sqlString.AppendLine(", ADDRESS_DETAIL_DC ");
                sqlString.AppendLine(", ITEMGRP_CD ");
                sqlString.AppendLine(", ITEM_CD ");
                sqlString.AppendLine(", PUR_DT_DC ");
                sqlString.AppendLine(", PUR_LOC_DC ");
                sqlString.AppendLine(", SERIAL_NO ");
                sqlString.AppendLine(", SYMPTOM_L_CD ");
                sqlString.AppendLine(", SYMPTOM_M_CD ");
                sqlString.AppendLine(", SYMPTOM_S_CD ");
                sqlString.AppendLine(", SYMPTOM_SS_CD ");
                sqlString.AppendLine(", DETAIL_DC ");
                sqlString.AppendLine(", INSRT_RESNO ");
                sqlString.AppendLine(", INSRT_DT ");
                sqlString.AppendLine(", METHOD_L_CD ");
                sqlString.AppendLine(", METHOD_M_CD ");
                sqlString.AppendLine(", METHOD_S_CD ");
                sqlString.AppendLine(", YUMUSANG_CD ");
                sqlString.AppendLine(", MUSANG_DC ");
                sqlString.AppendLine(", STATUS_CD ");
                sqlString.AppendLine(", TYPE_L_CD ");
                sqlString.AppendLine(", TYPE_M_CD ");
                sqlString.AppendLine(", TYPE_S_CD ");
                sqlString.AppendLine(", CHARGE_DEPT_CD ");
                sqlString.AppendLine(", CHARGE_RESNO ");
                sqlString.AppendLine(", CHAGE_RESNO_CONTACT_DC ");
                sqlString.AppendLine(", UPDT_RESNO ");
                sqlString.AppendLine(", UPDT_DT ");
                sqlString.AppendLine(", REMARK_DC ");
                sqlString.AppendLine(", REMINDER_CNT ");
                sqlString.AppendLine(", OPER_YUMUSANG ");
                sqlString.AppendLine(", IDID_ORG ");
                sqlString.AppendLine(", RCP_NB_ORG ");
                sqlString.AppendLine(") VALUES ( ");
                // The first value is the newly numbered RCP_NB, not the source row's number; the
                // source number goes into RCP_NB_ORG at the end.
                sqlString.AppendLine(" '" + SqlText(RCP_NB) + "' ");
                // RCP_DT (yyyyMMdd) and RCP_HHMM (HH:mm, so 2:05 PM becomes '14:05') come from the
                // client clock, while INSRT_DT further down uses the server's GETDATE().
                sqlString.AppendLine(string.Format(",'{0:yyyyMMdd}' ", DateTime.Now));
                sqlString.AppendLine(string.Format(",'{0:HH:mm}' ", DateTime.Now));
                // Free-text columns double their single quotes inline, and code columns go through
                // SqlText. Both turn a'b into 'a''b', so a quote in the data cannot end the SQL
                // literal.
                sqlString.AppendLine(",'" + dr["CUST_NM"].ToString().Replace("'", "''") + "' ");
                sqlString.AppendLine(",'" + dr["CUST_PHONE1"].ToString().Replace("'", "''") + "' ");
                sqlString.AppendLine(",'" + dr["CUST_PHONE2"].ToString().Replace("'", "''") + "' ");
                // LONG_YN is always written as 'N', whatever the source row held.
                sqlString.AppendLine(",'N' ");
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["ZIP_CD"])));
                sqlString.AppendLine(",'" + dr["ADDRESS_DC"].ToString().Replace("'", "''") + "' ");
                sqlString.AppendLine(",'" + dr["ADDRESS_DETAIL_DC"].ToString().Replace("'", "''") + "' ");
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["ITEMGRP_CD"])));
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["ITEM_CD"])));
                sqlString.AppendLine(",'" + dr["PUR_DT_DC"].ToString().Replace("'", "''") + "' ");
                sqlString.AppendLine(",'" + dr["PUR_LOC_DC"].ToString().Replace("'", "''") + "' ");
                sqlString.AppendLine(",'" + dr["SERIAL_NO"].ToString().Replace("'", "''") + "' ");
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["SYMPTOM_L_CD"])));
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["SYMPTOM_M_CD"])));
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["SYMPTOM_S_CD"])));
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["SYMPTOM_SS_CD"])));
                sqlString.AppendLine(",'" + dr["DETAIL_DC"].ToString().Replace("'", "''") + "' ");
                // INSRT_RESNO records the logged-in user as the creator of the copy.
                sqlString.AppendLine(", '" + SqlText(this.userInfo.RESNO) + "' ");
                sqlString.AppendLine(", GETDATE() ");
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["METHOD_L_CD"])));
                // METHOD_M_CD and METHOD_S_CD are fixed to '기술지원' while METHOD_L_CD is copied.
                // MESSAGE_SEND still prints the source row's three method values.
                sqlString.AppendLine(",'기술지원' ");
                sqlString.AppendLine(",'기술지원' ");
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["YUMUSANG_CD"])));
                sqlString.AppendLine(",'" + dr["MUSANG_DC"].ToString().Replace("'", "''") + "' ");
                // STATUS_CD restarts at '접수' for every copy, whatever the status of the source
                // request.
                sqlString.AppendLine(",'접수' ");
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["TYPE_L_CD"])));
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["TYPE_M_CD"])));
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["TYPE_S_CD"])));
                // CHARGE_DEPT_CD takes the popup's RTN_DUMMY1 and CHARGE_RESNO its RTN_CD, so
                // every copied row gets the same newly chosen assignee.
                sqlString.AppendLine(",'" + SqlText(param.RTN_DUMMY1) + "' ");
                sqlString.AppendLine(",'" + SqlText(param.RTN_CD) + "' ");
                // The assignee contact is left blank, UPDT_RESNO and UPDT_DT start as null,
                // REMARK_DC is copied, and REMINDER_CNT restarts at 0.
                sqlString.AppendLine(",'' ");
                sqlString.AppendLine(", null ");
                sqlString.AppendLine(", null ");
                sqlString.AppendLine(",'" + dr["REMARK_DC"].ToString().Replace("'", "''") + "' ");
                sqlString.AppendLine(", 0 ");
                sqlString.AppendLine( string.Format(",'{0}' " , SqlText(dr["OPER_YUMUSANG"])));
                // IDID_ORG is written unquoted as an Int64 and, with RCP_NB_ORG, links the new
                // record back to the row it was copied from.
                sqlString.AppendLine( string.Format(", {0} " , ConvertX.ToInt64(dr["IDID"])));
                sqlString.AppendLine( string.Format(", '{0}' " , SqlText(dr["RCP_NB"])));
                // Each statement ends with a semicolon so they can run as one batch. The
                // dictionary that follows maps source RCP_NB to new RCP_NB; Dictionary.Add throws
                // on a duplicate source number, which ends the method before any SQL is sent.
                sqlString.AppendLine(") ; ");

                // DIC
                paramRCP.Add(string.Format("{0}", dr["RCP_NB"]), RCP_NB);

            }

            // QUERY EXE
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtn_sql = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            // The whole batch is sent in one DBQueryExcute call, and an RTN_CODE above zero is
            // taken as success.
            rtn_sql = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sqlString.ToString());

            if (rtn_sql.RTN_CODE > 0)
            {
                // Messages are queued only after the inserts succeed. dt still holds the source
                // rows, so each message shows source data plus the new number found through
                // paramRCP. The grid is then refreshed to show the new records.
                MESSAGE_SEND(dt, paramRCP, param);
                DATA_REFLASH();
            }
            else
            {
                // On failure the service's code, message and detail are shown, and no message is
                // queued and no refresh runs.
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtn_sql.RTN_CODE, rtn_sql.RTN_MESSAGE, rtn_sql.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
           
            // Clears the batch text once the call has returned.
            sqlString.Clear();
            sqlString = null;

        }

        /// <summary>
        /// Inserts one MMS queue row per request into SMS.dbo.SDK_MMS_SEND, each with its own
        /// DBQueryExcute call. Each row has its own try, so a failed row is counted and the loop
        /// goes on, and a success and failure summary is shown at the end.
        /// </summary>
        private void MESSAGE_SEND(DataTable dt, Dictionary<string, string> paramRCP, PARAM_POP_COMMON param)
        {
            // 데이터테이블 유효성 체크
            if (dt == null || dt.Rows.Count == 0)
            {
                // Reached only when called with null or empty input. DATA_ADD_COPY_NEW never
                // passes an empty table.
                XtraMessageBox.Show("전송할 대상이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Both builders are shared by all rows and cleared at the start of each iteration, so
            // no text carries over from the previous row.
            StringBuilder SMS_CONTENT_STRING = new StringBuilder();
            StringBuilder SMS_INSERT_STRING = new StringBuilder();

            // 문자 전송 카운트
            int successCount = 0;
            int failCount = 0;

            // 실패 내역
            StringBuilder failDetail = new StringBuilder();

            // 처리
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        // 문자해더
                        SMS_CONTENT_STRING.Clear();
                        SMS_INSERT_STRING.Clear();

                        // The custom date format keeps the Korean text as literal characters
                        // around the year, month and day of today's date.
                        SMS_CONTENT_STRING.AppendLine(string.Format("{0:yyyy년 MM월 dd일 접수건}", DateTime.Now));
                        SMS_CONTENT_STRING.AppendLine("[기술지원요청건]");
                        SMS_CONTENT_STRING.AppendLine();

                        // string.Format prints DBNull as an empty string, so missing values leave
                        // the label with nothing after it. A column missing from dt throws, which
                        // counts as a failure for that row only.
                        SMS_CONTENT_STRING.AppendLine(string.Format("●고객명 : {0}", dr["CUST_NM"]));
                        SMS_CONTENT_STRING.AppendLine(string.Format("●주소 : {0} {1}", dr["ADDRESS_DC"], dr["ADDRESS_DETAIL_DC"]));
                        SMS_CONTENT_STRING.AppendLine(string.Format("●대표번호 : {0}", dr["CUST_PHONE1"]));
                        SMS_CONTENT_STRING.AppendLine(string.Format("●연락처 :   {0}", dr["CUST_PHONE2"]));
                        SMS_CONTENT_STRING.AppendLine("●접수내용");
                        SMS_CONTENT_STRING.AppendLine(string.Format("{0}", dr["DETAIL_DC"]));
                        SMS_CONTENT_STRING.AppendLine(string.Format("●특이사항 : {0}", dr["REMARK_DC"]));
                        SMS_CONTENT_STRING.AppendLine();

                        SMS_CONTENT_STRING.AppendLine(string.Format("●모델명 : {0}", dr["ITEM_NM"]));
                        SMS_CONTENT_STRING.AppendLine(string.Format("●구입일 : {0}", dr["PUR_DT_DC"]));
                        SMS_CONTENT_STRING.AppendLine(string.Format("●유,무상구분 : {0}", dr["YUMUSANG_CD"]));

                        // The new receipt number comes from paramRCP by the source RCP_NB. If it
                        // is not found, the line is left out rather than printing an empty number.
                        if (paramRCP.TryGetValue(string.Format("{0}",dr["RCP_NB"]), out var no))
                        {
                            SMS_CONTENT_STRING.AppendLine("●접수번호 : " + no);
                        }

                        // These method values are read from the source row, not the fixed values
                        // written into the new AS_RCP record.
                        SMS_CONTENT_STRING.AppendLine(string.Format("●접수방법 : {0} / {1} / {2}", dr["METHOD_L_CD"], dr["METHOD_M_CD"], dr["METHOD_S_CD"]));
                        SMS_CONTENT_STRING.AppendLine(string.Format("●운영사업자 : {0}", dr["TYPE_S_CD"]));
                        SMS_CONTENT_STRING.AppendLine(string.Format("●운영사[유/무상] : {0}", dr["OPER_YUMUSANG"]));
                        SMS_CONTENT_STRING.AppendLine();

                        // Department, assignee and treatment lines come from the copied source
                        // row, not from the assignee chosen in POP_CHARGE_EMP.
                        SMS_CONTENT_STRING.AppendLine(string.Format("▶담당자 : {0} / {1}", dr["CHARGE_DEPT_NM"], dr["CHARGE_RESNO_NM"]));
                        SMS_CONTENT_STRING.AppendLine(string.Format("▶조치일 : {0}", dr["T_TREAT_DTD"]));
                        SMS_CONTENT_STRING.AppendLine(string.Format("▶조치상태 : {0}", dr["T_TREAT_STATUS"]));
                        SMS_CONTENT_STRING.AppendLine("▶조치사항");
                        SMS_CONTENT_STRING.AppendLine(string.Format("{0}", dr["T_TREAT_DC"]));

                        // 대표번호
                        SMS_CONTENT_STRING.AppendLine();
                        // Append instead of AppendLine, so the message body has no trailing line
                        // break.
                        SMS_CONTENT_STRING.Append("샘플전자 고객센터 : 1500-0000");

                        // 문자 전송
                        SMS_INSERT_STRING.AppendLine("INSERT INTO SMS.dbo.SDK_MMS_SEND ");
                        SMS_INSERT_STRING.AppendLine("(USER_ID ");
                        SMS_INSERT_STRING.AppendLine(",SCHEDULE_TYPE ");
                        SMS_INSERT_STRING.AppendLine(",NOW_DATE ");
                        SMS_INSERT_STRING.AppendLine(",SEND_DATE ");
                        SMS_INSERT_STRING.AppendLine(",DEST_COUNT ");
                        SMS_INSERT_STRING.AppendLine(",DEST_INFO ");
                        SMS_INSERT_STRING.AppendLine(",CALLBACK ");
                        SMS_INSERT_STRING.AppendLine(",SUBJECT ");
                        SMS_INSERT_STRING.AppendLine(",MSG_TYPE ");
                        SMS_INSERT_STRING.AppendLine(",MMS_MSG ");
                        SMS_INSERT_STRING.AppendLine(",CONTENT_COUNT ");
                        SMS_INSERT_STRING.AppendLine(",CONTENT_DATA ");
                        SMS_INSERT_STRING.AppendLine(",KT_OFFICE_CODE ");
                        SMS_INSERT_STRING.AppendLine(",CDR_ID ");
                        SMS_INSERT_STRING.AppendLine(",RESERVED1 ");
                        SMS_INSERT_STRING.AppendLine(",RESERVED2 ");
                        SMS_INSERT_STRING.AppendLine(",RESERVED3 ");
                        SMS_INSERT_STRING.AppendLine(",RESERVED4 ");
                        SMS_INSERT_STRING.AppendLine(",RESERVED5 ");
                        SMS_INSERT_STRING.AppendLine(",RESERVED6 ");
                        SMS_INSERT_STRING.AppendLine(",RESERVED7 ");
                        SMS_INSERT_STRING.AppendLine(",RESERVED8 ");
                        SMS_INSERT_STRING.AppendLine(",RESERVED9 ");
                        SMS_INSERT_STRING.AppendLine(",SEND_STATUS ");
                        SMS_INSERT_STRING.AppendLine(",SEND_COUNT ");
                        SMS_INSERT_STRING.AppendLine(",SEND_RESULT ");
                        SMS_INSERT_STRING.AppendLine(",SEND_PROC_TIME ");
                        SMS_INSERT_STRING.AppendLine(",STD_ID ");
                        SMS_INSERT_STRING.AppendLine(",KISA_ORIG_CODE ");
                        SMS_INSERT_STRING.AppendLine(") VALUES ");

                        SMS_INSERT_STRING.AppendLine("('SMS_USER_ID' ");  // 사번 계정키
                        SMS_INSERT_STRING.AppendLine(",'0'  ");
                        SMS_INSERT_STRING.AppendLine(string.Format(",'{0:yyyyMMddHHmmss}' ", DateTime.Now));  // 현재
                        SMS_INSERT_STRING.AppendLine(string.Format(",'{0:yyyyMMddHHmmss}' ", DateTime.Now));  // 발송일시(예약없음)
                        // DEST_COUNT is 1, matching the single destination written into DEST_INFO.
                        SMS_INSERT_STRING.AppendLine(",1 ");
                        // Hyphens are removed from the chosen assignee's RTN_DC and a caret is put
                        // in front, so 12-34-56 becomes ^123456. Every row goes to this one
                        // number. A null RTN_DC throws here and counts that row as a failure.
                        SMS_INSERT_STRING.AppendLine(",'^" + SqlText(param.RTN_DC.Replace("-", "")) + "' ");    // 대상자 리스트 : 담당자 핸드폰번호, 대표번호

                        SMS_INSERT_STRING.AppendLine(",'15000000' ");    // 발신번호
                        SMS_INSERT_STRING.AppendLine(",null ");
                        SMS_INSERT_STRING.AppendLine(",0 ");
                        // MMS_MSG holds the full body built above, with single quotes doubled so
                        // customer text cannot break the literal.
                        SMS_INSERT_STRING.AppendLine(string.Format(",'{0}' ", SMS_CONTENT_STRING.ToString().Replace("'", "''")));
                        SMS_INSERT_STRING.AppendLine(",0 ");
                        SMS_INSERT_STRING.AppendLine(",null ");
                        SMS_INSERT_STRING.AppendLine(",'' ");
                        SMS_INSERT_STRING.AppendLine(",null ");                  // CDR_ID (sms마스터 데이터 unValue)
                        // RESERVED1 stores the source row's RCP_NB, not the new number, which
                        // appears only in the message text.
                        SMS_INSERT_STRING.AppendLine(string.Format(",'{0}' ", SqlText(dr["RCP_NB"])));                  //RESERVED1 (접수번호)
                        SMS_INSERT_STRING.AppendLine(string.Format(",'{0}' ", dr["CUST_NM"].ToString().Replace("'", "''")));                 //RESERVED2 (고객명)
                        SMS_INSERT_STRING.AppendLine(",null ");                  //RESERVED3
                        SMS_INSERT_STRING.AppendLine(",null ");                  //RESERVED4
                        SMS_INSERT_STRING.AppendLine(",null ");                  //RESERVED5
                        SMS_INSERT_STRING.AppendLine(",null ");                  //RESERVED6
                        SMS_INSERT_STRING.AppendLine(",null ");                  //RESERVED7
                        SMS_INSERT_STRING.AppendLine(",null ");                  //RESERVED8
                        SMS_INSERT_STRING.AppendLine(",null ");                  //RESERVED9
                        // SEND_STATUS, SEND_COUNT and SEND_RESULT all start at 0 for a newly
                        // queued message.
                        SMS_INSERT_STRING.AppendLine(",0 ");
                        SMS_INSERT_STRING.AppendLine(",0 ");
                        SMS_INSERT_STRING.AppendLine(",0 ");
                        SMS_INSERT_STRING.AppendLine(",null ");
                        SMS_INSERT_STRING.AppendLine(",null ");
                        SMS_INSERT_STRING.AppendLine(",null");
                        SMS_INSERT_STRING.AppendLine("); ");

                        iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtn_sql_err = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
                        // Each request is queued in its own round trip, and a non-positive
                        // RTN_CODE counts as a failure without stopping the loop.
                        rtn_sql_err = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SMS_INSERT_STRING.ToString());
                        if (rtn_sql_err.RTN_CODE <= 0)
                        {
                            failCount++;
                            // The failure line starts with the customer name and falls back to a
                            // generic text when the service returns no message.
                            string errMsg = "[" + ConvertX.ToString(dr["CUST_NM"]) + "] ";
                            errMsg += string.IsNullOrEmpty(rtn_sql_err.RTN_MESSAGE) ? "MMS 발송 실패" : rtn_sql_err.RTN_MESSAGE;
                            failDetail.AppendLine(errMsg);
                        }
                        else
                        {
                            successCount++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception while building or sending one row is counted against that
                        // row. The customer name and exception text are kept for the summary.
                        failCount++;
                        string customerName = ConvertX.ToString(dr["CUST_NM"]);
                        failDetail.AppendLine("[" + customerName + "] " + ex.Message);
                    }                    
                }

                // 결과 메시지
                StringBuilder resultMsg = new StringBuilder();
                // The summary always gives both counts; their sum equals dt.Rows.Count when the
                // loop finishes.
                resultMsg.AppendLine("문자 전송 완료");
                resultMsg.AppendLine();
                resultMsg.AppendLine($"성공: {successCount}건");
                resultMsg.AppendLine($"실패: {failCount}건");               

                // Any failure switches to a warning box that lists each failed customer; otherwise
                // an information box is shown.
                if (failCount > 0)
                {
                    resultMsg.AppendLine();
                    resultMsg.AppendLine("=== 실패 내역 ===");
                    resultMsg.Append(failDetail.ToString());
                    XtraMessageBox.Show(resultMsg.ToString(), "전송 결과", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    XtraMessageBox.Show(resultMsg.ToString(), "전송 완료", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Reached only for exceptions outside the per-row try. It reports whatever counts
                // and failure details had built up before the error.
                StringBuilder errorMsg = new StringBuilder();
                errorMsg.AppendLine("문자 전송 중 오류가 발생했습니다.");
                errorMsg.AppendLine();
                errorMsg.AppendLine($"성공: {successCount}건");
                errorMsg.AppendLine($"실패: {failCount}건");
                errorMsg.AppendLine();
                errorMsg.AppendLine("오류 내용: " + ex.Message);

                if (failDetail.Length > 0)
                {
                    errorMsg.AppendLine();
                    errorMsg.AppendLine("=== 실패 내역 ===");
                    errorMsg.Append(failDetail.ToString());
                }

                XtraMessageBox.Show(errorMsg.ToString(), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Assignee filter: re-queries on Enter or F2.
        /// </summary>
        private void TX_CHARGE_RESNO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Opens the detail panel for the focused row. An empty table, a missing view or a non-data
        /// focused handle end it with no message.
        /// </summary>
        private void masterView_DoubleClick(object sender, EventArgs e)
        {
            if (this.dtWorkSet.Rows.Count <= 0) return;
            if (masterView == null) return;
            if (masterView.FocusedRowHandle < 0) return;

            // A double click on the CHK column is treated as ticking the checkbox and does not
            // open the detail panel.
            if (masterView.FocusedColumn.FieldName == "CHK") return;

            // The panels are filled first and DP_DETAIL is shown afterwards, so it never appears
            // with stale content from a load that failed.
            LOAD_HEADER();
            this.SetPanelVisible(DP_DETAIL, true);
        }

        /// <summary>
        /// Loads the focused row into PL_HEADER and PL_TREAT. It is shared by the double-click and
        /// focus-change handlers.
        /// </summary>
        private void LOAD_HEADER()
        {
            GridView _view = GRID_LIST.MainView as GridView;

            if (_view == null || _view.FocusedRowHandle < 0)
            {
                XtraMessageBox.Show("접수 데이터를 선택하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // A null row stops with an error message before either panel is touched.
                DataRow row = _view.GetDataRow(_view.FocusedRowHandle);
                if (row == null)
                {
                    XtraMessageBox.Show("선택한 데이터를 불러올 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // PL_HEADER gets only the row, while PL_TREAT also receives the code table
                // dtAllCode and the user table dtUser.
                PL_HEADER.LoadData(userInfo, row);
                PL_TREAT.LoadTreatData(userInfo, dtAllCode, dtUser, row, true);
            }
            catch (Exception ex)
            {
                // An exception from either panel's load is shown instead of being passed up to the
                // grid event.
                XtraMessageBox.Show("데이터 로드 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Toggles a dock panel through three states. In auto-hide mode it slides the panel out or
        /// back depending on whether DOCK reports it as active. Otherwise it switches between
        /// Visible and Hidden.
        /// </summary>
        private void ToggleAutoHidePanel(DevExpress.XtraBars.Docking.DockPanel panel)
        {
            // 슬라이딩 상태(=AutoHide=2) -> 토글
            if (panel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide)
            {
                // ActivePanel equal to this panel means it is slid out at the moment, so it is
                // hidden; any other value slides it out.
                if (DOCK.ActivePanel == panel)
                    panel.HideSliding();  // 펼쳐진 상태면 -> 슬라이딩 닫기
                else
                    panel.ShowSliding();  // 숨어있으면 -> 슬라이딩 열기
            }
            // 도킹 상태(=0) -> 숨김(=1)
            else
            {
                // Any state other than Visible, meaning Hidden here, becomes Visible.
                if (panel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
                    panel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                else
                    panel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
        }
        /// <summary>
        /// 패널 보이기/숨기기 (Visibleility + AutoHide 모두 처리)
        /// </summary>
        /// <param name="panel">대상 DockPanel</param>
        /// <param name="show">true=보이기, false=숨기기</param>
        private void SetPanelVisible(DevExpress.XtraBars.Docking.DockPanel panel, bool show)
        {
            // 1. 슬라이딩(AutoHide) 모드일 때
            if (panel.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide)
            {
                // In auto-hide mode the panel stays in auto-hide and only slides, so the user's
                // pinned or unpinned choice is kept.
                if (show)
                {
                    panel.ShowSliding(); // 화면 구석에서 튀어나옴
                }
                else
                {
                    panel.HideSliding(); // 숨음
                }
            }
            // 2. 일반(Docking or Hidden) 모드일 때
            else
            {
                // show=true -> Visible(보이기), show=false -> Hidden(숨기기)
                panel.Visibility = show
                    ? DevExpress.XtraBars.Docking.DockVisibility.Visible
                    : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }
        /// <summary>
        /// While isLoading is set, focus moves are ignored, so the panels are not loaded for rows
        /// passed through during a reload. Unlike a double click, this handler never makes
        /// DP_DETAIL visible.
        /// </summary>
        private void masterView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (isLoading) return;
            if (this.masterView == null || this.dtWorkSet.Rows.Count <=0) return;
            LOAD_HEADER();
        }
        /// <summary>
        /// Puts every search criterion back to its default and re-queries. Both dates become today
        /// at midnight, giving a single-day range.
        /// </summary>
        private void DATA_RESET()
        {
            // 날짜
            this.DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            this.DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            this.TX_CUST_PHONE1_CON.Clear();
            this.TX_CUST_NM_CON.Clear();
            this.TX_PHONE2_CON.Clear();
            this.TX_ADD_CON.Clear();
            this.TX_ADD_DETAIL_CON.Clear();
            this.TX_MODEL_CON.Clear();
            this.TX_SEARCH.Clear();

            // Null clears each combo box, so none of these criteria is used in the next query.
            this.CONCBO_REQ_TREAT_YN.EditValue = null;
            this.CBO_DEPT.EditValue = null;
            this.CBO_STATUS_CD_CON.EditValue = null;
            this.CBO_TSTATUS_CD_CON.EditValue = null;
            this.CK_CHARGE_NM.EditValue = null;

            // Grid column filters and sorting belong to the view, not to the query, so they are
            // cleared separately.
            this.masterView.ClearColumnsFilter();
            this.masterView.ClearSorting();

            // The refresh runs last, after every criterion has been reset.
            this.DATA_REFLASH();
        }
        /// <summary>
        /// Saves the grid layout through layoutManager.
        /// </summary>
        private void GRID_SAVE()
        {
            this.layoutManager.SaveLayout();
        }
        /// <summary>
        /// Brings back the default layout through layoutManager.
        /// </summary>
        private void GRID_CLEAR()
        {
            this.layoutManager.ResetLayout();
        }
        /// <summary>
        /// Convert.ToString returns an empty string for null and DBNull, so missing codes become
        /// ''. Single quotes are doubled, so a'b becomes a''b.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
