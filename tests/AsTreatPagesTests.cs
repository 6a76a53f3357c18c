/*
 * Drives the A/S treatment page and the technical-support request page end to end against the
 * database. Each test inserts its own rows through AsRows, keyed by OfficeTests.Key() so that runs
 * do not collide. It then opens the page in a host form, works its private controls and handlers
 * by name, and checks both the screen and the stored rows. Tests whose treatment save depends on
 * the close date insert a month-close row through OpenMonth and run the DELETE it returns in
 * finally. Tests that capture message boxes call Reset, and every test disposes its host form in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bririTro;
using bririTro.UX_ASCOSTEL;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>Rows the A/S treatment and status tests make for themselves (unique keys), and the steps they share.</summary>
    static class AsRows
    {
        /// <summary>Logs in as admin once; later tests reuse the login.</summary>
        internal static void Admin()
        {
            // Logs in again only when the current user is not Env.UserId or no database name is
            // set, so a second test class in the same run skips the login.
            if (Program._USER_INFO?.RESNO != Env.UserId || string.IsNullOrEmpty(Program._USER_INFO.INFDB_NAME)) Env.Login();
        }

        /// <summary>
        /// Every helper below writes through this one call, so all setup rows go to the same
        /// connection OfficeTests uses.
        /// </summary>
        internal static void Exec(string sql) => OfficeTests.Exec(sql);

        /// <summary>
        /// Dates are stored as yyyyMMdd text, for example 20240105, and the treatment save test
        /// compares TREAT_DT against this same string.
        /// </summary>
        internal static string Today => DateTime.Today.ToString("yyyyMMdd");

        /// <summary>A product group with one treatment code (수리/부품교체: repair 30,000 and trip 20,000 before tax) and its causes, and a part (12,000 before tax) with
        /// <paramref name="stock"/> pieces in admin's warehouse.</summary>
        internal static (string grp, string part) Codes(string k, int stock = 5)
        {
            // The key is appended, so group GTabc and part PTabc belong to one test only; tests
            // that need no codes still pass "GT" + k as the group.
            string grp = "GT" + k, part = "PT" + k;
            // Inserts one TREAT row marked KEY_CD 'Y' and two CAUSE rows. The CAUSE rows are
            // ordered by DISP_SQ, and the save test reads them back as the symptom list "", 커넥터,
            // 기판.
            Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_CODE (G_CD, DISP_SQ, L_CD, M_CD, S_CD, SS_CD, KEY_CD, REMARK_DC) VALUES ('TREAT', 1, '{grp}', '수리', '부품교체', '', 'Y', ''), ('CAUSE', 1, '{grp}', '부품불량', '커넥터', '', '', ''), ('CAUSE', 2, '{grp}', '부품불량', '기판', '', '', '')");
            // Each price row is tied to the TREAT code by selecting that code's IDID. Because of
            // this, it must run after the insert above, or no price row is made.
            Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_REPAIR_PRICE (IDID_ORG, PRICE_FG, PRICE_UM1, PRICE_UM2) SELECT IDID, '별도', 30000, 30000 FROM iMCSINFDB.dbo.AS_BASE_CODE WHERE G_CD = 'TREAT' AND L_CD = '{grp}'");
            // The trip price is attached the same way. The prices test expects the trip box to
            // show 20,000 and to become 25,000 once the night charge is ticked.
            Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_TRIP_PRICE (IDID_ORG, PRICE_FG, PRICE_UM1, PRICE_UM2) SELECT IDID, '별도', 20000, 20000 FROM iMCSINFDB.dbo.AS_BASE_CODE WHERE G_CD = 'TREAT' AND L_CD = '{grp}'");
            // The part name is 시험부품 plus the key, which the save test compares against the picked
            // row's ITEM_NM.
            Part(part, k, stock);
            return (grp, part);
        }

        internal static void Part(string part, string k, int stock)
        {
            // Base price is 12,000 before tax. This is the PRICE the tests expect once the part is
            // picked in the treatment grid.
            Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, ACCT_FG, PRICE_FG, PRICE_UM, ITEM_USE) VALUES ('{part}', '시험부품{k}', '규격', 'EA', '2', '별도', 12000, 'Y')");
            // Cost is 8,000 and both sale prices are 12,000, on the same 별도 price type as the item
            // row.
            Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_ITEM_PRICE (ITEM_CD, PRICE_FG, COST_UM, PRICE_UM1, PRICE_UM2) VALUES ('{part}', '별도', 8000, 12000, 12000)");
            // A stock of zero or less skips the receipt into the warehouse, which is how the stock
            // test makes a part with nothing available.
            if (stock <= 0) return;
            // The incoming header number is IN plus the part code. It is stored in warehouse W001
            // and department D001 under admin, which is the stock the treatment panel checks when
            // a part is picked.
            Exec($"INSERT INTO iMCSINFDB.dbo.AS_INV_IN_H (IN_NB, IN_DT, WH_CD, DEPT_CD, RESNO) VALUES ('IN{part}', '{Today}', 'W001', 'D001', 'admin')");
            // A single line carries the whole quantity. With stock 2, asking for 5 leads the test
            // to expect "가용재고: 2" and a quantity capped at 2.
            Exec($"INSERT INTO iMCSINFDB.dbo.AS_INV_IN_L (IN_NB, IN_SQ, ITEM_CD, IN_QT) VALUES ('IN{part}', 1, '{part}', {stock})");
        }

        /// <summary>A receipt of today charged to admin (dept D001).</summary>
        internal static void Receipt(string nb, string grp, string cust, string yumusang = "유상", int urgent = 0, string typeS = "일반고객", string date = null)
            => Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP (RCP_NB, RCP_DT, RCP_HHMM, ITEMGRP_CD, ITEM_CD, YUMUSANG_CD, STATUS_CD, CHARGE_DEPT_CD, CHARGE_RESNO, TYPE_L_CD, TYPE_M_CD, TYPE_S_CD, METHOD_L_CD, METHOD_S_CD, CUST_NM, CUST_PHONE1, CUST_PHONE2, ADDRESS_DC, ADDRESS_DETAIL_DC, DETAIL_DC, REMARK_DC, PUR_DT_DC, OPER_YUMUSANG, URGENT_YN, REMINDER_CNT, INSRT_RESNO, INSRT_DT) " +
                    $"VALUES ('{nb}', '{date ?? Today}', '09:00', '{grp}', 'P0001', '{yumusang}', '접수', 'D001', 'admin', 'EV충전기', '일반', '{typeS}', 'B2C', '방문', '{cust}', '010-1111-2222', '010-3333-4444', '서울시 시험로 1', '101호', '충전 안됨', '특이사항 없음', '2024-01-02', '유상', {urgent}, 0, 'admin', GETDATE())");

        /// <summary>A treatment of the receipt (수리/부품교체 by default), dated today unless given.</summary>
        internal static void Treat(string nb, string status, string date = null, int hqhelp = 0, string treatDc = "커넥터 교체")
            => Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT (RCP_NB, TREAT_NB, TREAT_DT, TREAT_STATUS, TREAT_FG1, TREAT_S_CD, SYMPTOM_M_CD, SYMPTOM_S_CD, REASON_CD, SERIAL_NO, MNG_NM, TREAT_DC, REMARK_DC, UPGRADE_BEFORE_DC, UPGRADE_AFTER_DC, " +
                    "LONG_DIST_YN, LONG_DIST_CONFIRM_YN, NIGHT_SURCHARGE_YN, HQHELP_YN, CLOSE_YN, CX2_CLOSE_YN, CALC_YN, TREAT_AM1, INPUT_VOLTAGE, CHR_VOLTAGE, CHR_CURRENT, CHR_REGIST, CHR_REGIST_EARTH, INSRT_RESNO, INSRT_DT) " +
                    $"VALUES ('{nb}', '{nb}', '{date ?? Today}', '{status}', '수리', '부품교체', '부품불량', '커넥터', '제품불량', 'SN{nb}', '배석자', '{treatDc}', '조치비고', 'v1.0', 'v1.1', 0, 0, 0, {hqhelp}, 0, 0, 0, 33000, 220, 0, 0, 0, 0, 'admin', GETDATE())");

        /// <summary>
        /// Amounts are per piece times qty. For qty 2: AM 24,000, VAT 2,400 and HAP_AM 26,400,
        /// which the double-click test reads back as "26,400" in TTX_PART_HAP. TREAT_NB equals the
        /// receipt number, matching Treat.
        /// </summary>
        internal static void TreatItem(string nb, string part, int qty)
            => Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT_ITEM (RCP_NB, TREAT_NB, ITEM_CD, ITEM_QT, REMARK_DC, YUMUSANG_DC, PRICE, AM, DISCOUNT, HAP_AM, PRICE_FG, VAT, RTN_REQ_QT, INSRT_RESNO) VALUES ('{nb}', '{nb}', '{part}', {qty}, '', '유상', 12000, {12000 * qty}, 0, {13200 * qty}, '별도', {1200 * qty}, 0, 'admin')");

        /// <summary>Makes the latest close date an old one, so today's treatment date is accepted (the treatment panel checks the newest AS_MONTH_CLOSE row).</summary>
        internal static string OpenMonth(string k, string closeDt = "2000-01-31")
        {
            // YYYYMM is cut from the yyyy-MM-dd text. "2000-01-31" gives "2000" + "01" = "200001",
            // so closeDt must be in that format. REMARK_DC carries the key so that the DELETE
            // finds only this row.
            Exec($"INSERT INTO iMCSINFDB.dbo.AS_MONTH_CLOSE (CLOSE_DT, CLOSE_RESNO, INSRT_DT, REMARK_DC, YYYYMM) VALUES ('{closeDt}', 'admin', GETDATE(), 'astreat {k}', '{closeDt.Substring(0, 4)}{closeDt.Substring(5, 2)}')");
            // Callers run the returned statement in finally. Otherwise the extra close row would
            // stay the newest one and affect later saves.
            return $"DELETE FROM iMCSINFDB.dbo.AS_MONTH_CLOSE WHERE REMARK_DC = 'astreat {k}'";
        }

        /// <summary>A photo kept in the Drive stand-in, as the treatment panel's upload leaves it; returns its file id.</summary>
        internal static string DrivePhoto(string name, System.Drawing.Color color)
        {
            // The image is 40 by 30 pixels. The download test checks a width of 40, and the tile
            // test checks a size of 40 by 30, to prove the real file came back.
            using (var bmp = new System.Drawing.Bitmap(40, 30))
            using (var ms = new MemoryStream())
            {
                // The graphics object is disposed before the save, so the fill is complete when
                // the bitmap is written as JPEG.
                using (var g = System.Drawing.Graphics.FromImage(bmp)) g.Clear(color);
                // Encodes the filled bitmap as JPEG into the stream, matching the "image/jpeg"
                // type given to the upload below.
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                // Rewinds the stream after writing. Without this the upload would start at the end
                // and send no bytes.
                ms.Position = 0;
                // The service is built with a default initializer and disposed once the id has
                // been read.
                using (var drive = new Google.Apis.Drive.v3.DriveService(new Google.Apis.Services.BaseClientService.Initializer()))
                {
                    // Only the file name is set on the metadata. The returned id is what Photo
                    // stores as FILE_ID.
                    var up = drive.Files.Create(new Google.Apis.Drive.v3.Data.File { Name = name }, ms, "image/jpeg");
                    // Uploads the stream from its start; the id is read from ResponseBody only
                    // after this call returns.
                    up.Upload();
                    // This id is later written as FILE_ID, which the download and tile tests need
                    // in order to fetch the image.
                    return up.ResponseBody.Id;
                }
            }
        }

        /// <summary>
        /// TREAT_NB equals the receipt number, like Treat, so the photo belongs to that receipt's
        /// one treatment. PHOTO_FG is the kind that TCBO_PHOTO_FG filters on.
        /// </summary>
        internal static void Photo(string nb, string fg, int sq, string fileNm, string fileId)
            => Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT_PHOTO (RCP_NB, TREAT_NB, PHOTO_SQ, PHOTO_FG, FOLDER_NM, FOLDER_ID, FILE_NM, FILE_ID, REMARK_DC, DEVICE_FG, INSRT_RESNO) VALUES ('{nb}', '{nb}', {sq}, '{fg}', '{Today}', 'F{nb}', '{fileNm}', '{fileId}', '사진{sq}', 'PC', 'admin')");

        /// <summary>Answers every message box with OK (Yes for questions) and keeps the texts.</summary>
        internal static List<string> Boxes()
        {
            // Texts may be added while the test reads them, so every access to the list is taken
            // under a lock on the list itself.
            var seen = new List<string>();
            // Every box, whatever its text, gets DialogResult.Yes. Confirmations such as photo
            // removal therefore go ahead without a person.
            XtraMessageBox.Answer = (text, caption) => { lock (seen) seen.Add(text); return DialogResult.Yes; };
            // The caller keeps this list, clears it between steps and searches it with Saw.
            return seen;
        }

        /// <summary>
        /// The condition checked is whether any kept text contains the given fragment; ms is the
        /// limit passed on, 20 seconds by default, and 0 inside a dialog handler.
        /// </summary>
        internal static bool Saw(List<string> seen, string text, int ms = 20000) => Ui.PumpUntil(() => { lock (seen) return seen.Any(s => s.Contains(text)); }, ms);

        /// <summary>
        /// Clears the dialog handler and the box answer a test set, so the next test starts with
        /// neither.
        /// </summary>
        internal static void Reset() { Ui.OnDialog = f => false; XtraMessageBox.Answer = null; }

        /// <summary>Ctrl+1, as the page's shortcut handler receives it.</summary>
        internal static void CtrlOne(Control page)
        {
            // An empty message is enough: the test only needs the key data to reach the page's
            // handler.
            var m = new Message();
            // Keys.Control | Keys.D1 is the key data the handler receives for Ctrl+1; the
            // double-click test calls this twice and expects the detail panel to hide and then
            // come back.
            Ui.Call(page, "ProcessCmdKey", m, Keys.Control | Keys.D1);
        }

        /// <summary>
        /// A panel that slides out from auto-hide counts as shown, as well as a docked visible one,
        /// so hiding means neither holds.
        /// </summary>
        internal static bool Shown(DockPanel panel) => panel.Visibility == DockVisibility.Visible || panel.IsSlidingShown;

        /// <summary>A mouse press on the CHK cell of the row, or on the CHK column header when the handle is negative, handled by the page as a person's click.</summary>
        internal static void ClickChk(GridView view, int handle)
        {
            // Works on the DataGridView inside the grid control, because the click has to land on
            // a real screen cell.
            var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
            // Finds the screen column whose Tag is the GridColumn bound to CHK. Single makes the
            // test fail if there is none or more than one.
            var col = dgv.Columns.Cast<DataGridViewColumn>().Single(c => (c.Tag as DevExpress.XtraGrid.Columns.GridColumn)?.FieldName == "CHK");
            // Row -1 is the header row for GetCellDisplayRectangle. Otherwise the view handle is
            // shifted by the extra screen rows: with 3 screen rows and 2 view rows, handle 0 maps
            // to screen row 1.
            var r = dgv.GetCellDisplayRectangle(col.Index, handle < 0 ? -1 : handle + dgv.RowCount - view.RowCount, false);
            // An empty rectangle means the cell is scrolled out or hidden, and a click at its
            // centre would hit nothing.
            Assert.False(r.IsEmpty, "the CHK cell is not on screen");
            // Presses the left button once at the cell's centre. The header press ticks every row,
            // which the request test checks as two CHK values of 1 in dtWorkSet.
            Ui.Call(dgv, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
        }

        /// <summary>Ticks the CHK cells of the given rows (for pages that leave ticking to the grid).</summary>
        internal static void Tick(GridView view, params int[] handles)
        {
            // Sets the value directly on the view, without a click, for pages whose CHK column is
            // edited by the grid itself.
            foreach (var h in handles) view.SetRowCellValue(h, "CHK", 1);
        }
    }

    /// <summary>AS_MAINTREAT (조치 등록): the receipt list, its treatment panel AS_GENERAL_TREAT, parts picked through POP_ITEM, photos.</summary>
    public class AsTreatTests
    {
        /// <summary>
        /// Each test instance logs in on the same run as the tests, before any page is opened.
        /// </summary>
        public AsTreatTests() => Ui.Run(AsRows.Admin);

        static AS_MAINTREAT Open(out Form host)
        {
            // Opens the page and hands back the host form, which every test disposes in finally.
            var page = OfficeTests.Open<AS_MAINTREAT>(out host);
            // Fails fast when _isFormLoaded never turns true, instead of letting a later lookup
            // fail with an unclear message.
            Assert.True(Ui.PumpUntil(() => Ui.Get<bool>(page, "_isFormLoaded")), "the page did not load");
            return page;
        }

        static void Search(AS_MAINTREAT page, int rows)
        {
            // Searches the way the button does, with no sender, using whatever conditions the test
            // has typed into the search boxes.
            Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
            // The search may run in the background, so the count check below waits for isLoading
            // to clear as well as for the expected row count.
            Listed(page, rows);
        }

        static void Listed(AS_MAINTREAT page, int rows)
        {
            // Reads the master view once; the condition below then checks its live RowCount.
            var view = Ui.Get<GridView>(page, "masterView");
            // The failure message shows the count actually listed next to the one expected.
            Assert.True(Ui.PumpUntil(() => !Ui.Get<bool>(page, "isLoading") && view.RowCount == rows), $"listed {view.RowCount}, expected {rows}");
        }

        /// <summary>The page opened on one receipt, double-clicked into its treatment panel.</summary>
        static AS_GENERAL_TREAT OpenTreat(string nb, out AS_MAINTREAT page, out Form host)
        {
            // Opens the treatment page in its own host form, which this helper returns to the
            // caller for disposal.
            page = Open(out host);
            // Filters by the exact receipt number so that only one receipt matches.
            Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = nb;
            // Unticking this box lets receipts with a finished treatment be listed too.
            Ui.Get<CheckEdit>(page, "CHK_NOT_FINISHED").Checked = false;
            // Requires exactly one row; more would mean the key is not unique.
            Search(page, 1);
            var view = Ui.Get<GridView>(page, "masterView");
            // Focuses row 0, since the double-click handler below opens the focused receipt.
            view.FocusedRowHandle = 0;
            // Passes the master view as sender, as the grid would for a real double-click.
            Ui.Call(page, "masterView_DoubleClick", view, EventArgs.Empty);
            // The treatment panel is a field of the page, read here by name.
            var treat = Ui.Get<AS_GENERAL_TREAT>(page, "PL_TREAT");
            // The panel counts as loaded when it shows this receipt number and isFirstCheck is
            // off.
            Assert.True(Ui.PumpUntil(() => Ui.Get<TextEdit>(treat, "TTX_RCP_NB").Text == nb && !Ui.Get<bool>(treat, "isFirstCheck")), "the treatment panel did not load");
            // The condition is always false, so this only lets 300 ms pass before the test touches
            // the panel.
            Ui.PumpUntil(() => false, 300);
            return treat;
        }

        static void Pick(AS_GENERAL_TREAT treat, int row, string part)
        {
            // Registers a handler that answers the part popup: it types the part code, refreshes
            // the list and presses OK; any other dialog is declined.
            Ui.OnDialog = f =>
            {
                // Returns false for any other form, so only POP_ITEM is answered here.
                if (!(f is bririTro.UX_ZALTADOR.POP_ITEM)) return false;
                // The code is typed into the popup's search box before the refresh, so the list
                // holds only this part when OK is pressed.
                Ui.Get<TextEdit>(f, "TXT_SEARCH").Text = part;
                // Refreshes the popup's list with the typed search text before OK is pressed.
                Ui.Call(f, "DATA_REFLASH");
                // Presses OK as the button does, with no sender.
                Ui.Call(f, "BTN_OK_Click", null, EventArgs.Empty);
                return true;
            };
            // The parts grid of the treatment panel, whose focused cell the button click below
            // fills.
            var items = Ui.Get<GridView>(treat, "itemView");
            // The row must be focused, and the ITEM_CD column focused too, because the picked part
            // is written into that cell.
            items.FocusedRowHandle = row;
            // The button editor belongs to the ITEM_CD column, so this column must be focused
            // before the click.
            items.FocusedColumn = items.Columns["ITEM_CD"];
            // A button-press event with no button is enough to open POP_ITEM from the handler.
            Ui.Call(treat, "RI_ITEM_ButtonClick", null, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(null));
        }

        /// <summary>
        /// Returns the query result as a table, which the tests use to check the stored rows after
        /// each save.
        /// </summary>
        static DataTable Rows(string sql) => Env.Query(sql);

        /// <summary>
        /// LA is dated today with no treatment. LB is two days old with a finished treatment, so it
        /// shows only once the unfinished-only filter is off.
        /// </summary>
        [Fact]
        public void List_HidesFinishedTreatmentsUntilAskedCountsTheDaysAndResetClearsTheSearch() => Ui.Run(() =>
        {
            // The customer name carries the key, so the search finds only these two receipts.
            string k = OfficeTests.Key(), cust = "목록고객" + k;
            // Group GT plus the key is passed although no codes are made; listing does not need
            // them.
            AsRows.Receipt("LA" + k, "GT" + k, cust);
            // Two days back gives the D+2 checked below, against D-DAY for today's receipt.
            AsRows.Receipt("LB" + k, "GT" + k, cust, date: DateTime.Today.AddDays(-2).ToString("yyyyMMdd"));
            // The status 조치 완료 is what keeps LB out of the default search.
            AsRows.Treat("LB" + k, "조치 완료");
            // The page is opened after the rows exist, so its first load can already see them.
            var page = Open(out var host);
            try
            {
                // Filters by the keyed customer name.
                Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text = cust;
                // With the default filter, only LA, which has no treatment, is expected.
                Search(page, 1);
                // The only row listed must be LA, because LB is finished and hidden.
                Assert.Equal("LA" + k, Ui.Get<GridView>(page, "masterView").GetRowCellValue(0, "RCP_NB"));
                // A receipt dated today is shown as D-DAY.
                Assert.Equal("D-DAY", Ui.Get<GridView>(page, "masterView").GetRowCellValue(0, "D_DAY"));
                // Unticking the box is enough; Listed below expects the list to refresh by itself.
                Ui.Get<CheckEdit>(page, "CHK_NOT_FINISHED").Checked = false;
                // Both receipts are now expected in the list.
                Listed(page, 2);
                var view = Ui.Get<GridView>(page, "masterView");
                // The two rows have no fixed order, so the index of LB is found first.
                int b = view.GetRowCellValue(0, "RCP_NB").Equals("LB" + k) ? 0 : 1;
                // The finished treatment's status is shown in the list row.
                Assert.Equal("조치 완료", view.GetRowCellValue(b, "T_TREAT_STATUS"));
                // Two days old, so D+2.
                Assert.Equal("D+2", view.GetRowCellValue(b, "D_DAY"));

                // The free-text search is given text that matches nothing.
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = "없는말" + k;
                // No rows are expected for the unmatched text.
                Search(page, 0);
                // Clears the search conditions as the button does.
                Ui.Call(page, "BTN_CLEAR_Click", null, EventArgs.Empty);
                // Clear empties the free-text box.
                Assert.Equal("", Ui.Get<TextEdit>(page, "TX_SEARCH").Text);
                // After clearing, the two receipts are expected back without another search call.
                Listed(page, 2);
            }
            finally { host.Dispose(); }
        });

        /// <summary>
        /// Seeds one receipt with a treatment in progress and a used part of qty 2, then checks
        /// that the header, the panel and the part total show them.
        /// </summary>
        [Fact]
        public void DoubleClick_ShowsTheReceiptAndItsTreatmentAndTheKeysToggleThePanel() => Ui.Run(() =>
        {
            // The receipt number DC plus the key is also the treatment number, since Treat reuses
            // it.
            string k = OfficeTests.Key(), nb = "DC" + k;
            // Codes creates the group and a part with 5 in stock; the part is used below.
            var (grp, part) = AsRows.Codes(k);
            AsRows.Receipt(nb, grp, "더블고객" + k);
            AsRows.Treat(nb, "처리중");
            // Qty 2 gives a HAP_AM of 26,400, the total checked below.
            AsRows.TreatItem(nb, part, 2);
            // Opens the page, searches this receipt and double-clicks it into the panel.
            var treat = OpenTreat(nb, out var page, out var host);
            try
            {
                // The header control keeps its boxes in the TX_FIELDS array; box 0 holds the
                // receipt number.
                var header = Ui.Get<TextEdit[]>(Ui.Get<AS_GENERAL_MAIN>(page, "PL_HEADER"), "TX_FIELDS");
                Assert.Equal(nb, header[0].Text);
                // The position of the customer name is not fixed, so any box may hold it.
                Assert.Contains(header, t => t.Text == "더블고객" + k);
                Assert.Equal("처리중", Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_STATUS").EditValue);
                Assert.Equal("부품교체", Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_CD1").EditValue);
                Assert.Equal("SN" + nb, Ui.Get<TextEdit>(treat, "TTX_SERIAL_NO").Text);
                // On this page the status box must be editable; the request page shows the same
                // panel read-only.
                Assert.False(Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_STATUS").Properties.ReadOnly, "the treatment page edits the treatment");
                var items = Ui.Get<GridView>(treat, "itemView");
                // Exactly the one part row seeded above.
                Assert.Equal(1, items.RowCount);
                Assert.Equal(part, items.GetRowCellValue(0, "ITEM_CD"));
                // 13,200 per piece times 2, with the thousands separator.
                Assert.Equal("26,400", Ui.Get<TextEdit>(treat, "TTX_PART_HAP").Text);

                // DP_DETAIL is the page's dock panel that holds the detail.
                var panel = Ui.Get<DockPanel>(page, "DP_DETAIL");
                // The double-click shows it first.
                Assert.True(AsRows.Shown(panel), "the detail panel is not shown");
                // The first Ctrl+1 hides the panel and the second one brings it back.
                AsRows.CtrlOne(page);
                Assert.False(AsRows.Shown(panel), "Ctrl+1 left the detail panel shown");
                AsRows.CtrlOne(page);
                Assert.True(AsRows.Shown(panel), "Ctrl+1 did not bring the detail panel back");
                // Escape is sent the same way as Ctrl+1, with an empty message.
                var m = new Message();
                // Escape must hide the panel.
                Ui.Call(page, "ProcessCmdKey", m, Keys.Escape);
                Assert.False(AsRows.Shown(panel), "Escape left the detail panel shown");
            }
            finally { host.Dispose(); }
        });

        /// <summary>
        /// Creates a new treatment on an untreated receipt, picks a part through the popup, saves
        /// it and checks the stored treatment, the stored part and the reloaded list.
        /// </summary>
        [Fact]
        public void Save_TreatmentPricedByItsCodeWithAPickedPart() => Ui.Run(() =>
        {
            // Receipt number TR plus the key, with no treatment yet.
            string k = OfficeTests.Key(), nb = "TR" + k;
            var (grp, part) = AsRows.Codes(k);
            AsRows.Receipt(nb, grp, "조치고객" + k);
            // Must run before the panel loads, since the panel checks the newest close row when it
            // loads and when it saves.
            string reopen = AsRows.OpenMonth(k);
            // The panel opens on the receipt that has no treatment yet.
            var treat = OpenTreat(nb, out var page, out var host);
            // Boxes is set up after the panel is open, so only boxes shown from here on are kept.
            var seen = AsRows.Boxes();
            try
            {
                // A receipt without a treatment opens with the status 미완료.
                Assert.Equal("미완료", Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_STATUS").EditValue);
                Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_STATUS").EditValue = "처리중";
                Ui.Get<LookUpEdit>(treat, "TCBO_SYMPTOM_M_CD").EditValue = "부품불량";
                // The sub-symptom list follows the chosen 부품불량 and lists the CAUSE rows in DISP_SQ
                // order, after an empty first entry.
                Assert.Equal(new[] { "", "커넥터", "기판" }, ((IEnumerable<CBO_TYPE>)Ui.Get<LookUpEdit>(treat, "TCBO_SYMPTOM_S_CD").Properties.DataSource).Select(c => c.Value));
                Ui.Get<LookUpEdit>(treat, "TCBO_SYMPTOM_S_CD").EditValue = "기판";
                Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_FG1").EditValue = "수리";
                Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_CD1").EditValue = "부품교체";
                // 30,000 before tax is shown as 33,000. The wait is needed because the price is
                // filled after the code changes.
                Assert.True(Ui.PumpUntil(() => Ui.Get<TextEdit>(treat, "TTX_TREAT_AM1").Text == "33,000"), "repair price " + Ui.Get<TextEdit>(treat, "TTX_TREAT_AM1").Text);
                Ui.Get<MemoEdit>(treat, "TTX_TREAT_DC").Text = "기판 점검 " + k;

                // Adds an empty part row, which Pick then fills.
                Ui.Call(treat, "BTN_ITEM_ADD_Click", null, EventArgs.Empty);
                // Picks the keyed part into row 0 through POP_ITEM.
                Pick(treat, 0, part);
                var items = Ui.Get<GridView>(treat, "itemView");
                // The failure message includes the kept box texts, which show why a pick was
                // refused.
                Assert.True(Ui.PumpUntil(() => Convert.ToDecimal(items.GetRowCellValue(0, "PRICE")) == 12000m), "part " + items.GetRowCellValue(0, "ITEM_CD") + " " + string.Join("|", seen));
                Assert.Equal("시험부품" + k, items.GetRowCellValue(0, "ITEM_NM"));

                // The save button belongs to the page, not the panel.
                Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
                // The texts are joined into the failure message, so a refusal shows its reason.
                Assert.True(AsRows.Saw(seen, "저장을 완료했습니다."), string.Join("|", seen));
                // Single fails if the save made more than one treatment row.
                var t = Rows($"SELECT TREAT_STATUS, TREAT_FG1, TREAT_S_CD, SYMPTOM_S_CD, TREAT_AM1, TREAT_DC, TREAT_DT, UPDT_RESNO FROM iMCSINFDB.dbo.AS_RCP_TREAT WHERE RCP_NB = '{nb}'").Rows.Cast<DataRow>().Single();
                Assert.Equal("처리중", t["TREAT_STATUS"]);
                Assert.Equal("부품교체", t["TREAT_S_CD"]);
                Assert.Equal("기판", t["SYMPTOM_S_CD"]);
                Assert.Equal(33000m, Convert.ToDecimal(t["TREAT_AM1"]));
                Assert.Equal("기판 점검 " + k, t["TREAT_DC"]);
                // Stored as the same yyyyMMdd text as AsRows.Today.
                Assert.Equal(AsRows.Today, t["TREAT_DT"]);
                var i = Rows($"SELECT ITEM_CD, ITEM_QT, PRICE, YUMUSANG_DC FROM iMCSINFDB.dbo.AS_RCP_TREAT_ITEM WHERE RCP_NB = '{nb}'").Rows.Cast<DataRow>().Single();
                Assert.Equal(part, i["ITEM_CD"]);
                // A picked part starts at quantity 1.
                Assert.Equal(1m, Convert.ToDecimal(i["ITEM_QT"]));
                Assert.Equal(12000m, Convert.ToDecimal(i["PRICE"]));
                // The part takes 유상 from the paid receipt.
                Assert.Equal("유상", i["YUMUSANG_DC"]);
                // After saving, the list is expected to reload and show the new status.
                Assert.True(Ui.PumpUntil(() => Ui.Get<GridView>(page, "masterView").RowCount == 1 && (string)Ui.Get<GridView>(page, "masterView").GetRowCellValue(0, "T_TREAT_STATUS") == "처리중"), "the list was not reloaded");
            }
            finally { AsRows.Reset(); host.Dispose(); AsRows.Exec(reopen); }
        });

        /// <summary>
        /// Works only on screen, without saving. It checks the repair and trip amounts, the night
        /// charge, and what 특별무상 does to them.
        /// </summary>
        [Fact]
        public void Prices_PaidJobAddsTheTripAndNightChargeAndSpecialFreeClearsThem() => Ui.Run(() =>
        {
            // Receipt number TM plus the key, with no treatment.
            string k = OfficeTests.Key(), nb = "TM" + k;
            var (grp, part) = AsRows.Codes(k);
            AsRows.Receipt(nb, grp, "요금고객" + k);
            var treat = OpenTreat(nb, out var page, out var host);
            var seen = AsRows.Boxes();
            // A local function that reads the text of a named box on the panel.
            string Text(string box) => Ui.Get<TextEdit>(treat, box).Text;
            try
            {
                Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_FG1").EditValue = "수리";
                Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_CD1").EditValue = "부품교체";
                // The repair and trip amounts must show 33,000 and 20,000, and _isCalculating must
                // be off, before the total is read.
                Assert.True(Ui.PumpUntil(() => Text("TTX_TREAT_AM_MAX") == "33,000" && Text("TTX_CHUNG_AM1") == "20,000" && !Ui.Get<bool>(treat, "_isCalculating")), $"repair {Text("TTX_TREAT_AM_MAX")} trip {Text("TTX_CHUNG_AM1")}");
                // The test expects the total box at 55,000 with those two amounts shown.
                Assert.Equal("55,000", Text("TTX_CHUNG_AM3_HAP"));
                // Ticking the night charge raises the trip amount.
                Ui.Get<CheckEdit>(treat, "TCHK_NIGHT_SURCHARGE_YN").Checked = true;
                // 20,000 becomes 25,000 once the night charge is ticked.
                Assert.True(Ui.PumpUntil(() => Text("TTX_CHUNG_AM1") == "25,000" && !Ui.Get<bool>(treat, "_isCalculating")), "night trip " + Text("TTX_CHUNG_AM1"));

                // Adds a part row so that the free switch below can be seen changing it.
                Ui.Call(treat, "BTN_ITEM_ADD_Click", null, EventArgs.Empty);
                Pick(treat, 0, part);
                var items = Ui.Get<GridView>(treat, "itemView");
                // Waits for the price and for _isCalculating to clear before the row is read.
                Assert.True(Ui.PumpUntil(() => Convert.ToDecimal(items.GetRowCellValue(0, "PRICE")) == 12000m && !Ui.Get<bool>(treat, "_isCalculating")), "part price");
                // A paid receipt gives the part 유상.
                Assert.Equal("유상", items.GetRowCellValue(0, "YUMUSANG_DC"));

                // Switching to 특별무상 zeroes both amounts, turns the part to 무상 and unticks the
                // night charge.
                Ui.Get<LookUpEdit>(treat, "TCBO_YUSANG_SPECIAL").EditValue = "특별무상";
                Assert.True(Ui.PumpUntil(() => Text("TTX_CHUNG_AM1") == "0" && Text("TTX_TREAT_AM1") == "0"), $"free trip {Text("TTX_CHUNG_AM1")} repair {Text("TTX_TREAT_AM1")}");
                Assert.Equal("무상", items.GetRowCellValue(0, "YUMUSANG_DC"));
                Assert.Equal("0", Text("TTX_CHUNG_AM3_HAP"));
                Assert.False(Ui.Get<CheckEdit>(treat, "TCHK_NIGHT_SURCHARGE_YN").Checked, "a free job keeps no night charge");
                // None of these changes may raise a message box.
                Assert.Empty(seen);
            }
            finally { AsRows.Reset(); host.Dispose(); }
        });

        /// <summary>
        /// Seeds two saved parts. The quantity of a saved part must be refused and put back, and
        /// the second part is removed by marking it and saving.
        /// </summary>
        [Fact]
        public void Save_SavedPartIsNotEditedButDeletedAndRemoved() => Ui.Run(() =>
        {
            // Receipt number TD plus the key, which already has a treatment.
            string k = OfficeTests.Key(), nb = "TD" + k;
            var (grp, part) = AsRows.Codes(k);
            // A second keyed part with 3 in stock.
            AsRows.Part("PU" + k, k, 3);
            AsRows.Receipt(nb, grp, "삭제고객" + k);
            AsRows.Treat(nb, "처리중");
            // Two saved part rows, so one can be deleted while the other stays.
            AsRows.TreatItem(nb, part, 1);
            AsRows.TreatItem(nb, "PU" + k, 1);
            // The close row is needed because this test saves.
            string reopen = AsRows.OpenMonth(k);
            var treat = OpenTreat(nb, out var page, out var host);
            var seen = AsRows.Boxes();
            try
            {
                var items = Ui.Get<GridView>(treat, "itemView");
                Assert.Equal(2, items.RowCount);
                // Changing the quantity of a saved row is refused with a message.
                items.SetRowCellValue(0, "ITEM_QT", 3m);
                Assert.True(AsRows.Saw(seen, "기존 저장된 품목 정보는 수정할 수 없습니다."), string.Join("|", seen));
                // The quantity goes back to the saved 1.
                Assert.True(Ui.PumpUntil(() => Convert.ToDecimal(items.GetRowCellValue(0, "ITEM_QT")) == 1m), "the saved part's quantity was not put back");
                // The grid order is not fixed, so the row of the PU part is looked up.
                int h = Enumerable.Range(0, 2).Single(r => (string)items.GetRowCellValue(r, "ITEM_CD") == "PU" + k);
                // Only that row is selected and focused, so the delete affects it alone.
                items.ClearSelection();
                items.FocusedRowHandle = h;
                items.SelectRow(h);
                // The delete handler runs with no sender, as the button would call it.
                Ui.Call(treat, "BTN_ITEM_DELETE_Click", null, EventArgs.Empty);
                // The row is marked Delete and stays in the grid until the save.
                Assert.Equal("Delete", items.GetRowCellValue(h, "MODE"));
                // The save removes the marked row from the database.
                Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "저장을 완료했습니다."), string.Join("|", seen));
                // Only the first part is left in the table.
                Assert.Equal(new[] { part }, Rows($"SELECT ITEM_CD FROM iMCSINFDB.dbo.AS_RCP_TREAT_ITEM WHERE RCP_NB = '{nb}'").Rows.Cast<DataRow>().Select(r => (string)r[0]));
                // After the save, the panel drops the deleted row.
                Assert.True(Ui.PumpUntil(() => items.RowCount == 1), "the panel still shows the deleted part");
            }
            finally { AsRows.Reset(); host.Dispose(); AsRows.Exec(reopen); }
        });

        /// <summary>
        /// A part with no stock is refused, and a quantity above the stock is capped at the stock.
        /// </summary>
        [Fact]
        public void Parts_OnlyWhatIsInTheEngineersStockCanBeUsed() => Ui.Run(() =>
        {
            // Receipt number TS plus the key.
            string k = OfficeTests.Key(), nb = "TS" + k;
            // The keyed part gets only 2 in stock.
            var (grp, part) = AsRows.Codes(k, stock: 2);
            // The PN part is made with no stock at all.
            AsRows.Part("PN" + k, k, 0);
            AsRows.Receipt(nb, grp, "재고고객" + k);
            var treat = OpenTreat(nb, out var page, out var host);
            var seen = AsRows.Boxes();
            try
            {
                var items = Ui.Get<GridView>(treat, "itemView");
                Ui.Call(treat, "BTN_ITEM_ADD_Click", null, EventArgs.Empty);
                // Picking the part that has no stock is refused.
                Pick(treat, 0, "PN" + k);
                // The refusal names the part code.
                Assert.True(AsRows.Saw(seen, $"품목코드 'PN{k}'의 재고가 부족합니다."), string.Join("|", seen));
                // The cell is left empty after the refusal.
                Assert.Equal("", items.GetRowCellValue(0, "ITEM_CD"));

                // The part with stock is picked into the same row.
                Pick(treat, 0, part);
                Assert.True(Ui.PumpUntil(() => (string)items.GetRowCellValue(0, "ITEM_CD") == part), "the part in stock was not taken");
                // Asking for 5 is more than the 2 in stock.
                items.SetRowCellValue(0, "ITEM_QT", 5m);
                // The message gives both numbers.
                Assert.True(AsRows.Saw(seen, "요청수량: 5, 가용재고: 2"), string.Join("|", seen));
                // The quantity is capped at the 2 available.
                Assert.Equal(2m, Convert.ToDecimal(items.GetRowCellValue(0, "ITEM_QT")));
            }
            finally { AsRows.Reset(); host.Dispose(); }
        });

        /// <summary>
        /// A missing status and a close date of tomorrow are each refused in turn, and no treatment
        /// row is written.
        /// </summary>
        [Fact]
        public void Save_RefusedWithoutAStatusOrBeforeTheCloseDate() => Ui.Run(() =>
        {
            // Receipt number TE plus the key.
            string k = OfficeTests.Key(), nb = "TE" + k;
            var (grp, _) = AsRows.Codes(k);
            AsRows.Receipt(nb, grp, "확인고객" + k);
            var treat = OpenTreat(nb, out var page, out var host);
            var seen = AsRows.Boxes();
            // A close date of tomorrow is registered after the panel has loaded, so only the save
            // sees it.
            string reopen = AsRows.OpenMonth(k, DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
            try
            {
                // With no status, the save is refused first.
                Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_STATUS").EditValue = null;
                Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "조치상태를 입력하세요"), string.Join("|", seen));

                // Once a status is set, the save is refused because of the close date.
                Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_STATUS").EditValue = "처리중";
                Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "이전으로 조치일을 저장할 수 없습니다."), string.Join("|", seen));
                // Neither refused save may write a treatment row.
                Assert.Empty(Rows($"SELECT RCP_NB FROM iMCSINFDB.dbo.AS_RCP_TREAT WHERE RCP_NB = '{nb}'").Rows);
            }
            finally { AsRows.Reset(); host.Dispose(); AsRows.Exec(reopen); }
        });

        /// <summary>
        /// Ticks 본사지원 on one receipt, then moves the focus to another. The new treatment must not
        /// keep the tick, and the save stores 0.
        /// </summary>
        [Fact]
        public void NewTreatment_DoesNotKeepTheLastReceiptsHeadOfficeSupportTick() => Ui.Run(() =>
        {
            // Two receipts for one keyed customer, with no treatments.
            string k = OfficeTests.Key(), cust = "지원고객" + k;
            AsRows.Receipt("HA" + k, "GT" + k, cust);
            AsRows.Receipt("HB" + k, "GT" + k, cust);
            // The close row is needed because this test saves.
            string reopen = AsRows.OpenMonth(k);
            var page = Open(out var host);
            var seen = AsRows.Boxes();
            try
            {
                Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text = cust;
                // Both receipts are expected in the list.
                Search(page, 2);
                var view = Ui.Get<GridView>(page, "masterView");
                var treat = Ui.Get<AS_GENERAL_TREAT>(page, "PL_TREAT");
                view.FocusedRowHandle = 0;
                // The double-click loads row 0 into the panel.
                Ui.Call(page, "masterView_DoubleClick", view, EventArgs.Empty);
                // Row order is not fixed, so the expected number is read from row 0.
                Assert.True(Ui.PumpUntil(() => Ui.Get<TextEdit>(treat, "TTX_RCP_NB").Text == (string)view.GetRowCellValue(0, "RCP_NB") && !Ui.Get<bool>(treat, "isFirstCheck")), "the first treatment did not load");
                // Ticks 본사지원 on the first receipt's treatment.
                Ui.Get<CheckEdit>(treat, "TCHK_HQHELP_YN").Checked = true;

                // Reads the number of the second receipt.
                string other = (string)view.GetRowCellValue(1, "RCP_NB");
                // Only the focus is moved, with no double-click.
                view.FocusedRowHandle = 1;
                // Moving the focus loads the second receipt into the panel.
                Assert.True(Ui.PumpUntil(() => Ui.Get<TextEdit>(treat, "TTX_RCP_NB").Text == other && !Ui.Get<bool>(treat, "isFirstCheck")), "the second treatment did not load");
                // The tick from the first receipt must not carry over.
                Assert.False(Ui.Get<CheckEdit>(treat, "TCHK_HQHELP_YN").Checked, "the new treatment kept the last receipt's 본사지원 tick");
                // The save stores the second receipt's treatment.
                Ui.Call(page, "BTN_SAVE_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "저장을 완료했습니다."), string.Join("|", seen));
                // The stored value is 0, not the tick from the first receipt.
                Assert.Equal(0m, Convert.ToDecimal(Rows($"SELECT HQHELP_YN FROM iMCSINFDB.dbo.AS_RCP_TREAT WHERE RCP_NB = '{other}'").Rows[0][0]));
            }
            finally { AsRows.Reset(); host.Dispose(); AsRows.Exec(reopen); }
        });

        /// <summary>
        /// On an urgent receipt, the attend time is saved together with the user who saved it.
        /// </summary>
        [Fact]
        public void AttendTime_SavedOnAnUrgentReceipt() => Ui.Run(() =>
        {
            // Receipt number TU plus the key.
            string k = OfficeTests.Key(), nb = "TU" + k;
            var (grp, _) = AsRows.Codes(k);
            // urgent 1 marks the receipt as urgent.
            AsRows.Receipt(nb, grp, "긴급고객" + k, urgent: 1);
            var treat = OpenTreat(nb, out var page, out var host);
            var seen = AsRows.Boxes();
            try
            {
                // 14:35 today.
                var when = DateTime.Today.AddHours(14).AddMinutes(35);
                Ui.Get<DateEdit>(treat, "DT_URGENT_ATTEND_DT").EditValue = when;
                // The attend time has its own save button on the panel.
                Ui.Call(treat, "BTN_ATTEND_SAVE_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "출동 시간 저장을 완료했습니다."), string.Join("|", seen));
                var r = Rows($"SELECT URGENT_ATTEND_DT, URGENT_ATTEND_RESNO FROM iMCSINFDB.dbo.AS_RCP WHERE RCP_NB = '{nb}'").Rows[0];
                // The exact time given is stored.
                Assert.Equal(when, Convert.ToDateTime(r["URGENT_ATTEND_DT"]));
                // The user who saved it is stored with the time.
                Assert.Equal("admin", r["URGENT_ATTEND_RESNO"]);
            }
            finally { AsRows.Reset(); host.Dispose(); }
        });

        /// <summary>
        /// Filters the photos by kind and removes the ticked one. The removal needs a confirmation,
        /// which Boxes answers Yes.
        /// </summary>
        [Fact]
        public void Photos_ShownByKindAndTheTickedOneRemoved() => Ui.Run(() =>
        {
            // Receipt number TP plus the key.
            string k = OfficeTests.Key(), nb = "TP" + k;
            var (grp, _) = AsRows.Codes(k);
            AsRows.Receipt(nb, grp, "사진고객" + k);
            // Kinds 1 and 2 are used, and the filter below picks kind 2.
            AsRows.Photo(nb, "1", 1, "before.jpg", "NOFILE1" + k);
            AsRows.Photo(nb, "2", 2, "after.jpg", "NOFILE2" + k);
            // Opens the panel after both photo rows exist.
            var treat = OpenTreat(nb, out var page, out var host);
            var seen = AsRows.Boxes();
            try
            {
                var photos = Ui.Get<GridView>(treat, "photoView");
                // Both photos are listed at first.
                Assert.Equal(2, photos.RowCount);
                // Filtering by kind 2 leaves only after.jpg.
                Ui.Get<LookUpEdit>(treat, "TCBO_PHOTO_FG").EditValue = "2";
                Assert.True(Ui.PumpUntil(() => photos.RowCount == 1 && (string)photos.GetRowCellValue(0, "FILE_NM") == "after.jpg"), "the kind filter did not apply");
                // Kind 2 is shown as 처리후.
                Assert.Equal("처리후", photos.GetRowCellValue(0, "PHOTO_FG_NM"));
                // An empty kind brings both photos back.
                Ui.Get<LookUpEdit>(treat, "TCBO_PHOTO_FG").EditValue = "";
                Assert.True(Ui.PumpUntil(() => photos.RowCount == 2), "the photos did not come back");

                // Removing with nothing ticked gives a message.
                Ui.Call(treat, "BTN_PHOTO_DELETE_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "제거할 사진을 선택하세요."), string.Join("|", seen));
                // Ticks the first row directly on the view.
                photos.SetRowCellValue(0, "CHK", 1);
                // The confirmation counts one photo, and the answer Yes lets the removal go ahead.
                Ui.Call(treat, "BTN_PHOTO_DELETE_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "선택한 사진 1건을 제거하시겠습니까?"), string.Join("|", seen));
                // The grid drops the removed photo.
                Assert.True(Ui.PumpUntil(() => photos.RowCount == 1), "the grid still shows the removed photo");
                // Only after.jpg is left in the table.
                Assert.Equal(new[] { "after.jpg" }, Rows($"SELECT FILE_NM FROM iMCSINFDB.dbo.AS_RCP_TREAT_PHOTO WHERE RCP_NB = '{nb}'").Rows.Cast<DataRow>().Select(r => (string)r[0]));
            }
            finally { AsRows.Reset(); host.Dispose(); }
        });
            /// <summary>
            /// Two real uploaded photos are downloaded into a folder named after the receipt under
            /// the user's Downloads folder.
            /// </summary>
            [Fact]
        public void Photos_TickedOnesDownloadedIntoTheReceiptsFolder() => Ui.Run(() =>
        {
            // Receipt number TW plus the key.
            string k = OfficeTests.Key(), nb = "TW" + k;
            var (grp, _) = AsRows.Codes(k);
            AsRows.Receipt(nb, grp, "받기고객" + k);
            // The keyed file names keep the downloaded files of different runs apart.
            AsRows.Photo(nb, "1", 1, "front" + k + ".jpg", AsRows.DrivePhoto("front" + k + ".jpg", System.Drawing.Color.Green));
            AsRows.Photo(nb, "2", 2, "back" + k + ".jpg", AsRows.DrivePhoto("back" + k + ".jpg", System.Drawing.Color.Yellow));
            // Opens the panel after both photo rows exist.
            var treat = OpenTreat(nb, out var page, out var host);
            var seen = AsRows.Boxes();
            try
            {
                // Downloading with nothing ticked gives a message.
                Ui.Call(treat, "BTN_PHOTO_DOWNLOAD_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "다운로드할 사진을 선택하세요."), string.Join("|", seen));
                var photos = Ui.Get<GridView>(treat, "photoView");
                // Ticks both rows directly on the view.
                AsRows.Tick(photos, 0, 1);
                Ui.Call(treat, "BTN_PHOTO_DOWNLOAD_Click", null, EventArgs.Empty);
                // The message counts the files downloaded out of those ticked.
                Assert.True(AsRows.Saw(seen, "총 2개 파일 중 2개 다운로드 완료"), string.Join("|", seen));
                // The folder is the receipt number plus _첨부사진.
                string folder = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), nb + "_첨부사진");
                // The file names are sorted, so back comes before front.
                Assert.Equal(new[] { "back" + k + ".jpg", "front" + k + ".jpg" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
                // A width of 40 shows that the real uploaded image was saved.
                using (var img = System.Drawing.Image.FromFile(Path.Combine(folder, "front" + k + ".jpg"))) Assert.Equal(40, img.Width);
            }
            finally { AsRows.Reset(); host.Dispose(); }
        });

        /// <summary>
        /// Switches to the tile view. Each tile must get its image, and a double-click opens the
        /// focused photo large.
        /// </summary>
        [Fact]
        public void Photos_TileViewShowsTheImagesAndADoubleClickEnlargesOne() => Ui.Run(() =>
        {
            // Receipt number TV plus the key.
            string k = OfficeTests.Key(), nb = "TV" + k;
            var (grp, _) = AsRows.Codes(k);
            AsRows.Receipt(nb, grp, "타일고객" + k);
            // Two real uploaded photos are used.
            AsRows.Photo(nb, "1", 1, "wide" + k + ".jpg", AsRows.DrivePhoto("wide" + k + ".jpg", System.Drawing.Color.Red));
            AsRows.Photo(nb, "2", 2, "done" + k + ".jpg", AsRows.DrivePhoto("done" + k + ".jpg", System.Drawing.Color.Blue));
            var treat = OpenTreat(nb, out var page, out var host);
            var seen = AsRows.Boxes();
            // Filled in by the dialog handler when the large photo is shown.
            string shown = null; System.Drawing.Size size = System.Drawing.Size.Empty;
            // Answers the first form that holds a PictureBox: it records its title and image size,
            // then closes it.
            Ui.OnDialog = f =>
            {
                // Only a form that holds a PictureBox is handled here.
                var pic = f.Controls.OfType<PictureBox>().FirstOrDefault();
                if (pic == null) return false;
                // Records the form's title and the image's size.
                shown = f.Text; size = pic.Image.Size;
                // Closes the form so the test can go on.
                f.Close();
                return true;
            };
            try
            {
                // GRID_PHOTO is the panel's photo grid control.
                var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(treat, "GRID_PHOTO");
                // The first switch changes the main view to the tile view.
                Ui.Call(treat, "BTN_SWITCH_Click", null, EventArgs.Empty);
                // The grid's main view must now be the tile view.
                Assert.IsType<DevExpress.XtraGrid.Views.Tile.TileView>(grid.MainView);
                // The tiles read IMAGE_DATA from this table.
                var photos = (DataTable)grid.DataSource;
                // Waits until every row holds an Image and isLoadingImages is off.
                Assert.True(Ui.PumpUntil(() => photos.AsEnumerable().All(r => r["IMAGE_DATA"] is System.Drawing.Image) && !Ui.Get<bool>(treat, "isLoadingImages")), "the tiles have no images " + string.Join("|", seen));

                // The tile view is also a field of the panel.
                var tiles = Ui.Get<DevExpress.XtraGrid.Views.Tile.TileView>(treat, "tileView");
                // Focuses the second tile, which holds done.jpg.
                tiles.FocusedRowHandle = 1;
                // TileViewItem has no public constructor, so one is made by reflection with the
                // argument 1 to build the click arguments.
                Ui.Call(treat, "tileView_ItemDoubleClick", tiles, new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs((DevExpress.XtraGrid.Views.Tile.TileViewItem)Activator.CreateInstance(typeof(DevExpress.XtraGrid.Views.Tile.TileViewItem), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { 1 }, null)));
                // Waits until the dialog handler has recorded a title.
                Assert.True(Ui.PumpUntil(() => shown != null), "no enlarged photo " + string.Join("|", seen));
                // The form is titled with the file name of the focused photo.
                Assert.Equal("done" + k + ".jpg", shown);
                // The full 40 by 30 image is shown.
                Assert.Equal(new System.Drawing.Size(40, 30), size);

                // A second switch goes back to the grid view.
                Ui.Call(treat, "BTN_SWITCH_Click", null, EventArgs.Empty);
                Assert.Same(Ui.Get<GridView>(treat, "photoView"), grid.MainView);
            }
            finally { AsRows.Reset(); host.Dispose(); }
        });
    }

    /// <summary>AS_MAINTREATREQUEST (기술지원 요청): treatments that asked for head-office help, their 재접수 to an engineer picked in POP_CHARGE_EMP, and the SMS.</summary>
    public class AsTreatRequestTests
    {
        /// <summary>
        /// Each test instance logs in on the same run as the tests.
        /// </summary>
        public AsTreatRequestTests() => Ui.Run(AsRows.Admin);

        static AS_MAINTREATREQUEST Open(out Form host)
        {
            // Opens the request page and hands back the host form.
            var page = OfficeTests.Open<AS_MAINTREATREQUEST>(out host);
            // GRID_LIST is the page's list grid.
            var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID_LIST");
            // The page counts as loaded once its grid has a data source.
            Assert.True(Ui.PumpUntil(() => grid.DataSource != null), "the page did not load");
            return page;
        }

        /// <summary>Two receipts whose treatments asked for head-office help (HQHELP_YN), of one customer.</summary>
        static string[] Requests(string k, string cust)
        {
            // Receipt numbers RA and RB plus the key.
            var nbs = new[] { "RA" + k, "RB" + k };
            foreach (var nb in nbs)
            {
                AsRows.Receipt(nb, "GT" + k, cust);
                // Each has an in-progress treatment with HQHELP_YN set to 1. Its text names the
                // receipt, which the SMS check looks for.
                AsRows.Treat(nb, "처리중", hqhelp: 1, treatDc: "본사지원 요청 " + nb);
            }
            return nbs;
        }

        static GridView Search(AS_MAINTREATREQUEST page, string cust, int rows)
        {
            // Filters by the keyed customer.
            Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text = cust;
            // Searches as the button does.
            Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
            var view = Ui.Get<GridView>(page, "masterView");
            // The count is checked right after the call, with no waiting.
            Assert.Equal(rows, view.RowCount);
            return view;
        }

        /// <summary>
        /// Ticks both requests through the header and re-receives them to one engineer. The test
        /// checks the copied receipts, one SMS per original, and the handled filter.
        /// </summary>
        [Fact]
        public void ReReceipt_TextsTheEngineerAboutEachCopyAndListsTheOriginalsAsHandled() => Ui.Run(() =>
        {
            // The engineer is user41, an existing user whose phone number is read below.
            string k = OfficeTests.Key(), cust = "지원고객" + k, eng = "user41";
            var nbs = Requests(k, cust);
            // The SMS is expected to go to this number.
            string phone = (string)Env.Query($"SELECT TEL_HP FROM iMCSINFDB.dbo.TB_IMCS_USER WHERE RESNO = '{eng}'").Rows[0][0];
            var page = Open(out var host);
            var seen = AsRows.Boxes();
            // Answers the engineer popup by ticking the engineer's row and pressing OK.
            Ui.OnDialog = f =>
            {
                if (!(f is bririTro.UX_ZALTADOR.POP_CHARGE_EMP)) return false;
                // The list of people is read from GRID_POP's data source.
                var list = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(f, "GRID_POP").DataSource;
                // Single fails if the engineer is missing or listed twice.
                list.AsEnumerable().Single(r => (string)r["RESNO"] == eng)["CHK"] = 1;
                Ui.Call(f, "BTN_OK_Click", null, EventArgs.Empty);
                return true;
            };
            try
            {
                // Both requests must be listed.
                var view = Search(page, cust, 2);
                // The condition is always false, so this only lets 200 ms pass.
                Ui.PumpUntil(() => false, 200);
                // A press on the CHK header ticks every row.
                AsRows.ClickChk(view, -1);
                // Both rows are ticked in dtWorkSet.
                Assert.Equal(2, Ui.Get<DataTable>(page, "dtWorkSet").AsEnumerable().Count(r => Convert.ToInt32(r["CHK"]) == 1));
                // Re-receives the ticked rows after the engineer is picked in the popup.
                Ui.Call(page, "BTN_ADD_NEW_Click", null, EventArgs.Empty);
                // The result message counts two successes.
                Assert.True(AsRows.Saw(seen, "성공: 2건"), string.Join("|", seen));
                // The handled requests drop out of the list.
                Assert.Equal(0, view.RowCount);

                // Joins each copy to its original through RCP_NB_ORG, so the stored IDID_ORG can
                // be compared with the original's IDID.
                var made = Env.Query($"SELECT A.RCP_NB, A.RCP_NB_ORG, A.IDID_ORG, O.IDID AS ORG_IDID, A.CHARGE_RESNO, A.CHARGE_DEPT_CD, A.METHOD_M_CD, A.STATUS_CD, A.CUST_NM FROM iMCSINFDB.dbo.AS_RCP A JOIN iMCSINFDB.dbo.AS_RCP O ON O.RCP_NB = A.RCP_NB_ORG WHERE A.RCP_NB_ORG IN ('{nbs[0]}', '{nbs[1]}') ORDER BY A.RCP_NB_ORG").Rows.Cast<DataRow>().ToList();
                // Exactly one copy per original, in the same order.
                Assert.Equal(nbs, made.Select(r => (string)r["RCP_NB_ORG"]));
                foreach (var r in made)
                {
                    // The new receipt numbers start with AR.
                    Assert.StartsWith("AR", (string)r["RCP_NB"]);
                    Assert.Equal(Convert.ToInt64(r["ORG_IDID"]), Convert.ToInt64(r["IDID_ORG"]));
                    Assert.Equal(eng, r["CHARGE_RESNO"]);
                    // The copies are charged to department 1000.
                    Assert.Equal("1000", r["CHARGE_DEPT_CD"]);
                    Assert.Equal("기술지원", r["METHOD_M_CD"]);
                    Assert.Equal("접수", r["STATUS_CD"]);
                    Assert.Equal(cust, r["CUST_NM"]);
                }
                // Each SMS is keyed to its original by RESERVED1.
                var sms = Env.Query($"SELECT RESERVED1, DEST_INFO, MMS_MSG FROM SMS.dbo.SDK_MMS_SEND WHERE RESERVED1 IN ('{nbs[0]}', '{nbs[1]}') ORDER BY RESERVED1").Rows.Cast<DataRow>().ToList();
                Assert.Equal(nbs, sms.Select(r => (string)r["RESERVED1"]));
                // The number has its dashes removed and is prefixed with ^.
                Assert.All(sms, r => Assert.Equal("^" + phone.Replace("-", ""), r["DEST_INFO"]));
                Assert.Contains("[기술지원요청건]", (string)sms[0]["MMS_MSG"]);
                // The message names the new receipt number.
                Assert.Contains("●접수번호 : " + made[0]["RCP_NB"], (string)sms[0]["MMS_MSG"]);
                // The message for RB carries RB's treatment text.
                Assert.Contains("본사지원 요청 " + nbs[1], (string)sms[1]["MMS_MSG"]);

                // Y lists the requests that were already handled.
                Ui.Get<LookUpEdit>(page, "CONCBO_REQ_TREAT_YN").EditValue = "Y";
                view = Search(page, cust, 2);
                // The original row shows the number of its copy.
                Assert.Equal(made[0]["RCP_NB"], view.GetRowCellValue(0, "RCP_NB_NEW"));
                // Clearing the conditions as the button does.
                Ui.Call(page, "BTN_CLEAR_Click", null, EventArgs.Empty);
                // The filter combo is emptied.
                Assert.Null(Ui.Get<LookUpEdit>(page, "CONCBO_REQ_TREAT_YN").EditValue);
                Assert.Equal("", Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text);
                // The work table no longer holds the handled rows.
                Assert.DoesNotContain(Ui.Get<DataTable>(page, "dtWorkSet").AsEnumerable(), r => nbs.Contains((string)r["RCP_NB"]));
            }
            finally { AsRows.Reset(); host.Dispose(); }
        });

        /// <summary>
        /// Without a ticked row, both the button and the count box ask for one. The popup refuses
        /// OK when nobody is ticked, and a cancel makes no copies.
        /// </summary>
        [Fact]
        public void ReReceipt_AsksForARowAndAnEngineerAndStopsWhenCancelled() => Ui.Run(() =>
        {
            // Customer name 취소고객 plus the key.
            string k = OfficeTests.Key(), cust = "취소고객" + k;
            var nbs = Requests(k, cust);
            var page = Open(out var host);
            var seen = AsRows.Boxes();
            // Set inside the popup handler when the popup refuses OK.
            bool asked = false;
            // Presses OK with nobody ticked, notes whether the refusal was shown, then cancels.
            Ui.OnDialog = f =>
            {
                if (!(f is bririTro.UX_ZALTADOR.POP_CHARGE_EMP)) return false;
                Ui.Call(f, "BTN_OK_Click", null, EventArgs.Empty);
                // A limit of 0 is used because the message must already have been shown by the OK
                // press.
                asked = AsRows.Saw(seen, "담당자 선택 후에 확인 버튼을 클릭하세요.", 0);
                // Cancels the popup after the refused OK.
                Ui.Call(f, "BTN_CANCEL_Click", null, EventArgs.Empty);
                return true;
            };
            try
            {
                // Both requests must be listed.
                var view = Search(page, cust, 2);
                // With nothing ticked, the button asks for a row.
                Ui.Call(page, "BTN_ADD_NEW_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "재접수건을 선택하세요"), string.Join("|", seen));
                // The list is emptied so the next check sees only the new message.
                seen.Clear();
                // A double-click on the count box runs the same check.
                Ui.Call(page, "TX_COUNT_DoubleClick", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "재접수건을 선택하세요"), string.Join("|", seen));

                // Ticks the second row directly on the view.
                AsRows.Tick(view, 1);
                // The engineer popup opens for the ticked row.
                Ui.Call(page, "BTN_ADD_NEW_Click", null, EventArgs.Empty);
                // The popup must have refused OK with nobody ticked.
                Assert.True(asked, "the engineer popup took OK with nobody ticked");
                // The cancel is reported.
                Assert.True(AsRows.Saw(seen, "취소했습니다."), string.Join("|", seen));
                // No copies may exist after the cancel.
                Assert.Empty(Env.Query($"SELECT RCP_NB FROM iMCSINFDB.dbo.AS_RCP WHERE RCP_NB_ORG IN ('{nbs[0]}', '{nbs[1]}')").Rows);
            }
            finally { AsRows.Reset(); host.Dispose(); }
        });

        /// <summary>
        /// A double-click shows the request's treatment in the panel, read-only, with the detail
        /// panel open.
        /// </summary>
        [Fact]
        public void DoubleClick_ShowsTheTreatmentReadOnly() => Ui.Run(() =>
        {
            // Customer name 조회고객 plus the key.
            string k = OfficeTests.Key(), cust = "조회고객" + k;
            var nbs = Requests(k, cust);
            var page = Open(out var host);
            try
            {
                var view = Search(page, cust, 2);
                // Row 1 is focused and the focused column is set to CUST_NM, so the double-click
                // lands on an ordinary cell.
                view.FocusedRowHandle = 1;
                view.FocusedColumn = view.Columns["CUST_NM"];
                // Passes the master view as sender.
                Ui.Call(page, "masterView_DoubleClick", view, EventArgs.Empty);
                // The treatment panel is a field of the page.
                var treat = Ui.Get<AS_GENERAL_TREAT>(page, "PL_TREAT");
                // The panel must show RB, the receipt in row 1.
                Assert.True(Ui.PumpUntil(() => Ui.Get<TextEdit>(treat, "TTX_RCP_NB").Text == nbs[1] && !Ui.Get<bool>(treat, "isFirstCheck")), "the treatment panel did not load");
                Assert.Equal("처리중", Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_STATUS").EditValue);
                Assert.Equal("본사지원 요청 " + nbs[1], Ui.Get<MemoEdit>(treat, "TTX_TREAT_DC").Text);
                // The request page must not allow editing.
                Assert.True(Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_STATUS").Properties.ReadOnly, "the request page must not edit the treatment");
                // The 본사지원 tick comes from the HQHELP_YN stored with the treatment.
                Assert.True(Ui.Get<CheckEdit>(treat, "TCHK_HQHELP_YN").Checked);
                // The detail panel opens with the treatment.
                Assert.True(AsRows.Shown(Ui.Get<DockPanel>(page, "DP_DETAIL")), "the detail panel is not shown");
                // Box 0 of the header holds the receipt number.
                Assert.Equal(nbs[1], Ui.Get<TextEdit[]>(Ui.Get<AS_GENERAL_MAIN>(page, "PL_HEADER"), "TX_FIELDS")[0].Text);
            }
            finally { host.Dispose(); }
        });
    }
}
