/*
 * Drives the base-data pages (warehouses, departments, items, addresses, site items, model parts
 * and SMS templates) by calling their handlers by name, then checks both the grid and the database
 * rows. BaseUi holds the shared state: the message-box texts in Said, the answer in Reply, and the
 * Ui.OnDialog hook that OnPopup installs and Close resets. A test calls Open first, which logs in
 * if needed, clears Said and routes every message box through Reply, and calls Close in its
 * finally block. Each test builds its codes from OfficeTests.Key, inserts any fixture rows it
 * needs, and deletes rows by those same codes or prefixes when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using bririTro;
using bririTro.UX_ZALTADOR;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>What the base-data page tests share: one login kept across tests, the page's message boxes answered and kept,
    /// a popup answered once when it shows, rows found by value.</summary>
    static class BaseUi
    {
        /// <summary>
        /// Texts of the message boxes shown since the last Open, in order. Tests compare either the
        /// whole list or its last entry.
        /// </summary>
        internal static readonly List<string> Said = new List<string>();
        /// <summary>The answer to every message box (OK / Yes unless a test sets No).</summary>
        internal static DialogResult Reply = DialogResult.OK;

        /// <summary>
        /// One login serves every test that uses the same id. A real login happens only when the
        /// current user's RESNO differs, and it is asserted right after.
        /// </summary>
        internal static void Login(string id = Env.UserId, string password = Env.Password)
        {
            // With no one logged in, the null-conditional yields null, which never equals a
            // non-null id, so the login runs.
            if (Program._USER_INFO?.RESNO == id) return;
            Env.Login(id, password);
            Assert.Equal(id, Program._USER_INFO?.RESNO);
        }

        /// <summary>Logs in (when another user is logged in) and opens the page as the menu does; its message boxes are answered by <see cref="Reply"/>.</summary>
        internal static T Open<T>(out Form host, string id = Env.UserId) where T : XtraUserControl
        {
            // Order matters here: log in first, then clear Said, then reset Reply so that a No set
            // by an earlier test can't answer this page's boxes.
            Login(id);
            Said.Clear();
            Reply = DialogResult.OK;
            // The lambda reads Reply each time a box shows, so a test can change the answer after
            // Open.
            XtraMessageBox.Answer = (text, caption) => { Said.Add(text); return Reply; };
            // The host form returned through out is what Close later disposes.
            return OfficeTests.Open<T>(out host);
        }

        internal static void Close(Form host)
        {
            // Unhooking both handlers before disposing keeps an answerer or popup hook from this
            // test from acting on a later test's windows. The new OnDialog handler returns false
            // for every form.
            XtraMessageBox.Answer = null;
            Ui.OnDialog = f => false;
            host.Dispose();
        }

        /// <summary>
        /// Null when the page has shown no message since Open.
        /// </summary>
        internal static string Last => Said.LastOrDefault();

        /// <summary>The next modal window of type <typeparamref name="T"/> is handed to <paramref name="act"/>; the result tells whether it showed.</summary>
        internal static Func<bool> OnPopup<T>(Action<T> act) where T : Form
        {
            // seen is shared by both closures: the hook sets it and the returned function reads it
            // after the action that should show the window.
            bool seen = false;
            // Each call replaces Ui.OnDialog, so only the most recent OnPopup hook is active.
            Ui.OnDialog = f =>
            {
                // Only the first window of type T goes to act. Later ones, and windows of other
                // types, get false.
                if (seen || !(f is T t)) return false;
                // seen is set before act runs, so a second T shown while act is running is not
                // handled again.
                seen = true;
                act(t);
                return true;
            };
            return () => seen;
        }

        /// <summary>
        /// Single throws when no row or more than one row matches, so this also asserts the match
        /// is unique. Both sides go through Convert.ToString: the int 48058 matches the cell text
        /// "48058", and a null value matches an empty cell.
        /// </summary>
        internal static int Row(GridView view, string field, object value) =>
            Enumerable.Range(0, view.RowCount).Single(h => Convert.ToString(view.GetRowCellValue(h, field)) == Convert.ToString(value));

        /// <summary>
        /// PerformClick raises the button's Click event as a user's click would.
        /// </summary>
        internal static void Click(object owner, string button) => Ui.Get<SimpleButton>(owner, button).PerformClick();

        /// <summary>
        /// The key handler is called directly, with the box control as sender and Enter as the key.
        /// No real key press is sent.
        /// </summary>
        internal static void Enter(object owner, string handler, string box)
            => Ui.Call(owner, handler, Ui.Get<Control>(owner, box), new KeyEventArgs(Keys.Enter));

        /// <summary>A double click on a cell: the cell is focused, then the view's DoubleClick handler runs.</summary>
        internal static void DoubleClick(object owner, string handler, GridView view, int handle, string field)
        {
            // Focus is set before the handler runs. EventArgs.Empty carries no position, so the
            // focused row and column are the only way the handler can know which cell this is.
            view.FocusedRowHandle = handle;
            view.FocusedColumn = view.Columns[field];
            Ui.Call(owner, handler, view, EventArgs.Empty);
        }

        /// <summary>The middle of a cell (or of the column's header, for handle -1) in the grid control's coordinates, the column scrolled into view.</summary>
        internal static Point CellPoint(GridView view, int handle, string field)
        {
            // The grid control holds a DataGridView named dgv. Each of its columns carries the
            // matching GridView column in Tag, which is how the view's field is mapped to a dgv
            // column index.
            var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
            var col = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns[field]);
            // When the view shows the auto-filter row, that row takes the first dgv row, so the
            // handle moves down by one. For example, handle 0 becomes dgv row 1. Handle -1 stays
            // -1, which GetCellDisplayRectangle treats as the header row.
            int row = handle < 0 ? -1 : handle + (view.OptionsView.ShowAutoFilterRow ? 1 : 0);
            // DoEvents lets pending layout finish before the cell is measured.
            Application.DoEvents();
            var r = dgv.GetCellDisplayRectangle(col.Index, row, false);
            // A zero width means the cell is not displayed, for example scrolled out of view. In
            // that case the column is scrolled to the front and the cell is measured again.
            if (r.Width == 0)
            {
                dgv.FirstDisplayedScrollingColumnIndex = col.Index;
                Application.DoEvents();
                r = dgv.GetCellDisplayRectangle(col.Index, row, false);
            }
            // Adding dgv.Left and dgv.Top turns dgv coordinates into the grid control's
            // coordinates. For example, with dgv at (0, 20) and a cell rectangle of (100, 40, 60,
            // 20), the result is (130, 70).
            return new Point(dgv.Left + r.X + r.Width / 2, dgv.Top + r.Y + r.Height / 2);
        }

        /// <summary>A mouse press on a cell or a column header, handed to the view's MouseDown handler.</summary>
        internal static void MouseDown(object owner, string handler, GridView view, int handle, string field)
        {
            var p = CellPoint(view, handle, field);
            // A single left-button press at the cell's centre, with no wheel delta.
            Ui.Call(owner, handler, view, new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
        }

        /// <summary>Sets the values of a row as typed into its cells.</summary>
        internal static void Type(GridView view, int handle, params (string field, object value)[] cells)
        {
            // Values are set through the view in the order given. The MODE checks later (Edit
            // after a typed change) rely on the page treating these as edits.
            foreach (var (field, value) in cells) view.SetRowCellValue(handle, field, value);
        }

        internal static DataTable Q(string sql) => Env.Query(sql);
    }

    /// <summary>
    /// Only the empty-save case is covered. Said is compared whole, so the page must show exactly
    /// that one message.
    /// </summary>
    public class BaseWhTests
    {
        /// <summary>Saving with nothing added, changed or deleted: the warehouse page says so.</summary>
        [Fact]
        public void BaseWh_SavingNothingSaysSo() => Ui.Run(() =>
        {
            var page = BaseUi.Open<BASE_WH>(out var host);
            try
            {
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal(new[] { "저장할 변경 데이터가 없습니다." }, BaseUi.Said);
            }
            finally { BaseUi.Close(host); }
        });
    }

    public class BaseDeptTests
    {
        /// <summary>
        /// LIKE with the prefix picks up both test departments, code+"1" and code+"2". Ordering by
        /// DEPT_CD puts code+"1" in row 0.
        /// </summary>
        static DataTable Dept(string code) => BaseUi.Q($"SELECT DEPT_NM, CONTACT_DC, WH_CD, WH_CD_BAD, BASIC_YN, SMS_ALL_YN FROM iMCSINFDB..AS_BASE_DEPT WHERE DEPT_CD LIKE '{code}%' ORDER BY DEPT_CD");

        /// <summary>Two departments typed, their good and bad warehouses picked in POP_WH (the bad one by a double click on its row), saved, found, edited and deleted.</summary>
        [Fact]
        public void BaseDept_AddsWithPickedWarehousesEditsAndDeletes() => Ui.Run(() =>
        {
            var page = BaseUi.Open<BASE_DEPT>(out var host);
            // code prefixes the two department codes, and wh is the warehouse the popup will find.
            // The finally block deletes by both.
            string k = OfficeTests.Key(), code = "DP" + k, wh = "WD" + k;
            // The warehouse is inserted before the page acts, so the popup's search can list it.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_WH (WH_CD, WH_NM, USE_YN, BAD_YN) VALUES ('{wh}', '부서창고', 1, 1)");
            try
            {
                var view = Ui.Get<GridView>(page, "gridView");
                // A save with no edits right after opening gives the no-change message.
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 변경 데이터가 없습니다.", BaseUi.Last);

                Ui.Call(page, "DATA_ADD");
                Ui.Call(page, "DATA_ADD");
                // Both added rows are taken to be the last two. For example, if the grid held 5
                // rows it now holds 7, with a = 5 and b = 6.
                int a = view.RowCount - 2, b = view.RowCount - 1;
                // Row a sets only SMS_ALL_YN and row b sets only BASIC_YN. The flags left
                // untouched read back as 0 in the checks below.
                BaseUi.Type(view, a, ("DEPT_CD", code + "1"), ("DEPT_NM", "시험부서1"), ("CONTACT_DC", "02-111"), ("SMS_ALL_YN", 1));
                BaseUi.Type(view, b, ("DEPT_CD", code + "2"), ("DEPT_NM", "시험부서2"), ("CONTACT_DC", "02-222"), ("BASIC_YN", 1));
                string prefilled = null;
                // The hook records what the popup's search box held when it opened, searches for
                // wh, focuses the first result and double-clicks it to pick it.
                var shown = BaseUi.OnPopup<POP_WH>(pop =>
                {
                    var search = Ui.Get<TextEdit>(pop, "TXT_SEARCH");
                    prefilled = search.Text;
                    search.Text = wh;
                    BaseUi.Enter(pop, "TXT_SEARCH_KeyDown", "TXT_SEARCH");
                    var list = Ui.Get<GridView>(pop, "masterView");
                    list.FocusedRowHandle = 0;
                    Ui.Call(pop, "masterView_DoubleClick", list, EventArgs.Empty);
                });
                // A double click on row a's bad-warehouse name is what opens POP_WH. The hook
                // above answers it before this call returns.
                BaseUi.DoubleClick(page, "gridView_DoubleClick", view, a, "WH_NM_BAD");
                Assert.True(shown());
                // The popup is expected to open with row a's department code already in its search
                // box.
                Assert.Equal(code + "1", prefilled);
                // The picked warehouse fills both the code and the name of row a's bad warehouse.
                Assert.Equal((wh, "부서창고"), ((string)view.GetRowCellValue(a, "WH_CD_BAD"), (string)view.GetRowCellValue(a, "WH_NM_BAD")));
                // Row b's good warehouse is typed directly instead of being picked.
                BaseUi.Type(view, b, ("WH_CD", "W001"), ("WH_NM", "본사창고"));
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                var rows = Dept(code);
                Assert.Equal(2, rows.Rows.Count);
                // Numeric columns may come back as long or decimal, so they are converted to int
                // before comparing with 0 and 1. Row a has an empty WH_CD because only its bad
                // warehouse was set.
                Assert.Equal(new object[] { "시험부서1", "02-111", "", wh, 0, 1 }, rows.Rows[0].ItemArray.Select(v => v is long || v is decimal ? Convert.ToInt32(v) : v));
                Assert.Equal(new object[] { "시험부서2", "02-222", "W001", "", 1, 0 }, rows.Rows[1].ItemArray.Select(v => v is long || v is decimal ? Convert.ToInt32(v) : v));

                // Searching by the prefix lists just the two saved departments.
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = code;
                BaseUi.Enter(page, "TXT_SEARCH_KeyDown", "TXT_SEARCH");
                Assert.Equal(2, view.RowCount);
                // After the reload, the bad warehouse's name shows again next to its code.
                Assert.Equal("부서창고", view.GetRowCellValue(BaseUi.Row(view, "DEPT_CD", code + "1"), "WH_NM_BAD"));
                BaseUi.Type(view, BaseUi.Row(view, "DEPT_CD", code + "2"), ("DEPT_NM", "고친부서"));
                // Typing into a loaded row marks its MODE as Edit, and the next save sends it as a
                // change.
                Assert.Equal("Edit", view.GetRowCellValue(BaseUi.Row(view, "DEPT_CD", code + "2"), "MODE"));
                Ui.Call(page, "DATA_SAVE");
                // Rows[1] is code+"2" because of the ORDER BY DEPT_CD.
                Assert.Equal("고친부서", Dept(code).Rows[1]["DEPT_NM"]);

                // Deletion works on the focused row, one row per call. Rows stay in the grid
                // marked Delete until the save.
                view.FocusedRowHandle = 0;
                Ui.Call(page, "DATA_DELETE");
                view.FocusedRowHandle = 1;
                Ui.Call(page, "DATA_DELETE");
                Assert.Equal(new[] { "Delete", "Delete" }, new[] { view.GetRowCellValue(0, "MODE"), view.GetRowCellValue(1, "MODE") });
                Ui.Call(page, "DATA_SAVE");
                Assert.Empty(Dept(code).Rows);
                // After the save the deleted rows leave the grid too. The list is empty because
                // the search still limits it to the prefix.
                Assert.Equal(0, view.RowCount);
            }
            finally
            {
                BaseUi.Close(host);
                // The cleanup runs even after a failed assert, and removes the fixture warehouse
                // and every department with the prefix.
                OfficeTests.Exec($"DELETE FROM iMCSINFDB..AS_BASE_WH WHERE WH_CD = '{wh}'; DELETE FROM iMCSINFDB..AS_BASE_DEPT WHERE DEPT_CD LIKE '{code}%'");
            }
        });
    }

    public class BaseItemTests
    {
        static DataTable Item(string code) => BaseUi.Q($"SELECT ITEM_NM, ITEM_DC, UNIT_DC, ACCT_FG, ITEMGRP_S_CD, PRICE_FG, PRICE_UM, ITEM_USE, SAFETY_STOCK_QT FROM iMCSINFDB..AS_BASE_ITEM WHERE ITEM_CD LIKE '{code}%' ORDER BY ITEM_CD");

        /// <summary>ADD_CNT rows added at once, typed and saved; the asset-class filter narrows the list; a saved code can't be retyped;
        /// an edit is saved; the ticked rows are deleted.</summary>
        [Fact]
        public void BaseItem_AddsRowsFiltersEditsAndDeletesTicked() => Ui.Run(() =>
        {
            var page = BaseUi.Open<BASE_ITEM>(out var host);
            string code = "IT" + OfficeTests.Key();
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 변경 데이터가 없습니다.", BaseUi.Last);
                // ADD_CNT sets how many rows one DATA_ADD appends, so RowCount grows by exactly 2
                // here.
                Ui.Get<SpinEdit>(page, "ADD_CNT").Value = 2;
                int before = view.RowCount;
                Ui.Call(page, "DATA_ADD");
                Assert.Equal(before + 2, view.RowCount);
                // Row A's code is typed with a space, code+" A". The query at the end of this
                // block finds it saved as code+"A", so the space is dropped.
                BaseUi.Type(view, before, ("ITEM_CD", code + " A"), ("ITEM_NM", "시험품목A"), ("ITEM_DC", "규격A"), ("UNIT_DC", "EA"), ("ACCT_FG", "원자재"), ("ITEMGRP_S_CD", "EV충전기"), ("PRICE_UM", 1200));
                BaseUi.Type(view, before + 1, ("ITEM_CD", code + "B"), ("ITEM_NM", "시험품목B"), ("ACCT_FG", "상품"), ("SAFETY_STOCK_QT", 5));
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                var rows = Item(code);
                Assert.Equal(2, rows.Rows.Count);
                // PRICE_FG, ITEM_USE and SAFETY_STOCK_QT were not typed for row A, yet they come
                // back as "별도", "Y" and 0.
                Assert.Equal(new object[] { "시험품목A", "규격A", "EA", "원자재", "EV충전기", "별도", 1200m, "Y", 0m }, rows.Rows[0].ItemArray);
                Assert.Equal(5m, rows.Rows[1]["SAFETY_STOCK_QT"]);
                Assert.Single(BaseUi.Q($"SELECT 1 FROM iMCSINFDB..AS_BASE_ITEM WHERE ITEM_CD = '{code}A'").Rows);

                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = code;
                // BTN_SELECT runs the search, and LBL_TOTAL shows the row count followed by "행".
                BaseUi.Click(page, "BTN_SELECT");
                Assert.Equal(2, view.RowCount);
                Assert.Equal("2 행", Ui.Get<Control>(page, "LBL_TOTAL").Text);
                // CBO_ACCT_FG sits in layoutControlGroup2, which the test expands before setting
                // the filter.
                Ui.Get<DevExpress.XtraLayout.LayoutControlGroup>(page, "layoutControlGroup2").Expanded = true;
                // The asset-class filter "원자재" leaves only item A, which is typed with that class.
                Ui.Get<LookUpEdit>(page, "CBO_ACCT_FG").EditValue = "원자재";
                BaseUi.Click(page, "BTN_SELECT");
                Assert.Equal(code + "A", view.GetRowCellValue(0, "ITEM_CD"));
                Assert.Equal(1, view.RowCount);
                // Clearing the filter and calling DATA_REFLASH brings both rows back.
                Ui.Get<LookUpEdit>(page, "CBO_ACCT_FG").EditValue = "";
                Ui.Call(page, "DATA_REFLASH");
                // TypeCell returns false when the cell refuses the edit, which is what a saved
                // code must do.
                Assert.False(GridTests.TypeCell(view, 0, "ITEM_CD", "X"), "a saved item's code must stay read-only");
                BaseUi.Type(view, BaseUi.Row(view, "ITEM_CD", code + "B"), ("ITEM_NM", "고친품목"));
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("고친품목", Item(code).Rows[1]["ITEM_NM"]);

                Assert.Equal(2, view.RowCount);
                // A press on the CHK column header (handle -1) ticks every listed row, so both
                // become 1.
                BaseUi.MouseDown(page, "masterView_MouseDown", view, -1, "CHK");
                Assert.Equal(new[] { 1, 1 }, new[] { Convert.ToInt32(view.GetRowCellValue(0, "CHK")), Convert.ToInt32(view.GetRowCellValue(1, "CHK")) });
                // DATA_DELETE marks the ticked rows as Delete, and the save then removes them.
                Ui.Call(page, "DATA_DELETE");
                Assert.Equal(new[] { "Delete", "Delete" }, new[] { view.GetRowCellValue(0, "MODE"), view.GetRowCellValue(1, "MODE") });
                Ui.Call(page, "DATA_SAVE");
                Assert.Empty(Item(code).Rows);
            }
            finally { BaseUi.Close(host); OfficeTests.Exec($"DELETE FROM iMCSINFDB..AS_BASE_ITEM WHERE ITEM_CD LIKE '{code}%'"); }
        });

        /// <summary>안전재고 업데이트: an item's safety stock becomes its average monthly issue over the months given, shown on the refreshed list.</summary>
        [Fact]
        public void BaseItem_SafetyStockUpdateAveragesTheIssues() => Ui.Run(() =>
        {
            // The issue date is three days ago in yyyyMMdd form, so it falls inside the
            // three-month window set below.
            string k = OfficeTests.Key(), code = "SS" + k, nb = "OT" + k, day = DateTime.Today.AddDays(-3).ToString("yyyyMMdd");
            // Logging in before the inserts means Open later finds the same user and skips a
            // second login.
            BaseUi.Login();
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_USE, SAFETY_STOCK_QT) VALUES ('{code}', '안전재고품목', 'Y', 0)");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_INV_OUT_H (OUT_NB, OUT_DT, WH_CD, DEPT_CD) VALUES ('{nb}', '{day}', 'W001', 'D001')");
            // Two issue lines of 8 and 4 give 12 in total. Over the 3 months set on spinEditMonth,
            // that averages to 12 / 3 = 4.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_INV_OUT_L (OUT_NB, OUT_SQ, ITEM_CD, OUT_QT) VALUES ('{nb}', 1, '{code}', 8), ('{nb}', 2, '{code}', 4)");
            var page = BaseUi.Open<BASE_ITEM>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = code;
                Ui.Get<DevExpress.XtraLayout.LayoutControlGroup>(page, "layoutControlGroup2").Expanded = true;
                Ui.Get<SpinEdit>(page, "spinEditMonth").Value = 3;
                BaseUi.Click(page, "BTN_SAFETY_STOCK");
                // The message and the refreshed one-row list are waited for rather than assumed to
                // be there when the click returns. On failure, every text said so far and the row
                // count are reported.
                Assert.True(Ui.PumpUntil(() => BaseUi.Said.Contains("안전재고를 적용했습니다.") && view.RowCount == 1), string.Join("|", BaseUi.Said) + " rows " + view.RowCount);
                // The worked average from the fixture: 12 issued over 3 months gives 4, both in
                // the table and in the grid.
                Assert.Equal(4m, Convert.ToDecimal(BaseUi.Q($"SELECT SAFETY_STOCK_QT FROM iMCSINFDB..AS_BASE_ITEM WHERE ITEM_CD = '{code}'").Rows[0][0]));
                Assert.Equal(4m, Convert.ToDecimal(view.GetRowCellValue(0, "SAFETY_STOCK_QT")));
            }
            finally
            {
                BaseUi.Close(host);
                OfficeTests.Exec($"DELETE FROM iMCSINFDB..AS_INV_OUT_L WHERE OUT_NB = '{nb}'; DELETE FROM iMCSINFDB..AS_INV_OUT_H WHERE OUT_NB = '{nb}'; DELETE FROM iMCSINFDB..AS_BASE_ITEM WHERE ITEM_CD = '{code}'");
            }
        });

        /// <summary>임시 저장 says it saved but sends nothing: the typed row stays new and no item is written.</summary>
        [Fact]
        public void BaseItem_TemporarySaveWritesNothing() => Ui.Run(() =>
        {
            var page = BaseUi.Open<BASE_ITEM>(out var host);
            string code = "TS" + OfficeTests.Key();
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Call(page, "DATA_ADD");
                // The row DATA_ADD appended is taken to be the last one.
                int h = view.RowCount - 1;
                BaseUi.Type(view, h, ("ITEM_CD", code), ("ITEM_NM", "임시품목"));
                BaseUi.Click(page, "BTN_TEST");
                // The expected text is pinned exactly as BTN_TEST shows it, and it differs from
                // DATA_SAVE's message.
                Assert.Equal("저장울 완료했습니다.", BaseUi.Last);
                // The row keeps MODE Add, so it would still go out as a new row on a real save.
                Assert.Equal("Add", view.GetRowCellValue(h, "MODE"));
                Assert.Empty(BaseUi.Q($"SELECT 1 FROM iMCSINFDB..AS_BASE_ITEM WHERE ITEM_CD = '{code}'").Rows);
            }
            finally { BaseUi.Close(host); }
        });
    }

    public class BaseAddressTests
    {
        /// <summary>
        /// Ordering by ZIP_CD puts "06236" before "48058".
        /// </summary>
        static DataTable Address(string key) => BaseUi.Q($"SELECT ZIP_CD, DO_DC, SI_DC, ADD_DC FROM iMCSINFDB..AS_BASE_ADDRESS WHERE ADD_DC LIKE '{key}%' ORDER BY ZIP_CD");

        /// <summary>Two addresses typed (the zip code's spaces dropped), saved, found, edited and deleted.</summary>
        [Fact]
        public void BaseAddress_AddsEditsAndDeletes() => Ui.Run(() =>
        {
            var page = BaseUi.Open<BASE_ADDRESS>(out var host);
            string key = "AD" + OfficeTests.Key();
            try
            {
                var view = Ui.Get<GridView>(page, "gridView");
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 변경 데이터가 없습니다.", BaseUi.Last);
                Ui.Call(page, "DATA_ADD");
                // DATA_ADD focuses the new row, so FocusedRowHandle is the row to type into. The
                // zip "06 236" is expected back as "06236".
                BaseUi.Type(view, view.FocusedRowHandle, ("ZIP_CD", "06 236"), ("DO_DC", "서울"), ("SI_DC", "강남구"), ("ADD_DC", key + " 테헤란로 1"));
                Ui.Call(page, "DATA_ADD");
                BaseUi.Type(view, view.FocusedRowHandle, ("ZIP_CD", "48058"), ("DO_DC", "부산"), ("SI_DC", "해운대구"), ("ADD_DC", key + " 센텀로 2"));
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                var rows = Address(key);
                Assert.Equal(new object[] { "06236", "서울", "강남구", key + " 테헤란로 1" }, rows.Rows[0].ItemArray);
                Assert.Equal(new object[] { "48058", "부산", "해운대구", key + " 센텀로 2" }, rows.Rows[1].ItemArray);

                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = key;
                BaseUi.Enter(page, "TXT_SEARCH_KeyDown", "TXT_SEARCH");
                Assert.Equal(2, view.RowCount);
                // The row is found by zip code rather than by position. After the edit, Rows[1] in
                // ZIP_CD order is that same 48058 row.
                BaseUi.Type(view, BaseUi.Row(view, "ZIP_CD", "48058"), ("SI_DC", "수영구"));
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("수영구", Address(key).Rows[1]["SI_DC"]);

                // This page deletes the selected rows. Clearing the selection first keeps a
                // leftover selection from adding other rows.
                view.ClearSelection();
                view.SelectRow(0);
                view.SelectRow(1);
                Ui.Call(page, "DATA_DELETE");
                Ui.Call(page, "DATA_SAVE");
                Assert.Empty(Address(key).Rows);
            }
            finally { BaseUi.Close(host); OfficeTests.Exec($"DELETE FROM iMCSINFDB..AS_BASE_ADDRESS WHERE ADD_DC LIKE '{key}%'"); }
        });
    }

    public class BaseAptBomTests
    {
        static DataTable Apt(string key) => BaseUi.Q($"SELECT ITEM_CD, ITEM_NM, ZIP_CD, ADD_DC, WARRANTY_DC FROM iMCSINFDB..AS_BASE_APTBOM WHERE ADD_DC LIKE '{key}%' ORDER BY ADD_DC");

        /// <summary>Two site items typed, saved, found, edited; the ticked rows deleted; DATA_RESET clears the search and lists every row again.</summary>
        [Fact]
        public void BaseAptBom_AddsEditsDeletesTickedAndResets() => Ui.Run(() =>
        {
            var page = BaseUi.Open<BASE_APTBOM>(out var host);
            string key = "AP" + OfficeTests.Key();
            try
            {
                var view = Ui.Get<GridView>(page, "gridView");
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 변경 데이터가 없습니다.", BaseUi.Last);
                Ui.Call(page, "DATA_ADD");
                // The first zip is typed with a space and the second without. Both are saved as
                // "06236".
                BaseUi.Type(view, view.FocusedRowHandle, ("ITEM_CD", "P0001"), ("ITEM_NM", "충전케이블"), ("ZIP_CD", "06 236"), ("ADD_DC", key + " 101동"), ("WARRANTY_DC", "2년"));
                Ui.Call(page, "DATA_ADD");
                BaseUi.Type(view, view.FocusedRowHandle, ("ITEM_CD", "P0002"), ("ITEM_NM", "통신모듈"), ("ZIP_CD", "06236"), ("ADD_DC", key + " 102동"), ("WARRANTY_DC", "1년"));
                Ui.Call(page, "DATA_SAVE");
                // This page's save message differs from the other pages'.
                Assert.Equal("저장 했습니다.", BaseUi.Last);
                var rows = Apt(key);
                Assert.Equal(new object[] { "P0001", "충전케이블", "06236", key + " 101동", "2년" }, rows.Rows[0].ItemArray);
                Assert.Equal(new object[] { "P0002", "통신모듈", "06236", key + " 102동", "1년" }, rows.Rows[1].ItemArray);

                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = key;
                BaseUi.Enter(page, "TXT_SEARCH_KeyDown", "TXT_SEARCH");
                Assert.Equal(2, view.RowCount);
                // Grid row 1 is taken to be the 102동 row, matching Rows[1] in the ADD_DC order
                // used by Apt.
                BaseUi.Type(view, 1, ("WARRANTY_DC", "3년"));
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("3년", Apt(key).Rows[1]["WARRANTY_DC"]);

                // Here each row's CHK cell is pressed in turn, rather than the column header.
                BaseUi.MouseDown(page, "gridView_MouseDown", view, 0, "CHK");
                BaseUi.MouseDown(page, "gridView_MouseDown", view, 1, "CHK");
                Assert.Equal(new[] { 1, 1 }, new[] { Convert.ToInt32(view.GetRowCellValue(0, "CHK")), Convert.ToInt32(view.GetRowCellValue(1, "CHK")) });
                Ui.Call(page, "DATA_DELETE");
                Ui.Call(page, "DATA_SAVE");
                Assert.Empty(Apt(key).Rows);

                // This row is inserted straight into the table, so the whole-table count below is
                // at least one and can't match an empty grid against an empty table.
                OfficeTests.Exec("INSERT INTO iMCSINFDB..AS_BASE_APTBOM (ITEM_CD, ADD_DC) VALUES ('P0001', '" + key + " 다른단지')");
                Ui.Call(page, "DATA_RESET");
                Assert.Equal("", Ui.Get<TextEdit>(page, "TXT_SEARCH").Text);
                // After the reset the grid lists every row in the table. Both counts are compared
                // as strings because COUNT(*) comes back as a database type, not as int.
                Assert.Equal(BaseUi.Q("SELECT COUNT(*) FROM iMCSINFDB..AS_BASE_APTBOM").Rows[0][0].ToString(), view.RowCount.ToString());
            }
            finally { BaseUi.Close(host); OfficeTests.Exec($"DELETE FROM iMCSINFDB..AS_BASE_APTBOM WHERE ADD_DC LIKE '{key}%'"); }
        });
    }

    public class BaseAsBomTests
    {
        static DataTable Bom(string model) => BaseUi.Q($"SELECT MODEL_NM, MODEL_DC, CHILD_CD, ITEM_QT, USE_YN, INSRT_RESNO FROM iMCSINFDB..AS_BASE_BOM WHERE MODEL_CD = '{model}' ORDER BY CHILD_CD");

        /// <summary>A double click on a cell as the mouse does it: the pointer is put over the cell, then the view's DoubleClick handler runs.</summary>
        static void DoubleClickAt(BASE_ASBOM page, GridView view, int handle, string field)
        {
            // The focused cell is set as in BaseUi.DoubleClick, and the real pointer is also moved
            // so any mouse position the handler reads lies over the cell.
            view.FocusedRowHandle = handle;
            view.FocusedColumn = view.Columns[field];
            // CellPoint is in the grid control's coordinates, and PointToScreen turns it into the
            // screen point the cursor needs.
            var at = view.GridControl.PointToScreen(BaseUi.CellPoint(view, handle, field));
            Cursor.Position = at;
            // Messages are pumped until the system reports the pointer at that point, with 2000 as
            // the limit.
            Ui.PumpUntil(() => Control.MousePosition == at, 2000);
            Ui.Call(page, "masterView_DoubleClick", view, EventArgs.Empty);
        }

        /// <summary>Two parts of a model: the model typed in the first row and copied to the selected rows by Enter, each part picked in POP_ITEM
        /// (search + OK, and a double click on its row), saved; the 사용여부 filter; an edit; the rows deleted. A cancelled pick clears the part.</summary>
        [Fact]
        public void BaseAsBom_CopiesModelPicksPartsSavesFiltersAndDeletes() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), model = "MD" + k, part = "PT" + k;
            BaseUi.Login();
            // Two active parts are inserted for POP_ITEM to list, and the finally block deletes
            // them by the part prefix.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, ITEMGRP_S_CD, ITEM_USE) VALUES ('{part}1', '부품하나', '규격1', 'EA', 'EV1', 'Y'), ('{part}2', '부품둘', '규격2', 'EA', 'EV1', 'Y')");
            var page = BaseUi.Open<BASE_ASBOM>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 변경 데이터가 없습니다.", BaseUi.Last);
                // Searching for a model not saved yet lists no rows, so the two rows added next
                // are handles 0 and 1.
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = model;
                BaseUi.Enter(page, "TXT_SEARCH_KeyDown", "TXT_SEARCH");
                Assert.Equal(0, view.RowCount);
                Ui.Get<SpinEdit>(page, "ADD_CNT").Value = 2;
                Ui.Call(page, "DATA_ADD");
                Assert.Equal(2, view.RowCount);
                BaseUi.Type(view, 0, ("MODEL_CD", model), ("MODEL_NM", "시험모델"), ("MODEL_DC", "모델규격"));
                view.ClearSelection();
                view.SelectRow(0);
                view.SelectRow(1);
                // With rows 0 and 1 selected, Enter in the grid copies row 0's model code, name
                // and spec to row 1.
                Ui.Call(page, "masterView_KeyDown", view, new KeyEventArgs(Keys.Enter));
                Assert.Equal((model, "시험모델", "모델규격"), ((string)view.GetRowCellValue(1, "MODEL_CD"), (string)view.GetRowCellValue(1, "MODEL_NM"), (string)view.GetRowCellValue(1, "MODEL_DC")));

                int found = -1;
                // The first pick searches with KeyUp and Enter for part+"2", records how many rows
                // were found, focuses the first one and confirms with BTN_OK.
                var shown = BaseUi.OnPopup<POP_ITEM>(pop =>
                {
                    Ui.Get<TextEdit>(pop, "TXT_SEARCH").Text = part + "2";
                    Ui.Call(pop, "TXT_SEARCH_KeyUp", Ui.Get<Control>(pop, "TXT_SEARCH"), new KeyEventArgs(Keys.Enter));
                    var list = Ui.Get<GridView>(pop, "masterView");
                    found = list.RowCount;
                    list.FocusedRowHandle = 0;
                    BaseUi.Click(pop, "BTN_OK");
                });
                // A double click on row 0's part spec opens POP_ITEM. Row 0 then takes part+"2"'s
                // code, name and spec.
                DoubleClickAt(page, view, 0, "CITEM_DC");
                Assert.True(shown());
                Assert.Equal(1, found);
                Assert.Equal((part + "2", "부품둘", "규격2"), ((string)view.GetRowCellValue(0, "CHILD_CD"), (string)view.GetRowCellValue(0, "CITEM_NM"), (string)view.GetRowCellValue(0, "CITEM_DC")));
                // The second pick replaces the hook, and shown now refers to this new hook. The
                // part+"1" row is picked by a double click on the popup's GRID_POP.
                shown = BaseUi.OnPopup<POP_ITEM>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    list.FocusedRowHandle = BaseUi.Row(list, "ITEM_CD", part + "1");
                    Ui.Call(pop, "GRID_POP_DoubleClick", Ui.Get<Control>(pop, "GRID_POP"), EventArgs.Empty);
                });
                DoubleClickAt(page, view, 1, "CITEM_NM");
                Assert.True(shown());
                Assert.Equal(part + "1", view.GetRowCellValue(1, "CHILD_CD"));
                // Only row 1 gets a quantity of 3 and USE_YN 0. Row 0 keeps the values read back
                // as 1 and 1.
                BaseUi.Type(view, 1, ("ITEM_QT", 3), ("USE_YN", 0));
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                var rows = Bom(model);
                // Ordering by CHILD_CD puts part+"1" (grid row 1) first. INSRT_RESNO is expected
                // as "admin" on both rows.
                Assert.Equal(new object[] { "시험모델", "모델규격", part + "1", 3m, 0, "admin" }, rows.Rows[0].ItemArray);
                Assert.Equal(new object[] { "시험모델", "모델규격", part + "2", 1m, 1, "admin" }, rows.Rows[1].ItemArray);

                Assert.Equal(2, view.RowCount);
                // With CHK_USE_YN checked, the reload lists only rows whose USE_YN is 1, which
                // leaves only part+"2".
                Ui.Get<CheckEdit>(page, "CHK_USE_YN").Checked = true;
                Ui.Call(page, "DATA_REFLASH");
                Assert.Equal(part + "2", view.GetRowCellValue(0, "CHILD_CD"));
                Assert.Equal(1, view.RowCount);
                BaseUi.Type(view, 0, ("ITEM_QT", 2), ("REMARK_DC", "고침"));
                Ui.Call(page, "DATA_SAVE");
                // Rows[1] in CHILD_CD order is part+"2", the row edited through the filtered list.
                Assert.Equal(2m, Bom(model).Rows[1]["ITEM_QT"]);

                // Cancelling the popup empties row 0's part code instead of leaving the earlier
                // one.
                shown = BaseUi.OnPopup<POP_ITEM>(pop => BaseUi.Click(pop, "BTN_CANCEL"));
                DoubleClickAt(page, view, 0, "CITEM_NM");
                Assert.True(shown());
                Assert.Equal("", view.GetRowCellValue(0, "CHILD_CD"));
                // Unchecking the filter and reloading lists both saved rows again before they are
                // selected and deleted.
                Ui.Get<CheckEdit>(page, "CHK_USE_YN").Checked = false;
                Ui.Call(page, "DATA_REFLASH");
                view.ClearSelection();
                view.SelectRow(0);
                view.SelectRow(1);
                Ui.Call(page, "DATA_DELETE");
                Ui.Call(page, "DATA_SAVE");
                Assert.Empty(Bom(model).Rows);
            }
            finally
            {
                BaseUi.Close(host);
                OfficeTests.Exec($"DELETE FROM iMCSINFDB..AS_BASE_BOM WHERE MODEL_CD = '{model}'; DELETE FROM iMCSINFDB..AS_BASE_ITEM WHERE ITEM_CD LIKE '{part}%'");
            }
        });

        /// <summary>A row added for a model/part pair already saved updates that row; a saved row whose part is changed is updated, not copied.</summary>
        [Fact]
        public void BaseAsBom_AddedSavedPairAndChangedPartUpdateTheRow() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), model = "MD" + k, part = "PT" + k;
            BaseUi.Login();
            // The saved model/part pair is inserted directly, with quantity 1.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_BOM (SQ, MODEL_CD, MODEL_NM, MODEL_DC, CHILD_CD, ITEM_QT, USE_YN, REMARK_DC) VALUES (0, '{model}', '시험모델', '', '{part}1', 1, 1, '')");
            var page = BaseUi.Open<BASE_ASBOM>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = model;
                BaseUi.Enter(page, "TXT_SEARCH_KeyDown", "TXT_SEARCH");
                Ui.Get<SpinEdit>(page, "ADD_CNT").Value = 1;
                Ui.Call(page, "DATA_ADD");
                // The single added row is found by MODE Add. Row's Single also shows it is the
                // only new row.
                BaseUi.Type(view, BaseUi.Row(view, "MODE", "Add"), ("MODEL_CD", model), ("CHILD_CD", part + "1"), ("ITEM_QT", 4));
                Ui.Call(page, "DATA_SAVE");
                // Saving the same model and part with quantity 4 leaves one row with quantity 4:
                // the saved row is updated, not duplicated.
                Assert.Equal(new[] { (part + "1", 4m) }, Bom(model).AsEnumerable().Select(r => ((string)r["CHILD_CD"], (decimal)r["ITEM_QT"])));

                Assert.Equal(1, view.RowCount);
                // Changing the saved row's part and saving replaces part+"1" with part+"2". It
                // stays one row, still with quantity 4.
                BaseUi.Type(view, 0, ("CHILD_CD", part + "2"));
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal(new[] { (part + "2", 4m) }, Bom(model).AsEnumerable().Select(r => ((string)r["CHILD_CD"], (decimal)r["ITEM_QT"])));
            }
            finally
            {
                BaseUi.Close(host);
                OfficeTests.Exec($"DELETE FROM iMCSINFDB..AS_BASE_BOM WHERE MODEL_CD = '{model}'");
            }
        });
    }

    public class BaseSmsRegTests
    {
        /// <summary>
        /// Ordering by SQ matches the order the templates are numbered in.
        /// </summary>
        static DataTable Sms(string key) => BaseUi.Q($"SELECT FG, SMS_FORMAT, SQ FROM iMCSINFDB..AS_BASE_SMS_FORMAT WHERE FG LIKE '{key}%' ORDER BY SQ");

        /// <summary>Two templates: kind typed in the grid, text in the box beside it; saved with the next numbers; the box shows the focused row's text
        /// and an edit there is saved; both deleted.</summary>
        [Fact]
        public void BaseSmsReg_AddsTextFromTheBoxEditsAndDeletes() => Ui.Run(() =>
        {
            var page = BaseUi.Open<BASE_SMS_REG>(out var host);
            string key = "SM" + OfficeTests.Key();
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                var box = Ui.Get<TextEdit>(page, "TX_SMS_FORMAT");
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 변경 데이터가 없습니다.", BaseUi.Last);
                // The highest SQ before adding. The two new templates are expected to get max+1
                // and max+2: for example 17 becomes 18 and 19, and an empty table gives 1 and 2
                // through COALESCE.
                var max = BaseUi.Q("SELECT COALESCE(MAX(SQ), 0) FROM iMCSINFDB..AS_BASE_SMS_FORMAT").Rows[0][0];
                Ui.Call(page, "DATA_ADD");
                BaseUi.Type(view, view.FocusedRowHandle, ("FG", key + "접수"));
                // The template text goes into the box beside the grid, not into a grid cell.
                box.Text = "[접수] #{고객명}님 접수되었습니다.";
                Ui.Call(page, "DATA_ADD");
                // The second DATA_ADD focuses the new row, and the box empties because it shows
                // the focused row's text.
                Assert.Equal("", box.Text);
                BaseUi.Type(view, view.FocusedRowHandle, ("FG", key + "완료"));
                box.Text = "[완료] 처리되었습니다.";
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장을 완료했습니다.", BaseUi.Last);
                var rows = Sms(key);
                // SQ may come back as decimal, long or int, so every number is turned into decimal
                // before comparing.
                Assert.Equal(new object[] { key + "접수", "[접수] #{고객명}님 접수되었습니다.", Convert.ToDecimal(max) + 1 }, rows.Rows[0].ItemArray.Select(v => v is decimal || v is long || v is int ? (object)Convert.ToDecimal(v) : v));
                Assert.Equal(new object[] { key + "완료", "[완료] 처리되었습니다.", Convert.ToDecimal(max) + 2 }, rows.Rows[1].ItemArray.Select(v => v is decimal || v is long || v is int ? (object)Convert.ToDecimal(v) : v));

                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = key;
                BaseUi.Enter(page, "TXT_SEARCH_KeyDown", "TXT_SEARCH");
                Assert.Equal(2, view.RowCount);
                // Focusing a row loads its text into the box. Editing the box then marks that row
                // as Edit.
                view.FocusedRowHandle = BaseUi.Row(view, "FG", key + "완료");
                Assert.Equal("[완료] 처리되었습니다.", box.Text);
                box.Text = "[완료] 수리가 끝났습니다.";
                Assert.Equal("Edit", view.GetFocusedRowCellValue("MODE"));
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("[완료] 수리가 끝났습니다.", Sms(key).Rows[1]["SMS_FORMAT"]);

                // Each DATA_DELETE marks the focused row, and the save then removes both
                // templates.
                view.FocusedRowHandle = 0;
                Ui.Call(page, "DATA_DELETE");
                view.FocusedRowHandle = 1;
                Ui.Call(page, "DATA_DELETE");
                Ui.Call(page, "DATA_SAVE");
                Assert.Empty(Sms(key).Rows);
            }
            finally { BaseUi.Close(host); OfficeTests.Exec($"DELETE FROM iMCSINFDB..AS_BASE_SMS_FORMAT WHERE FG LIKE '{key}%'"); }
        });
    }
}
