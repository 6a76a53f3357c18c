/*
 * Opens the program's pages in a plain host Form and checks what they do once shown. OpenEveryPage
 * reads the WIN_PAGE entries of the menu and builds each page by reflection from its SRC. It can
 * also call one method by name on every page that has it. It collects exceptions, message boxes
 * and entries added to Ui.Closed into one list, each prefixed with the page's SRC, and the first
 * two Facts require that list to be empty. The other Facts each open one page, reach its private
 * grids, tables and handlers by name through Ui, and check the tables, an exported workbook or a
 * query result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraEditors;
using Xunit;

namespace velveVia.Tests
{
    public class PagesTests
    {
        /// <summary>Opens every WIN_PAGE of the seed menu (with a method named <paramref name="verb"/>, when given) as the main window
        /// opens it, lets its Load run, then calls the verb by name as the ribbon does; returns what threw or showed a message, page by page.</summary>
        static List<string> OpenEveryPage(string verb)
        {
            Env.Login();
            // Distinct keeps a page that several menu entries point to from being opened and
            // checked more than once.
            var pages = Program.proxyService.GetFullMenu(Program._USER_INFO.AUTH_CD, Program._USER_INFO.USER_LANGUAGE, Program.paramCustomerId)
                .Where(m => m.ACTION_TYPE == "WIN_PAGE").Select(m => m.SRC).Distinct().ToList();
            // A menu that failed to load would give an empty loop that passes, so a minimum page
            // count is required first.
            Assert.True(pages.Count >= 60);
            var failed = new List<string>();
            // Every message box is answered OK and recorded, so a page that shows any message
            // during Load or the verb counts as a failure. The finally below clears this hook and
            // the ThreadException handler so neither outlasts this method.
            XtraMessageBox.Answer = (text, caption) => { failed.Add("message: " + text); return DialogResult.OK; };
            // An exception thrown inside an event handler while the message loop is pumped
            // surfaces through Application.ThreadException and does not reach the catch below, so
            // it is recorded here.
            System.Threading.ThreadExceptionEventHandler thrown = (s, e) => failed.Add("thrown: " + Describe(e.Exception));
            Application.ThreadException += thrown;
            try
            {
                foreach (var src in pages)
                {
                    // The type is looked up in the bririTro assembly: an SRC of
                    // UX_COM.TABLE_LAYOUT_REPORT resolves to bririTro.UX_COM.TABLE_LAYOUT_REPORT.
                    // An SRC that resolves to nothing gives null. That null is skipped when a verb
                    // is given, and otherwise fails inside CreateInstance and is recorded.
                    var type = Type.GetType("bririTro." + src + ",bririTro");
                    // With a verb, a page that has no instance method of that name, public or not,
                    // is skipped rather than counted as a failure.
                    if (verb != null && type?.GetMethod(verb, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) == null) continue;
                    var host = new Form { Width = 1400, Height = 900 };
                    // Both counts are taken before the page opens. The loop below can then prefix
                    // only this page's failures and report only the Ui.Closed entries added while
                    // it was up.
                    int before = failed.Count, closed = Ui.Closed.Count;
                    try
                    {
                        // The page is built with the logged-in user info, as the main window
                        // builds it. CreateInstance wraps a constructor's exception in a
                        // TargetInvocationException, which is why the catch unwraps
                        // InnerException.
                        var page = (XtraUserControl)Activator.CreateInstance(type, Program._USER_INFO);
                        page.Dock = DockStyle.Fill;
                        host.Controls.Add(page);
                        host.Show();
                        // Messages are pumped after Show so the page's Load and the work it queues
                        // run before the host is disposed.
                        Ui.PumpUntil(() => false, 300);
                        if (verb != null) { Ui.Call(page, verb); Ui.PumpUntil(() => false, 500); }
                    }
                    catch (Exception e) { failed.Add(Describe(e.InnerException ?? e)); }
                    finally { host.Dispose(); }
                    // Entries added to Ui.Closed since the saved count are reported as windows
                    // left open by this page.
                    failed.AddRange(Ui.Closed.Skip(closed).Select(t => "window left open: " + t));
                    // This prefixes this page's failures with its SRC. For example, with before =
                    // 2 and one message shown, failed[2] becomes "SRC message: ...".
                    for (int i = before; i < failed.Count; i++) failed[i] = src + " " + failed[i];
                }
            }
            finally { XtraMessageBox.Answer = null; Application.ThreadException -= thrown; }
            return failed;
        }

        /// <summary>
        /// Keeps the exception type and message plus at most three stack lines from bririTro. or
        /// DevExpress. frames. A null stack trace gives an empty tail.
        /// </summary>
        static string Describe(Exception e) => e.GetType().Name + " " + e.Message + " " + string.Join(" ", (e.StackTrace ?? "").Split('\n').Where(l => l.Contains("bririTro.") || l.Contains("DevExpress.")).Take(3));

        [Fact]
        public void EveryMenuPageOpensAndLoads() => Ui.Run(() =>
        {
            // A null verb opens every menu page, skips none and calls nothing after Load.
            var failed = OpenEveryPage(null);
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        });

        /// <summary>The ribbon's 조회 button: DATA_REFLASH found by name and run on the open page.</summary>
        [Fact]
        public void EveryMenuPageListsItsRows() => Ui.Run(() =>
        {
            // Only pages that declare DATA_REFLASH are opened here, and each has it called once
            // after Load.
            var failed = OpenEveryPage("DATA_REFLASH");
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        });

        /// <summary>TABLE_LAYOUT_REPORT lists the program's own tables and, on a double click, one table's columns with key, type and identity.</summary>
        [Fact]
        public void TableLayoutReport_ListsTablesAndColumns() => Ui.Run(() =>
        {
            Env.Login();
            var page = new bririTro.UX_COM.TABLE_LAYOUT_REPORT(Program._USER_INFO) { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 1400, Height = 900 })
            {
                host.Controls.Add(page);
                host.Show();
                // The table is read right after Show with no call in between, so the page must
                // fill its table list while it loads.
                var tables = Ui.Get<System.Data.DataTable>(page, "dtWorkSetTableList");
                Assert.Contains(tables.AsEnumerable(), r => (string)r["T_NAME"] == "AS_RCP" && (string)r["EXECUTE_TYPE"] == "TABLE");
                var view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView_GRID");
                view.FocusedRowHandle = view.LocateByValue("T_NAME", "TB_IMCS_SYS_MENU");
                // The double-click handler is called directly with the view as sender. It lists
                // the focused table's columns into dtWorkSetTableListColumn.
                Ui.Call(page, "gridView_GRID_DoubleClick", view, EventArgs.Empty);
                var id = Ui.Get<System.Data.DataTable>(page, "dtWorkSetTableListColumn").AsEnumerable().First();
                // The first listed column of TB_IMCS_SYS_MENU is expected to be the identity key
                // ID.
                Assert.Equal(("ID", "int", "Not Null", "PK", "Identity (1,1)"), ((string)id["C_NAME"], (string)id["C_LENGTH"], (string)id["C_NULLABLE"], (string)id["KEY_YN"], (string)id["DEFAULT_DC"]));
                var dir = System.IO.Path.Combine(Environment.CurrentDirectory, "ReportResult");
                // Files already in the folder are noted first, so the export is found as the one
                // new file even when earlier runs left others.
                var before = System.IO.Directory.GetFiles(dir, "*TB_IMCS_SYS_MENU*.xlsx");
                Ui.Call(page, "TO_EXCEL");
                // Waits up to 10000 for the new workbook to appear, because the export may finish
                // after TO_EXCEL returns.
                Ui.PumpUntil(() => System.IO.Directory.GetFiles(dir, "*TB_IMCS_SYS_MENU*.xlsx").Length > before.Length, 10000);
                // Single fails if the wait ended without a new file or if more than one appeared.
                var file = System.IO.Directory.GetFiles(dir, "*TB_IMCS_SYS_MENU*.xlsx").Except(before).Single();
                using (var wb = new ClosedXML.Excel.XLWorkbook(file))
                {
                    var ws = wb.Worksheets.First();
                    // Cells are (row, column): F4 holds the table name, D7 the first column's name
                    // and R7 its default or identity text.
                    Assert.Equal(("TB_IMCS_SYS_MENU", "ID", "Identity (1,1)"), (ws.Cell(4, 6).GetString(), ws.Cell(7, 4).GetString(), ws.Cell(7, 18).GetString()));
                    // Cell P3 carries the export date, compared by day only.
                    Assert.Equal(DateTime.Today, ws.Cell(3, 16).GetDateTime().Date);
                }
                System.IO.File.Delete(file);
            }
        });

        /// <summary>DATABASE_STRUCT_SYNC's EXCUTE SELECT runs the typed script through sp_executeSQL in the chosen database, here a catalog query.</summary>
        [Fact]
        public void DatabaseConsole_RunsScriptInChosenDatabase() => Ui.Run(() =>
        {
            Env.Login();
            var page = new bririTro.UX_COM.DATABASE_STRUCT_SYNC(Program._USER_INFO) { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 1400, Height = 900 })
            {
                host.Controls.Add(page);
                host.Show();
                // Picks the program's own database, so the catalog query below finds AS_RCP.
                Ui.Get<LookUpEdit>(page, "CBO_SERVER_DATABASE").EditValue = Program._USER_INFO.INFDB_NAME;
                // The query joins each object to its columns and keeps only column_id 1 of AS_RCP,
                // so exactly one row is expected.
                Ui.Get<MemoEdit>(page, "TEXECUTESQL_TEXT").Text = "SELECT O.name, C.name AS C_NAME FROM sys.objects O\r\nJOIN sys.columns C ON C.object_id = O.object_id WHERE O.name = 'AS_RCP' AND C.column_id = 1";
                Ui.Call(page, "BTN_EXCUTESQL_EXCUTE_SELECT_Click", null, EventArgs.Empty);
                var rows = Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID_SQL_QUERY_SPEXCUTESQL").DataSource as DataTable;
                // If the grid holds no DataTable, rows is null and the check fails. Either way the
                // failure message shows the page's result text.
                Assert.True(rows?.Rows.Count == 1, Ui.Get<MemoEdit>(page, "TEXECUTESQL_RESULT").Text);
                Assert.Equal("AS_RCP", rows.Rows[0]["name"]);
            }
        });
    }
}
