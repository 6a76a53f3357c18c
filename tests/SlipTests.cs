/*
 * Runs office-page jobs end to end against the database and checks what they stored or showed.
 * Receipt inserts a receipt under a unique number. WithTemplates swaps the SMS templates for the
 * test's own around a body. SmsFromReceiptPage drives the receipt list to the SMS popup and runs
 * the caller's checks inside it. Modal windows are answered through Ui.OnDialog and message boxes
 * through XtraMessageBox.Answer; each test puts both back in finally so they do not answer windows
 * in later tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bririTro;
using bririTro.UX_ASCOSTEL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>Jobs that ended wrong through a slip in the project's own files: SMS from a receipt, a treatment photo upload, a request line's issued state, the multi-table schema report.</summary>
    public class SlipTests
    {
        static void Exec(string sql) => OfficeTests.Exec(sql);

        static string Receipt(string k, string yumusang)
        {
            // The number is SR plus the key, so a search on it finds only this receipt.
            string nb = "SR" + k, today = DateTime.Today.ToString("yyyyMMdd");
            // The row carries URGENT_YN 1, the item P0001 and a customer name built from the key.
            // The SMS test expects all three back in the texts it checks.
            Exec("INSERT INTO iMCSINFDB.dbo.AS_RCP (RCP_NB, RCP_DT, RCP_HHMM, CUST_NM, CUST_PHONE1, CUST_PHONE2, LONG_YN, ZIP_CD, ADDRESS_DC, ADDRESS_DETAIL_DC, ITEMGRP_CD, ITEM_CD, " +
                 "SYMPTOM_L_CD, SYMPTOM_M_CD, SYMPTOM_S_CD, SYMPTOM_SS_CD, DETAIL_DC, METHOD_L_CD, METHOD_M_CD, METHOD_S_CD, YUMUSANG_CD, STATUS_CD, TYPE_L_CD, TYPE_M_CD, TYPE_S_CD, " +
                 "CHARGE_DEPT_CD, CHARGE_RESNO, REMARK_DC, REMINDER_CNT, OPER_YUMUSANG, URGENT_YN) VALUES " +
                 $"('{nb}', '{today}', '10:00', '고객{k}', '010-1234-5678', '', 'N', '12345', '서울', '1층', 'EV충전기', 'P0001', " +
                 $"'전원', '불량', '꺼짐', '', '', '전화', '일반', '직접', '{yumusang}', '접수', 'EV충전기', '일반', '일반고객', 'D001', 'admin', '', 0, '', 1)");
            return nb;
        }

        /// <summary>AS_MAINSUM lists the receipt, opens it and presses SMS; <paramref name="inPopup"/> runs on the popup while it is open.</summary>
        static void SmsFromReceiptPage(string nb, Action<POP_SMS> inPopup)
        {
            var page = OfficeTests.Open<AS_MAINSUM>(out var host);
            bool seen = false;
            Exception failed = null;
            // Claims only POP_SMS windows. The first one runs the caller's checks; any later one
            // is claimed without them.
            Ui.OnDialog = f =>
            {
                if (!(f is POP_SMS pop)) return false;
                if (seen) return true;
                seen = true;
                // A failing assert is kept instead of being thrown inside the popup's modal loop.
                // The popup is closed whatever happens, so BTN_SMS_Click can return.
                try { inPopup(pop); } catch (Exception e) { failed = e; } finally { pop.Close(); }
                return true;
            };
            try
            {
                // The page is not searched until its dtWorkSetAddRow is set.
                Assert.True(Ui.PumpUntil(() => Ui.Get<DataRow>(page, "dtWorkSetAddRow") != null));
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = nb;
                Ui.Call(page, "DATA_REFLASH_FORM", "");
                // Single fails the test unless the search returned exactly this one receipt.
                var row = Ui.Get<DataTable>(page, "dtWorkSet").AsEnumerable().Single();
                // The receipt is opened by its IDID, as a row picked from the list would be.
                Ui.Call(page, "DATA_EDIT_FROM_LIST", Convert.ToInt64(row["IDID"]));
                Ui.Call(page, "BTN_SMS_Click", null, EventArgs.Empty);
                // Checked after BTN_SMS_Click returns, so a popup that never opened fails here
                // instead of passing silently.
                Assert.True(seen, "the SMS popup did not open");
                // Rethrows the assert kept from inside the popup with its own stack trace.
                if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
            }
            finally { Ui.OnDialog = f => false; host.Dispose(); }
        }

        /// <summary>Sets the SMS templates aside and puts the test's own in their place for the body; the others come back after.</summary>
        static void WithTemplates(string k, int[] sqs, Action body)
        {
            // Moves templates 1 to 3 aside to SQ -999 to -997 (1 becomes -999), which leaves 1 to
            // 3 free for the test's own.
            Exec("UPDATE iMCSINFDB.dbo.AS_BASE_SMS_FORMAT SET SQ = SQ - 1000 WHERE SQ BETWEEN 1 AND 3");
            try
            {
                // SQ 1 gets the staff text with placeholders on three lines. Any other SQ gets the
                // customer text, which carries the key so it can be told apart from other rows.
                foreach (var sq in sqs)
                    Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_SMS_FORMAT (SQ, FG, SMS_FORMAT) VALUES ({sq}, '양식{sq}', '" +
                         (sq == 1 ? "[접수] {RCP_NB}\n두번째줄\n{CUST_NM}" : "고객님 {MODEL_NM} " + k) + "')");
                body();
            }
            finally
            {
                // The test's templates are removed first, so the range is empty when the originals
                // come back.
                Exec("DELETE FROM iMCSINFDB.dbo.AS_BASE_SMS_FORMAT WHERE SQ BETWEEN 1 AND 3");
                // Only -999 to -997, the range the setup used, is moved back; e.g. -998 returns to
                // 2.
                Exec("UPDATE iMCSINFDB.dbo.AS_BASE_SMS_FORMAT SET SQ = SQ + 1000 WHERE SQ BETWEEN -999 AND -997");
            }
        }

        [Fact]
        public void Sms_OpensFromReceiptPageWithItsTextsAndSends() => Ui.Run(() =>
        {
            Env.Login();
            string k = OfficeTests.Key(), nb = Receipt(k, "유상");
            var messages = new List<string>();
            // Every message box is answered OK and its text is kept for the asserts.
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            try
            {
                // The templates are in place only while the popup is open. The sent rows are read
                // after the originals are restored.
                WithTemplates(k, new[] { 1, 2, 3 }, () => SmsFromReceiptPage(nb, pop =>
                {
                    var templates = ((DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(pop, "GRID_FORMAT").DataSource).AsEnumerable();
                    // Only SQ 1 to 3 are compared, which leaves out the moved-aside originals with
                    // negative SQ.
                    Assert.Equal(new[] { "양식1", "양식2", "양식3" }, templates.Where(r => Convert.ToInt32(r["SQ"]) > 0 && Convert.ToInt32(r["SQ"]) <= 3).Select(r => (string)r["FG"]));
                    // The model name comes from the receipt's item, and the key comes from the
                    // test's own template.
                    Assert.Equal("고객님 충전케이블 " + k, Ui.Get<MemoEdit>(pop, "TX_SMS_FORMAT1").Text);
                    // the receipt is urgent: the staff text's second line says so
                    Assert.Equal($"[접수] {nb}\n[긴급출동요청]\n고객{k}", Ui.Get<MemoEdit>(pop, "TX_SMS_FORMAT2").Text.Replace("\r\n", "\n"));
                    // Only the first check box is ticked before saving, yet the history and the
                    // send queue each expect two messages.
                    Ui.Get<CheckEdit>(pop, "CHK_SMS_1").Checked = true;
                    Ui.Call(pop, "BTN_SAVE_Click", null, EventArgs.Empty);
                    Assert.Contains("SMS 메시지 정보를 서버에 등록되었습니다.", messages);
                    var history = Ui.Get<DevExpress.XtraGrid.GridControl>(pop, "GRID_RESULT");
                    // The history grid fills after the save returns, so it is polled until it
                    // holds two rows.
                    Assert.True(Ui.PumpUntil(() => (history.DataSource as DataTable)?.Rows.Count == 2), "the send history lists both messages");
                }));
                // Sent rows are found by RESERVED1, the receipt number, and ordered by destination
                // so the list compares in a set order.
                var sent = Env.Query($"SELECT DEST_INFO, MMS_MSG, RESERVED2 FROM SMS.dbo.SDK_MMS_SEND WHERE RESERVED1 = '{nb}' ORDER BY DEST_INFO").AsEnumerable()
                    .Select(r => ((string)r[0], ((string)r[1]).Replace("\r\n", "\n"), (string)r[2])).ToList();
                // The staff text goes to one destination and the customer text to the receipt's
                // phone without dashes. Both rows carry the customer name in RESERVED2.
                Assert.Equal(new[] { ("^01000000000", $"[접수] {nb}\n[긴급출동요청]\n고객{k}", "고객" + k), ("^01012345678", "고객님 충전케이블 " + k, "고객" + k) }, sent);
            }
            finally { XtraMessageBox.Answer = null; }
        });

        [Fact]
        public void Sms_WithTemplateTwoMissing_ShowsItsOwnMessage() => Ui.Run(() =>
        {
            Env.Login();
            // A receipt with a different YUMUSANG_CD from the first SMS test.
            string k = OfficeTests.Key(), nb = Receipt(k, "무상");
            var messages = new List<string>();
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            try
            {
                // Template 2 is the one left out, and the popup is just closed. The check is the
                // message the page shows for the gap.
                WithTemplates(k, new[] { 1, 3 }, () => SmsFromReceiptPage(nb, pop => { }));
                Assert.Contains("2번 SMS 양식 설정이 없습니다. 관리자에게 문의하세요.", messages);
            }
            finally { XtraMessageBox.Answer = null; }
        });

        [Fact]
        public void TreatPanel_UploadsAPhotoAndListsIt() => Ui.Run(() =>
        {
            Env.Login();
            string k = OfficeTests.Key(), nb = Receipt(k, "유상");
            // A 4 by 4 PNG in the temp folder, named with the key so the photo list can be matched
            // to it. It is deleted in finally.
            string file = Path.Combine(Path.GetTempPath(), "photo" + k + ".png");
            using (var bmp = new System.Drawing.Bitmap(4, 4)) bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            var page = OfficeTests.Open<AS_MAINTREAT>(out var host);
            var messages = new List<string>();
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            try
            {
                // The panel is not used until the page reports _isFormLoaded.
                Assert.True(Ui.PumpUntil(() => Ui.Get<bool>(page, "_isFormLoaded")));
                Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = nb;
                // The search returns a Task. The loop is pumped until the task completes rather
                // than blocked on, so work it posts back to the UI thread can run.
                var load = (System.Threading.Tasks.Task)Ui.Call(page, "DATA_REFLASH_FORM", "");
                Assert.True(Ui.PumpUntil(() => load.IsCompleted));
                Ui.Get<GridView>(page, "masterView").FocusedRowHandle = 0;
                // Loads the focused receipt into the treatment panel, which fills its
                // currentDataRow after this call returns.
                Ui.Call(page, "LOAD_HEADER", true);
                var panel = Ui.Get<AS_GENERAL_TREAT>(page, "PL_TREAT");
                Assert.True(Ui.PumpUntil(() => Ui.Get<DataRow>(panel, "currentDataRow")?["RCP_NB"].ToString() == nb));
                Ui.Get<LookUpEdit>(panel, "TCBO_PHOTO_FG").EditValue = "1";
                // Cast to object so the array travels as the single argument of the call instead
                // of being spread over the call's argument list.
                var upload = (System.Threading.Tasks.Task)Ui.Call(panel, "GoogleDriveMultipleFileUpload", (object)new[] { file });
                // The upload gets 30 seconds, and its last message must be the completion text.
                Assert.True(Ui.PumpUntil(() => upload.IsCompleted, 30000));
                Assert.StartsWith("✓ 파일 업로드가 완료되었습니다!", messages.Last());
                // The list is reloaded, and it must hold exactly one photo with the file's name.
                var list = (System.Threading.Tasks.Task)Ui.Call(panel, "DATA_REFLASH_PHOTO", nb);
                Assert.True(Ui.PumpUntil(() => list.IsCompleted));
                var photos = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(panel, "GRID_PHOTO").DataSource;
                Assert.Equal("photo" + k + ".png", (string)photos.AsEnumerable().Single()["FILE_NM"]);
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); File.Delete(file); }
        });

        [Fact]
        public void PartsRequestLine_IsNotShownIssuedUntilIssued() => Ui.Run(() =>
        {
            Env.Login();
            string k = OfficeTests.Key();
            var page = OfficeTests.Open<M_PART_REQ>(out var host);
            // -1 marks values never read. They stay -1 unless stage 3 ran, and the assert below
            // then fails.
            decimal reqQt = -1, mvQt = -1;
            // The stages are: 0 before anything, 1 after the item was typed and POP_ITEM asked
            // for, 2 after POP_ITEM answered, and 3 after the save.
            int stage = 0;
            Exception failed = null;
            var messages = new List<string>();
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            // a new request's first line: its item picked in POP_ITEM from the item cell (POP_ITEM opens from the popup's own loop), then saved
            Ui.OnDialog = f =>
            {
                if (f is bririTro.UX_ZALTADOR.POP_ITEM item)
                {
                    // POP_ITEM is claimed at every stage but answered only at stage 1.
                    if (stage != 1) return true;
                    stage = 2;
                    var items = Ui.Get<GridView>(item, "masterView");
                    // Picks P0001 in the item list and confirms it with OK.
                    items.FocusedRowHandle = items.LocateByValue("ITEM_CD", "P0001");
                    Ui.Call(item, "BTN_OK_Click", null, EventArgs.Empty);
                    return true;
                }
                // Windows other than POP_ITEM and M_PART_REQ_POP are left unclaimed.
                if (!(f is M_PART_REQ_POP pop)) return false;
                try
                {
                    var lines = Ui.Get<GridView>(pop, "masterView");
                    // The request popup is seen more than once while it stays open, and the stage
                    // decides what is done each time.
                    if (stage == 0)
                    {
                        stage = 1;
                        // Focuses the first line's item cell and types P0001 into it.
                        lines.FocusedRowHandle = 0;
                        lines.FocusedColumn = lines.Columns.ColumnByFieldName("ITEM_CD");
                        lines.SetRowCellValue(0, "ITEM_CD", "P0001");
                        // Posted with BeginInvoke, so this handler returns before ITEM_RESEARCH
                        // opens POP_ITEM modally.
                        pop.BeginInvoke((Action)(() => Ui.Call(pop, "ITEM_RESEARCH")));
                    }
                    else if (stage == 2 && !Application.OpenForms.OfType<bririTro.UX_ZALTADOR.POP_ITEM>().Any())
                    {
                        // Reached only once POP_ITEM has answered and closed, so the save sees the
                        // picked item.
                        stage = 3;
                        // Reads the quantities the picked item put on the line.
                        var line = Ui.Get<DataTable>(pop, "dtWorkSetDetail").Rows[0];
                        (reqQt, mvQt) = (Convert.ToDecimal(line["REQ_QT"]), Convert.ToDecimal(line["MV_QT"]));
                        // The remark carries the key, so the confirm page can search for this line
                        // alone.
                        lines.SetRowCellValue(0, "REMARK_DC", "slip" + k);
                        Ui.Call(pop, "BTN_SAVE_Click", null, EventArgs.Empty);
                        // Waits for the popup to close with OK or for a message. If it did not end
                        // with OK, it is closed so the page's call returns.
                        Ui.PumpUntil(() => pop.DialogResult == DialogResult.OK || messages.Count > 0);
                        if (pop.DialogResult != DialogResult.OK) pop.Close();
                    }
                }
                catch (Exception e) { failed = e; pop.Close(); }
                // Every M_PART_REQ_POP is claimed, whatever stage it is in.
                return true;
            };
            // All stages run while this call is in progress. The asserts below read what the
            // handler kept.
            try { Ui.Call(page, "BTN_ADD_Click", null, EventArgs.Empty); }
            finally { Ui.OnDialog = f => false; XtraMessageBox.Answer = null; host.Dispose(); }
            Assert.Null(failed);
            // The picked item gives one requested and nothing moved yet.
            Assert.Equal((1M, 0M), (reqQt, mvQt));
            // Exactly one message: the save's, with no error before it.
            Assert.Equal(new[] { "저장을 완료했습니다." }, messages);

            // the confirm page lists the saved line among the lines not issued (미출고), not ticked as issued
            var confirm = OfficeTests.Open<bririTro.UX_ZALTADOR.M_PART_REQCONFIRM>(out host);
            try
            {
                // Lists only lines with ISU_YN N.
                Ui.Get<LookUpEdit>(confirm, "CBO_ISU_YN").EditValue = "N";
                Ui.Get<TextEdit>(confirm, "TXT_SEARCH").Text = "slip" + k;
                Ui.Call(confirm, "DATA_REFLASH");
                var listed = Ui.Get<DataTable>(confirm, "dtWorkSet").AsEnumerable().Select(r => ((string)r["ITEM_CD"], Convert.ToDecimal(r["REQ_QT"]), Convert.ToInt32(r["CHK_ISU"])));
                // The line is listed with its item, quantity 1 and CHK_ISU 0.
                Assert.Equal(new[] { ("P0001", 1M, 0) }, listed);
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void TableSchemaMulti_ShowsEachColumnsDescription() => Ui.Run(() =>
        {
            Env.Login();
            string k = OfficeTests.Key(), table = "AS_BASE_WH";
            // Three column descriptions for AS_BASE_WH, each carrying the key. They are deleted by
            // those texts in finally.
            Exec($"INSERT INTO iMCSINFDB.dbo.TB_SCHEMA_TABLECOLUMN_DEF (OBJECT_NM, COLUMN_NM, REMARK_DC) VALUES ('{table}', 'BAD_YN', '불량{k}'), ('{table}', 'REMARK_DC', '설명{k}'), ('{table}', 'USE_YN', '사용{k}')");
            var page = OfficeTests.Open<bririTro.UX_COM.TABLE_LAYOUT_REPORT>(out var host);
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            try
            {
                var tables = Ui.Get<DataTable>(page, "dtWorkSetTableList");
                // The table list fills after the page opens, so it is polled.
                Assert.True(Ui.PumpUntil(() => tables.Rows.Count > 0));
                tables.AsEnumerable().Single(r => (string)r["T_NAME"] == table)["CHK"] = 1;
                // Clears the dialog and PDF options. The workbook is then read from the
                // ReportResult folder.
                Ui.Get<CheckEdit>(page, "CHK_DIALOG").Checked = false;
                Ui.Get<CheckEdit>(page, "CHK_PDF").Checked = false;
                // One second earlier than now, so a file stamped within the same second still
                // passes the >= compare below.
                var started = DateTime.Now.AddSeconds(-1);
                // Loads the columns of every ticked table, which the report is built from.
                var columns = (System.Threading.Tasks.Task)Ui.Call(page, "DATA_REFLASH_DETAIL_ALL");
                Assert.True(Ui.PumpUntil(() => columns.IsCompleted));
                var report = (System.Threading.Tasks.Task)Ui.Call(page, "EXCEL_MULTI");
                Assert.True(Ui.PumpUntil(() => report.IsCompleted));
                // Single fails unless exactly one xlsx in ReportResult was written since the
                // start.
                var file = new DirectoryInfo("ReportResult").GetFiles("*.xlsx").Single(f => f.LastWriteTime >= started);
                using (var wb = new ClosedXML.Excel.XLWorkbook(file.FullName))
                {
                    // Each table has a sheet named after it.
                    var ws = wb.Worksheet(table);
                    // the heading and each column's row (the template's and those the code adds): the description stands in the first cell of its block, so it shows
                    foreach (var (row, text) in new[] { (6, "Description"), (7, "불량" + k), (8, "설명" + k), (9, "사용" + k) })
                    {
                        // Column 21 holds the description in the heading row 6 and in each column
                        // row from 7 on.
                        var cell = ws.Cell(row, 21);
                        Assert.Equal(text, cell.GetString());
                        // A merged cell shows only its first cell's value, so if column 21 lies
                        // inside a merge, that merge must start at column 21.
                        Assert.True(!cell.IsMerged() || cell.MergedRange().FirstCell().Address.ColumnNumber == 21, $"row {row}: the description is hidden in {cell.MergedRange()?.RangeAddress}");
                    }
                }
                // The workbook is removed once checked.
                file.Delete();
            }
            finally
            {
                XtraMessageBox.Answer = null; host.Dispose();
                Exec($"DELETE FROM iMCSINFDB.dbo.TB_SCHEMA_TABLECOLUMN_DEF WHERE REMARK_DC IN ('불량{k}', '설명{k}', '사용{k}')");
            }
        });
    }
}
