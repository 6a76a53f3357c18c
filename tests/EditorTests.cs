/*
 * Checks two warehouse pickers against the server: the POP_WH popup that a double-click opens on a
 * new BASE_DEPT grid row, and the SearchLookUpEdit on M_PART_MOVE. Each test inserts its own
 * AS_BASE_WH row with NewWarehouse, opens the page and works it through its private handlers. It
 * then checks what lands in the grid or the editor. The finally block disposes the host form and
 * deletes the row with Drop.
 */
using System;
using System.Windows.Forms;
using bririTro;
using bririTro.UX_ZALTADOR;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Inserts a warehouse that is in use (USE_YN 1) and not marked bad (BAD_YN 0), under a
        /// code from ServerTests.NewCode with prefix EW, and returns that code. The name is spliced
        /// into the SQL text as it is, so it must not contain a quote.
        /// </summary>
        static string NewWarehouse(string name)
        {
            var code = ServerTests.NewCode("EW");
            Program.proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), "INSERT INTO iMCSINFDB..AS_BASE_WH (WH_CD, WH_NM, USE_YN, BAD_YN) VALUES (N'" + code + "', N'" + name + "', 1, 0)");
            return code;
        }

        /// <summary>
        /// Called from finally blocks, so the inserted row is removed even when an assertion has
        /// failed.
        /// </summary>
        static void Drop(string code) => Env.Query("DELETE FROM iMCSINFDB..AS_BASE_WH WHERE WH_CD = N'" + code + "'");

        [Fact]
        public void PopWh_FromBaseDeptSearchesAndReturnsTheChosenCode() => Ui.Run(() =>
        {
            Env.Login();
            var code = NewWarehouse("팝업창고");
            var page = ServerTests.OpenPage("UX_ZALTADOR.BASE_DEPT", out var host);
            // The assertions run only after the double-click returns, so these locals carry what
            // the popup held out of the lambda. seen limits the first handler to the first POP_WH
            // window.
            bool seen = false, shown = false;
            int listed = 0, found = 0;
            try
            {
                var view = Ui.Get<GridView>(page, "gridView");
                Ui.Call(page, "DATA_ADD");
                view.FocusedColumn = view.Columns["WH_CD"];
                Ui.OnDialog = f =>
                {
                    if (!(f is POP_WH pop) || seen) return false;
                    seen = true;
                    var search = Ui.Get<TextEdit>(pop, "TXT_SEARCH");
                    var list = Ui.Get<GridView>(pop, "masterView");
                    // The popup must show both its search box and its grid. listed keeps the
                    // unfiltered row count, which must be above 1 so that the search below visibly
                    // narrows the list.
                    shown = search.Visible && Ui.Get<GridControl>(pop, "GRID_POP").Visible;
                    listed = list.RowCount;
                    search.Text = code;
                    // Enter in the search box reruns the query with the new code; the list must
                    // shrink to exactly one row (found == 1), which row 0 and BTN_OK then pick.
                    Ui.Call(pop, "TXT_SEARCH_KeyDown", search, new KeyEventArgs(Keys.Enter));
                    found = list.RowCount;
                    list.FocusedRowHandle = 0;
                    Ui.Get<SimpleButton>(pop, "BTN_OK").PerformClick();
                    return true;
                };
                Ui.Call(page, "gridView_DoubleClick", view, EventArgs.Empty);
                Assert.True(seen && shown);
                Assert.True(listed > 1);
                Assert.Equal(1, found);
                Assert.Equal(code, view.GetFocusedRowCellValue("WH_CD"));
                Assert.Equal("팝업창고", view.GetFocusedRowCellValue("WH_NM"));

                // Second pass with the same row: cancelling the popup must leave WH_CD as an empty
                // string, not the code chosen before.
                Ui.OnDialog = f =>
                {
                    if (!(f is POP_WH pop)) return false;
                    Ui.Get<SimpleButton>(pop, "BTN_CANCEL").PerformClick();
                    return true;
                };
                Ui.Call(page, "gridView_DoubleClick", view, EventArgs.Empty);
                Assert.Equal("", view.GetFocusedRowCellValue("WH_CD"));
            }
            finally { Ui.OnDialog = f => false; host.Dispose(); Drop(code); }
        });

        [Fact]
        public void LookupOnPage_ShowsTheDisplayTextOfTheChosenValue() => Ui.Run(() =>
        {
            Env.Login();
            var code = NewWarehouse("룩업창고");
            var page = ServerTests.OpenPage("UX_ZALTADOR.M_PART_MOVE", out var host);
            try
            {
                var edit = Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_FROM");
                Assert.Null(edit.EditValue);
                int changed = 0;
                edit.EditValueChanged += (s, e) => changed++;
                // The lookup is driven through its inner ComboBox. The index comes from
                // GetIndexByKeyValue for the new code, and the committed selection must raise
                // EditValueChanged exactly once and show the warehouse name as Text.
                var combo = Ui.Get<ComboBox>(edit, "Inner");
                combo.SelectedIndex = edit.Properties.GetIndexByKeyValue(code);
                Ui.Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
                Assert.Equal(1, changed);
                Assert.Equal(code, edit.EditValue);
                Assert.Equal("룩업창고", edit.Text);
            }
            finally { host.Dispose(); Drop(code); }
        });
    }
}
