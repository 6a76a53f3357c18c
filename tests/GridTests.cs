/*
 * Exercises the grid of the BASE_WH warehouse page: typing into cells and saving, deleting, Excel
 * export, and saving and clearing the grid layout. TypeCell mimics a user by focusing a cell,
 * opening its editor and writing into the editing control of the grid's inner DataGridView. Its
 * false result is how a read-only cell is detected. Each test logs in, opens the page and disposes
 * the host in finally, and removes the server rows and files it made.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bririTro;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    public class GridTests
    {
        /// <summary>Types a cell as a person does: focus the cell, open its editor, type, leave the cell.</summary>
        internal static bool TypeCell(GridView view, int handle, string field, string text)
        {
            view.FocusedRowHandle = handle;
            view.FocusedColumn = view.Columns[field];
            view.ShowEditor();
            var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
            // When ShowEditor leaves no editing control, the cell refused editing; returning false
            // lets callers assert a read-only column instead of failing on a null.
            if (dgv.EditingControl == null) return false;
            dgv.EditingControl.Text = text;
            // CloseEditor commits the typed text to the row, so the row's value and MODE reflect
            // the edit only after this call.
            view.CloseEditor();
            return true;
        }

        [Fact]
        public void BaseWh_TypedRowIsSavedAndSelectedRowsAreDeleted() => Ui.Run(() =>
        {
            Env.Login();
            var page = ServerTests.OpenPage("UX_ZALTADOR.BASE_WH", out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Assert.True(view.RowCount > 0);
                // A row loaded from the server must keep its code fixed; only the row DATA_ADD
                // adds below accepts typing in WH_CD.
                Assert.False(TypeCell(view, 0, "WH_CD", "X"), "a saved row's code must stay read-only");
                var code = ServerTests.NewCode("GW");
                Ui.Call(page, "DATA_ADD");
                int h = view.FocusedRowHandle;
                Assert.True(TypeCell(view, h, "WH_CD", code));
                Assert.True(TypeCell(view, h, "WH_NM", "입력창고"));
                Assert.True(TypeCell(view, h, "REMARK_DC", "비고"));
                var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
                // BAD_YN is toggled by a click on its DataGridView cell rather than by typing.
                // That column is found by its Tag, which holds the matching GridView column.
                var bad = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns["BAD_YN"]);
                // The DataGridView row index is the grid handle plus one while the auto-filter row
                // is shown, because that row takes the first DataGridView row; for example, handle
                // 3 becomes row 4.
                Ui.Call(dgv, "OnCellClick", new DataGridViewCellEventArgs(bad.Index, h + (view.OptionsView.ShowAutoFilterRow ? 1 : 0)));
                // The OK answer is set before DATA_SAVE, and the text checked afterwards through
                // LastText is the save-completed notice.
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장을 완료했습니다.", XtraMessageBox.LastText);
                Assert.Equal("입력창고", ServerTests.Wh(code).Rows[0]["WH_NM"]);
                // BAD_YN is converted with Convert.ToInt32 before the comparison, so the single
                // click must have stored it as 1.
                Assert.Equal(1, Convert.ToInt32(ServerTests.Wh(code).Rows[0]["BAD_YN"]));

                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = code;
                Ui.Call(page, "DATA_REFLASH");
                // After the search for the saved code, row 0 is that warehouse, and editing its
                // name must mark MODE as Edit.
                Assert.True(TypeCell(view, 0, "WH_NM", "고친창고"));
                Assert.Equal("Edit", view.GetRowCellValue(0, "MODE"));
                // DATA_ADD leaves two rows. Deleting both selected rows drops the unsaved added
                // row at once and only marks the saved row Delete, so one row remains, and the
                // next save removes it from the server.
                Ui.Call(page, "DATA_ADD");
                Assert.Equal(2, view.RowCount);
                view.ClearSelection();
                view.SelectRow(0);
                view.SelectRow(1);
                Ui.Call(page, "DATA_DELETE");
                Assert.Equal(1, view.RowCount);
                Assert.Equal("Delete", view.GetRowCellValue(0, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Empty(ServerTests.Wh(code).Rows);
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void BaseWh_ExcelExportHoldsTheGridsCells() => Ui.Run(() =>
        {
            Env.Login();
            var code = ServerTests.NewCode("GX");
            Program.proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), "INSERT INTO iMCSINFDB..AS_BASE_WH (WH_CD, WH_NM, USE_YN, BAD_YN, REMARK_DC) VALUES (N'" + code + "', N'엑셀창고', 1, 0, N'메모')");
            var page = ServerTests.OpenPage("UX_ZALTADOR.BASE_WH", out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = code;
                Ui.Call(page, "DATA_REFLASH");
                // The export is found by difference: the BASE_WH*.xlsx files in Downloads before
                // and after TO_EXCEL. Earlier exports therefore do not count, and Single fails if
                // none or several new files appeared.
                var dir = KnownFolders.GetPath(KnownFolder.Downloads);
                var before = Directory.GetFiles(dir, "BASE_WH*.xlsx");
                // Every message box TO_EXCEL raises is answered OK, so no prompt holds up the
                // call.
                XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
                Ui.Call(page, "TO_EXCEL");
                var file = Directory.GetFiles(dir, "BASE_WH*.xlsx").Except(before).Single();
                using (var wb = new XLWorkbook(file))
                {
                    var ws = wb.Worksheets.First();
                    var cols = view.VisibleColumns.ToList();
                    // Row 1 must hold the captions of the visible columns in visible order, and
                    // row 2 the display text of grid row 0, cell by cell. GetFormattedString
                    // compares what Excel shows rather than the raw value. The search leaves a
                    // single row, so row 3 stays empty.
                    Assert.Equal(cols.Select(c => c.GetCaption()), cols.Select((c, i) => ws.Cell(1, i + 1).GetString()));
                    Assert.Equal(cols.Select(c => view.GetRowCellDisplayText(0, c)), cols.Select((c, i) => ws.Cell(2, i + 1).GetFormattedString()));
                    Assert.True(ws.Cell(3, 1).IsEmpty());
                }
                File.Delete(file);
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); Env.Query("DELETE FROM iMCSINFDB..AS_BASE_WH WHERE WH_CD = N'" + code + "'"); }
        });

        [Fact]
        public void BaseWh_GridSaveKeepsLayoutAndGridClearResetsIt() => Ui.Run(() =>
        {
            Env.Login();
            // The layout file sits in GridSettingSaves beside the executable and is named after
            // the page. Deleting it first makes the page open with its designed layout, whose
            // WH_NM width then serves as the baseline.
            var saved = Path.Combine(Application.StartupPath, "GridSettingSaves", "BASE_WH.xml");
            if (File.Exists(saved)) File.Delete(saved);
            var page = ServerTests.OpenPage("UX_ZALTADOR.BASE_WH", out var host);
            Form again = null;
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                int width = view.Columns["WH_NM"].Width;
                view.Columns["WH_NM"].Width = width + 77;
                view.Columns["REMARK_DC"].VisibleIndex = 1;
                view.Columns["BAD_YN"].Visible = false;
                Ui.Call(page, "GRID_SAVE");
                // Disposing the host closes the page, so the second OpenPage has to read the
                // layout back from the saved file.
                host.Dispose();

                page = ServerTests.OpenPage("UX_ZALTADOR.BASE_WH", out again);
                view = Ui.Get<GridView>(page, "masterView");
                Assert.Equal(width + 77, view.Columns["WH_NM"].Width);
                Assert.Equal(1, view.Columns["REMARK_DC"].VisibleIndex);
                Assert.False(view.Columns["BAD_YN"].Visible);

                // GRID_CLEAR is answered OK. The designed layout must then come back: the original
                // WH_NM width, BAD_YN visible again and REMARK_DC after WH_NM. The saved file must
                // be gone.
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "GRID_CLEAR");
                Assert.Equal(width, view.Columns["WH_NM"].Width);
                Assert.True(view.Columns["BAD_YN"].Visible);
                Assert.True(view.Columns["REMARK_DC"].VisibleIndex > view.Columns["WH_NM"].VisibleIndex);
                Assert.False(File.Exists(saved));
            }
            finally { again?.Dispose(); host.Dispose(); File.Delete(saved); }
        });
    }
}
