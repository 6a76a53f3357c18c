/*
 * Tests five stock pages end to end: issuing requested parts, receiving returns, the histories of
 * both, and the summary of moves. Each test logs in, builds its own warehouses, items and requests
 * through Stock, and opens one page in a host. It then ticks rows and presses buttons by name, and
 * checks four things: the messages shown, the move rows written to AS_REQ_PART_MOVE and its
 * header, on-hand stock, and the workbooks printed or exported. The finally of every test calls
 * Stock.Reset and disposes the host, whether the asserts passed or not.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using bririTro.UX_ASCOSTEL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>Requests issued and returns received (M_PART_REQTREAT, M_PART_REQTREAT_R), with their histories
    /// (M_PART_REQTREATSTATUS, M_PART_REQTREATSTATUS_R) and the summary of moves (M_PART_REQTREATSTATUS_S).</summary>
    public class PartsIssueTests
    {
        /// <summary>
        /// Rows[0] throws when no header row exists for the request, so a call also asserts that
        /// the request was moved.
        /// </summary>
        static string MoveOf(string req) => (string)Env.Query($"SELECT MV_NB FROM iMCSINFDB.dbo.AS_REQ_PART_MOVE_HEADER WHERE REQ_NB = '{req}'").Rows[0][0];

        /// <summary>
        /// Lines are ordered by REQ_SQ so they compare against the request's line order. MV_QT goes
        /// through Convert.ToDecimal so it equals literals such as 3m. A request with no moves
        /// gives an empty array, which the cancel tests rely on.
        /// </summary>
        static (string, decimal, string, string)[] Moves(string req) => Env.Query($"SELECT ITEM_CD, MV_QT, WH_FROM, WH_TO FROM iMCSINFDB.dbo.AS_REQ_PART_MOVE WHERE REQ_NB = '{req}' ORDER BY REQ_SQ")
            .AsEnumerable().Select(r => ((string)r[0], Convert.ToDecimal(r[1]), (string)r[2], (string)r[3])).ToArray();

        /// <summary>The slip a print job filled: its sheet, the move and request numbers, one row per line from
        /// <paramref name="first"/> (item, requested, moved) and the totals row below.</summary>
        static void Slip(string file, string sheet, string mv, string req, int first, params (string item, decimal req, decimal mv)[] lines)
        {
            using (var wb = new ClosedXML.Excel.XLWorkbook(file))
            {
                var ws = wb.Worksheet(1);
                Assert.Equal(sheet, ws.Name);
                Assert.Equal(mv, ws.Cell("D8").GetString());
                Assert.Equal(req, ws.Cell("I8").GetString());
                Assert.Equal(lines.Select(l => (l.item, (double)l.req, (double)l.mv)),
                    lines.Select((l, i) => (ws.Cell(first + i, 3).GetString(), ws.Cell(first + i, 9).GetDouble(), ws.Cell(first + i, 10).GetDouble())));
                Assert.Equal("합  계", ws.Cell(first + lines.Length, 2).GetString());
                Assert.Equal((double)lines.Sum(l => l.mv), ws.Cell(first + lines.Length, 10).GetDouble());
            }
        }

        /// <summary>
        /// Setting the warehouse alone does not relist the grid; BTN_SELECT must be pressed
        /// afterwards so the list reflects the filter.
        /// </summary>
        static void Select(object page, string box, string wh)
        {
            Ui.Get<SearchLookUpEdit>(page, box).EditValue = wh;
            Stock.Press(page, "BTN_SELECT");
        }

        #region M_PART_REQTREAT
        /// <summary>출고 처리: the confirmed lines of the ticked request move from its warehouse to the requester's under an MM number.</summary>
        [Fact]
        public void Issue_ConfirmedLinesMoveUnderAMoveNumber() => Ui.Run(() =>
        {
            Stock.Login();
            // Each name passed to Stock.Wh and Stock.Item is unique to this test, so data from
            // other tests does not show up in the lists checked here.
            string from = Stock.Wh("출고처리"), to = Stock.Wh("출고받음"), a = Stock.Item("처리A"), b = Stock.Item("처리B"), c = Stock.Item("처리C");
            Stock.Receive(from, null, (a, 10), (b, 10), (c, 10));
            // The fourth argument matches how many leading lines are confirmed, as the asserts
            // below bear out. Here 2 of 3 are confirmed, so a and b move and c does not.
            var nb = Stock.Request("N", from, to, 2, (a, 3), (b, 4), (c, 5));
            var page = OfficeTests.Open<M_PART_REQTREAT>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var detail = Ui.Get<GridView>(page, "detailView");
                Select(page, "CBO_WH_CD_TO", to);
                Assert.Equal(1, master.RowCount);
                master.FocusedRowHandle = 0;
                // The detail grid fills after the master's focus changes, so the test waits for
                // the three lines instead of reading them at once.
                Assert.True(Ui.PumpUntil(() => detail.RowCount == 3));
                Stock.Tick(master, 0);
                Ui.Get<TextEdit>(page, "TXREMARK_DC").Text = "출고메모";
                // The list returned here collects the messages shown after this point, so each
                // assert sees only this action's messages.
                var seen = Stock.Messages();
                Stock.Press(page, "BTN_ISU");
                Assert.Equal(new[] { "저장을 완료했습니다." }, seen);
                Stock.IsNumber("MM", MoveOf(nb));
                Assert.Equal(new[] { (a, 3m, from, to), (b, 4m, from, to) }, Moves(nb));
                // Worked stock: from holds 10 of each, so issuing 3 of a and 4 of b leaves 7, 6
                // and 10 there, and to gains 3, 4 and 0.
                Assert.Equal(new[] { 7m, 6m, 10m, 3m, 4m, 0m }, new[] { (from, a), (from, b), (from, c), (to, a), (to, b), (to, c) }.Select(x => Stock.OnHand(x.Item1, x.Item2)));
                // The remark typed on the page is written onto both moved lines.
                Assert.Equal(2, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_REQ_PART_MOVE WHERE REQ_NB = '{nb}' AND REMARK_DC = '출고메모'"));
                Assert.Equal(2, Convert.ToInt32(master.GetRowCellValue(0, "CNT_ISU")));

                // Pressing issue again on the same ticked request shows no message and adds no
                // move lines. An issued request is never issued twice.
                Stock.Tick(master, 0);
                Stock.Press(page, "BTN_ISU");
                Assert.Single(seen);
                Assert.Equal(2, Moves(nb).Length);

                // 출고여부 on the confirm page reads the lines' issued quantity (AS_REQ_PART_L.MV_QT)
                var confirm = OfficeTests.Open<bririTro.UX_ZALTADOR.M_PART_REQCONFIRM>(out var confirmHost);
                using (confirmHost)
                {
                    var lines = Ui.Get<GridView>(confirm, "masterView");
                    Ui.Get<SearchLookUpEdit>(confirm, "CBO_WH_CD_TO").EditValue = to;
                    // The Y filter on the confirm page lists the issued lines a and b; the N
                    // filter lists only the unissued c.
                    foreach (var (isu, items) in new[] { ("Y", new object[] { a, b }), ("N", new object[] { c }) })
                    {
                        Ui.Get<LookUpEdit>(confirm, "CBO_ISU_YN").EditValue = isu;
                        Stock.Press(confirm, "BTN_SELECT");
                        Assert.Equal(items, Enumerable.Range(0, lines.RowCount).Select(h => lines.GetRowCellValue(h, "ITEM_CD")));
                    }
                }
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>출고 취소: the moves of the ticked request are deleted and the stock is back where it was.</summary>
        [Fact]
        public void Issue_CancelTakesTheMovesBack() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("취소출고"), to = Stock.Wh("취소받음"), a = Stock.Item("취소A");
            Stock.Receive(from, null, (a, 10));
            var nb = Stock.Request("N", from, to, 1, (a, 4));
            // The request is moved before the page opens, so the cancel has moves to take back.
            Stock.Move(nb);
            var page = OfficeTests.Open<M_PART_REQTREAT>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Select(page, "CBO_WH_CD_TO", to);
                // This confirms the setup of 10 − 4 = 6 at the source and 4 at the target before
                // cancelling.
                Assert.Equal((6m, 4m), (Stock.OnHand(from, a), Stock.OnHand(to, a)));
                Stock.Tick(master, 0);
                var seen = Stock.Messages();
                Stock.Press(page, "BTN_ISU_CANCEL");
                Assert.Equal(new[] { "저장을 완료했습니다." }, seen);
                Assert.Empty(Moves(nb));
                Assert.Equal((10m, 0m), (Stock.OnHand(from, a), Stock.OnHand(to, a)));
                // CNT_ISU drops to 0 once the moves are deleted.
                Assert.Equal(0, Convert.ToInt32(master.GetRowCellValue(0, "CNT_ISU")));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>
        /// The warehouse is new and lists nothing, so each of the three buttons meets no ticked
        /// row. Each button shows its own prompt and does nothing else.
        /// </summary>
        [Fact]
        public void Issue_WithoutATickedRequestSaysSo() => Ui.Run(() =>
        {
            Stock.Login();
            var page = OfficeTests.Open<M_PART_REQTREAT>(out var host);
            try
            {
                Select(page, "CBO_WH_CD_TO", Stock.Wh("빈창고"));
                var seen = Stock.Messages();
                Stock.Press(page, "BTN_ISU");
                Stock.Press(page, "BTN_ISU_CANCEL");
                Stock.Press(page, "BTN_PRINT");
                Assert.Equal(new[] { "출고 처리할 요청을 선택하세요", "출고 취소할 요청을 선택하세요", "선택한 데이터가 없습니다." }, seen);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>자재신청서: printed for a fully issued request, refused while a line is unconfirmed or not issued.</summary>
        [Fact]
        public void Issue_PrintsTheSlipOfAnIssuedRequestOnly() => Ui.Run(() =>
        {
            Stock.Login();
            string to = Stock.Wh("신청서창고"), a = Stock.Item("신청A"), b = Stock.Item("신청B");
            // The completed request has both lines confirmed and moved. The open one confirms only
            // 1 of 2 lines and moves nothing, so it is the case that must be refused.
            var done = Stock.Request("N", "W001", to, 2, (a, 3), (b, 4));
            var mv = Stock.Move(done);
            var open = Stock.Request("N", "W001", to, 1, (a, 1), (b, 1));
            var page = OfficeTests.Open<M_PART_REQTREAT>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Select(page, "CBO_WH_CD_TO", to);
                // Stock.Row finds the row by request number, so the test does not depend on the
                // order in which the list is sorted.
                Stock.Tick(master, Stock.Row(master, "REQ_NB", open));
                var seen = Stock.Messages();
                Stock.Press(page, "BTN_PRINT");
                Assert.Equal(new[] { "미확정/출고미완료 건을 출력할 수 없습니다." }, seen);

                // Ticking the open request a second time unticks it, which leaves only the
                // completed one selected.
                Stock.Tick(master, Stock.Row(master, "REQ_NB", open));
                Stock.Tick(master, Stock.Row(master, "REQ_NB", done));
                var file = Stock.Print(() => Stock.Press(page, "BTN_PRINT"), "자재신청서_출고내역");
                // Issue slips name the sheet after the request, put the move number in D8 and
                // start their lines on row 11.
                Slip(file, done, mv, done, 11, (a, 3, 3), (b, 4, 4));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>The 상태 filter: 미확정 (a line unconfirmed), 미출고 (confirmed, not issued), 완료 (all issued).</summary>
        [Fact]
        public void Issue_ListFiltersByStateExportsAndResets() => Ui.Run(() =>
        {
            Stock.Login();
            string to = Stock.Wh("상태창고"), a = Stock.Item("상태A"), b = Stock.Item("상태B");
            // The three requests cover each state: 0 confirmed lines is unconfirmed, all confirmed
            // but unmoved is waiting, and moved is complete.
            var unconfirmed = Stock.Request("N", "W001", to, 0, (a, 1), (b, 1));
            var waiting = Stock.Request("N", "W001", to, 2, (a, 2), (b, 2));
            var done = Stock.Request("N", "W001", to, 1, (a, 3));
            Stock.Move(done);
            var page = OfficeTests.Open<M_PART_REQTREAT>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var state = Ui.Get<LookUpEdit>(page, "CBO_ISU_YN");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue = to;
                string[] Listed() => Enumerable.Range(0, master.RowCount).Select(h => (string)master.GetRowCellValue(h, "REQ_NB")).ToArray();
                // Filter values 0, 1 and 9 each list exactly one of the three requests.
                foreach (var (value, expect) in new[] { ("0", unconfirmed), ("1", waiting), ("9", done) })
                {
                    state.EditValue = value;
                    Stock.Press(page, "BTN_SELECT");
                    Assert.Equal(new[] { expect }, Listed());
                }
                // A null state drops the filter, so all three requests in this warehouse are
                // listed.
                state.EditValue = null;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(3, master.RowCount);
                var rows = Stock.Sheet(Stock.Export(() => Stock.Press(page, "BTN_EXCEL"), "M_PART_REQTREAT"));
                int first = rows.FindIndex(r => r.Contains(waiting));
                Assert.Contains(a, rows[first]);
                Assert.Contains(b, rows[first + 1]);
                // The export has one header row plus one row per line: 2 + 2 + 1 lines gives 6
                // rows. Each request's lines sit on consecutive rows, which is why b follows a.
                Assert.Equal(1 + 2 + 2 + 1, rows.Count);

                Ui.Call(page, "DATA_RESET");
                Assert.Null(Ui.Get<SearchLookUpEdit>(page, "CBO_DEPT_CD").EditValue);
                // After the reset no filter is left, so the list holds at least this test's three
                // requests and possibly others.
                Assert.True(master.RowCount >= 3);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });
        #endregion

        #region M_PART_REQTREAT_R
        /// <summary>반품 입고: the confirmed lines of a return come from the engineer's bad-parts warehouse into the base one.</summary>
        [Fact]
        public void ReturnReceipt_ConfirmedLinesComeInUnderAMoveNumber() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("반품보냄", 1), to = Stock.Wh("반품받음", 1), a = Stock.Item("반입A"), b = Stock.Item("반입B");
            Stock.Receive(from, null, (a, 5), (b, 5));
            // For a return, 1 of 2 lines is confirmed, so only a comes in and b stays behind.
            var nb = Stock.Request("R", from, to, 1, (a, 2), (b, 3));
            var page = OfficeTests.Open<M_PART_REQTREAT_R>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Select(page, "CBO_WH_CD_FROM", from);
                Assert.Equal(1, master.RowCount);
                master.FocusedRowHandle = 0;
                var detail = Ui.Get<GridView>(page, "detailView");
                Assert.True(Ui.PumpUntil(() => detail.RowCount == 2));
                // The detail shows per-line confirmation: the first line is confirmed, the second
                // is not.
                Assert.Equal(new[] { "Y", "N" }, Enumerable.Range(0, 2).Select(h => detail.GetRowCellValue(h, "CONFIRM_YN")));
                Stock.Tick(master, 0);
                var seen = Stock.Messages();
                Stock.Press(page, "BTN_ISU");
                Assert.Equal(new[] { "저장을 완료했습니다." }, seen);
                Stock.IsNumber("MM", MoveOf(nb));
                Assert.Equal(new[] { (a, 2m, from, to) }, Moves(nb));
                // Worked stock: the source had 5 of each, so it keeps 5 − 2 = 3 of a and all 5 of
                // b, and the target gains 2 of a.
                Assert.Equal(new[] { 3m, 5m, 2m }, new[] { Stock.OnHand(from, a), Stock.OnHand(from, b), Stock.OnHand(to, a) });
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void ReturnReceipt_CancelTakesTheMovesBack() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("반취보냄", 1), to = Stock.Wh("반취받음", 1), a = Stock.Item("반취A");
            Stock.Receive(from, null, (a, 5));
            var nb = Stock.Request("R", from, to, 1, (a, 2));
            Stock.Move(nb);
            var page = OfficeTests.Open<M_PART_REQTREAT_R>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Select(page, "CBO_WH_CD_FROM", from);
                var seen = Stock.Messages();
                // The first press has nothing ticked and must only prompt. The second press, after
                // the tick, cancels.
                Stock.Press(page, "BTN_ISU_CANCEL");
                Stock.Tick(master, 0);
                Stock.Press(page, "BTN_ISU_CANCEL");
                Assert.Equal(new[] { "출고를 취소할 요청을 선택하세요", "저장을 완료했습니다." }, seen);
                Assert.Empty(Moves(nb));
                Assert.Equal((5m, 0m), (Stock.OnHand(from, a), Stock.OnHand(to, a)));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>반품신청서: printed for a return fully received, refused while a line is not; the list exports and resets.</summary>
        [Fact]
        public void ReturnReceipt_PrintsTheSlipOfAReceivedReturnAndExports() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("반서보냄", 1), a = Stock.Item("반서A"), b = Stock.Item("반서B");
            var done = Stock.Request("R", from, "W900", 2, (a, 1), (b, 2));
            var mv = Stock.Move(done);
            var open = Stock.Request("R", from, "W900", 0, (a, 1));
            var page = OfficeTests.Open<M_PART_REQTREAT_R>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Select(page, "CBO_WH_CD_FROM", from);
                // Both returns from this warehouse are listed, received or not.
                Assert.Equal(2, master.RowCount);
                Stock.Tick(master, Stock.Row(master, "REQ_NB", open));
                var seen = Stock.Messages();
                Stock.Press(page, "BTN_PRINT");
                Assert.Equal(new[] { "미확정/미입고 건을 출력할 수 없습니다." }, seen);
                Stock.Tick(master, Stock.Row(master, "REQ_NB", open));
                Stock.Tick(master, Stock.Row(master, "REQ_NB", done));
                // Return slips start their lines on row 13 rather than 11.
                Slip(Stock.Print(() => Stock.Press(page, "BTN_PRINT"), "반품신청서_입고내역"), done, mv, done, 13, (a, 1, 1), (b, 2, 2));

                var rows = Stock.Sheet(Stock.Export(() => Stock.Press(page, "BTN_EXCEL"), "M_PART_REQTREAT_R"));
                int first = rows.FindIndex(r => r.Contains(done));
                Assert.Contains(a, rows[first]);
                Assert.Contains(b, rows[first + 1]);
                Ui.Call(page, "DATA_RESET");
                Assert.Equal("", Ui.Get<TextEdit>(page, "TXT_SEARCH").Text);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });
        #endregion

        #region M_PART_REQTREATSTATUS, M_PART_REQTREATSTATUS_R, M_PART_REQTREATSTATUS_S
        [Fact]
        public void IssueHistory_ListsEachIssueWithItsLinesAndPrintsIt() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("내역출고"), to = Stock.Wh("내역받음"), a = Stock.Item("내역A"), b = Stock.Item("내역B");
            var nb = Stock.Request("N", from, to, 2, (a, 3), (b, 4));
            var mv = Stock.Move(nb);
            var page = OfficeTests.Open<M_PART_REQTREATSTATUS>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var detail = Ui.Get<GridView>(page, "detailView");
                var search = Ui.Get<TextEdit>(page, "TXT_SEARCH");
                search.Text = nb;
                // The Enter handler is called directly, so searching by request number relists the
                // grid without pressing BTN_SELECT.
                Ui.Call(page, "TXT_SEARCH_KeyDown", search, new KeyEventArgs(Keys.Enter));
                Assert.Equal(1, master.RowCount);
                // WH_TO_NM shows the name the warehouse was created with.
                Assert.Equal((mv, "내역받음"), ((string)master.GetRowCellValue(0, "MV_NB"), (string)master.GetRowCellValue(0, "WH_TO_NM")));
                Assert.Equal(new[] { (a, 3m), (b, 4m) }, Enumerable.Range(0, detail.RowCount).Select(h => ((string)detail.GetRowCellValue(h, "ITEM_CD"), Convert.ToDecimal(detail.GetRowCellValue(h, "MV_QT")))));

                Stock.Tick(master, 0);
                var file = Stock.Print(() => Stock.Press(page, "BTN_PRINT"), "출고내역서");
                // History slips name the sheet after the move number rather than the request
                // number.
                Slip(file, mv, mv, nb, 11, (a, 3, 3), (b, 4, 4));
                using (var wb = new ClosedXML.Excel.XLWorkbook(file)) Assert.Equal("출고내역서", wb.Worksheet(1).Cell("B2").GetString());
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>출고 취소 on the history: asked first; No leaves the issue, Yes deletes its moves and the stock is back.</summary>
        [Fact]
        public void IssueHistory_CancelAsksThenTakesTheMovesBack() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("내취출고"), to = Stock.Wh("내취받음"), a = Stock.Item("내취A");
            Stock.Receive(from, null, (a, 10));
            var nb = Stock.Request("N", from, to, 1, (a, 6));
            Stock.Move(nb);
            var page = OfficeTests.Open<M_PART_REQTREATSTATUS>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = nb;
                Stock.Press(page, "BTN_SELECT");
                // Confirmation prompts are answered No. The first press has nothing ticked and is
                // refused. The second asks for confirmation, and the No leaves the single move
                // line in place.
                var seen = Stock.Messages(DialogResult.No);
                Stock.Press(page, "BTN_ISU_CANCEL");
                Stock.Tick(master, 0);
                Stock.Press(page, "BTN_ISU_CANCEL");
                Assert.Equal(new[] { "선택한 데이터가 없습니다.", "선택한 1건의 출고를 취소하시겠습니까?\n(출고 상세내역이 삭제됩니다)" }, seen);
                Assert.Single(Moves(nb));

                // Answered Yes, the same press deletes the moves and returns the 6 units. The
                // cancelled issue then drops out of the search result, which empties the master.
                seen = Stock.Messages(DialogResult.Yes);
                Stock.Press(page, "BTN_ISU_CANCEL");
                Assert.Equal("출고 취소가 완료되었습니다.", seen.Last());
                Assert.Empty(Moves(nb));
                Assert.Equal((10m, 0m), (Stock.OnHand(from, a), Stock.OnHand(to, a)));
                Assert.Equal(0, master.RowCount);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void IssueHistory_ExportsEachIssueBesideItsLinesAndResets() => Ui.Run(() =>
        {
            Stock.Login();
            string a = Stock.Item("내엑A"), b = Stock.Item("내엑B");
            var nb = Stock.Request("N", "W001", Stock.Wh("내엑받음"), 2, (a, 1), (b, 2));
            var mv = Stock.Move(nb);
            var page = OfficeTests.Open<M_PART_REQTREATSTATUS>(out var host);
            try
            {
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = nb;
                Stock.Press(page, "BTN_SELECT");
                var rows = Stock.Sheet(Stock.Export(() => Stock.Press(page, "BTN_EXCEL"), "M_PART_REQTREATSTATUS"));
                int first = rows.FindIndex(r => r.Contains(mv));
                Assert.Contains(a, rows[first]);
                Assert.Contains(b, rows[first + 1]);
                // The search leaves one issue with two lines, so the export is one header row plus
                // 2 line rows.
                Assert.Equal(3, rows.Count);
                Ui.Call(page, "DATA_RESET");
                Assert.Equal("", Ui.Get<TextEdit>(page, "TXT_SEARCH").Text);
                var master = Ui.Get<GridView>(page, "masterView");
                var detail = Ui.Get<GridView>(page, "detailView");
                // After the reset the list is unfiltered. Focusing the move's row must still load
                // its two lines, and the first of them must carry that move number.
                master.FocusedRowHandle = Stock.Row(master, "MV_NB", mv);
                Assert.True(Ui.PumpUntil(() => detail.RowCount == 2 && (string)detail.GetRowCellValue(0, "MV_NB") == mv));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void ReturnHistory_ListsEachReceiptPrintsAndExportsIt() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("반내보냄", 1), a = Stock.Item("반내A"), b = Stock.Item("반내B");
            var nb = Stock.Request("R", from, "W900", 2, (a, 1), (b, 2));
            var mv = Stock.Move(nb);
            var page = OfficeTests.Open<M_PART_REQTREATSTATUS_R>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var detail = Ui.Get<GridView>(page, "detailView");
                var search = Ui.Get<TextEdit>(page, "TXT_SEARCH");
                search.Text = nb;
                Ui.Call(page, "TXT_SEARCH_KeyDown", search, new KeyEventArgs(Keys.Enter));
                Assert.Equal(1, master.RowCount);
                Assert.Equal(mv, master.GetRowCellValue(0, "MV_NB"));
                Assert.Equal(2, detail.RowCount);
                var seen = Stock.Messages();
                Stock.Press(page, "BTN_PRINT");
                // Printing without a ticked row is refused before any file is written.
                Assert.Equal(new[] { "선택한 데이터가 없습니다." }, seen);
                Stock.Tick(master, 0);
                var file = Stock.Print(() => Stock.Press(page, "BTN_PRINT"), "반납입고내역서");
                Slip(file, mv, mv, nb, 13, (a, 1, 1), (b, 2, 2));
                using (var wb = new ClosedXML.Excel.XLWorkbook(file)) Assert.Equal("반납입고내역서", wb.Worksheet(1).Cell("B2").GetString());

                var rows = Stock.Sheet(Stock.Export(() => Stock.Press(page, "BTN_EXCEL"), "M_PART_REQTREATSTATUS_R"));
                int first = rows.FindIndex(r => r.Contains(mv));
                Assert.Contains(a, rows[first]);
                Assert.Contains(b, rows[first + 1]);
                Ui.Call(page, "DATA_RESET");
                Assert.Equal("", search.Text);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>The summary lists every moved line, filtered by request type, item, receiving warehouse and text.</summary>
        [Fact]
        public void IssueSummary_ListsMovedLinesByTypeItemAndWarehouse() => Ui.Run(() =>
        {
            Stock.Login();
            string to = Stock.Wh("요약받음"), a = Stock.Item("요약A"), b = Stock.Item("요약B");
            var issued = Stock.Request("N", "W001", to, 2, (a, 3), (b, 4));
            var returned = Stock.Request("R", "W900", to, 1, (a, 1));
            string mvN = Stock.Move(issued), mvR = Stock.Move(returned);
            var page = OfficeTests.Open<M_PART_REQTREATSTATUS_S>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "MasterGridView");
                var type = Ui.Get<LookUpEdit>(page, "CBO_REQ_TYPE");
                (string, string, decimal)[] Listed() => Enumerable.Range(0, view.RowCount)
                    .Select(h => ((string)view.GetRowCellValue(h, "MV_NB"), (string)view.GetRowCellValue(h, "ITEM_CD"), Convert.ToDecimal(view.GetRowCellValue(h, "MV_QT")))).OrderBy(x => x.Item1).ThenBy(x => x.Item2).ToArray();
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue = to;
                Stock.Press(page, "BTN_SELECT");
                // Both the issue and the return went to the same warehouse, so all three moved
                // lines are listed.
                Assert.Equal(new[] { (mvN, a, 3m), (mvN, b, 4m), (mvR, a, 1m) }.OrderBy(x => x.Item1).ThenBy(x => x.Item2), Listed());
                type.EditValue = "R";
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(new[] { (mvR, a, 1m) }, Listed());
                type.EditValue = "N";
                Ui.Get<SearchLookUpEdit>(page, "CBO_ITEM_CD").EditValue = b;
                Stock.Press(page, "BTN_SELECT");
                // The type and item filters combine: N with item b leaves only b's line from the
                // issue.
                Assert.Equal(new[] { (mvN, b, 4m) }, Listed());
                Assert.Equal("요약받음", view.GetRowCellValue(0, "WH_TO_NM"));

                Ui.Call(page, "DATA_RESET");
                Assert.Null(Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue);
                var search = Ui.Get<TextEdit>(page, "TXT_SEARCH");
                search.Text = issued;
                Ui.Call(page, "TXT_SEARCH_KeyDown", search, new KeyEventArgs(Keys.Enter));
                // After the reset clears the warehouse, searching by the issued request's number
                // lists its two moved lines.
                Assert.Equal(2, view.RowCount);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });
        #endregion
    }
}
