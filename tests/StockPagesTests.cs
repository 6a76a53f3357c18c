/*
 * Tests the stock pages (receiving, issue, transfer, on-hand by warehouse and overall, the ledger
 * and the valuation) by driving their grids, buttons and popups against the live database. Stock
 * seeds its own rows with direct SQL under unique keys from OfficeTests.Key and works the grids
 * through their editors and the DataGridView named "dgv" inside each grid control. It answers
 * modal windows with steps registered through When or Pick before the action that opens them, then
 * checked by Answered. The steps list, Ui.OnDialog and XtraMessageBox hooks are static and shared,
 * so each test calls Stock.Reset in finally to keep its answers from reaching the next test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using bririTro;
using bririTro.UX_ZALTADOR;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>What the stock tests share: rows they make for themselves (unique keys), the user's hand on the
    /// pages' grids and popups, and what they read back.</summary>
    static class Stock
    {
        /// <summary>
        /// An eight-digit date string, used both as the document date in seeded rows and inside the
        /// document-number pattern IsNumber checks.
        /// </summary>
        internal static string Today => DateTime.Today.ToString("yyyyMMdd");

        /// <summary>Logs in as admin through the login window; again only when another class left someone else logged in.</summary>
        internal static void Login()
        {
            // Env.Login runs only when the current user is not Env.UserId or no proxy exists, so
            // tests in the same run reuse one session.
            if (Program._USER_INFO?.RESNO != Env.UserId || Program.proxyService == null) Env.Login();
        }

        /// <summary>
        /// Makes an item with a fresh "I"-prefixed code, unit EA and usage Y. acct goes into
        /// ACCT_FG; the valuation test relies on it to decide which items are listed.
        /// </summary>
        internal static string Item(string name, string acct = "2", decimal price = 0)
        {
            var code = "I" + OfficeTests.Key();
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_ITEM (ITEM_CD, ITEM_NM, ITEM_DC, UNIT_DC, ACCT_FG, ITEMGRP_S_CD, PRICE_FG, PRICE_UM, SAFETY_STOCK_QT, ITEM_USE) VALUES ('{code}', '{name}', 'spec {name}', 'EA', '{acct}', 'EV1', '별도', {price}, 0, 'Y')");
            // A price row is added only for a positive price, with cost at half the price and both
            // price levels at the price; price 1200 gives COST_UM 600 and PRICE_UM1 = PRICE_UM2 =
            // 1200.
            if (price > 0) OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_ITEM_PRICE (ITEM_CD, PRICE_FG, COST_UM, PRICE_UM1, PRICE_UM2) VALUES ('{code}', '별도', {price / 2}, {price}, {price})");
            return code;
        }

        /// <summary>
        /// bad = 1 sets BAD_YN, marking the warehouse as one whose stock the on-hand views count as
        /// bad, not good.
        /// </summary>
        internal static string Wh(string name, int bad = 0)
        {
            var code = "W" + OfficeTests.Key();
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_BASE_WH (WH_CD, WH_NM, USE_YN, BAD_YN, REMARK_DC) VALUES ('{code}', '{name}', 1, {bad}, '')");
            return code;
        }

        /// <summary>Stock received into a warehouse, the rows as the receiving page saves them.</summary>
        internal static string Receive(string wh, string date, params (string item, int qt)[] lines)
        {
            // A null date means today; the ledger test passes an older date to build an opening
            // balance. Only header and lines are written here, and the on-hand assertions after
            // seeding show AS_WH_ONHAND following these inserts without anything else written.
            var nb = "RI" + OfficeTests.Key();
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_INV_IN_H (IN_NB, IN_DT, DEPT_CD, RESNO, WH_CD, REMARK_DC, INSRT_RESNO) VALUES ('{nb}', '{date ?? Today}', 'D001', 'admin', '{wh}', '', 'admin')");
            // Line numbers run from 1 in the order of the tuples given.
            for (int i = 0; i < lines.Length; i++)
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_INV_IN_L (IN_NB, IN_SQ, ITEM_CD, IN_QT, REMARK_DC, INSRT_RESNO) VALUES ('{nb}', {i + 1}, '{lines[i].item}', {lines[i].qt}, '', 'admin')");
            return nb;
        }

        /// <summary>The issue types (ISU_FG codes) the issue page offers, in their order.</summary>
        internal static string[] IssueTypes() => Env.Query("SELECT L_CD FROM iMCSINFDB.dbo.AS_BASE_CODE WHERE G_CD = 'ISU_FG' ORDER BY DISP_SQ").AsEnumerable().Select(r => (string)r[0]).ToArray();

        /// <summary>A miscellaneous issue of the first issue type, the rows as the issue page saves them.</summary>
        internal static string Issue(string wh, params (string item, int qt)[] lines)
        {
            // Always dated today and typed with the first issue type in display order;
            // IssueTypes()[0] throws when no ISU_FG codes exist.
            var nb = "RO" + OfficeTests.Key();
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_INV_OUT_H (OUT_NB, OUT_DT, DEPT_CD, RESNO, WH_CD, REMARK_DC, ISU_FG, INSRT_RESNO) VALUES ('{nb}', '{Today}', 'D001', 'admin', '{wh}', '', '{IssueTypes()[0]}', 'admin')");
            for (int i = 0; i < lines.Length; i++)
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_INV_OUT_L (OUT_NB, OUT_SQ, ITEM_CD, OUT_QT, REMARK_DC, INSRT_RESNO) VALUES ('{nb}', {i + 1}, '{lines[i].item}', {lines[i].qt}, '', 'admin')");
            return nb;
        }

        /// <summary>A warehouse transfer, the rows as the transfer page saves them.</summary>
        internal static string Transfer(string from, string to, params (string item, int qt)[] lines)
        {
            // Always dated today; the quantity leaves from and arrives in to, as the transfer
            // tests' on-hand numbers show.
            var nb = "RM" + OfficeTests.Key();
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_INV_MV_H (MV_NB, MV_DT, DEPT_CD, RESNO, WH_FROM, WH_TO, REMARK_DC) VALUES ('{nb}', '{Today}', 'D001', 'admin', '{from}', '{to}', '')");
            for (int i = 0; i < lines.Length; i++)
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_INV_MV_L (MV_NB, MV_SQ, ITEM_CD, MV_QT, REMARK_DC) VALUES ('{nb}', {i + 1}, '{lines[i].item}', {lines[i].qt}, '')");
            return nb;
        }

        /// <summary>A parts request (N) or return request (R), the rows as the request popup saves them, its number drawn
        /// by the popup's rule (MV / MR); <paramref name="confirmed"/> lines confirmed with their requested quantity.</summary>
        internal static string Request(string fg, string from, string to, int confirmed, params (string item, int qt)[] lines)
        {
            // The number is drawn by the server's numbering with MV for fg "N" and MR for any
            // other fg, so a number is used up even if the inserts below fail.
            var nb = Program.proxyService.CommonNumbering(fg == "N" ? "MV" : "MR");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_REQ_PART_H (REQ_NB, REQ_DT, REQ_FG, DEPT_CD, RESNO, NEED_DT, REMARK_DC, TRANS_YN, WH_FROM, WH_TO, CONFIRM_YN) VALUES ('{nb}', '{Today}', '{fg}', 'D001', 'admin', '{Today}', 'memo {nb}', '', '{from}', '{to}', 'N')");
            for (int i = 0; i < lines.Length; i++)
                OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_REQ_PART_L (REQ_NB, REQ_SQ, ITEM_CD, REQ_QT, REMARK_DC, MV_QT, CONFIRM_YN, CONFIRM_QT, IDID_ORG, RCP_NB) VALUES ('{nb}', {i + 1}, '{lines[i].item}', {lines[i].qt}, 'line {i + 1}', 0, '{(i < confirmed ? "Y" : "N")}', {(i < confirmed ? lines[i].qt : 0)}, 0, '')");
            return nb;
        }

        /// <summary>The confirmed lines of a request issued (or received back) under a move number, as the issue page saves them.</summary>
        internal static string Move(string req)
        {
            // The header copies both warehouses and the request number from the request's header,
            // so req must already exist or no header row is written.
            var mv = Program.proxyService.CommonNumbering("MM");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_REQ_PART_MOVE_HEADER (MV_NB, MV_DT, WH_FROM, WH_TO, REMARK_DC, INSRT_RESNO, REQ_NB) SELECT '{mv}', '{Today}', WH_FROM, WH_TO, 'moved', 'admin', REQ_NB FROM iMCSINFDB.dbo.AS_REQ_PART_H WHERE REQ_NB = '{req}'");
            // Only confirmed lines are copied, each moving its CONFIRM_QT and keeping its request
            // sequence as MV_SQ.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_REQ_PART_MOVE (MV_NB, MV_SQ, MV_DT, ITEM_CD, MV_QT, WH_FROM, WH_TO, REMARK_DC, INSRT_RESNO, REQ_NB, REQ_SQ) SELECT '{mv}', L.REQ_SQ, '{Today}', L.ITEM_CD, L.CONFIRM_QT, H.WH_FROM, H.WH_TO, 'moved', 'admin', L.REQ_NB, L.REQ_SQ FROM iMCSINFDB.dbo.AS_REQ_PART_L L JOIN iMCSINFDB.dbo.AS_REQ_PART_H H ON H.REQ_NB = L.REQ_NB WHERE L.REQ_NB = '{req}' AND L.CONFIRM_YN = 'Y'");
            return mv;
        }

        internal static decimal OnHand(string wh, string item)
        {
            // A warehouse/item pair that never had stock has no row, so it reads as 0 rather than
            // failing.
            var t = Env.Query($"SELECT OHND_QT FROM iMCSINFDB.dbo.AS_WH_ONHAND WHERE WH_CD = '{wh}' AND ITEM_CD = '{item}'");
            return t.Rows.Count == 0 ? 0 : Convert.ToDecimal(t.Rows[0][0]);
        }

        /// <summary>
        /// Reads the first cell of the first row; meant for single-value queries such as COUNT(*).
        /// </summary>
        internal static int Count(string sql) => Convert.ToInt32(Env.Query(sql).Rows[0][0]);

        /// <summary>A document number drawn today by the numbering rule of <paramref name="prefix"/>: prefix-yyyyMMdd-serial.</summary>
        internal static void IsNumber(string prefix, object nb) => Assert.Matches($"^{prefix}-{Today}-\\d{{4}}$", Convert.ToString(nb));

        /// <summary>
        /// Clicks through PerformClick, so the button's Click handlers run as for a real press.
        /// </summary>
        internal static void Press(object page, string button) => Ui.Get<SimpleButton>(page, button).PerformClick();

        /// <summary>Types a cell as a person does, through the cell's own editor (a repository editor opens over the cell).</summary>
        internal static bool Type(GridView view, int handle, string field, object value)
        {
            // Row and column are focused first so that ShowEditor opens the editor on exactly this
            // cell.
            view.FocusedRowHandle = handle;
            view.FocusedColumn = view.Columns[field];
            view.ShowEditor();
            // Some columns edit through the inner DataGridView's editing control instead of a
            // DevExpress editor, so both kinds are waited for.
            var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
            // Waits up to two seconds for either editor. If neither appears, the method returns
            // false, and callers wrap the call in Assert.True.
            Ui.PumpUntil(() => view.ActiveEditor != null || dgv.EditingControl != null, 2000);
            // A lookup takes the value as its key through EditValue, not as display text. Other
            // editors get the value as a string.
            if (view.ActiveEditor is LookUpEditBase lookup) lookup.EditValue = value;
            else if (view.ActiveEditor != null) view.ActiveEditor.Text = Convert.ToString(value);
            else if (dgv.EditingControl != null) dgv.EditingControl.Text = Convert.ToString(value);
            else return false;
            // Closing the editor posts the typed value into the row, which is what marks MODE and
            // fires the grid's value-changed handling.
            view.CloseEditor();
            return true;
        }

        /// <summary>Types a cell through its editor and presses Enter in it, the key going where the keyboard sends it:
        /// first to the dialog-key handling of the editor and the controls around it, then, if none took it, as the editor's KeyDown.</summary>
        internal static void TypeEnter(GridView view, int handle, string field, string text)
        {
            view.FocusedRowHandle = handle;
            view.FocusedColumn = view.Columns[field];
            view.ShowEditor();
            var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
            // The wait is repeated here, but a missing editor fails the test at once instead of
            // returning false.
            Assert.True(Ui.PumpUntil(() => view.ActiveEditor != null || dgv.EditingControl != null, 2000), "no cell editor");
            Control box = view.ActiveEditor ?? dgv.EditingControl;
            if (view.ActiveEditor != null) view.ActiveEditor.Text = text; else box.Text = text;
            while (box.Controls.Count > 0 && !(box is TextBoxBase)) box = box.Controls.Cast<Control>().First();
            // Before this, the loop above walks down first children until it reaches a text box,
            // because Enter must reach the innermost control the keyboard would type into.
            const System.Reflection.BindingFlags any = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // ProcessDialogKey returns true when the editor or one of its parents handled Enter.
            // Only when none did is Enter delivered as the editor's KeyDown, which matches how the
            // keyboard routes the key.
            if (!(bool)typeof(Control).GetMethod("ProcessDialogKey", any).Invoke(box, new object[] { Keys.Enter }))
                typeof(Control).GetMethod("OnKeyDown", any).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>Clicks a row's check box: the selector column when <paramref name="field"/> is null, else the field's cell.</summary>
        internal static void Tick(GridView view, int handle, string field = null)
        {
            var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
            // Data columns of the inner DataGridView carry their GridColumn in Tag; the one with a
            // null Tag is the row selector check box. First throws if no column matches.
            var col = dgv.Columns.Cast<DataGridViewColumn>().First(c => field == null ? c.Tag == null : c.Tag == view.Columns[field]);
            // With the auto filter row shown, the inner grid has one extra row on top, so row
            // handle 0 is row 1 there.
            Ui.Call(dgv, "OnCellClick", new DataGridViewCellEventArgs(col.Index, handle + (view.OptionsView.ShowAutoFilterRow ? 1 : 0)));
        }

        /// <summary>A mouse click on a cell as the grid gets it from the mouse: button down on the cell, then up.</summary>
        internal static void Click(GridView view, int handle, string field)
        {
            var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
            var col = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns[field]);
            // The column is scrolled into view first; a cell outside the visible area has an empty
            // display rectangle, and the click would land nowhere.
            dgv.FirstDisplayedScrollingColumnIndex = col.Index;
            Ui.PumpUntil(() => false, 100);
            // The row index is shifted by one when the auto filter row is shown, the same way as
            // in Tick.
            int row = handle + (view.OptionsView.ShowAutoFilterRow ? 1 : 0);
            var r = dgv.GetCellDisplayRectangle(col.Index, row, false);
            // The click point is the middle of the cell; for example, a cell at X 200 with width
            // 80 is clicked at X 240.
            var at = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // OnMouseDown and OnMouseUp are invoked directly, in that order, without any real
            // cursor movement.
            foreach (var m in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(m, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(dgv, new object[] { at });
        }

        /// <summary>
        /// Compares values as strings, so a decimal 5 matches "5". Single throws when no row or
        /// more than one row matches.
        /// </summary>
        internal static int Row(GridView view, string field, object value) =>
            Enumerable.Range(0, view.RowCount).Single(h => Convert.ToString(view.GetRowCellValue(h, field)) == Convert.ToString(value));

        /// <summary>
        /// One expected window. T is the type to match, Form is the window it took, Running is true
        /// while Act runs, Done is when Act finished (MaxValue until then), and Error is what Act
        /// threw.
        /// </summary>
        sealed class Step { public Type T; public Action<Form> Act; public Form Form; public bool Running; public DateTime Done = DateTime.MaxValue; public Exception Error; }
        /// <summary>
        /// Shared by all tests in the process; Answered and Reset empty it.
        /// </summary>
        static readonly List<Step> steps = new List<Step>();

        /// <summary>Answers the next modal window of type T as a person would (nested ones too); <see cref="Answered"/> checks it came.</summary>
        internal static void When<T>(Action<T> act) where T : Form
        {
            // Each call adds a step and installs the same handler again. The handler checks all
            // steps, so several windows, including nested ones, can be awaited together.
            steps.Add(new Step { T = typeof(T), Act = f => act((T)f) });
            Ui.OnDialog = f =>
            {
                var s = steps.FirstOrDefault(x => x.Form == f);
                // A window already taken keeps being claimed while its step runs and for five
                // seconds after. Before Act finishes, Done is MaxValue, so Now minus Done is
                // negative and the check is true.
                if (s != null) return s.Running || (DateTime.Now - s.Done).TotalSeconds < 5;
                // Steps take windows in the order they were registered, one window each.
                // When<Form> matches any form, so register it last or alone.
                s = steps.FirstOrDefault(x => x.Form == null && x.T.IsInstanceOfType(f));
                // A window no step expects is reported as not handled, which leaves it to whatever
                // else answers dialogs.
                if (s == null) return false;
                s.Form = f;
                s.Running = true;
                // run from the window's own message loop, not inside the timer's tick, so that popups it opens are answered too
                f.BeginInvoke((Action)(() =>
                {
                    // If Act throws, the error is kept and the window is closed, so its modal loop
                    // ends and the test is not left waiting; Answered rethrows the error.
                    try { s.Act(f); } catch (Exception e) { s.Error = e; if (!f.IsDisposed) f.Close(); }
                    s.Running = false;
                    s.Done = DateTime.Now;
                }));
                return true;
            };
        }

        internal static void Answered()
        {
            try
            {
                // The first recorded error is rethrown with its original stack, so a failure
                // inside a popup shows where it happened.
                var error = steps.FirstOrDefault(s => s.Error != null)?.Error;
                if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
                // Every registered step must have taken a window; a popup that never opened fails
                // here with its type name.
                foreach (var s in steps) Assert.True(s.Form != null, s.T.Name + " did not open");
            }
            finally { steps.Clear(); Ui.OnDialog = f => false; }
        }

        /// <summary>Answers the next popup of type T: types the search, runs it, picks the row whose <paramref name="field"/> is <paramref name="pick"/>, presses OK.</summary>
        internal static void Pick<T>(string search, string field, string pick) where T : Form => When<T>(f =>
        {
            // Each popup this is used with has a TXT_SEARCH box and a masterView grid.
            var box = Ui.Get<TextEdit>(f, "TXT_SEARCH");
            if (search != null)
            {
                box.Text = search;
                // The popups run their search from either a KeyDown or a KeyUp handler; reflection
                // finds which one this popup has.
                var down = f.GetType().GetMethod("TXT_SEARCH_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) != null;
                // With search null this block is skipped, and the row is picked from the list the
                // popup showed on opening.
                Ui.Call(f, down ? "TXT_SEARCH_KeyDown" : "TXT_SEARCH_KeyUp", box, new KeyEventArgs(Keys.Enter));
            }
            var view = Ui.Get<GridView>(f, "masterView");
            // Row throws unless exactly one row holds the value, which makes the Act fail and
            // closes the popup.
            view.FocusedRowHandle = Row(view, field, pick);
            Ui.Get<SimpleButton>(f, "BTN_OK").PerformClick();
        });

        /// <summary>Every message box answered with <paramref name="answer"/>; their texts kept in the list returned.</summary>
        internal static List<string> Messages(DialogResult answer = DialogResult.OK)
        {
            var seen = new List<string>();
            // Every message box from now on is answered the same way until Reset or another
            // Messages call replaces the hook. Texts are appended in the order the boxes appear,
            // so the list fills after it is returned.
            XtraMessageBox.Answer = (text, caption) => { seen.Add(text); return answer; };
            return seen;
        }

        internal static void Reset()
        {
            // Clears every hook When, Messages and the NextResult assignments set, so nothing
            // carries over to the next test.
            steps.Clear();
            Ui.OnDialog = f => false;
            XtraMessageBox.Answer = null;
            XtraMessageBox.NextResult = null;
        }

        static string Downloads => KnownFolders.GetPath(KnownFolder.Downloads);

        /// <summary>
        /// Matches on the file name only, so the pattern is anchored to a name without folder.
        /// </summary>
        static string[] Files(string pattern) => Directory.GetFiles(Downloads).Where(f => Regex.IsMatch(Path.GetFileName(f), pattern)).ToArray();

        /// <summary>Runs a page's Excel export and returns the file it wrote to Downloads (<c>name yyMMdd HHmmss.xlsx</c>);
        /// the desktop opener that runs afterwards is not part of the job (none is installed here).</summary>
        internal static string Export(Action start, string name)
        {
            // The name is followed directly by six digits, a space, six more digits and .xlsx;
            // name is used as a regex, so it must contain no regex metacharacters.
            string pattern = "^" + name + @"\d{6} \d{6}\.xlsx$";
            // Files already present are remembered, so only a file written by this export counts.
            var before = Files(pattern);
            Exception thrown = null;
            // A Win32Exception is ignored; any other exception thrown on the UI thread during the
            // export is kept and rethrown after the handler is removed.
            System.Threading.ThreadExceptionEventHandler handler = (s, e) => { if (!(e.Exception is System.ComponentModel.Win32Exception)) thrown = e.Exception; };
            Application.ThreadException += handler;
            try
            {
                start();
                // Waits up to ten seconds for a new matching file.
                Assert.True(Ui.PumpUntil(() => Files(pattern).Except(before).Any(), 10000), "no export written");
                // Pumps a further 200 ms after the file appears, before it is opened for reading.
                Ui.PumpUntil(() => false, 200);
            }
            finally { Application.ThreadException -= handler; }
            if (thrown != null) ExceptionDispatchInfo.Capture(thrown).Throw();
            // Exactly one new file is expected; Single throws if the export wrote none or two.
            return Files(pattern).Except(before).Single();
        }

        /// <summary>Runs a page's print job: the print preview must show; returns the workbook it filled in Downloads.</summary>
        internal static string Print(Action start, string name)
        {
            // Unlike Export, the print workbook's name uses underscores between the name and the
            // two six-digit groups.
            string pattern = "^" + name + @"_\d{6}_\d{6}\.xlsx$", title = null;
            // The start time is taken one second early, so a file stamped in the same second as
            // start still counts.
            var started = DateTime.Now.AddSeconds(-1);
            // Takes the first form that opens, which is the print preview; its title is kept and
            // the form is closed so the job can finish.
            When<Form>(f => { title = f.Text; f.Close(); });
            start();
            // Printing is given up to thirty seconds before the test fails.
            Assert.True(Ui.PumpUntil(() => title != null, 30000), "no print preview");
            Answered();
            Assert.Contains("Preview", title);
            // The newest matching workbook written since the start; Last throws if there is none.
            return Files(pattern).Where(f => File.GetLastWriteTime(f) >= started).OrderBy(File.GetLastWriteTime).Last();
        }

        /// <summary>The rows of an exported sheet as text, first row the captions.</summary>
        internal static List<string[]> Sheet(string file)
        {
            using (var wb = new ClosedXML.Excel.XLWorkbook(file))
            {
                // Only the first worksheet is read.
                var ws = wb.Worksheets.First();
                var used = ws.RangeUsed();
                // Takes only the used range, so leading empty rows and columns are dropped and row
                // 0 holds the captions. Each cell is read as its formatted text, so numbers
                // compare as they are shown.
                return used.Rows().Select(r => r.Cells().Select(c => c.GetFormattedString()).ToArray()).ToList();
            }
        }
    }

    /// <summary>Receiving (M_PART_INV_IN), miscellaneous issue (M_PART_INV_OUT) and warehouse transfer (M_PART_MOVE), with the
    /// popups they open (POP_DEPT, POP_WH, POP_ITEM).</summary>
    public class StockMovesTests
    {
        #region M_PART_INV_IN
        [Fact]
        public void Receiving_TwoItemsPickedThroughThePopupsAreSavedAndOnHand() => Ui.Run(() =>
        {
            // Each test makes its own warehouse and items, so its counts are not disturbed by
            // other data.
            Stock.Login();
            string wh = Stock.Wh("입고창고"), a = Stock.Item("입고A"), b = Stock.Item("입고B");
            var page = OfficeTests.Open<bririTro.UX_ASCOSTEL.M_PART_INV_IN>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var detail = Ui.Get<GridView>(page, "detailView");
                // BTN_ADD adds a header row and fills its number, checked next to be IN-today-four
                // digits.
                Stock.Press(page, "BTN_ADD");
                var nb = master.GetFocusedRowCellValue("IN_NB");
                Stock.IsNumber("IN", nb);
                // The popup answer is registered before the button-click handler that opens the
                // popup, which is called directly with a null sender and args.
                Stock.Pick<POP_DEPT>("서비스", "DEPT_CD", "D002");
                Ui.Call(page, "RI_DEPT_ButtonClick", null, null);
                Stock.Pick<POP_WH>(wh, "WH_CD", wh);
                Ui.Call(page, "RI_WH_ButtonClick", null, null);
                // Checks that both POP_DEPT and POP_WH opened and that neither answer failed.
                Stock.Answered();
                Assert.Equal("서비스센터", master.GetFocusedRowCellValue("DEPT_NM"));
                Assert.Equal("입고창고", master.GetFocusedRowCellValue("WH_NM"));

                // NUM_DTL_ADD_CNT sets how many lines BTN_ADD_SUB adds, two here.
                Ui.Get<SpinEdit>(page, "NUM_DTL_ADD_CNT").Value = 2;
                Stock.Press(page, "BTN_ADD_SUB");
                Assert.Equal(2, detail.RowCount);
                detail.FocusedRowHandle = 0;
                Stock.Pick<POP_ITEM>(a, "ITEM_CD", a);
                Ui.Call(page, "RI_ITEM_ButtonClick", null, null);
                Stock.Answered();
                Assert.Equal("입고A", detail.GetRowCellValue(0, "ITEM_NM"));
                Assert.True(Stock.Type(detail, 0, "IN_QT", "5"));
                Assert.True(Stock.Type(detail, 1, "ITEM_CD", b));
                Assert.True(Stock.Type(detail, 1, "IN_QT", "7"));

                XtraMessageBox.NextResult = DialogResult.OK;
                Stock.Press(page, "BTN_SAVE");
                Assert.Equal("저장을 완료했습니다.", XtraMessageBox.LastText);
                // The header must carry the warehouse and department picked and today's date.
                Assert.Equal(1, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_INV_IN_H WHERE IN_NB = '{nb}' AND WH_CD = '{wh}' AND DEPT_CD = 'D002' AND IN_DT = '{Stock.Today}'"));
                // In a fresh warehouse, on hand equals what this receipt brought in: 5 of the
                // first item and 7 of the second.
                Assert.Equal(5, Stock.OnHand(wh, a));
                Assert.Equal(7, Stock.OnHand(wh, b));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Receiving_EditedAndDeletedLinesAreSaved() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("입고수정"), a = Stock.Item("수정A"), b = Stock.Item("수정B");
            // Seeds one receipt of 5 and 7 in a new warehouse.
            Stock.Receive(wh, null, (a, 5), (b, 7));
            var page = OfficeTests.Open<bririTro.UX_ASCOSTEL.M_PART_INV_IN>(out var host);
            try
            {
                var detail = Ui.Get<GridView>(page, "detailView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue = wh;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(1, Ui.Get<GridView>(page, "masterView").RowCount);
                // OHND_QT shows the item's current on hand, 5, next to the line.
                Assert.Equal(5m, Convert.ToDecimal(detail.GetRowCellValue(0, "OHND_QT")));
                Assert.True(Stock.Type(detail, 0, "IN_QT", "8"));
                Assert.Equal("Edit", detail.GetRowCellValue(0, "MODE"));
                detail.FocusedRowHandle = 1;
                Stock.Press(page, "BTN_DELETE_SUB");
                Assert.Equal("Delete", detail.GetRowCellValue(1, "MODE"));
                Assert.Equal("Edit", detail.GetRowCellValue(0, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Stock.Press(page, "BTN_SAVE");
                Assert.Equal("저장을 완료했습니다.", XtraMessageBox.LastText);
                // On hand becomes 8, not 5 + 8, so an edited line replaces its earlier quantity;
                // the deleted line's 7 is taken away, leaving 0.
                Assert.Equal(8, Stock.OnHand(wh, a));
                Assert.Equal(0, Stock.OnHand(wh, b));
                // After the save, the deleted line also leaves the grid.
                Assert.Equal(1, detail.RowCount);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Receiving_DeletedDocumentTakesItsStockAway() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("입고삭제"), a = Stock.Item("삭제A");
            var nb = Stock.Receive(wh, null, (a, 4));
            var page = OfficeTests.Open<bririTro.UX_ASCOSTEL.M_PART_INV_IN>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue = wh;
                Stock.Press(page, "BTN_SELECT");
                master.FocusedRowHandle = 0;
                Stock.Press(page, "BTN_DELETE");
                Assert.Equal("Delete", master.GetRowCellValue(0, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Stock.Press(page, "BTN_SAVE");
                Assert.Equal(0, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_INV_IN_H WHERE IN_NB = '{nb}'"));
                Assert.Equal(0, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_INV_IN_L WHERE IN_NB = '{nb}'"));
                Assert.Equal(0, Stock.OnHand(wh, a));
                Assert.Equal(0, master.RowCount);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Receiving_AnUnknownItemCodeIsRefused() => Ui.Run(() =>
        {
            Stock.Login();
            var page = OfficeTests.Open<bririTro.UX_ASCOSTEL.M_PART_INV_IN>(out var host);
            try
            {
                var detail = Ui.Get<GridView>(page, "detailView");
                Stock.Press(page, "BTN_ADD");
                var nb = Ui.Get<GridView>(page, "masterView").GetFocusedRowCellValue("IN_NB");
                Stock.Press(page, "BTN_ADD_SUB");
                // The code has a unique suffix, so no item can have it.
                Assert.True(Stock.Type(detail, detail.RowCount - 1, "ITEM_CD", "NOSUCH" + OfficeTests.Key()));
                XtraMessageBox.NextResult = DialogResult.OK;
                Stock.Press(page, "BTN_SAVE");
                Assert.Equal("등록되지 않은 품목코드가 존재하여 저장할 수 없습니다.", XtraMessageBox.LastText);
                // Nothing of the document is written when the save is refused.
                Assert.Equal(0, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_INV_IN_H WHERE IN_NB = '{nb}'"));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Receiving_ListFiltersAsksBeforeDroppingEditsAndResets() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("입고조회"), a = Stock.Item("조회A");
            var nb = Stock.Receive(wh, null, (a, 2));
            // A second receipt of the same item in another warehouse, so the unfiltered list after
            // the reset holds at least two receipts.
            var other = Stock.Receive(Stock.Wh("다른창고"), null, (a, 3));
            var page = OfficeTests.Open<bririTro.UX_ASCOSTEL.M_PART_INV_IN>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var search = Ui.Get<TextEdit>(page, "TXT_SEARCH");
                search.Text = nb;
                // Enter in the search box runs the search by receipt number.
                Ui.Call(page, "TXT_SEARCH_KeyDown", search, new KeyEventArgs(Keys.Enter));
                Assert.Equal(1, master.RowCount);
                Assert.True(Stock.Type(master, 0, "REMARK_DC", "고침"));
                Assert.Equal("Edit", master.GetRowCellValue(0, "MODE"));
                // From here on, every message box is answered Cancel.
                var seen = Stock.Messages(DialogResult.Cancel);
                // With an unsaved edit, searching asks first; Cancel keeps both the edit and the
                // current list.
                Stock.Press(page, "BTN_SELECT");
                Assert.Single(seen);
                Assert.StartsWith("변경사항을 저장하세요.", seen[0]);
                Assert.Equal("고침", master.GetRowCellValue(0, "REMARK_DC"));

                Ui.Call(page, "DATA_RESET");
                Assert.Equal("", search.Text);
                Assert.True(master.RowCount >= 2);
                master.FocusedRowHandle = Stock.Row(master, "IN_NB", nb);
                Assert.Equal("", master.GetRowCellValue(master.FocusedRowHandle, "MODE"));
                var detail = Ui.Get<GridView>(page, "detailView");
                // The lines grid reloads after the focus change, so the test pumps until it shows
                // the focused receipt's line.
                Assert.True(Ui.PumpUntil(() => detail.RowCount == 1 && Convert.ToString(detail.GetRowCellValue(0, "IN_NB")) == nb));
                Assert.Equal(2m, Convert.ToDecimal(detail.GetRowCellValue(0, "IN_QT")));

                // a changed line is not dropped by moving to another receipt: asked first, kept on Cancel, dropped on OK
                Assert.True(Stock.Type(detail, 0, "IN_QT", "9"));
                // Moving focus with a changed line gives the second message; Cancel leaves focus
                // on the first receipt with its 9.
                master.FocusedRowHandle = Stock.Row(master, "IN_NB", other);
                Assert.Equal(2, seen.Count);
                Assert.Equal(nb, master.GetFocusedRowCellValue("IN_NB"));
                Assert.Equal(9m, Convert.ToDecimal(detail.GetRowCellValue(0, "IN_QT")));
                // Answering OK this time lets focus move, and the lines of the other receipt are
                // shown.
                Stock.Messages(DialogResult.OK);
                master.FocusedRowHandle = Stock.Row(master, "IN_NB", other);
                Assert.True(Ui.PumpUntil(() => detail.RowCount == 1 && Convert.ToString(detail.GetRowCellValue(0, "IN_NB")) == other));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Receiving_EnterOnCodesFillsTheWarehouseAndOpensTheItemSearch() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("엔터창고"), a = Stock.Item("엔터A");
            var page = OfficeTests.Open<bririTro.UX_ASCOSTEL.M_PART_INV_IN>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var detail = Ui.Get<GridView>(page, "detailView");
                Stock.Press(page, "BTN_ADD");
                int h = master.FocusedRowHandle;
                // Typing the code without its last character and pressing Enter fills the full
                // code and name of the warehouse it starts.
                Stock.TypeEnter(master, h, "WH_CD", wh.Substring(0, wh.Length - 1));
                Assert.Equal(wh, master.GetRowCellValue(h, "WH_CD"));
                Assert.Equal("엔터창고", master.GetRowCellValue(h, "WH_NM"));
                // Cancelling POP_WH leaves the header without a warehouse code.
                Stock.When<POP_WH>(f => Stock.Press(f, "BTN_CANCEL"));
                Ui.Call(page, "RI_WH_ButtonClick", null, null);
                Stock.Answered();
                Assert.Equal("", master.GetRowCellValue(h, "WH_CD"));

                Stock.Press(page, "BTN_ADD_SUB");
                string searched = null;
                // This answer records what the popup's search box held on opening, then picks the
                // item by double-clicking its row.
                Stock.When<POP_ITEM>(f =>
                {
                    searched = Ui.Get<TextEdit>(f, "TXT_SEARCH").Text;
                    var list = Ui.Get<GridView>(f, "masterView");
                    list.FocusedRowHandle = Stock.Row(list, "ITEM_CD", a);
                    Ui.Call(f, "GRID_POP_DoubleClick", f, EventArgs.Empty);
                });
                // Enter on an item code opens POP_ITEM with the typed code already in its search
                // box.
                Stock.TypeEnter(detail, 0, "ITEM_CD", a);
                Stock.Answered();
                Assert.Equal(a, searched);
                Assert.Equal("엔터A", detail.GetRowCellValue(0, "ITEM_NM"));
                // Picking the item fills the line's name and unit from the item master.
                Assert.Equal("EA", detail.GetRowCellValue(0, "UNIT_DC"));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>The export of a header/lines page: one sheet, each receipt's header beside its first line, later lines below it.</summary>
        [Fact]
        public void Receiving_ExcelExportPutsEachHeaderBesideItsLines() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("엑셀입고"), a = Stock.Item("엑셀A"), b = Stock.Item("엑셀B");
            var nb = Stock.Receive(wh, null, (a, 1), (b, 2));
            var page = OfficeTests.Open<bririTro.UX_ASCOSTEL.M_PART_INV_IN>(out var host);
            try
            {
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue = wh;
                Stock.Press(page, "BTN_SELECT");
                // TO_EXCEL is called directly, and Export waits for the workbook it writes to
                // Downloads.
                var rows = Stock.Sheet(Stock.Export(() => Ui.Call(page, "TO_EXCEL"), "M_PART_INV_IN"));
                Assert.Contains("입고번호", rows[0]);
                // rows[first] is the receipt's first line, with the header fields beside it.
                int first = rows.FindIndex(r => r.Contains(nb));
                Assert.Contains(a, rows[first]);
                Assert.Contains("엑셀입고", rows[first]);
                Assert.Contains(b, rows[first + 1]);
                Assert.DoesNotContain(nb, rows[first + 1]);
                // Captions plus the receipt's two lines: the warehouse filter leaves only the one
                // receipt.
                Assert.Equal(3, rows.Count);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>After the export the lines grid shows the focused receipt's working lines again: a line added then is shown.</summary>
        [Fact]
        public void Receiving_LineAddedAfterTheExportIsShown() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("엑셀후입고"), a = Stock.Item("엑셀후A");
            Stock.Receive(wh, null, (a, 1));
            var page = OfficeTests.Open<bririTro.UX_ASCOSTEL.M_PART_INV_IN>(out var host);
            try
            {
                var detail = Ui.Get<GridView>(page, "detailView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue = wh;
                Stock.Press(page, "BTN_SELECT");
                // The grid is only exported here; the test then checks that lines can still be
                // added to it.
                Stock.Export(() => Ui.Call(page, "TO_EXCEL"), "M_PART_INV_IN");
                Stock.Press(page, "BTN_ADD_SUB");
                // Two lines, the loaded one and the new one, so the export left the focused
                // receipt's lines in place.
                Assert.Equal(2, detail.RowCount);
                Assert.Equal("Add", detail.GetRowCellValue(1, "MODE"));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });
        #endregion

        #region M_PART_INV_OUT
        /// <summary>
        /// Takes the first value in the issue-type lookup's list that is not empty, skipping the
        /// blank entry.
        /// </summary>
        static string IssueType(object page) =>
            ((IEnumerable<CBO_TYPE>)Ui.Get<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(page, "RI_ISU_FG").DataSource).First(t => t.Value != "").Value;

        [Fact]
        public void Issue_TwoItemsLeaveTheWarehouse() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("출고창고"), a = Stock.Item("출고A"), b = Stock.Item("출고B");
            Stock.Receive(wh, null, (a, 10), (b, 10));
            var page = OfficeTests.Open<M_PART_INV_OUT>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var detail = Ui.Get<GridView>(page, "detailView");
                Stock.Press(page, "BTN_ADD");
                int h = master.FocusedRowHandle;
                var nb = master.GetRowCellValue(h, "OUT_NB");
                // Issue numbers use the OT prefix.
                Stock.IsNumber("OT", nb);
                Stock.Pick<POP_WH>(wh, "WH_CD", wh);
                Ui.Call(page, "RI_WH_ButtonClick", null, null);
                // With a null search, the department is picked from the list the popup shows on
                // opening.
                Stock.Pick<POP_DEPT>(null, "DEPT_CD", "D002");
                Ui.Call(page, "RI_DEPT_ButtonClick", null, null);
                Stock.Answered();
                var type = IssueType(page);
                // The issue type goes into the lookup editor as its key through Stock.Type.
                Assert.True(Stock.Type(master, h, "ISU_FG", type));

                Ui.Get<SpinEdit>(page, "NUM_DTL_ADD_CNT").Value = 2;
                Stock.Press(page, "BTN_ADD_SUB");
                detail.FocusedRowHandle = 0;
                Stock.Pick<POP_ITEM>(a, "ITEM_CD", a);
                Ui.Call(page, "RI_ITEM_ButtonClick", null, null);
                Stock.Answered();
                Assert.True(Stock.Type(detail, 0, "OUT_QT", "3"));
                Assert.True(Stock.Type(detail, 1, "ITEM_CD", b));
                Assert.True(Stock.Type(detail, 1, "OUT_QT", "4"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Stock.Press(page, "BTN_SAVE");
                Assert.Equal("저장을 완료했습니다.", XtraMessageBox.LastText);
                Assert.Equal(1, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_INV_OUT_H WHERE OUT_NB = '{nb}' AND WH_CD = '{wh}' AND DEPT_CD = 'D002' AND ISU_FG = '{type}'"));
                // 10 received minus 3 issued leaves 7 of the first item; 10 minus 4 leaves 6 of
                // the second.
                Assert.Equal(7, Stock.OnHand(wh, a));
                Assert.Equal(6, Stock.OnHand(wh, b));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>Enter on a warehouse name no warehouse starts with opens POP_WH with it; Enter on an item name opens POP_ITEM with it.</summary>
        [Fact]
        public void Issue_EnterOnNamesOpensTheSearchesWithThem() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("엔터출고"), a = Stock.Item("엔출A");
            var page = OfficeTests.Open<M_PART_INV_OUT>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var detail = Ui.Get<GridView>(page, "detailView");
                Stock.Press(page, "BTN_ADD");
                int h = master.FocusedRowHandle;
                string searched = null;
                Stock.When<POP_WH>(f =>
                {
                    searched = Ui.Get<TextEdit>(f, "TXT_SEARCH").Text;
                    var box = Ui.Get<TextEdit>(f, "TXT_SEARCH");
                    box.Text = wh;
                    // Inside the popup, search for the real code and double-click its row.
                    Ui.Call(f, "TXT_SEARCH_KeyDown", box, new KeyEventArgs(Keys.Enter));
                    var list = Ui.Get<GridView>(f, "masterView");
                    list.FocusedRowHandle = Stock.Row(list, "WH_CD", wh);
                    Ui.Call(f, "masterView_DoubleClick", list, EventArgs.Empty);
                });
                // The name has a unique suffix, so no warehouse name starts with it, and Enter
                // opens POP_WH with the typed text instead of filling the cell.
                Stock.TypeEnter(master, h, "WH_NM", "없는이름" + OfficeTests.Key());
                Stock.Answered();
                Assert.StartsWith("없는이름", searched);
                Assert.Equal((wh, "엔터출고"), ((string)master.GetRowCellValue(h, "WH_CD"), (string)master.GetRowCellValue(h, "WH_NM")));

                Stock.Press(page, "BTN_ADD_SUB");
                Stock.When<POP_ITEM>(f =>
                {
                    searched = Ui.Get<TextEdit>(f, "TXT_SEARCH").Text;
                    var list = Ui.Get<GridView>(f, "masterView");
                    list.FocusedRowHandle = Stock.Row(list, "ITEM_CD", a);
                    Stock.Press(f, "BTN_OK");
                });
                // Enter on an item name opens POP_ITEM with that name as its search.
                Stock.TypeEnter(detail, 0, "ITEM_NM", "엔출A");
                Stock.Answered();
                Assert.Equal("엔출A", searched);
                Assert.Equal(a, detail.GetRowCellValue(0, "ITEM_CD"));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Issue_WithoutAnIssueTypeIsRefused() => Ui.Run(() =>
        {
            Stock.Login();
            var page = OfficeTests.Open<M_PART_INV_OUT>(out var host);
            try
            {
                Stock.Press(page, "BTN_ADD");
                var nb = Ui.Get<GridView>(page, "masterView").GetFocusedRowCellValue("OUT_NB");
                XtraMessageBox.NextResult = DialogResult.OK;
                Stock.Press(page, "BTN_SAVE");
                // Saving a header with no warehouse and no issue type is refused, and nothing is
                // written.
                Assert.Equal("출고 창고,출고구분을 확인하세요", XtraMessageBox.LastText);
                Assert.Equal(0, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_INV_OUT_H WHERE OUT_NB = '{nb}'"));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Issue_EditedAndDeletedLinesAreSaved() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("출고수정"), a = Stock.Item("출수A"), b = Stock.Item("출수B");
            // After this seeding, on hand is 10 − 2 − 1 = 7 of the first item and 10 − 3 = 7 of
            // the second.
            Stock.Receive(wh, null, (a, 10), (b, 10));
            Stock.Issue(wh, (a, 2), (b, 3));
            Stock.Issue(wh, (a, 1));
            var page = OfficeTests.Open<M_PART_INV_OUT>(out var host);
            try
            {
                var detail = Ui.Get<GridView>(page, "detailView");
                var master = Ui.Get<GridView>(page, "masterView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_FROM").EditValue = wh;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(2, master.RowCount);
                // Row 0 of the list is the two-line issue; its first line goes from 2 to 6.
                Assert.True(Stock.Type(detail, 0, "OUT_QT", "6"));
                // moving to the other issue asks before dropping the changed line; Cancel keeps it
                XtraMessageBox.NextResult = DialogResult.Cancel;
                master.FocusedRowHandle = 1;
                Assert.StartsWith("변경사항을 저장하세요.", XtraMessageBox.LastText);
                Assert.Equal(0, master.FocusedRowHandle);
                detail.FocusedRowHandle = 1;
                Stock.Press(page, "BTN_DELETE_SUB");
                Assert.Equal("Delete", detail.GetRowCellValue(1, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Stock.Press(page, "BTN_SAVE");
                Assert.Equal("저장을 완료했습니다.", XtraMessageBox.LastText);
                // The first item ends at 10 − 6 − 1 = 3. The second item's deleted line of 3 is
                // given back, so it ends at 10.
                Assert.Equal(3, Stock.OnHand(wh, a));
                Assert.Equal(10, Stock.OnHand(wh, b));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Issue_DeletedDocumentGivesItsStockBack() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("출고삭제"), a = Stock.Item("출삭A");
            Stock.Receive(wh, null, (a, 10));
            var nb = Stock.Issue(wh, (a, 4));
            var page = OfficeTests.Open<M_PART_INV_OUT>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_FROM").EditValue = wh;
                Stock.Press(page, "BTN_SELECT");
                // Seeding alone already took the 4 out: 10 − 4 = 6.
                Assert.Equal(6, Stock.OnHand(wh, a));
                master.FocusedRowHandle = 0;
                Stock.Press(page, "BTN_DELETE");
                XtraMessageBox.NextResult = DialogResult.OK;
                Stock.Press(page, "BTN_SAVE");
                Assert.Equal(0, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_INV_OUT_H WHERE OUT_NB = '{nb}'"));
                // Deleting the issue returns the 4, bringing on hand back to 10.
                Assert.Equal(10, Stock.OnHand(wh, a));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Issue_ListFiltersByIssueTypeAndResets() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("출고구분"), a = Stock.Item("구분A");
            var nb = Stock.Issue(wh, (a, 1));
            var page = OfficeTests.Open<M_PART_INV_OUT>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var kind = Ui.Get<LookUpEdit>(page, "CBO_ISU_FG");
                var types = Stock.IssueTypes();
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_FROM").EditValue = wh;
                // The seeded issue uses types[0], so filtering by it lists exactly that issue.
                kind.EditValue = types[0];
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(nb, master.GetRowCellValue(0, "OUT_NB"));
                Assert.Equal(1, master.RowCount);
                // Filtering by the second type lists nothing; this needs at least two ISU_FG codes
                // to exist.
                kind.EditValue = types[1];
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(0, master.RowCount);
                Ui.Call(page, "DATA_RESET");
                // The reset clears the issue-type filter as well as the list.
                Assert.Null(kind.EditValue);
                Assert.True(master.RowCount >= 1);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Issue_ExcelExportPutsEachHeaderBesideItsLines() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("엑셀출고"), a = Stock.Item("엑출A"), b = Stock.Item("엑출B");
            var nb = Stock.Issue(wh, (a, 1), (b, 2));
            var page = OfficeTests.Open<M_PART_INV_OUT>(out var host);
            try
            {
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_FROM").EditValue = wh;
                Stock.Press(page, "BTN_SELECT");
                var rows = Stock.Sheet(Stock.Export(() => Ui.Call(page, "TO_EXCEL"), "M_PART_INV_OUT"));
                int first = rows.FindIndex(r => r.Contains(nb));
                Assert.Contains(a, rows[first]);
                Assert.Contains(b, rows[first + 1]);
                // Captions plus the issue's two lines.
                Assert.Equal(3, rows.Count);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });
        #endregion

        #region M_PART_MOVE
        [Fact]
        public void Transfer_TwoItemsMoveBetweenTheWarehousesPicked() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("보내는창고"), to = Stock.Wh("받는창고"), a = Stock.Item("이동A"), b = Stock.Item("이동B");
            Stock.Receive(from, null, (a, 10), (b, 10));
            var page = OfficeTests.Open<M_PART_MOVE>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var detail = Ui.Get<GridView>(page, "detailView");
                Stock.Press(page, "BTN_ADD");
                int h = master.FocusedRowHandle;
                var nb = master.GetRowCellValue(h, "MV_NB");
                // Transfer numbers use the MG prefix.
                Stock.IsNumber("MG", nb);
                // RI_WH_ButtonClick fills the side of the focused column: WH_FROM gives the
                // sending warehouse, WH_TO_NM the receiving one.
                master.FocusedColumn = master.Columns["WH_FROM"];
                Stock.Pick<POP_WH>(from, "WH_CD", from);
                Ui.Call(page, "RI_WH_ButtonClick", null, null);
                master.FocusedColumn = master.Columns["WH_TO_NM"];
                Stock.Pick<POP_WH>(to, "WH_CD", to);
                Ui.Call(page, "RI_WH_ButtonClick", null, null);
                Stock.Answered();
                Assert.Equal("보내는창고", master.GetRowCellValue(h, "WH_FROM_NM"));
                Assert.Equal("받는창고", master.GetRowCellValue(h, "WH_TO_NM"));

                Ui.Get<SpinEdit>(page, "NUM_DTL_ADD_CNT").Value = 2;
                Stock.Press(page, "BTN_ADD_SUB");
                detail.FocusedRowHandle = 0;
                detail.FocusedColumn = detail.Columns["ITEM_CD"];
                Stock.Pick<POP_ITEM>(a, "ITEM_CD", a);
                Ui.Call(page, "RI_ITEM_ButtonClick", null, null);
                Stock.Answered();
                Assert.True(Stock.Type(detail, 0, "MV_QT", "4"));
                Assert.True(Stock.Type(detail, 1, "ITEM_CD", b));
                Assert.True(Stock.Type(detail, 1, "MV_QT", "6"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Stock.Press(page, "BTN_SAVE");
                Assert.Equal("저장을 완료했습니다.", XtraMessageBox.LastText);
                Assert.Equal(1, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_INV_MV_H WHERE MV_NB = '{nb}' AND WH_FROM = '{from}' AND WH_TO = '{to}'"));
                // The sending warehouse keeps 10 − 4 = 6 of the first item and 10 − 6 = 4 of the
                // second; the receiving warehouse gets 4 and 6.
                Assert.Equal(new[] { 6m, 4m, 4m, 6m }, new[] { Stock.OnHand(from, a), Stock.OnHand(from, b), Stock.OnHand(to, a), Stock.OnHand(to, b) });
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>Enter on the receiving warehouse's code fills the warehouse it starts; Enter on the item code opens POP_ITEM with it.</summary>
        [Fact]
        public void Transfer_EnterOnCodesFillsTheWarehouseAndOpensTheItemSearch() => Ui.Run(() =>
        {
            Stock.Login();
            string to = Stock.Wh("엔터이동"), a = Stock.Item("엔이A");
            var page = OfficeTests.Open<M_PART_MOVE>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                var detail = Ui.Get<GridView>(page, "detailView");
                Stock.Press(page, "BTN_ADD");
                int h = master.FocusedRowHandle;
                // A new transfer starts with W001 as the sending warehouse.
                Assert.Equal("W001", master.GetRowCellValue(h, "WH_FROM"));
                Stock.TypeEnter(master, h, "WH_TO", to.Substring(0, to.Length - 1));
                Assert.Equal((to, "엔터이동"), ((string)master.GetRowCellValue(h, "WH_TO"), (string)master.GetRowCellValue(h, "WH_TO_NM")));

                Stock.Press(page, "BTN_ADD_SUB");
                // Registered with a null search, so the item is picked from the list the popup
                // opens with after Enter.
                Stock.Pick<POP_ITEM>(null, "ITEM_CD", a);
                Stock.TypeEnter(detail, 0, "ITEM_CD", a);
                Stock.Answered();
                Assert.Equal("엔이A", detail.GetRowCellValue(0, "ITEM_NM"));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Transfer_WithoutATargetWarehouseIsRefused() => Ui.Run(() =>
        {
            Stock.Login();
            var page = OfficeTests.Open<M_PART_MOVE>(out var host);
            try
            {
                Stock.Press(page, "BTN_ADD");
                var nb = Ui.Get<GridView>(page, "masterView").GetFocusedRowCellValue("MV_NB");
                XtraMessageBox.NextResult = DialogResult.OK;
                Stock.Press(page, "BTN_SAVE");
                // A header saved without a receiving warehouse is refused, and nothing is written.
                Assert.Equal("출고 창고와 입고창고를 확인하세요", XtraMessageBox.LastText);
                Assert.Equal(0, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_INV_MV_H WHERE MV_NB = '{nb}'"));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Transfer_EditedAndDeletedLinesAreSaved() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("이동수정"), to = Stock.Wh("이동수정받음"), a = Stock.Item("이수A"), b = Stock.Item("이수B");
            Stock.Receive(from, null, (a, 10), (b, 10));
            Stock.Transfer(from, to, (a, 2), (b, 3));
            // After seeding, the sending warehouse has 7 of each item and the receiving warehouse
            // 3 of each.
            Stock.Transfer(from, to, (a, 1));
            var page = OfficeTests.Open<M_PART_MOVE>(out var host);
            try
            {
                var detail = Ui.Get<GridView>(page, "detailView");
                var master = Ui.Get<GridView>(page, "masterView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue = to;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(2, master.RowCount);
                // Row 0 is the two-line transfer; its first line goes from 2 to 5.
                Assert.True(Stock.Type(detail, 0, "MV_QT", "5"));
                // moving to the other transfer asks before dropping the changed line; Cancel keeps it
                XtraMessageBox.NextResult = DialogResult.Cancel;
                master.FocusedRowHandle = 1;
                Assert.StartsWith("변경사항을 저장하세요.", XtraMessageBox.LastText);
                Assert.Equal(0, master.FocusedRowHandle);
                detail.FocusedRowHandle = 1;
                Stock.Press(page, "BTN_DELETE_SUB");
                Assert.Equal("Delete", detail.GetRowCellValue(1, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Stock.Press(page, "BTN_SAVE");
                Assert.Equal("저장을 완료했습니다.", XtraMessageBox.LastText);
                // The sending warehouse has 10 − 5 − 1 = 4 of the first item and 10 of the second;
                // the receiving warehouse has 5 + 1 = 6 and 0, since the deleted line's 3 goes
                // back.
                Assert.Equal(new[] { 4m, 10m, 6m, 0m }, new[] { Stock.OnHand(from, a), Stock.OnHand(from, b), Stock.OnHand(to, a), Stock.OnHand(to, b) });
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Transfer_DeletedDocumentPutsTheStockBack() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("이동삭제"), to = Stock.Wh("이동삭제받음"), a = Stock.Item("이삭A");
            Stock.Receive(from, null, (a, 10));
            var nb = Stock.Transfer(from, to, (a, 4));
            var page = OfficeTests.Open<M_PART_MOVE>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_FROM").EditValue = from;
                Stock.Press(page, "BTN_SELECT");
                master.FocusedRowHandle = 0;
                Stock.Press(page, "BTN_DELETE");
                XtraMessageBox.NextResult = DialogResult.OK;
                Stock.Press(page, "BTN_SAVE");
                Assert.Equal(0, Stock.Count($"SELECT COUNT(*) FROM iMCSINFDB.dbo.AS_INV_MV_H WHERE MV_NB = '{nb}'"));
                // Deleting the transfer puts all 10 back in the sending warehouse and leaves
                // nothing in the receiving one.
                Assert.Equal(10, Stock.OnHand(from, a));
                Assert.Equal(0, Stock.OnHand(to, a));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Transfer_ListFiltersByWarehousesAndExportsHeadersBesideLines() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("이동조회"), to = Stock.Wh("이동조회받음"), a = Stock.Item("이조A"), b = Stock.Item("이조B");
            var nb = Stock.Transfer(from, to, (a, 1), (b, 2));
            var page = OfficeTests.Open<M_PART_MOVE>(out var host);
            try
            {
                var master = Ui.Get<GridView>(page, "masterView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_FROM").EditValue = from;
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue = to;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(1, master.RowCount);
                Assert.Equal(nb, master.GetRowCellValue(0, "MV_NB"));
                // This page exports through its BTN_EXCEL button rather than a TO_EXCEL call.
                var rows = Stock.Sheet(Stock.Export(() => Stock.Press(page, "BTN_EXCEL"), "M_PART_MOVE"));
                int first = rows.FindIndex(r => r.Contains(nb));
                Assert.Contains(a, rows[first]);
                Assert.Contains(b, rows[first + 1]);
                Ui.Call(page, "DATA_RESET");
                Assert.True(master.RowCount >= 1);
                // The reset clears the receiving-warehouse filter and lists all transfers again.
                Assert.Null(Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        /// <summary>After the export a line added to the focused transfer is shown, and the search asks before dropping it.</summary>
        [Fact]
        public void Transfer_LineAddedAfterTheExportIsShownAndTheSearchAsksFirst() => Ui.Run(() =>
        {
            Stock.Login();
            string from = Stock.Wh("이동엑셀"), to = Stock.Wh("이동엑셀받음"), a = Stock.Item("이엑A");
            Stock.Transfer(from, to, (a, 1));
            var page = OfficeTests.Open<M_PART_MOVE>(out var host);
            try
            {
                var detail = Ui.Get<GridView>(page, "detailView");
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_FROM").EditValue = from;
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH_CD_TO").EditValue = to;
                Stock.Press(page, "BTN_SELECT");
                Stock.Export(() => Stock.Press(page, "BTN_EXCEL"), "M_PART_MOVE");
                Stock.Press(page, "BTN_ADD_SUB");
                Assert.Equal(2, detail.RowCount);
                var seen = Stock.Messages(DialogResult.Cancel);
                // The line added after the export counts as an unsaved change, so the search asks
                // first, and Cancel keeps both lines.
                Stock.Press(page, "BTN_SELECT");
                Assert.Single(seen);
                Assert.StartsWith("변경사항을 저장하세요.", seen[0]);
                Assert.Equal(2, detail.RowCount);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });
        #endregion
    }

    /// <summary>What the stock looks like: on hand by warehouse (M_PART_INV_ONHAND), across warehouses (M_PART_INV_ONHANDALL),
    /// the ledger (M_PART_INV_SUBUL) and the valuation (M_PART_INV_PRICE).</summary>
    public class StockViewsTests
    {
        [Fact]
        public void OnHand_ListsAWarehousesStockGoodAndBadAndHidesZeros() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("현재고창고"), bad = Stock.Wh("현재고불량", 1), a = Stock.Item("현재고A"), b = Stock.Item("현재고B");
            Stock.Receive(wh, null, (a, 5), (b, 3));
            Stock.Receive(bad, null, (a, 2));
            // The second item's 3 is issued again, so it ends at 0 in the good warehouse, while
            // the bad warehouse holds 2 of the first item.
            Stock.Issue(wh, (b, 3));
            var page = OfficeTests.Open<bririTro.UX_ASCOSTEL.M_PART_INV_ONHAND>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                var whBox = Ui.Get<SearchLookUpEdit>(page, "CBO_WH");
                var nonZero = Ui.Get<CheckEdit>(page, "CHK_NOT_ZERO");
                // The page opens with zero rows hidden.
                Assert.True(nonZero.Checked);
                whBox.EditValue = wh;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(1, view.RowCount);
                Assert.Equal(a, view.GetRowCellValue(0, "ITEM_CD"));
                // In a good warehouse, all of the stock counts as good: 5 in total, 5 good, 0 bad.
                Assert.Equal(new[] { 5m, 5m, 0m }, new[] { "INV_QT", "GOOD_QT", "BAD_QT" }.Select(f => Convert.ToDecimal(view.GetRowCellValue(0, f))));
                // With the filter off, the second item is listed with 0.
                nonZero.Checked = false;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(0m, Convert.ToDecimal(view.GetRowCellValue(Stock.Row(view, "ITEM_CD", b), "INV_QT")));

                whBox.EditValue = null;
                Ui.Get<SearchLookUpEdit>(page, "CBO_ITEM_CD").EditValue = a;
                Stock.Press(page, "BTN_SELECT");
                // Without a warehouse filter, the first item shows one row per warehouse holding
                // it: the good one and the bad one.
                Assert.Equal(2, view.RowCount);
                int h = Stock.Row(view, "WH_CD", bad);
                // In the bad warehouse, all 2 count as bad and none as good.
                Assert.Equal(new[] { 2m, 0m, 2m }, new[] { "INV_QT", "GOOD_QT", "BAD_QT" }.Select(f => Convert.ToDecimal(view.GetRowCellValue(h, f))));

                Ui.Call(page, "DATA_RESET");
                Assert.True(nonZero.Checked);
                var search = Ui.Get<TextEdit>(page, "TXT_SEARCH");
                search.Text = "현재고A";
                // Searching by name finds the item's two warehouse rows; the name belongs to this
                // item only.
                Ui.Call(page, "TXT_SEARCH_KeyUp", search, new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { a, a }, Enumerable.Range(0, view.RowCount).Select(r => view.GetRowCellValue(r, "ITEM_CD")));
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void OnHandAll_ShowsAColumnPerGoodWarehouseAndTheTotal() => Ui.Run(() =>
        {
            Stock.Login();
            string w1 = Stock.Wh("첫째창고 본관"), w2 = Stock.Wh("둘째창고"), bad = Stock.Wh("셋째불량", 1), a = Stock.Item("전체A");
            Stock.Receive(w1, null, (a, 5));
            Stock.Receive(w2, null, (a, 2));
            Stock.Receive(bad, null, (a, 9));
            var page = OfficeTests.Open<bririTro.UX_ASCOSTEL.M_PART_INV_ONHANDALL>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                var search = Ui.Get<TextEdit>(page, "TXT_SEARCH");
                search.Text = a;
                Ui.Call(page, "TXT_SEARCH_KeyUp", search, new KeyEventArgs(Keys.Enter));
                Assert.Equal(1, view.RowCount);
                // Good warehouses appear as columns named by warehouse code, each holding the
                // item's quantity there.
                Assert.Equal(5m, Convert.ToDecimal(view.GetRowCellValue(0, w1)));
                Assert.Equal(2m, Convert.ToDecimal(view.GetRowCellValue(0, w2)));
                // The total is 5 + 2 = 7; the bad warehouse's 9 is left out, and it gets no column
                // of its own.
                Assert.Equal(7m, Convert.ToDecimal(view.GetRowCellValue(0, "ITEM_QT")));
                Assert.Null(view.Columns[bad]);
                // The caption is the part of the warehouse name before its first space.
                Assert.Equal("첫째창고", view.Columns[w1].Caption);
                Assert.True(view.Columns["SAFETY_STOCK_QT"].Visible);

                Ui.Call(page, "DATA_RESET");
                Assert.Equal("", search.Text);
                Assert.True(view.RowCount > 1);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Ledger_ShowsTheOpeningBalanceAndEachMoveOfThePeriod() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("수불창고"), other = Stock.Wh("수불상대"), a = Stock.Item("수불A");
            // The receipt dated 40 days ago lies before the period, so it forms the opening
            // balance of 10.
            Stock.Receive(wh, DateTime.Today.AddDays(-40).ToString("yyyyMMdd"), (a, 10));
            var inNb = Stock.Receive(wh, null, (a, 5));
            var outNb = Stock.Issue(wh, (a, 3));
            var mvNb = Stock.Transfer(wh, other, (a, 2));
            var page = OfficeTests.Open<M_PART_INV_SUBUL>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                // The period starts yesterday, so only today's three documents are listed as
                // moves.
                Ui.Get<DateEdit>(page, "DTP_FROM").EditValue = DateTime.Today.AddDays(-1);
                Ui.Get<SearchLookUpEdit>(page, "CBO_WH").EditValue = wh;
                Ui.Get<SearchLookUpEdit>(page, "CBO_ITEM_CD").EditValue = a;
                Stock.Press(page, "BTN_SELECT");
                var rows = Enumerable.Range(0, view.RowCount).Select(h => (fg: (string)view.GetRowCellValue(h, "IO_FG_NM"), nb: Convert.ToString(view.GetRowCellValue(h, "IO_NB")),
                    inQt: Convert.ToDecimal(view.GetRowCellValue(h, "IN_QT")), outQt: Convert.ToDecimal(view.GetRowCellValue(h, "OUT_QT")))).ToList();
                // The first row is the opening balance, with no document number and 10 in.
                Assert.Equal(("기초", "", 10m, 0m), rows[0]);
                Assert.Contains(("입고", inNb, 5m, 0m), rows);
                Assert.Contains(("출고", outNb, 0m, 3m), rows);
                // The transfer out of this warehouse is listed with the same type name as the
                // issue, under the transfer's number.
                Assert.Contains(("출고", mvNb, 0m, 2m), rows);
                Assert.Equal(4, rows.Count);
                // 10 + 5 − 3 − 2 = 10 on hand.
                Assert.Equal(10m, Stock.OnHand(wh, a));

                var search = Ui.Get<TextEdit>(page, "TXT_SEARCH");
                search.Text = "출고";
                Ui.Call(page, "TXT_SEARCH_KeyUp", search, new KeyEventArgs(Keys.Enter));
                // The search text keeps only the issue and the transfer rows.
                Assert.Equal(2, view.RowCount);
                Ui.Call(page, "DATA_RESET");
                Assert.Null(Ui.Get<SearchLookUpEdit>(page, "CBO_WH").EditValue);
                // The reset clears the warehouse filter, so rows of other data appear too.
                Assert.True(view.RowCount > 4);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Valuation_ListsThePriceAndOnHandOfStockItems() => Ui.Run(() =>
        {
            Stock.Login();
            // Three items with different ACCT_FG values, all with names starting with the searched
            // text.
            string wh = Stock.Wh("평가창고"), raw = Stock.Item("평가원자재", "원자재", 1200), wip = Stock.Item("평가재공품", "재공품", 300), part = Stock.Item("평가부품", "2", 500);
            Stock.Receive(wh, null, (raw, 4), (wip, 2), (part, 6));
            // The second item's stock is issued down to 0, but it stays listed until the zero
            // filter is set.
            Stock.Issue(wh, (wip, 2));
            var page = OfficeTests.Open<M_PART_INV_PRICE>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                Ui.Get<LookUpEdit>(page, "CBO_WH").EditValue = wh;
                var search = Ui.Get<TextEdit>(page, "TXT_SEARCH");
                search.Text = "평가";
                Ui.Call(page, "TXT_SEARCH_KeyDown", search, new KeyEventArgs(Keys.Enter));
                // The item with ACCT_FG "2" is not listed. OrderBy puts the first item before the
                // second, whatever order the grid uses.
                Assert.Equal(new[] { raw, wip }, Enumerable.Range(0, view.RowCount).Select(h => (string)view.GetRowCellValue(h, "ITEM_CD")).OrderBy(c => c == wip));
                int r = Stock.Row(view, "ITEM_CD", raw);
                Assert.Equal(1200m, Convert.ToDecimal(view.GetRowCellValue(r, "PRICE_UM")));
                Assert.Equal(4m, Convert.ToDecimal(view.GetRowCellValue(r, "OHND_QT")));
                // The total label counts the rows listed.
                Assert.Equal("2 행", Ui.Get<TextEdit>(page, "LBL_TOTAL").Text);
                Ui.Get<CheckEdit>(page, "CHK_NOT_ZERO").Checked = true;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(1, view.RowCount);
                // With zero rows hidden, only the first item remains, numbered 1.
                Assert.Equal(1, view.GetRowCellValue(0, "NUM"));

                Stock.Press(page, "BTN_RESET");
                Assert.Equal("", search.Text);
                Assert.False(Ui.Get<CheckEdit>(page, "CHK_NOT_ZERO").Checked);
            }
            finally { Stock.Reset(); host.Dispose(); }
        });

        [Fact]
        public void Valuation_ExcelIsSavedWhereTheUserChooses() => Ui.Run(() =>
        {
            Stock.Login();
            string wh = Stock.Wh("평가엑셀"), raw = Stock.Item("엑셀원자재", "원자재", 700);
            Stock.Receive(wh, null, (raw, 3));
            var file = Path.Combine(Path.GetTempPath(), "valuation" + OfficeTests.Key() + ".xlsx");
            var page = OfficeTests.Open<M_PART_INV_PRICE>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                var search = Ui.Get<TextEdit>(page, "TXT_SEARCH");
                // A search that matches nothing, so the export has no rows to write.
                search.Text = "NONE" + OfficeTests.Key();
                Stock.Press(page, "BTN_SELECT");
                var seen = Stock.Messages();
                Stock.Press(page, "BTN_EXCEL");
                Assert.Equal(new[] { "저장할 데이터가 없습니다." }, seen);

                search.Text = raw;
                Stock.Press(page, "BTN_SELECT");
                Assert.Equal(1, view.RowCount);
                // The question after the file is written is answered No, so no program is started
                // to open it.
                seen = Stock.Messages(DialogResult.No);
                string offered = null;
                // Takes the save dialog, which is the first form to open. It reads the suggested
                // name from the combo box, replaces it with the temp path and clicks Save.
                Stock.When<Form>(f =>
                {
                    var box = AllControls(f).OfType<ComboBox>().First(c => c.Text.StartsWith("부품소비자가_"));
                    offered = box.Text;
                    box.Text = file;
                    AllControls(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                });
                Stock.Press(page, "BTN_EXCEL");
                Stock.Answered();
                Assert.Matches(@"^부품소비자가_\d{8}_\d{6}\.xlsx$", offered);
                Assert.Equal(new[] { "엑셀 파일이 생성되었습니다. 파일을 여시겠습니까?" }, seen);
                var rows = Stock.Sheet(file);
                Assert.Contains("소비자가", rows[0]);
                Assert.Contains(raw, rows[1]);
                // The price, 700, appears as formatted text in the item's row.
                Assert.Contains("700", rows[1]);
            }
            finally { Stock.Reset(); host.Dispose(); File.Delete(file); }
        });

        /// <summary>
        /// Walks the whole control tree depth first, each parent before its children, so controls
        /// nested in dialog panels are found.
        /// </summary>
        static IEnumerable<Control> AllControls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));
    }
}
