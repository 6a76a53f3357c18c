/*
 * Drives the parts request and return pages end to end against the database. Each test seeds
 * warehouses, items and requests, opens a page, and works its grids, buttons and editor pop-ups.
 * It then checks what the grids show, which messages appeared, and what AS_REQ_PART_H and
 * AS_REQ_PART_L now hold. Steps inside an editor or pick list are passed as a callback before the
 * button that opens it is pressed, and values captured in those callbacks are asserted once the
 * outer flow resumes. Lines reads a request's saved lines back, At turns a grid cell or header
 * into a mouse point, and each test resets its data and disposes the host in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using bririTro;
using bririTro.UX_ASCOSTEL;
using bririTro.UX_ZALTADOR;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>Parts requests and returns asked for and confirmed: M_PART_REQ and M_PART_REQ_R with their editor
    /// M_PART_REQ_POP (and its POP_ITEM, POP_ASBOM, POP_REPLACE_ITEM), M_PART_REQCONFIRM and M_PART_REQCONFIRM_R.</summary>
    public class PartsRequestTests
    {
        /// <summary>
        /// Returns a request's saved lines as (item, requested quantity) pairs ordered by REQ_SQ,
        /// so they compare directly with the pairs a test typed in entry order; a request whose
        /// lines were all deleted gives an empty list.
        /// </summary>
        static List<(string item, decimal qt)> Lines(string req) => Env.Query($"SELECT ITEM_CD, REQ_QT FROM iMCSINFDB.dbo.AS_REQ_PART_L WHERE REQ_NB = '{req}' ORDER BY REQ_SQ")
            .AsEnumerable().Select(r => ((string)r[0], Convert.ToDecimal(r[1]))).ToList();

        /// <summary>A point in the grid control over a cell (row -1: the column header), scrolled into view.</summary>
        internal static Point At(GridView view, int handle, string field)
        {
            // The GridView is found to be drawn through a DataGridView named dgv inside its grid
            // control, so positions are measured on that control.
            var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
            // The DataGridView column is matched by reference through its Tag to the GridView
            // column of the given field, not by name or index.
            var col = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns[field]);
            // GetCellDisplayRectangle gives an empty rectangle for a cell that is scrolled out of
            // view, so the column is brought into view first.
            dgv.FirstDisplayedScrollingColumnIndex = col.Index;
            Ui.PumpUntil(() => false, 100);
            // Handle -1 stays -1, which is the column header row of the DataGridView; a data row
            // moves down one when the auto filter row is shown, so handle 0 becomes row 1 in that
            // case.
            int row = handle < 0 ? -1 : handle + (view.OptionsView.ShowAutoFilterRow ? 1 : 0);
            var r = dgv.GetCellDisplayRectangle(col.Index, row, false);
            // Adds the DataGridView's own offset to the cell's centre, giving a point in the grid
            // control's coordinates; the header click test converts this with PointToScreen.
            return new Point(dgv.Left + r.X + r.Width / 2, dgv.Top + r.Y + r.Height / 2);
        }

        #region M_PART_REQ
        /// <summary>
        /// Checks the list's warehouse and department filters, the per-request line counts, the
        /// detail follow-up when the focus moves, the search box, printing with nothing ticked, and
        /// the prompt about unsaved edits on reselect.
        /// </summary>
        [Fact]
        public void Request_ListShowsEachRequestsLineStateAndLines() => Ui.Run(() =>
        {
            Stock.Login();
            // One request of three lines goes to this warehouse; the fourth argument of Request is
            // 2 here, and the count asserts below expect two lines to be confirmed.
            string to = Stock.Wh("요청받을창고"), a = Stock.Item("요청A"), b = Stock.Item("요청B"), c = Stock.Item("요청C");
            var nb = Stock.Request("N", "W001", to, 2, (a, 3), (b, 4), (c, 5));
            // Moves the request's stock, which gives the two confirmed lines issued quantities
            // while the unconfirmed third line has none.
            Stock.Move(nb);
            var other = Stock.Request("N", "W001", Stock.Wh("다른요청창고"), 0, (c, 1));
            // A header with a number but no lines is inserted for the same warehouse; the RowCount
            // of 1 below shows that a request without lines is left out of the list.
            var empty = Program.proxyService.CommonNumbering("MV");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_REQ_PART_H (REQ_NB, REQ_DT, REQ_FG, DEPT_CD, RESNO, NEED_DT, WH_FROM, WH_TO) VALUES ('{empty}', '{Stock.Today}', 'N', 'D001', 'admin', '{Stock.Today}', 'W001', '{to}')");
            var page = OfficeTests.Open<M_PART_REQ>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var detail = Ui.Get<GridView>(page, "detailView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD").EditValue = to;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(1, master.RowCount);
                Assert.Equal(nb, master.GetRowCellValue(0, "REQ_NB"));
                // The message list is taken before the print press, so it holds only the refusal
                // raised when no request is ticked.
                var refused = Stock.Messages();
                Stock.Press(page, "BTN_PRINT");
                Assert.Equal(new[] { "선택한 데이터가 없습니다." }, refused);
                // Worked counts for the 3 lines: 2 are confirmed and both were issued, so CNT_ISU
                // is 2, CNT_NOT_CONFIRM is 3 − 2 = 1 and CNT_CONFIRM_NOT_ISU is 2 − 2 = 0.
                Assert.Equal(new[] { 3, 2, 2, 1, 0 }, new[] { "CNT_TOTAL", "CNT_CONFIRM", "CNT_ISU", "CNT_NOT_CONFIRM", "CNT_CONFIRM_NOT_ISU" }.Select(f => Convert.ToInt32(master.GetRowCellValue(0, f))));
                Assert.Equal("요청받을창고", master.GetRowCellValue(0, "WH_TO_NM"));
                Assert.Equal(new[] { a, b, c }, Enumerable.Range(0, detail.RowCount).Select(h => detail.GetRowCellValue(h, "ITEM_CD")));
                // MV_QT is empty for the unissued line, so DBNull is read as 0; the issued lines
                // show their requested 3 and 4.
                Assert.Equal(new[] { 3m, 4m, 0m }, Enumerable.Range(0, 3).Select(h => Convert.ToDecimal(detail.GetRowCellValue(h, "MV_QT") is DBNull ? 0 : detail.GetRowCellValue(h, "MV_QT"))));

                // None of the seeded requests belong to D002, so this filter must empty the list.
                Ui.Get<SearchLookUpEdit>(page, "CBO_DEPT_CD").EditValue = "D002";
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(0, master.RowCount);
                // For the admin login, reset clears the warehouse filter, which lets the request
                // to the other warehouse be focused next.
                Ui.Call(page, "DATA_RESET");
                Assert.Null(Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD").EditValue);
                master.FocusedRowHandle = Stock.Row(master, "REQ_NB", other);
                // Moving the focus to the other request must reload the detail grid with its
                // single line; the wait covers the detail refresh following the focus change.
                Assert.True(Ui.PumpUntil(() => detail.RowCount == 1 && (string)detail.GetRowCellValue(0, "REQ_NB") == other));
                var search = Ui.Get<TextEdit>(page, "TXT_SEARCH");
                search.Text = nb;
                // Enter in the search box runs the search by request number, narrowing the list
                // back to one request.
                Ui.Call(page, "TXT_SEARCH_KeyDown", search, new KeyEventArgs(Keys.Enter));
                Assert.Equal(1, master.RowCount);
                Assert.True(Stock.Type(master, 0, "REMARK_DC", "고친메모"));
                // The first reselect after an unsaved memo edit is answered with Cancel, so the
                // typed memo must survive the reload.
                var seen = Stock.Messages(DialogResult.Cancel);
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal("고친메모", master.GetRowCellValue(0, "REMARK_DC"));
                // Answered with OK this time, the reselect drops the edit and shows the stored
                // remark again; seen was taken only for the cancelled prompt, so it holds one
                // message.
                Stock.Messages(DialogResult.OK);
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal($"memo {nb}", master.GetRowCellValue(0, "REMARK_DC"));
                Assert.Single(seen);
                Assert.StartsWith("변경사항을 저장하세요.", seen[0]);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>초기화 keeps a non-admin's own department and warehouse, so the list stays limited to them.</summary>
        [Fact]
        public void Request_ResetKeepsANonAdminsDepartmentAndWarehouse() => Ui.Run(() =>
        {
            Stock.Login();
            var other = Stock.Request("N", "W001", Stock.Wh("남의창고"), 0, (Stock.Item("남의A"), 1));
            // The login switches to a non-admin only after the other request has been seeded, so
            // the seeding itself is not limited by that user.
            Env.Login("user50");
            var page = OfficeTests.Open<M_PART_REQ>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Ui.Call(page, "DATA_RESET");
                // The reset must refill this user's department D001 and warehouse W001 rather than
                // clear them, unlike the admin case above.
                Assert.Equal(("D001", "W001"), ($"{Ui.Get<SearchLookUpEdit>(page, "CBO_DEPT_CD").EditValue}", $"{Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD").EditValue}"));
                Assert.DoesNotContain(other, Enumerable.Range(0, master.RowCount).Select(h => (string)master.GetRowCellValue(h, "REQ_NB")));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>출고요청: the editor opens on the user's warehouses with blank lines; two items picked, saved under an MV number.</summary>
        [Fact]
        public void Request_NewOneIsSavedThroughTheEditor() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("요청출고"), to = Stock.Wh("요청입고"), a = Stock.Item("신규A"), b = Stock.Item("신규B");
            var page = OfficeTests.Open<M_PART_REQ>(out var host);
            try
            {
                // The value -1 cannot be a row count, so the later assertion of 5 also proves that
                // the editor callback ran.
                int blank = -1;
                var seen = Stock.Messages();
                Stock.When<M_PART_REQ_POP>(pop =>
                {
                    var lines = Ui.Get<GridView>(pop, "masterView");
                    Assert.Equal("자재 청구", pop.Text);
                    // A new request opens with W001, the login's own warehouse, as its
                    // destination.
                    Assert.Equal("W001", Ui.Get<SearchLookUpEdit>(pop, "CBO_WH_CD_TO").EditValue);
                    blank = lines.RowCount;
                    Ui.Get<SearchLookUpEdit>(pop, "CBO_WH_CD_FROM").EditValue = from;
                    Ui.Get<SearchLookUpEdit>(pop, "CBO_WH_CD_TO").EditValue = to;
                    // The item search fills the focused row and column, so the row and the ITEM_CD
                    // column are set before each pick.
                    lines.FocusedRowHandle = 0;
                    lines.FocusedColumn = lines.Columns["ITEM_CD"];
                    Stock.Pick<POP_ITEM>(a, "ITEM_CD", a);
                    Ui.Call(pop, "RI_ITEM_ButtonClick", null, null);
                    lines.FocusedRowHandle = 1;
                    Stock.Pick<POP_ITEM>(b, "ITEM_CD", b);
                    Ui.Call(pop, "RI_ITEM_ButtonClick", null, null);
                    Assert.True(Stock.Type(lines, 0, "REQ_QT", "3"));
                    Assert.True(Stock.Type(lines, 1, "REQ_QT", "4"));
                    Ui.Get<MemoEdit>(pop, "TXREMARK_DC").Text = "급히";
                    Stock.Press(pop, "BTN_SAVE");
                });
                // The editor is opened by this press, and the callback registered just above runs
                // inside it.
                Stock.Press(page, "BTN_ADD");
                Stock.Answered();
                // The editor opened with five blank lines, of which only two were filled.
                Assert.Equal(5, blank);
                Assert.Equal(new[] { "저장을 완료했습니다." }, seen);
                // The new request is found by its warehouses, flag N and the remark typed in the
                // editor, since its number is assigned on save.
                var nb = Env.Query($"SELECT REQ_NB FROM iMCSINFDB.dbo.AS_REQ_PART_H WHERE WH_FROM = '{from}' AND WH_TO = '{to}' AND REQ_FG = 'N' AND REMARK_DC = '급히'").Rows[0][0];
                Stock.IsNumber("MV", nb);
                // Only the two filled lines are stored; the three untouched blank lines are not
                // saved.
                Assert.Equal(new[] { (a, 3m), (b, 4m) }, Lines((string)nb));
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD").EditValue = to;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(nb, Ui.Get<GridView>(page, "masterView").GetRowCellValue(0, "REQ_NB"));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>A double click opens the request in the editor; a changed quantity and an added line are saved.</summary>
        [Fact]
        public void Request_EditedInTheEditorIsSaved() => Ui.Run(() =>
        {
            Stock.Login();
            string to = Stock.Wh("요청수정"), a = Stock.Item("수정요청A"), b = Stock.Item("수정요청B");
            var nb = Stock.Request("N", "W001", to, 0, (a, 3));
            var page = OfficeTests.Open<M_PART_REQ>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD").EditValue = to;
                Stock.Press(page, "BTN_SELECT");
                master.FocusedRowHandle = 0;
                string shown = null;
                var seen = Stock.Messages();
                Stock.When<M_PART_REQ_POP>(pop =>
                {
                    var lines = Ui.Get<GridView>(pop, "masterView");
                    shown = Ui.Get<TextEdit>(pop, "TXREQ_NB").Text;
                    Assert.True(Ui.Get<SimpleButton>(pop, "BTN_SAVE").Enabled);
                    Assert.True(Stock.Type(lines, 0, "REQ_QT", "6"));
                    // Changing a quantity on an existing line marks that row's MODE as Edit.
                    Assert.Equal("Edit", lines.GetRowCellValue(0, "MODE"));
                    // The added line becomes row 1, so the focus moves there before the item is
                    // picked into it.
                    Stock.Press(pop, "BTN_DETAIL_ADD");
                    lines.FocusedRowHandle = 1;
                    lines.FocusedColumn = lines.Columns["ITEM_CD"];
                    Stock.Pick<POP_ITEM>(b, "ITEM_CD", b);
                    Ui.Call(pop, "RI_ITEM_ButtonClick", null, null);
                    Assert.True(Stock.Type(lines, 1, "REQ_QT", "2"));
                    Stock.Press(pop, "BTN_SAVE");
                });
                // The double click opens the focused request, which is row 0 after the warehouse
                // filter.
                Ui.Call(page, "masterView_DoubleClick", master, EventArgs.Empty);
                Stock.Answered();
                Assert.Equal(nb, shown);
                Assert.Equal(new[] { "저장을 완료했습니다." }, seen);
                // The changed quantity 3 → 6 replaces the old one, and the added line follows it
                // in REQ_SQ order.
                Assert.Equal(new[] { (a, 6m), (b, 2m) }, Lines(nb));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>All lines ticked from the header and deleted while the focus sits on a quantity are all deleted on save,
        /// and the request date picked is saved.</summary>
        [Fact]
        public void Request_DeletedLinesAndPickedDateAreSaved() => Ui.Run(() =>
        {
            Stock.Login();
            string to = Stock.Wh("요청삭제"), a = Stock.Item("삭제요청A"), b = Stock.Item("삭제요청B");
            var nb = Stock.Request("N", "W001", to, 0, (a, 3), (b, 4));
            var day = DateTime.Today.AddDays(-3);
            var page = OfficeTests.Open<M_PART_REQ>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD").EditValue = to;
                Stock.Press(page, "BTN_SELECT");
                master.FocusedRowHandle = 0;
                var seen = Stock.Messages();
                Stock.When<M_PART_REQ_POP>(pop =>
                {
                    var lines = Ui.Get<GridView>(pop, "masterView");
                    // The focus is left in the quantity column of row 0 while the lines are ticked
                    // and deleted, which is the case the summary describes.
                    lines.FocusedRowHandle = 0;
                    lines.FocusedColumn = lines.Columns["REQ_QT"];
                    var header = At(lines, -1, "CHK");
                    // A single left button press on the CHK header ticks every line before the
                    // delete.
                    Ui.Call(pop, "masterView_MouseDown", lines, new MouseEventArgs(MouseButtons.Left, 1, header.X, header.Y, 0));
                    Stock.Press(pop, "BTN_DETAIL_DELETE");
                    Ui.Get<DateEdit>(pop, "DTP_REQ_DTD").EditValue = day;
                    Stock.Press(pop, "BTN_SAVE");
                });
                Ui.Call(page, "masterView_DoubleClick", master, EventArgs.Empty);
                Stock.Answered();
                Assert.Equal(new[] { "저장을 완료했습니다." }, seen);
                Assert.Empty(Lines(nb));
                // REQ_DT is stored as yyyyMMdd text, so the picked date is formatted the same way
                // for the comparison.
                Assert.Equal(day.ToString("yyyyMMdd"), Env.Query($"SELECT REQ_DT FROM iMCSINFDB.dbo.AS_REQ_PART_H WHERE REQ_NB = '{nb}'").Rows[0][0]);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>A request with confirmed lines opens read-only; 취소 closes the editor and nothing changes.</summary>
        [Fact]
        public void Request_WithConfirmedLinesOpensReadOnlyAndCancelLeavesIt() => Ui.Run(() =>
        {
            Stock.Login();
            string to = Stock.Wh("확정요청"), a = Stock.Item("확정A");
            // A fourth argument of 1 makes the only line confirmed, which is what switches the
            // editor to read-only.
            var nb = Stock.Request("N", "W001", to, 1, (a, 3));
            var page = OfficeTests.Open<M_PART_REQ>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD").EditValue = to;
                Stock.Press(page, "BTN_SELECT");
                master.FocusedRowHandle = 0;
                bool saveOn = true, editable = true;
                object whTo = null;
                Stock.When<M_PART_REQ_POP>(pop =>
                {
                    saveOn = Ui.Get<SimpleButton>(pop, "BTN_SAVE").Enabled;
                    editable = Ui.Get<GridView>(pop, "masterView").OptionsBehavior.Editable;
                    // Reselecting inside the read-only editor must still reload the request's
                    // destination warehouse.
                    Stock.Press(pop, "BTN_SELECT");
                    whTo = Ui.Get<SearchLookUpEdit>(pop, "CBO_WH_CD_TO").EditValue;
                    Stock.Press(pop, "BTN_CANCEL");
                });
                Ui.Call(page, "masterView_DoubleClick", master, EventArgs.Empty);
                Stock.Answered();
                Assert.False(saveOn);
                Assert.False(editable);
                Assert.Equal(to, whTo);
                // The cancelled editor leaves the saved line unchanged at (a, 3).
                Assert.Equal(new[] { (a, 3m) }, Lines(nb));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>A/S BOM 전개: the model's parts are checked in POP_ASBOM and replace the blank lines; without a model the editor says so.</summary>
        [Fact]
        public void RequestEditor_BomExplosionBringsTheModelsParts() => Ui.Run(() =>
        {
            Stock.Login();
            string model = "M" + OfficeTests.Key(), a = Stock.Item("전개A"), b = Stock.Item("전개B"), c = Stock.Item("전개C");
            // Seeds three BOM rows for one new model, with child quantities 2, 1 and 4 in sequence
            // 1 to 3 and all marked in use.
            foreach (var (item, qt, sq) in new[] { (a, 2, 1), (b, 1, 2), (c, 4, 3) })
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_BOM (MODEL_CD, MODEL_NM, MODEL_DC, CHILD_CD, ITEM_QT, SQ, USE_YN) VALUES ('{model}', '충전기{model}', '7kW', '{item}', {qt}, {sq}, 1)");
            var page = OfficeTests.Open<M_PART_REQ>(out var host);
            try
            {
                var seen = Stock.Messages();
                List<(object, decimal)> got = null, again = null;
                Stock.When<M_PART_REQ_POP>(pop =>
                {
                    var lines = Ui.Get<GridView>(pop, "masterView");
                    // Pressed before any model is typed, the explosion is refused with a request
                    // for a search term, and no BOM list opens.
                    Stock.Press(pop, "BTN_DETAIL_EXPLOSION");
                    Assert.Equal(new[] { "모델 검색어를 입력하세요." }, seen);
                    var search = Ui.Get<TextEdit>(pop, "TX_SEARCH");
                    search.Text = model;
                    Stock.When<POP_ASBOM>(bom =>
                    {
                        var list = Ui.Get<GridView>(bom, "gridView1");
                        Assert.Equal(3, list.RowCount);
                        Stock.Tick(list, Stock.Row(list, "ITEM_CD", a));
                        Stock.Tick(list, Stock.Row(list, "ITEM_CD", c));
                        Stock.Press(bom, "BTN_OK");
                    });
                    // With a and c ticked, the lines become exactly those two with their BOM
                    // quantities 2 and 4, and the blank lines are gone.
                    Stock.Press(pop, "BTN_DETAIL_EXPLOSION");
                    got = Enumerable.Range(0, lines.RowCount).Select(h => (lines.GetRowCellValue(h, "ITEM_CD"), Convert.ToDecimal(lines.GetRowCellValue(h, "REQ_QT")))).ToList();
                    Stock.When<POP_ASBOM>(bom =>
                    {
                        var list = Ui.Get<GridView>(bom, "gridView1");
                        Stock.Tick(list, Stock.Row(list, "ITEM_CD", b));
                        Stock.Press(bom, "BTN_OK");
                    });
                    // Enter in the model search box also runs the explosion; ticking only b
                    // replaces the earlier lines, leaving just (b, 1).
                    Ui.Call(pop, "TX_SEARCH_KeyDown", search, new KeyEventArgs(Keys.Enter));
                    again = Enumerable.Range(0, lines.RowCount).Select(h => (lines.GetRowCellValue(h, "ITEM_CD"), Convert.ToDecimal(lines.GetRowCellValue(h, "REQ_QT")))).ToList();
                    Stock.Press(pop, "BTN_CANCEL");
                });
                Stock.Press(page, "BTN_ADD");
                Stock.Answered();
                // Grid cells come back as object, so the expected tuples cast the codes to object
                // to match the captured lists.
                Assert.Equal(new[] { ((object)a, 2m), (c, 4m) }, got);
                Assert.Equal(new[] { ((object)b, 1m) }, again);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>Lines added and deleted in the editor; Enter on a code opens the item search with it; an unknown code is refused on save.</summary>
        [Fact]
        public void RequestEditor_LinesAreAddedDeletedLookedUpAndChecked() => Ui.Run(() =>
        {
            Stock.Login();
            string a = Stock.Item("줄A");
            var page = OfficeTests.Open<M_PART_REQ>(out var host);
            try
            {
                var seen = Stock.Messages();
                int start = 0, added = 0, left = 0;
                string searched = null;
                Stock.When<M_PART_REQ_POP>(pop =>
                {
                    var lines = Ui.Get<GridView>(pop, "masterView");
                    // Row counts are taken around one add and one delete: 5, then 6, then 5.
                    start = lines.RowCount;
                    Stock.Press(pop, "BTN_DETAIL_ADD");
                    added = lines.RowCount;
                    Stock.Press(pop, "BTN_DETAIL_DELETE");
                    left = lines.RowCount;
                    var header = At(lines, -1, "CHK");
                    // A click count of 1 on the CHK header ticks every row, and a count of 2 at
                    // the same point clears every row, as the two checks show.
                    Ui.Call(pop, "masterView_MouseDown", lines, new MouseEventArgs(MouseButtons.Left, 1, header.X, header.Y, 0));
                    Assert.All(Enumerable.Range(0, lines.RowCount), h => Assert.Equal(1, Convert.ToInt32(lines.GetRowCellValue(h, "CHK"))));
                    Ui.Call(pop, "masterView_MouseDown", lines, new MouseEventArgs(MouseButtons.Left, 2, header.X, header.Y, 0));
                    Assert.All(Enumerable.Range(0, lines.RowCount), h => Assert.Equal(0, Convert.ToInt32(lines.GetRowCellValue(h, "CHK"))));

                    Stock.When<POP_ITEM>(f =>
                    {
                        searched = Ui.Get<TextEdit>(f, "TXT_SEARCH").Text;
                        var list = Ui.Get<GridView>(f, "masterView");
                        list.FocusedRowHandle = Stock.Row(list, "ITEM_CD", a);
                        Stock.Press(f, "BTN_OK");
                    });
                    // Enter on a typed code opens the item search with that code already in its
                    // search box; choosing it fills the name and sets the quantity to 1.
                    Stock.TypeEnter(lines, 0, "ITEM_CD", a);
                    Assert.Equal("줄A", lines.GetRowCellValue(0, "ITEM_NM"));
                    Assert.Equal(1m, Convert.ToDecimal(lines.GetRowCellValue(0, "REQ_QT")));

                    // An unknown code with a quantity on row 1 makes the save refuse with the
                    // unregistered item message, and Cancel then closes the editor without saving.
                    lines.SetRowCellValue(1, "ITEM_CD", "NOSUCH");
                    lines.SetRowCellValue(1, "REQ_QT", 1m);
                    Stock.Press(pop, "BTN_SAVE");
                    Stock.Press(pop, "BTN_CANCEL");
                });
                Stock.Press(page, "BTN_ADD");
                Stock.Answered();
                Assert.Equal((5, 6, 5), (start, added, left));
                Assert.Equal(a, searched);
                // Only the refusal appears and no save completed message, so the unknown code
                // stopped the save.
                Assert.Equal(new[] { "등록되지 않은 품목이 있습니다. 다시 등록해주세요." }, seen);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>
        /// Exports the filtered list and checks that each request shares a row with its first line,
        /// with its second line on the next row and three rows in all.
        /// </summary>
        [Fact]
        public void Request_ExcelExportPutsEachRequestBesideItsLines() => Ui.Run(() =>
        {
            Stock.Login();
            string to = Stock.Wh("요청엑셀"), a = Stock.Item("요엑A"), b = Stock.Item("요엑B");
            var nb = Stock.Request("N", "W001", to, 0, (a, 1), (b, 2));
            var page = OfficeTests.Open<M_PART_REQ>(out var host);
            try
            {
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD").EditValue = to;
                Stock.Press(page, "BTN_SELECT");
                // The export is started by calling TO_EXCEL on the page directly, whereas the
                // return page below uses its BTN_EXCEL button.
                var rows = Stock.Sheet(Stock.Export(() => Ui.Call(page, "TO_EXCEL"), "M_PART_REQ"));
                int first = rows.FindIndex(r => r.Contains(nb));
                Assert.Contains(a, rows[first]);
                Assert.Contains(b, rows[first + 1]);
                Assert.Equal(3, rows.Count);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });
        #endregion

        #region M_PART_REQ_R
        /// <summary>A part replaced in a finished repair, booked into the engineer's bad-parts warehouse, waiting to be returned.</summary>
        static (string rcp, string item) ReplacedPart(int qt)
        {
            // The receipt's treatment is closed and its replaced item has RTN_REQ_QT 0, so the
            // full ITEM_QT is still open for return; the return test expects qt to come back as
            // the requested quantity.
            string rcp = "RR" + OfficeTests.Key(), item = Stock.Item("교체품");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP (RCP_NB, RCP_DT, ITEM_CD, CHARGE_DEPT_CD, CHARGE_RESNO, CUST_NM) VALUES ('{rcp}', '{Stock.Today}', 'P0001', 'D001', 'admin', 'return test')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT (RCP_NB, TREAT_DT, CLOSE_YN, TREAT_STATUS) VALUES ('{rcp}', '{Stock.Today}', 1, '조치 완료')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT_ITEM (RCP_NB, TREAT_NB, ITEM_CD, ITEM_QT, RTN_REQ_QT) VALUES ('{rcp}', '{rcp}', '{item}', {qt}, 0)");
            return (rcp, item);
        }

        /// <summary>
        /// Checks the return list's warehouse filter, the unsaved memo prompt, printing with
        /// nothing ticked, the printed return form for a ticked request, and the filter being
        /// cleared by reset.
        /// </summary>
        [Fact]
        public void ReturnRequest_ListFiltersAndPrintsTheReturnForm() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("반납보냄", 1), a = Stock.Item("반납A"), b = Stock.Item("반납B");
            // A return request is flagged R and runs from the engineer's warehouse to W900, the
            // reverse of a parts request.
            var nb = Stock.Request("R", from, "W900", 0, (a, 2), (b, 3));
            var page = OfficeTests.Open<M_PART_REQ_R>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "mainView");
                var detail = Ui.Get<GridView>(page, "detailView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD").EditValue = from;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(1, master.RowCount);
                Assert.Equal(nb, master.GetRowCellValue(0, "REQ_NB"));
                Assert.Equal(2, detail.RowCount);
                Assert.True(Stock.Type(master, 0, "REMARK_DC", "반납메모"));
                var seen = Stock.Messages(DialogResult.Cancel);
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal("반납메모", master.GetRowCellValue(0, "REMARK_DC"));
                Assert.StartsWith("변경사항을 저장하세요.", seen.Single());
                // A fresh message list is taken for the reselect and then emptied, so only the
                // print refusal is compared.
                seen = Stock.Messages();
                Stock.Press(page, "BTN_SELECT");
                seen.Clear();
                Stock.Press(page, "BTN_PRINT");
                Assert.Equal(new[] { "선택한 데이터가 없습니다." }, seen);

                Stock.Tick(master, 0);
                // Printing a ticked request writes a workbook whose first sheet is named after the
                // request number.
                var file = Stock.Print(() => Stock.Press(page, "BTN_PRINT"), "반품신청서");
                using (var wb = new ClosedXML.Excel.XLWorkbook(file))
                {
                    var ws = wb.Worksheet(1);
                    Assert.Equal(nb, ws.Name);
                    Assert.Equal("반납보냄", ws.Cell("D5").GetString());
                    Assert.Equal(nb, ws.Cell("I8").GetString());
                    var items = new[] { ws.Cell(13, 3).GetString(), ws.Cell(14, 3).GetString() };
                    // The two printed lines are compared in item code order rather than entry
                    // order.
                    Assert.Equal(new[] { a, b }.OrderBy(x => x), items);
                    Assert.Equal("합  계", ws.Cell(15, 2).GetString());
                    // The total row adds the two quantities, 2 + 3 = 5.
                    Assert.Equal(5, ws.Cell(15, 9).GetDouble());
                }
                Ui.Call(page, "DATA_RESET");
                Assert.Null(Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD").EditValue);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>
        /// The same export check as for parts requests, here through the return page's BTN_EXCEL
        /// button and its own export name.
        /// </summary>
        [Fact]
        public void ReturnRequest_ExcelExportPutsEachRequestBesideItsLines() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("반납엑셀", 1), a = Stock.Item("반엑A"), b = Stock.Item("반엑B");
            var nb = Stock.Request("R", from, "W900", 0, (a, 1), (b, 2));
            var page = OfficeTests.Open<M_PART_REQ_R>(out var host);
            try
            {
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD").EditValue = from;
                Stock.Press(page, "BTN_SELECT");
                var rows = Stock.Sheet(Stock.Export(() => Stock.Press(page, "BTN_EXCEL"), "M_PART_REQ_R"));
                int first = rows.FindIndex(r => r.Contains(nb));
                Assert.Contains(a, rows[first]);
                Assert.Contains(b, rows[first + 1]);
                Assert.Equal(3, rows.Count);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>반납신청: the editor takes the parts replaced in repairs (반납품목조회), refuses typed items, and saves under an MR number.</summary>
        [Fact]
        public void ReturnRequest_NewOneTakesTheReplacedPartsAndIsSaved() => Ui.Run(() =>
        {
            Stock.Login();
            var (rcp, item) = ReplacedPart(2);
            var page = OfficeTests.Open<M_PART_REQ_R>(out var host);
            try
            {
                var seen = Stock.Messages();
                List<(object, object, decimal)> lines = null;
                string title = null;
                Stock.When<M_PART_REQ_POP>(pop =>
                {
                    title = pop.Text;
                    var view = Ui.Get<GridView>(pop, "masterView");
                    // The receipt number typed in the search box is what the replaced parts search
                    // is expected to use.
                    Ui.Get<TextEdit>(pop, "TX_SEARCH").Text = rcp;
                    Stock.When<POP_REPLACE_ITEM>(f =>
                    {
                        var list = Ui.Get<GridView>(f, "gridView1");
                        Stock.Tick(list, Stock.Row(list, "RCP_NB", rcp));
                        Stock.Press(f, "BTN_OK");
                    });
                    // Ticking the receipt in the replaced parts list brings its part into the
                    // lines, carrying the receipt number and the replaced quantity 2.
                    Stock.Press(pop, "BTN_APPLY_RETURN");
                    lines = Enumerable.Range(0, view.RowCount).Select(h => (view.GetRowCellValue(h, "ITEM_CD"), view.GetRowCellValue(h, "RCP_NB"), Convert.ToDecimal(view.GetRowCellValue(h, "REQ_QT")))).ToList();
                    view.FocusedRowHandle = 0;
                    view.FocusedColumn = view.Columns["ITEM_CD"];
                    // A hand-picked item is refused in a return request; only parts taken through
                    // exchange application are accepted, as the first expected message shows.
                    Ui.Call(pop, "RI_ITEM_ButtonClick", null, null);
                    Stock.Press(pop, "BTN_SAVE");
                });
                Stock.Press(page, "BTN_ADD");
                Stock.Answered();
                Assert.Equal("반품 청구", title);
                Assert.Equal(new[] { ((object)item, (object)rcp, 2m) }, lines);
                Assert.Equal(new[] { "교환적용만 받을 수 있습니다.", "저장을 완료했습니다." }, seen);
                // The saved line is found through its receipt number on a header flagged R that
                // leaves from W900.
                var nb = Env.Query($"SELECT L.REQ_NB FROM iMCSINFDB.dbo.AS_REQ_PART_L L JOIN iMCSINFDB.dbo.AS_REQ_PART_H H ON H.REQ_NB = L.REQ_NB WHERE L.RCP_NB = '{rcp}' AND H.REQ_FG = 'R' AND H.WH_FROM = 'W900'").Rows[0][0];
                Stock.IsNumber("MR", nb);
                Assert.Equal(new[] { (item, 2m) }, Lines((string)nb));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>
        /// Checks that a double click on a return request opens the editor with the return title,
        /// the request number and its first line.
        /// </summary>
        [Fact]
        public void ReturnRequest_DoubleClickOpensItInTheEditor() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("반납열기", 1), a = Stock.Item("반열A");
            var nb = Stock.Request("R", from, "W900", 0, (a, 2));
            var page = OfficeTests.Open<M_PART_REQ_R>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "mainView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD").EditValue = from;
                Stock.Press(page, "BTN_SELECT");
                master.FocusedRowHandle = 0;
                string shown = null, title = null;
                object first = null;
                Stock.When<M_PART_REQ_POP>(pop =>
                {
                    title = pop.Text;
                    shown = Ui.Get<TextEdit>(pop, "TXREQ_NB").Text;
                    first = Ui.Get<GridView>(pop, "masterView").GetRowCellValue(0, "ITEM_CD");
                    Stock.Press(pop, "BTN_CANCEL");
                });
                Ui.Call(page, "mainView_DoubleClick", master, EventArgs.Empty);
                Stock.Answered();
                Assert.Equal(("반품 청구", nb, (object)a), (title, shown, first));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });
        #endregion

        #region M_PART_REQCONFIRM, M_PART_REQCONFIRM_R
        /// <summary>확정 저장: a ticked line takes its requested quantity unless one was typed; the lines are confirmed.</summary>
        [Fact]
        public void Confirm_TickedLinesAreConfirmedWithTheirQuantities() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("확정출고"), to = Stock.Wh("확정입고"), a = Stock.Item("확인A"), b = Stock.Item("확인B"), c = Stock.Item("확인C");
            // Nine units of item a are received into the issuing warehouse, which the confirm grid
            // shows as stock on hand.
            Stock.Receive(from, null, (a, 9));
            var nb = Stock.Request("N", from, to, 0, (a, 3), (b, 4), (c, 5));
            var page = OfficeTests.Open<M_PART_REQCONFIRM>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue = to;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(3, view.RowCount);
                Assert.Equal(9m, Convert.ToDecimal(view.GetRowCellValue(Stock.Row(view, "ITEM_CD", a), "OHND_QT_F")));
                var seen = Stock.Messages();
                // Confirming before any line is ticked is refused with the no data to save
                // message.
                Stock.Press(page, "BTN_CONFIRM");
                Assert.Equal(new[] { "저장할 자료가 없습니다." }, seen);

                int ha = Stock.Row(view, "ITEM_CD", a), hb = Stock.Row(view, "ITEM_CD", b);
                // Ticking a line with no typed quantity copies its requested 3 into CONFIRM_QT and
                // marks the row as edited.
                Stock.Click(view, ha, "CHK_CONFIRM");
                Assert.Equal(1, Convert.ToInt32(view.GetRowCellValue(ha, "CHK_CONFIRM")));
                Assert.Equal(3m, Convert.ToDecimal(view.GetRowCellValue(ha, "CONFIRM_QT")));
                Assert.Equal("Edit", view.GetRowCellValue(ha, "MODE"));
                // A quantity typed before ticking is kept, so b is confirmed with 2 rather than
                // its requested 4.
                Assert.True(Stock.Type(view, hb, "CONFIRM_QT", "2"));
                Stock.Click(view, hb, "CHK_CONFIRM");
                Assert.Equal(1, Convert.ToInt32(view.GetRowCellValue(hb, "CHK_CONFIRM")));
                Stock.Press(page, "BTN_CONFIRM");
                Assert.Equal("저장을 완료했습니다.", seen.Last());
                // The unticked line has no confirm quantity and no confirming user, so DBNull is
                // read as 0 and as an empty string.
                var got = Env.Query($"SELECT ITEM_CD, CONFIRM_YN, CONFIRM_QT, CONFIRM_RESNO FROM iMCSINFDB.dbo.AS_REQ_PART_L WHERE REQ_NB = '{nb}' ORDER BY REQ_SQ").AsEnumerable()
                    .Select(r => ((string)r[0], (string)r[1], Convert.ToDecimal(r[2] is DBNull ? 0 : r[2]), Convert.ToString(r[3]))).ToList();
                Assert.Equal(new[] { (a, "Y", 3m, "admin"), (b, "Y", 2m, "admin"), (c, "N", 0m, "") }, got);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>A click on the 확정 header ticks every line not issued yet (and a second click clears them); the lists filter by state.</summary>
        [Fact]
        public void Confirm_HeaderClickTicksAllAndTheListFiltersByState() => Ui.Run(() =>
        {
            Stock.Login();
            string to = Stock.Wh("확정전체"), a = Stock.Item("전체확정A"), b = Stock.Item("전체확정B");
            // The first line, a, is confirmed at creation, so the not confirmed filter leaves only
            // b.
            var nb = Stock.Request("N", "W001", to, 1, (a, 3), (b, 4));
            var page = OfficeTests.Open<M_PART_REQCONFIRM>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue = to;
                Ui.Get<LookUpEdit>(page, "CBO_CONFIRM_YN").EditValue = "N";
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(new object[] { b }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "ITEM_CD")));
                Ui.Call(page, "DATA_RESET");
                var search = Ui.Get<TextEdit>(page, "TXT_SEARCH");
                search.Text = a;
                Ui.Call(page, "TXT_SEARCH_KeyDown", search, new KeyEventArgs(Keys.Enter));
                Assert.Equal(new object[] { a }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "ITEM_CD")));
                // The search text is cleared before the warehouse reselect so both lines come
                // back.
                search.Text = "";
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue = to;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(2, view.RowCount);

                // The host is moved to the screen origin and the wait lets the move take effect
                // before the header's screen point is computed.
                host.Location = Point.Empty;
                Ui.PumpUntil(() => host.Location == Point.Empty, 2000);
                var header = view.GridControl.PointToScreen(At(view, -1, "CHK_CONFIRM"));
                // masterView_Click receives no coordinates, so the real pointer is put over the
                // CHK_CONFIRM header first; the assertion message reports where the pointer
                // actually landed.
                Cursor.Position = header;
                Assert.True(Ui.PumpUntil(() => Control.MousePosition == header, 2000), $"pointer at {Control.MousePosition}, not {header}");
                Ui.Call(page, "masterView_Click", view, EventArgs.Empty);
                Assert.All(Enumerable.Range(0, 2), h => Assert.Equal(1, Convert.ToInt32(view.GetRowCellValue(h, "CHK_CONFIRM"))));
                // A header tick fills each line's CONFIRM_QT from its requested quantity, so b
                // shows 4.
                Assert.Equal(4m, Convert.ToDecimal(view.GetRowCellValue(Stock.Row(view, "ITEM_CD", b), "CONFIRM_QT")));
                Ui.Call(page, "masterView_Click", view, EventArgs.Empty);
                Assert.All(Enumerable.Range(0, 2), h => Assert.Equal(0, Convert.ToInt32(view.GetRowCellValue(h, "CHK_CONFIRM"))));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>
        /// Checks that the return confirm page refuses an empty confirm, confirms only the ticked
        /// line with its requested quantity, filters by confirm state and clears that filter on
        /// reset.
        /// </summary>
        [Fact]
        public void ConfirmReturn_TickedLinesAreConfirmed() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("반납확정", 1), a = Stock.Item("반확A"), b = Stock.Item("반확B");
            var nb = Stock.Request("R", from, "W900", 0, (a, 3), (b, 4));
            var page = OfficeTests.Open<M_PART_REQCONFIRM_R>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "gridView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_FROM").EditValue = from;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(2, view.RowCount);
                var seen = Stock.Messages();
                Stock.Press(page, "BTN_CONFIRM");
                int ha = Stock.Row(view, "ITEM_CD", a);
                Stock.Click(view, ha, "CHK_CONFIRM");
                Assert.Equal(1, Convert.ToInt32(view.GetRowCellValue(ha, "CHK_CONFIRM")));
                Assert.Equal(3m, Convert.ToDecimal(view.GetRowCellValue(ha, "CONFIRM_QT")));
                Stock.Press(page, "BTN_CONFIRM");
                Assert.Equal(new[] { "저장할 자료가 없습니다.", "저장을 완료했습니다." }, seen);
                // Line a is saved as confirmed with quantity 3, and exactly one line, b, is still
                // unconfirmed.
                Assert.Equal(1, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_REQ_PART_L WHERE REQ_NB = '{nb}' AND CONFIRM_YN = 'Y' AND ITEM_CD = '{a}' AND CONFIRM_QT = 3"));
                Assert.Equal(1, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_REQ_PART_L WHERE REQ_NB = '{nb}' AND CONFIRM_YN = 'N'"));

                // Filtering on Y lists only the line confirmed above.
                Ui.Get<LookUpEdit>(page, "CBO_CONFIRM_YN").EditValue = "Y";
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(new object[] { a }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "ITEM_CD")));
                Ui.Call(page, "DATA_RESET");
                Assert.Null(Ui.Get<LookUpEdit>(page, "CBO_CONFIRM_YN").EditValue);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });
        #endregion
    }
}
