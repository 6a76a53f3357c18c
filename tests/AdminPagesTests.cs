/*
 * xUnit tests that drive the client's administration pages against a live database. Each test
 * opens a page through OfficeTests.Open and works its grids, buttons and popups through the Ui
 * helpers, then checks both what the page shows and what the iMCSINFDB tables hold afterwards. The
 * static Admin class supplies the person-like steps the pages need: pointing the mouse at a cell,
 * typing into a column's own editor, picking from a look-up, and answering popups and plain
 * message boxes. Admin and the tests share the Ui.OnDialog hook, and the code that sets it puts f
 * => false back once done. Test rows carry a per-test key or a random menu id, so searches and
 * each finally block's cleanup reach only that test's rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bririTro;
using bririTro.UX_COM;
using bririTro.UX_POP;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>One login through XtraLogon for a whole class of the administration pages' tests.</summary>
    public class AdminLogin
    {
        /// <summary>
        /// xUnit builds this fixture once for each test class that declares
        /// IClassFixture&lt;AdminLogin&gt;, so Env.Login runs once before that class's tests rather
        /// than before every test; it is wrapped in Ui.Run like the test bodies.
        /// </summary>
        public AdminLogin() => Ui.Run(() => { Env.Login(); });
    }

    /// <summary>What the administration pages' tests share: picking, double clicks at a cell, plain message boxes.</summary>
    static class Admin
    {
        /// <summary>Runs a job that shows a plain WinForms message box and returns the box's text (the box is answered OK).</summary>
        internal static string PlainBox(Action job)
        {
            // Stays null when no MessageBoxForm appears while job runs, so a caller comparing the
            // result with the expected text fails on null rather than on some earlier box's text.
            string text = null;
            // The hook claims only forms whose type is named MessageBoxForm; returning false for
            // every other form leaves that form unhandled by this hook.
            Ui.OnDialog = f =>
            {
                if (f.GetType().Name != "MessageBoxForm") return false;
                // The text is read from the box's msgbox_text member before the box is answered,
                // since it is the only thing returned to the caller.
                text = Ui.Get<string>(f, "msgbox_text");
                // Setting DialogResult on a modal form closes it as its OK button would, which
                // lets the modal call inside job return and job continue.
                f.DialogResult = DialogResult.OK;
                return true;
            };
            // The finally resets the hook even when job throws, so a failed assertion cannot leave
            // a box-answering hook active for the tests that follow.
            try { job(); }
            finally { Ui.OnDialog = f => false; }
            return text;
        }

        /// <summary>Puts the mouse over a cell, as a person does before double clicking it (pages read Control.MousePosition).</summary>
        internal static void PointAt(GridView view, int handle, string field)
        {
            // The grid control's dgv member is a DataGridView, and the pointer must land over that
            // grid's cell for the page's own hit test to find it.
            var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
            // Each DataGridView column carries in its Tag the GridView column it shows, which is
            // how the field name becomes a column index; First throws when no column is tagged
            // with that field.
            var col = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns[field]);
            // When the auto-filter row is shown it takes the first DataGridView row, so handles
            // shift by one: handle 0 becomes DataGridView row 1, handle 2 becomes row 3.
            int row = handle + (view.OptionsView.ShowAutoFilterRow ? 1 : 0);
            // The row is scrolled into view first because GetCellDisplayRectangle returns an empty
            // rectangle for a cell that is not displayed, which would put the pointer at the
            // grid's corner.
            dgv.FirstDisplayedScrollingRowIndex = row;
            var r = dgv.GetCellDisplayRectangle(col.Index, row, false);
            // The pointer goes to the centre of the cell, converted from the DataGridView's client
            // coordinates to screen coordinates.
            Cursor.Position = dgv.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
            // Messages are pumped, up to a limit of 2000, until Control.MousePosition, converted
            // to the grid control's client coordinates, equals the cell centre converted the same
            // way; the result of the wait is not checked.
            Ui.PumpUntil(() => view.GridControl.PointToClient(Control.MousePosition) == view.GridControl.PointToClient(dgv.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2))), 2000);
        }

        /// <summary>Types a cell as a person does, also where the column has its own editor (the grid shows that editor over the cell).</summary>
        internal static bool Type(GridView view, int handle, string field, string text)
        {
            // A plain text cell is typed by GridTests.TypeCell; when that returns false the column
            // may instead show its own editor over the cell, which the next steps handle.
            if (GridTests.TypeCell(view, handle, field, text)) return true;
            // Waits up to 500 for the grid control's activeEditor to appear; a cell that shows no
            // editor in that time, such as a locked key, makes Type return false, which the tests
            // use to check read-only columns.
            if (!Ui.PumpUntil(() => Ui.Get<BaseEdit>(view.GridControl, "activeEditor") != null, 500)) return false;
            // The text goes into the shown editor, and CloseEditor then posts the editor's value
            // into the row and closes the editor; without it the row would keep its old value.
            Ui.Get<BaseEdit>(view.GridControl, "activeEditor").Text = text;
            view.CloseEditor();
            return true;
        }

        /// <summary>Chooses a row of a look-up editor as a person does in its drop-down list.</summary>
        internal static void Pick(LookUpEditBase edit, object value)
        {
            // The look-up's drop-down is its inner ComboBox named Inner, and the row index for
            // value comes from the look-up's own key-to-index lookup.
            var combo = Ui.Get<ComboBox>(edit, "Inner");
            combo.SelectedIndex = edit.Properties.GetIndexByKeyValue(value);
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, which
            // WinForms raises only for a user's choice, so OnSelectionChangeCommitted is called
            // directly to make the page react as it would to a click in the list.
            Ui.Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        /// <summary>Answers the next popup of type T with the given action (the popup's own buttons).</summary>
        internal static Func<Form, bool> Answer<T>(Action<T> act) where T : Form => f =>
        {
            // Only a visible T whose DialogResult is still None is answered; a popup already
            // answered and closing, or one not yet shown, is passed over and act is not run for
            // it.
            if (!(f is T pop) || !pop.Visible || pop.DialogResult != DialogResult.None) return false;
            act(pop);
            return true;
        };
    }

    /// <summary>COM_CODE_GROUP, COM_CODE_CHILD, COM_CONFIG and the popups they open (POP2_CODE_GROUP, POP2_CODE).</summary>
    public class AdminCodePagesTests : IClassFixture<AdminLogin>
    {
        /// <summary>
        /// Reads one group's names, type, validity and parent by G_CD; the tests read its columns
        /// by name or by position in this order.
        /// </summary>
        static DataTable Group(string g) => Env.Query($"SELECT G_NM, G_NM_EN, G_NM_CN, GROUP_TYPE, VALID_YN, PARENT_G_CD FROM iMCSINFDB..TB_IMCS_CODE_GROUP WHERE G_CD = N'{g}'");

        /// <summary>
        /// Removes codes and then groups whose G_CD ends with the test key; every group code the
        /// tests create is a short prefix followed by the key, so one call clears a test's rows
        /// from both tables.
        /// </summary>
        static void Drop(string k) => OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD LIKE N'%{k}'; DELETE FROM iMCSINFDB..TB_IMCS_CODE_GROUP WHERE G_CD LIKE N'%{k}'");

        /// <summary>
        /// COM_CODE_GROUP: groups are added, typed, saved, edited and deleted through the page's
        /// buttons and grid, and each step is checked against TB_IMCS_CODE_GROUP.
        /// </summary>
        [Fact]
        public void CodeGroup_TypedGroupsAreSavedEditedAndDeleted() => Ui.Run(() =>
        {
            // The key makes the codes GA and GB plus key unique to this run, so searches and Drop
            // find only these groups.
            string k = OfficeTests.Key();
            var page = OfficeTests.Open<COM_CODE_GROUP>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "GRID");
                // OK is queued before the save because the save shows its outcome through
                // XtraMessageBox; with no rows added, the outcome is the page's no-data message.
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 데이터가 없습니다.", XtraMessageBox.LastText);

                foreach (var (g, nm) in new[] { ("GA" + k, "그룹가"), ("GB" + k, "그룹나") })
                {
                    // BTN_ADD appends a row, so RowCount - 1 is the new row; it is also focused,
                    // because the page works on the focused row.
                    Ui.Get<SimpleButton>(page, "BTN_ADD").PerformClick();
                    int h = view.FocusedRowHandle = view.RowCount - 1;
                    Assert.True(GridTests.TypeCell(view, h, "G_CD", g));
                    Assert.True(GridTests.TypeCell(view, h, "G_NM", nm));
                }
                view.Columns["G_NM_EN"].Visible = true;   // shown through the column chooser
                // LocateByValue finds GA's row by its code instead of relying on the order of the
                // two new rows.
                Assert.True(GridTests.TypeCell(view, view.LocateByValue("G_CD", "GA" + k), "G_NM_EN", "Group A's"), "a new group's English name can be typed");
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);
                var a = Group("GA" + k).Rows[0];
                // These values are filled at save: G_NM_CN copies the Korean name when left blank,
                // GROUP_TYPE becomes User and VALID_YN Y; only the code, the name and G_NM_EN were
                // typed.
                Assert.Equal(("그룹가", "Group A's", "그룹가", "User", "Y"), ((string)a["G_NM"], (string)a["G_NM_EN"], (string)a["G_NM_CN"], (string)a["GROUP_TYPE"], (string)a["VALID_YN"]));
                // GB's English name was never typed, so it holds the Korean name, the same fill as
                // for G_NM_CN above.
                Assert.Equal("그룹나", Group("GB" + k).Rows[0]["G_NM_EN"]);

                // A search for G confirmed with Enter on KeyUp reloads the grid from the database;
                // both test codes start with G, so both rows are listed whatever else also
                // matches.
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = "G";
                Ui.Call(page, "TXT_SEARCH_KeyUp", null, new KeyEventArgs(Keys.Enter));
                int ha = view.LocateByValue("G_CD", "GA" + k), hb = view.LocateByValue("G_CD", "GB" + k);
                Assert.True(ha >= 0 && hb >= 0);
                // TypeCell returns false for a cell it cannot edit: the code of a saved group is
                // locked while its name stays editable.
                Assert.False(GridTests.TypeCell(view, ha, "G_CD", "X"), "a saved group's code stays read-only");
                Assert.True(GridTests.TypeCell(view, ha, "G_NM", "바뀐그룹"));
                // Editing a loaded row marks its MODE as Edit.
                Assert.Equal("Edit", view.GetRowCellValue(ha, "MODE"));
                view.FocusedRowHandle = hb;
                // Delete does not remove the focused row at once; it marks MODE Delete, and the
                // row goes only at the next save.
                Ui.Get<SimpleButton>(page, "BTN_DELETE").PerformClick();
                Assert.Equal("Delete", view.GetRowCellValue(hb, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                // Take(2) reads G_NM and G_NM_EN, the first two columns Group selects: the new
                // name is saved and the English name typed earlier stays.
                Assert.Equal("바뀐그룹|Group A's", string.Join("|", Group("GA" + k).Rows[0].ItemArray.Take(2)));
                Assert.Empty(Group("GB" + k).Rows);
                // After the save the grid no longer lists GB, so deleted rows leave the grid as
                // well as the table.
                Assert.True(view.LocateByValue("G_CD", "GB" + k) < 0);
            }
            finally { host.Dispose(); Drop(k); }
        });

        /// <summary>A double click on the parent-group cell opens POP2_CODE_GROUP; a double-clicked group becomes the parent, Cancel clears it.</summary>
        [Fact]
        public void CodeGroup_ParentGroupIsPickedInItsPopup() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            // Both groups are seeded without a parent (empty PARENT_G_CD); the parent's code is GP
            // plus the key, so the popup's search for it lists exactly one group.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_CODE_GROUP (G_CD, G_NM, GROUP_TYPE, PARENT_G_CD, VALID_YN) VALUES ('GP{k}', '부모그룹', 'User', '', 'Y'), ('GC{k}', '자식그룹', 'User', '', 'Y')");
            var page = OfficeTests.Open<COM_CODE_GROUP>(out var host);
            int listed = -1;
            try
            {
                var view = Ui.Get<GridView>(page, "GRID");
                // Searching for the child's code lists one row, handle 0, which both double-clicks
                // below target.
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = "GC" + k;
                Ui.Get<SimpleButton>(page, "BTN_SELECT").PerformClick();
                Assert.Equal(1, view.RowCount);
                // The hook runs when GRID_DoubleClick opens POP2_CODE_GROUP: it searches for the
                // parent's code, records how many rows that lists, focuses the first and
                // double-clicks it to choose it.
                Ui.OnDialog = Admin.Answer<POP2_CODE_GROUP>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    Ui.Get<TextEdit>(pop, "TXT_SEARCH").Text = "GP" + k;
                    Ui.Call(pop, "TXT_SEARCH_KeyUp", null, new KeyEventArgs(Keys.Enter));
                    listed = list.RowCount;
                    list.FocusedRowHandle = 0;
                    Ui.Call(pop, "masterView_DoubleClick", list, EventArgs.Empty);
                });
                // The page works out which cell was double-clicked from the mouse position, so the
                // pointer is placed over PARENT_G_NM of row 0 before the handler is called.
                Admin.PointAt(view, 0, "PARENT_G_NM");
                Ui.Call(page, "GRID_DoubleClick", view, EventArgs.Empty);
                Assert.Equal(1, listed);
                // Choosing in the popup fills both the parent code and the parent name into the
                // row and marks it Edit before anything is saved.
                Assert.Equal(("GP" + k, "부모그룹", "Edit"), ((string)view.GetRowCellValue(0, "PARENT_G_CD"), (string)view.GetRowCellValue(0, "PARENT_G_NM"), (string)view.GetRowCellValue(0, "MODE")));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                // The save writes the chosen parent into the child group, and the grid still shows
                // the parent's name afterwards.
                Assert.Equal("GP" + k, Group("GC" + k).Rows[0]["PARENT_G_CD"]);
                Assert.Equal("부모그룹", view.GetRowCellValue(0, "PARENT_G_NM"));

                // Second round: the popup is cancelled, and this time it is opened from the
                // PARENT_G_CD cell, which opens it too.
                Ui.OnDialog = Admin.Answer<POP2_CODE_GROUP>(pop => Ui.Get<SimpleButton>(pop, "BTN_CANCEL").PerformClick());
                Admin.PointAt(view, 0, "PARENT_G_CD");
                Ui.Call(page, "GRID_DoubleClick", view, EventArgs.Empty);
                // Cancel clears the parent code to an empty string rather than keeping the earlier
                // choice, and marks the row Edit again.
                Assert.Equal("", view.GetRowCellValue(0, "PARENT_G_CD"));
                Assert.Equal("Edit", view.GetRowCellValue(0, "MODE"));
            }
            finally { Ui.OnDialog = f => false; host.Dispose(); Drop(k); }
        });

        /// <summary>COM_CODE_CHILD: the group is chosen in POP2_CODE_GROUP (groups with a parent), codes typed and saved,
        /// their parent code picked in POP2_CODE from the parent group's codes, then deleted.</summary>
        [Fact]
        public void CodeChild_CodesOfAChosenGroupAreSavedWithTheirParentCode() => Ui.Run(() =>
        {
            // child is a group whose parent is the group parent; the parent's codes P1 and P2 are
            // what POP2_CODE later offers as parent codes for the child's codes.
            string k = OfficeTests.Key(), child = "CC" + k, parent = "CP" + k;
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_CODE_GROUP (G_CD, G_NM, GROUP_TYPE, PARENT_G_CD, VALID_YN) VALUES ('{parent}', '상위', 'User', '', 'Y'), ('{child}', '하위', 'User', '{parent}', 'Y')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_CODE (G_CD, S_CD, S_NM, VALID_YN, DISP_SEQ) VALUES ('{parent}', 'P1', '상위하나', 'Y', 1), ('{parent}', 'P2', '상위둘', 'Y', 2)");
            var page = OfficeTests.Open<COM_CODE_CHILD>(out var host);
            // The counters start at -1 so an assertion can tell a popup that never opened from one
            // that listed nothing.
            int listedGroups = -1, listedCodes = -1, searchedCodes = -1;
            try
            {
                var view = Ui.Get<GridView>(page, "gridViewSub");
                // Adding a code before any group is chosen shows a plain WinForms message box, not
                // the XtraMessageBox used elsewhere, so PlainBox captures its text.
                Assert.Equal("코드그룹을 먼저 선택하세요", Admin.PlainBox(() => Ui.Get<SimpleButton>(page, "_BTN_SUB_ADD").PerformClick()));

                // The popup's search for the key matches both seeded group codes, yet one row is
                // expected: the child, the only one of them that has a parent.
                Ui.OnDialog = Admin.Answer<POP2_CODE_GROUP>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    Ui.Get<TextEdit>(pop, "TXT_SEARCH").Text = k;
                    Ui.Call(pop, "TXT_SEARCH_KeyUp", null, new KeyEventArgs(Keys.Enter));
                    listedGroups = list.RowCount;
                    list.FocusedRowHandle = 0;
                    // BTN_OK takes the focused row, handle 0, where COM_CODE_GROUP's test used a
                    // double-click.
                    Ui.Get<SimpleButton>(pop, "BTN_OK").PerformClick();
                });
                Ui.Get<SimpleButton>(page, "BTN_FIND").PerformClick();
                Assert.Equal(1, listedGroups);
                // Choosing a group fills the page's group code, group name and parent group code
                // boxes.
                Assert.Equal((child, "하위", parent), (Ui.Get<TextEdit>(page, "_txtG_CD").Text, Ui.Get<TextEdit>(page, "_txtG_NM").Text, Ui.Get<TextEdit>(page, "_txtParentG_CD").Text));

                // Each _BTN_SUB_ADD appends a row at the end of gridViewSub, where its code and
                // name are typed.
                foreach (var (s, nm) in new[] { ("S1", "코드하나"), ("S2", "코드둘") })
                {
                    Ui.Get<SimpleButton>(page, "_BTN_SUB_ADD").PerformClick();
                    int h = view.RowCount - 1;
                    Assert.True(GridTests.TypeCell(view, h, "S_CD", s));
                    Assert.True(GridTests.TypeCell(view, h, "S_NM", nm));
                }
                view.Columns["S_NM_EN"].Visible = true;   // shown through the column chooser
                // Row 0 is S1, the first code added.
                Assert.True(GridTests.TypeCell(view, 0, "S_NM_EN", "One's"), "a new code's English name can be typed");
                // New codes start with an empty parent code and parent name, which the tuple
                // comparison checks against "".
                Assert.Equal(("", ""), ((string)view.GetRowCellValue(0, "PARENT_S_CD"), (string)view.GetRowCellValue(0, "PARENT_S_NM")));
                // The popup lists the parent group's two codes; a search on part of P2's name,
                // confirmed with Enter on KeyDown, narrows the list to one, and P2 is focused by
                // its code before OK.
                Ui.OnDialog = Admin.Answer<POP2_CODE>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    listedCodes = list.RowCount;
                    Ui.Get<TextEdit>(pop, "TXT_SEARCH").Text = "둘";
                    Ui.Call(pop, "TXT_SEARCH_KeyDown", null, new KeyEventArgs(Keys.Enter));
                    searchedCodes = list.RowCount;
                    list.FocusedRowHandle = list.LocateByValue("S_CD", "P2");
                    Ui.Get<SimpleButton>(pop, "BTN_OK").PerformClick();
                });
                // This page takes the cell from the focused row and column rather than from the
                // mouse, so no PointAt is needed; row 1 is S2.
                view.FocusedRowHandle = 1;
                view.FocusedColumn = view.Columns["PARENT_S_NM"];
                Ui.Call(page, "gridViewSub_DoubleClick", view, EventArgs.Empty);
                // (2, 1): two codes listed when the popup opened, one after the search.
                Assert.Equal((2, 1), (listedCodes, searchedCodes));
                Assert.Equal(("P2", "상위둘"), ((string)view.GetRowCellValue(1, "PARENT_S_CD"), (string)view.GetRowCellValue(1, "PARENT_S_NM")));

                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "_BTN_SUB_SAVE").PerformClick();
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);
                // Fills at save: S_NM_EN keeps S1's typed name and gets S2's Korean name; S_NM_VT
                // gets the Korean name; CODE_TYPE is User; S1 has no parent, so its last field is
                // empty.
                var saved = Env.Query($"SELECT S_CD, S_NM, S_NM_EN, S_NM_VT, CODE_TYPE, PARENT_S_CD FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD = N'{child}' ORDER BY S_CD");
                Assert.Equal(new[] { "S1|코드하나|One's|코드하나|User|", "S2|코드둘|코드둘|코드둘|User|P2" }, saved.AsEnumerable().Select(r => string.Join("|", r.ItemArray)));
                Assert.Equal("P2", Env.Query($"SELECT PARENT_S_CD FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD = N'{child}' AND S_CD = 'S2'").Rows[0][0]);
                // After the save the grid holds the two saved codes and shows the parent's name
                // for S2.
                Assert.Equal(2, view.RowCount);
                Assert.Equal("상위둘", view.GetRowCellValue(view.LocateByValue("S_CD", "S2"), "PARENT_S_NM"));
                view.Columns["S_NM_EN"].Visible = true;   // shown through the column chooser
                view.FocusedColumn = view.Columns["S_NM_EN"];
                // Three cells of the saved S2 row are tried: the English name and the remark take
                // text, the code does not.
                Assert.True(GridTests.TypeCell(view, view.LocateByValue("S_CD", "S2"), "S_NM_EN", "Two"));
                Assert.True(GridTests.TypeCell(view, view.LocateByValue("S_CD", "S2"), "REMARK_DC", "비고둘"), "another editable column of the same saved row");
                Assert.False(GridTests.TypeCell(view, view.LocateByValue("S_CD", "S2"), "S_CD", "X"), "a saved code stays read-only");
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                // The English name and remark are saved, and S_NM keeps its value.
                Assert.Equal("코드둘|Two|비고둘", string.Join("|", Env.Query($"SELECT S_NM, S_NM_EN, REMARK_DC FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD = N'{child}' AND S_CD = 'S2'").Rows[0].ItemArray));

                // A double-click on the popup's list without focusing a row chooses row 0, which
                // is P1, as the assertion below shows.
                Ui.OnDialog = Admin.Answer<POP2_CODE>(pop => Ui.Call(pop, "masterView_DoubleClick", Ui.Get<GridView>(pop, "masterView"), EventArgs.Empty));
                int h1 = view.LocateByValue("S_CD", "S1");
                view.FocusedRowHandle = h1;
                // The PARENT_S_CD cell opens the popup as well as PARENT_S_NM does.
                view.FocusedColumn = view.Columns["PARENT_S_CD"];
                Ui.Call(page, "gridViewSub_DoubleClick", view, EventArgs.Empty);
                Assert.Equal(("P1", "Edit"), ((string)view.GetRowCellValue(h1, "PARENT_S_CD"), (string)view.GetRowCellValue(h1, "MODE")));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("P1", Env.Query($"SELECT PARENT_S_CD FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD = N'{child}' AND S_CD = 'S1'").Rows[0][0]);
                // Cancel clears both parent fields and marks the row Edit; this round is not
                // followed by a save of its own.
                Ui.OnDialog = Admin.Answer<POP2_CODE>(pop => Ui.Get<SimpleButton>(pop, "BTN_CANCEL").PerformClick());
                h1 = view.LocateByValue("S_CD", "S1");
                view.FocusedRowHandle = h1;
                view.FocusedColumn = view.Columns["PARENT_S_NM"];
                Ui.Call(page, "gridViewSub_DoubleClick", view, EventArgs.Empty);
                Assert.Equal(("", "", "Edit"), ((string)view.GetRowCellValue(h1, "PARENT_S_CD"), (string)view.GetRowCellValue(h1, "PARENT_S_NM"), (string)view.GetRowCellValue(h1, "MODE")));

                // _BTN_SUB_DEL marks S2, and _BTN_SUB_SAVE removes it, leaving S1 alone in the
                // table and in the grid.
                view.FocusedRowHandle = view.LocateByValue("S_CD", "S2");
                Ui.Get<SimpleButton>(page, "_BTN_SUB_DEL").PerformClick();
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "_BTN_SUB_SAVE").PerformClick();
                Assert.Equal(new object[] { "S1" }, Env.Query($"SELECT S_CD FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD = N'{child}'").AsEnumerable().Select(r => r[0]));
                Assert.Equal(1, view.RowCount);
            }
            finally { Ui.OnDialog = f => false; host.Dispose(); Drop(k); }
        });

        /// <summary>COM_CONFIG lists the codes of the chosen 'Config' group and saves their edited values.</summary>
        [Fact]
        public void Config_ValuesOfTheChosenGroupAreSaved() => Ui.Run(() =>
        {
            // COM_CONFIG's look-up offers groups of type Config; this group's two codes carry
            // values in VAR_VALUE, INT_VALUE and UNIT_DC.
            string k = OfficeTests.Key(), g = "ZCFG" + k;
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_CODE_GROUP (G_CD, G_NM, GROUP_TYPE, PARENT_G_CD, VALID_YN) VALUES ('{g}', '시험설정', 'Config', '', 'Y')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_CODE (G_CD, S_CD, S_NM, VALID_YN, DISP_SEQ, VAR_VALUE, INT_VALUE, UNIT_DC) VALUES ('{g}', 'A', '값하나', 'Y', 1, 'x', 1, '개'), ('{g}', 'B', '값둘', 'Y', 2, 'y', 2, '개')");
            var page = OfficeTests.Open<COM_CONFIG>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "_SUB_GRID_VIEW");
                // Picking the group in _CON_AUTH_GRP loads its codes in DISP_SEQ order, A then B.
                Admin.Pick(Ui.Get<LookUpEdit>(page, "_CON_AUTH_GRP"), g);
                Assert.Equal(new[] { "A", "B" }, Enumerable.Range(0, view.RowCount).Select(h => (string)view.GetRowCellValue(h, "S_CD")));
                XtraMessageBox.NextResult = DialogResult.OK;
                // A save straight after the load finds nothing changed and shows the no-data
                // message.
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 데이터가 없습니다.", XtraMessageBox.LastText);

                // Only the value columns can be edited on this page; the code's name cannot.
                Assert.False(GridTests.TypeCell(view, 0, "S_NM", "X"), "the code's name is not edited here");
                Assert.True(GridTests.TypeCell(view, 0, "VAR_VALUE", "새값"));
                Assert.True(GridTests.TypeCell(view, 1, "INT_VALUE", "42"));
                Assert.True(GridTests.TypeCell(view, 1, "UNIT_DC", "일"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "_BTN_SUB_SAVE").PerformClick();
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);
                var saved = Env.Query($"SELECT S_CD, VAR_VALUE, INT_VALUE, UNIT_DC FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD = N'{g}' ORDER BY S_CD");
                // INT_VALUE goes through Convert.ToInt32 so the joined text does not depend on the
                // numeric type the column returns; A keeps INT_VALUE 1 and B keeps VAR_VALUE y.
                Assert.Equal(new[] { "A|새값|1|개", "B|y|42|일" }, saved.AsEnumerable().Select(r => $"{r[0]}|{r[1]}|{Convert.ToInt32(r[2])}|{r[3]}"));
                // After the save, the saved row's MODE is an empty string.
                Assert.Equal("", view.GetRowCellValue(0, "MODE"));
            }
            finally { host.Dispose(); Drop(k); }
        });
    }
}

namespace velveVia.Tests
{
    /// <summary>COM_SYS_MENU (the menu rows, grid and tree) and COM_GRP_MENU (menu rights per authority group).</summary>
    public class AdminMenuPagesTests : IClassFixture<AdminLogin>
    {
        /// <summary>A menu id of the test's own: M (the main window shows only ids starting with M), a digit and a letter (an L1 id
        /// has 3 characters; the letter keeps it out of the page's next free Mnn). No seeded menu row holds a digit followed by a
        /// letter (seeded ids are M and digits, names and SRC hold no digit), so the pages' LIKE '%id%' over MENU_ID, MENU_NM_KR
        /// and SRC (case-blind on the server) finds only the test's rows.</summary>
        static string NewL1()
        {
            // A new Random per call; ten digits times 26 letters give 260 possible ids, so two
            // runs can draw the same one, which is why rows with the id are deleted first.
            var rnd = new Random();
            string id = "M" + (char)('0' + rnd.Next(10)) + (char)('A' + rnd.Next(26));
            // LIKE id% removes the id and any child id such as id01 left over from an earlier run,
            // in both the menu table and the group-rights table.
            OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_SYS_MENU WHERE MENU_ID LIKE '{id}%'; DELETE FROM iMCSINFDB..TB_IMCS_SYS_MENU_GRP WHERE MENU_ID LIKE '{id}%'");
            // The seeded L1 row is a plain MENU row with EXECUTE_CD No and an empty SRC; its name
            // holds the id, so name searches reach it too.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_SYS_MENU (LEVEL, MENU_ID, SEQ, MENU_NM_KR, ACTION_TYPE, EXECUTE_CD, SRC) VALUES ('L1', '{id}', 9, '시험메뉴{id}', 'MENU', 'No', '')");
            return id;
        }

        /// <summary>
        /// The same deletion as NewL1's first step, run in each menu test's finally.
        /// </summary>
        static void Drop(string id) => OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_SYS_MENU WHERE MENU_ID LIKE '{id}%'; DELETE FROM iMCSINFDB..TB_IMCS_SYS_MENU_GRP WHERE MENU_ID LIKE '{id}%'");

        /// <summary>
        /// The id's row and its children's rows in MENU_ID order, with columns in the order the
        /// tests join with |.
        /// </summary>
        static DataTable Menu(string id) => Env.Query($"SELECT MENU_ID, LEVEL, MENU_NM_KR, ACTION_TYPE, EXECUTE_CD, SRC FROM iMCSINFDB..TB_IMCS_SYS_MENU WHERE MENU_ID LIKE '{id}%' ORDER BY MENU_ID");

        /// <summary>The main window after a login through its own login window.</summary>
        static XtramMain MainAfterLogin()
        {
            // Env.Start runs before the main window exists; the hook then fills XtraLogon with the
            // environment's user id and password and clicks login.
            Env.Start();
            Ui.OnDialog = f =>
            {
                // A logon form whose DialogResult is already OK has been answered, so the hook
                // leaves it alone and the login click is not repeated.
                if (!(f is AppCom.XtraLogon) || f.DialogResult == DialogResult.OK) return false;
                Ui.Get<TextEdit>(f, "TXT_USER_ID").Text = Env.UserId;
                Ui.Get<TextEdit>(f, "TXT_PASSWORD").Text = Env.Password;
                Ui.Call(f, "btnLogin_Click", null, EventArgs.Empty);
                return true;
            };
            // Showing XtramMain is what brings up the login form that the hook answers.
            var main = new XtramMain();
            main.Show();
            // Messages are pumped until the user's RESNO is known and the accordion holds at least
            // one element, meaning the menu for the logged-in user has been built.
            Ui.PumpUntil(() => Program._USER_INFO.RESNO != null && Ui.Get<DevExpress.XtraBars.Navigation.AccordionControl>(main, "accordionControl").Elements.Count > 0);
            // The hook is reset so the login answer cannot catch later forms.
            Ui.OnDialog = f => false;
            return main;
        }

        /// <summary>
        /// COM_SYS_MENU's grid adds two L2 rows under the test's L1; after a new login the main
        /// window's accordion shows them and the first opens as a tab.
        /// </summary>
        [Fact]
        public void SystemMenu_GridRowsAddedShowInTheMainMenuAfterTheNextLogin() => Ui.Run(() =>
        {
            string id = NewL1();
            var page = OfficeTests.Open<COM_SYS_MENU>(out var host);
            XtramMain main = null;
            try
            {
                var view = Ui.Get<GridView>(page, "MasterGridView");
                // A search for the id lists only the seeded L1 row, since no seeded menu matches
                // it.
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = id;
                Ui.Get<SimpleButton>(page, "BTN_SELECT").PerformClick();
                Assert.Equal(1, view.RowCount);
                foreach (var (sub, nm, src) in new[] { ("01", "아이피화면", "UX_COM.COM_IP_BASE"), ("02", "채번화면", "UX_COM.NUMBERING_RULE") })
                {
                    // The L1 row is focused before each add because the new row takes its MENU_ID,
                    // as the next assertion checks; the row's own level and id are set after that.
                    view.FocusedRowHandle = 0;
                    Ui.Get<SimpleButton>(page, "BTN_ADD").PerformClick();
                    int h = view.RowCount - 1;
                    Assert.Equal(("Add", id), ((string)view.GetRowCellValue(h, "MODE"), (string)view.GetRowCellValue(h, "MENU_ID")));
                    // Coded columns are set on the row with SetRowCellValue, while the name and
                    // SRC are typed as a person would.
                    view.SetRowCellValue(h, "LEVEL", "L2");
                    view.SetRowCellValue(h, "MENU_ID", id + sub);
                    view.SetRowCellValue(h, "ACTION_TYPE", "WIN_PAGE");
                    view.SetRowCellValue(h, "EXECUTE_CD", "TabPage");
                    Assert.True(GridTests.TypeCell(view, h, "MENU_NM_KR", nm));
                    Assert.True(GridTests.TypeCell(view, h, "SRC", src));
                }
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);
                // Three rows in MENU_ID order: the L1 unchanged and the two L2 rows exactly as
                // entered.
                Assert.Equal(new[] { $"{id}|L1|시험메뉴{id}|MENU|No|", $"{id}01|L2|아이피화면|WIN_PAGE|TabPage|UX_COM.COM_IP_BASE", $"{id}02|L2|채번화면|WIN_PAGE|TabPage|UX_COM.NUMBERING_RULE" },
                    Menu(id).AsEnumerable().Select(r => string.Join("|", r.ItemArray)));
                Assert.Equal(3, view.RowCount);
                // TREE_MAIN nests the new id02 row under the test's L1.
                Assert.Equal(id, Ui.Get<DevExpress.XtraTreeList.TreeList>(page, "TREE_MAIN").AllNodes().Single(n => (string)n.GetValue("MENU_ID") == id + "02").ParentNode.GetValue("MENU_ID"));

                // The menu is built from the saved rows at login, so a fresh login is needed to
                // see them.
                main = MainAfterLogin();
                var acc = Ui.Get<DevExpress.XtraBars.Navigation.AccordionControl>(main, "accordionControl");
                // The accordion group is the element named with the L1 id; its text is the L1's
                // name and its children are the two L2 names in MENU_ID order.
                var group = acc.Elements.Cast<DevExpress.XtraBars.Navigation.AccordionControlElement>().Single(e => e.Name == id);
                Assert.Equal("시험메뉴" + id, group.Text);
                Assert.Equal(new[] { "아이피화면", "채번화면" }, group.Elements.Cast<DevExpress.XtraBars.Navigation.AccordionControlElement>().Select(e => e.Text));
                var tabs = Ui.Get<DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView>(main, "tabbedView");
                // Clicking the first child goes through the main window's element click handler;
                // the wait ends once one tabbed document exists and _isLoading is false, and that
                // document must be COM_IP_BASE.
                Ui.Call(main, "accordionControl_ElementClick_1", acc, new DevExpress.XtraBars.Navigation.ElementClickEventArgs(group.Elements[0]));
                Assert.True(Ui.PumpUntil(() => tabs.Documents.Count == 1 && !Ui.Get<bool>(main, "_isLoading")));
                Assert.IsType<COM_IP_BASE>(tabs.Documents.First().Control);
            }
            finally
            {
                // Yes is queued for a message box that closing the main window may show, so Close
                // can complete.
                if (main != null) { XtraMessageBox.NextResult = DialogResult.Yes; main.Close(); main.Dispose(); }
                host.Dispose(); Drop(id);
            }
        });

        /// <summary>
        /// COM_SYS_MENU's grid: the action and execute filters narrow the list, an edited name is
        /// saved and a selected row is deleted.
        /// </summary>
        [Fact]
        public void SystemMenu_GridEditsAndDeletesAreSavedAndFiltersNarrowTheList() => Ui.Run(() =>
        {
            string id = NewL1();
            // The two L2 children differ in EXECUTE_CD: 01 is TabPage, 02 is PopUp.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_SYS_MENU (LEVEL, MENU_ID, SEQ, MENU_NM_KR, ACTION_TYPE, EXECUTE_CD, SRC) VALUES ('L2', '{id}01', 1, '하나', 'WIN_PAGE', 'TabPage', 'UX_COM.COM_IP_BASE'), ('L2', '{id}02', 2, '둘', 'WIN_PAGE', 'PopUp', 'UX_COM.COM_IP_BASE')");
            var page = OfficeTests.Open<COM_SYS_MENU>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "MasterGridView");
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = id;
                // Enter in TX_SEARCH, sent on KeyDown here, lists the L1 and both children.
                Ui.Call(page, "TX_SEARCH_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.Equal(3, view.RowCount);
                // With WIN_PAGE and Tab only 01 is kept: the L1 is a MENU row, 02 is PopUp, and
                // Tab matches TabPage, so the execute filter matches part of a value.
                Ui.Get<ComboBoxEdit>(page, "_CON_ACTION_TYPE").EditValue = "WIN_PAGE";
                Ui.Get<ComboBoxEdit>(page, "_CON_EXECUTE_CD").EditValue = "Tab";
                Ui.Call(page, "DATA_REFLASH");
                Assert.Equal(id + "01", (string)view.GetRowCellValue(0, "MENU_ID"));
                Assert.Equal(1, view.RowCount);
                // Empty filter values mean no filter, so all three rows come back.
                Ui.Get<ComboBoxEdit>(page, "_CON_ACTION_TYPE").EditValue = "";
                Ui.Get<ComboBoxEdit>(page, "_CON_EXECUTE_CD").EditValue = "";
                Ui.Call(page, "DATA_REFLASH");
                Assert.Equal(3, view.RowCount);

                int h1 = view.LocateByValue("MENU_ID", id + "01"), h2 = view.LocateByValue("MENU_ID", id + "02");
                Assert.True(GridTests.TypeCell(view, h1, "MENU_NM_KR", "고친이름"));
                Assert.Equal("Edit", view.GetRowCellValue(h1, "MODE"));
                // BTN_DELETE works on the selected rows here, so the selection is cleared and then
                // set to row 02 alone.
                view.ClearSelection();
                view.SelectRow(h2);
                Ui.Get<SimpleButton>(page, "BTN_DELETE").PerformClick();
                Assert.Equal("Delete", view.GetRowCellValue(h2, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);
                // Each row is reduced to its id, plus its name for children (r[2] is MENU_NM_KR):
                // id02 is gone and id01 carries the new name.
                Assert.Equal(new[] { id, id + "01|고친이름" }, Menu(id).AsEnumerable().Select(r => (string)r[0] + (r[0].Equals(id) ? "" : "|" + r[2])));
                // The deleted row also leaves the grid after the save.
                Assert.Equal(2, view.RowCount);
            }
            finally { host.Dispose(); Drop(id); }
        });

        /// <summary>The tree tab: a new menu is added under the next free Mnn id and saved; a menu with a child is deleted with it after the question.</summary>
        [Fact]
        public void SystemMenu_TreeAddsAMenuAndDeletesOneWithItsChildren() => Ui.Run(() =>
        {
            // added is set only once the tree's add has run, so the finally block deletes it only
            // when a menu was added.
            string id = NewL1(), added = null;
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_SYS_MENU (LEVEL, MENU_ID, SEQ, MENU_NM_KR, ACTION_TYPE, EXECUTE_CD, SRC) VALUES ('L2', '{id}01', 1, '하나', 'WIN_PAGE', 'TabPage', 'UX_COM.COM_IP_BASE')");
            var page = OfficeTests.Open<COM_SYS_MENU>(out var host);
            string question = null;
            // Questions captioned 확인 are answered Yes and their text kept; every other box gets
            // OK.
            XtraMessageBox.Answer = (text, caption) => { if (caption == "확인") question = text; return caption == "확인" ? DialogResult.Yes : DialogResult.OK; };
            try
            {
                // Page index 1 of TAB_MAIN is the tree tab, where BTN_ADD and BTN_DELETE act on
                // the tree.
                Ui.Get<DevExpress.XtraBars.Navigation.TabPane>(page, "TAB_MAIN").SelectedPageIndex = 1;
                var tree = Ui.Get<DevExpress.XtraTreeList.TreeList>(page, "TREE_MAIN");
                // The highest L1 id made of M and two digits, as a number: M07 gives 7. The test's
                // own id has a letter in third place, so it is left out.
                int before = Env.Query("SELECT MENU_ID FROM iMCSINFDB..TB_IMCS_SYS_MENU WHERE LEVEL = 'L1'").AsEnumerable()
                    .Select(r => (string)r[0]).Where(m => m.Length == 3 && m[0] == 'M' && char.IsDigit(m[1]) && char.IsDigit(m[2])).Max(m => int.Parse(m.Substring(1)));
                // Saving with nothing changed gives the tree's own no-changes message, worded
                // differently from the grid's.
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 변경사항이 없습니다.", XtraMessageBox.LastText);

                Ui.Get<SimpleButton>(page, "BTN_ADD").PerformClick();
                // The page gives a new menu the next free Mnn: with M07 the highest, added is M08,
                // since D2 pads to two digits.
                added = $"M{before + 1:D2}";
                var node = tree.FocusedNode;
                Assert.Equal((added, "새 메뉴", "Add"), ((string)node.GetValue("MENU_ID"), (string)node.GetValue("MENU_NM_KR"), (string)node.GetValue("MODE")));
                // The default name is replaced on the node itself before saving.
                node.SetValue("MENU_NM_KR", "트리메뉴");
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);
                Assert.Equal(new[] { added + "|L1|트리메뉴" }, Menu(added).AsEnumerable().Select(r => $"{r[0]}|{r[1]}|{r[2]}"));

                // The tree is read again after the save, and the test's L1 node is focused for
                // deletion.
                tree = Ui.Get<DevExpress.XtraTreeList.TreeList>(page, "TREE_MAIN");
                tree.FocusedNode = tree.AllNodes().Single(n => (string)n.GetValue("MENU_ID") == id);
                Ui.Get<SimpleButton>(page, "BTN_DELETE").PerformClick();
                // Deleting a menu that has a child asks first; answering Yes marks the child
                // Delete as well.
                Assert.Equal("하위 메뉴가 있습니다. 모두 삭제하시겠습니까?", question);
                Assert.Equal("Delete", tree.AllNodes().Single(n => (string)n.GetValue("MENU_ID") == id + "01").GetValue("MODE"));
                Ui.Call(page, "DATA_SAVE");
                // The save removes the L1 and its child, while the menu added above stays.
                Assert.Empty(Menu(id).Rows);
                Assert.Equal(1, Menu(added).Rows.Count);
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); Drop(id); if (added != null) OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_SYS_MENU WHERE MENU_ID = '{added}' AND MENU_NM_KR = '트리메뉴'"); }
        });

        /// <summary>The ribbon's 출력 on COM_SYS_MENU: the grid's print preview (the shared grid preview path).</summary>
        [Fact]
        public void SystemMenu_PrintShowsThePreviewOfTheGrid() => Ui.Run(() =>
        {
            // The seeded L1 gives the grid at least one row to print.
            string id = NewL1();
            var page = OfficeTests.Open<COM_SYS_MENU>(out var host);
            string title = null; int pages = 0;
            // A PrintPreviewDialog counts as one page; any other preview form counts the
            // PictureBoxes inside its FlowLayoutPanels as pages. The form is closed at once so
            // TO_PRINT can return.
            Ui.OnDialog = f =>
            {
                title = f.Text;
                pages = f is PrintPreviewDialog ? 1 : f.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<PictureBox>()).Count();
                f.Close();
                return true;
            };
            try
            {
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = id;
                Ui.Call(page, "DATA_REFLASH");
                // For this page TO_PRINT shows a one-page preview of the listed grid.
                Ui.Call(page, "TO_PRINT");
                Assert.Contains("Preview", title);
                Assert.Equal(1, pages);
            }
            finally { Ui.OnDialog = f => false; host.Dispose(); Drop(id); }
        });

        /// <summary>
        /// Menu ids the server returns for a group, in KR and for the running customer: what a user
        /// of that group gets as a main menu.
        /// </summary>
        static string[] MenuOf(string group) => Program.proxyService.GetFullMenu(group, "KR", Program.paramCustomerId).Select(m => m.MENU_ID).ToArray();

        /// <summary>COM_GRP_MENU: rights given to a group are saved and the server's menu for that group holds them; taken back, they go.</summary>
        [Fact]
        public void GroupMenu_RightsSavedForAGroupMakeItsMenu() => Ui.Run(() =>
        {
            string id = NewL1();
            // One L2 child under the test's L1; the two rows are the ones whose rights are set.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_SYS_MENU (LEVEL, MENU_ID, SEQ, MENU_NM_KR, ACTION_TYPE, EXECUTE_CD, SRC) VALUES ('L2', '{id}01', 1, '권한화면', 'WIN_PAGE', 'TabPage', 'UX_COM.COM_IP_BASE')");
            var page = OfficeTests.Open<COM_GRP_MENU>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "mainView");
                // AU30 is the group that gets the rights; AU40 is checked below as a group left
                // without them.
                Admin.Pick(Ui.Get<LookUpEdit>(page, "_CON_AUTH_GRP"), "AU30");
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = id;
                Ui.Call(page, "TX_SEARCH_KeyDown", null, new KeyEventArgs(Keys.Enter));
                // Both rows are listed for AU30 with CRUD N before any right is given.
                Assert.Equal(new[] { "AU30|N", "AU30|N" }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "GRP_ID") + "|" + view.GetRowCellValue(h, "CRUD")));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                // With nothing changed, BTN_SAVE shows this page's no-data message, which unlike
                // the other pages' ends without a period.
                Assert.Equal("저장할 데이터가 없습니다", XtraMessageBox.LastText);

                view.SetRowCellValue(0, "CRUD", "Y");
                view.SetRowCellValue(1, "CRUD", "Y");
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);
                // After the save the server's menu for AU30 holds the child and AU40's does not,
                // so rights are kept per group.
                Assert.Contains(id + "01", MenuOf("AU30"));
                Assert.DoesNotContain(id + "01", MenuOf("AU40"));

                // Taking the child's right back leaves only the L1 among the test's ids in AU30's
                // menu; its rights row stays in TB_IMCS_SYS_MENU_GRP with CRUD N rather than being
                // deleted.
                view.SetRowCellValue(view.LocateByValue("MENU_ID", id + "01"), "CRUD", "N");
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal(new[] { id }, MenuOf("AU30").Where(m => m.StartsWith(id)));
                Assert.Equal("N", Env.Query($"SELECT CRUD FROM iMCSINFDB..TB_IMCS_SYS_MENU_GRP WHERE GRP_ID = 'AU30' AND MENU_ID = '{id}01'").Rows[0][0]);
            }
            finally { host.Dispose(); Drop(id); }
        });

        /// <summary>COM_GRP_MENU's 출력: the listed rights go to an xlsx in ReportResult, shown in a print preview.</summary>
        [Fact]
        public void GroupMenu_PrintWritesTheListAndShowsItsPreview() => Ui.Run(() =>
        {
            // The L1's id and name are what the written workbook must hold.
            string id = NewL1();
            var page = OfficeTests.Open<COM_GRP_MENU>(out var host);
            string title = null; int pages = 0;
            Ui.OnDialog = f =>
            {
                title = f.Text;
                // Same page counting as in the COM_SYS_MENU print test: one for a
                // PrintPreviewDialog, otherwise the PictureBoxes in the form's FlowLayoutPanels.
                pages = f is PrintPreviewDialog ? 1 : f.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<PictureBox>()).Count();
                f.Close();
                return true;
            };
            try
            {
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = id;
                Ui.Call(page, "DATA_REFLASH");
                // One second before now, so a file written within the same second still passes the
                // LastWriteTime check.
                var started = DateTime.Now.AddSeconds(-1);
                Ui.Call(page, "TO_PRINT");
                Assert.Contains("Preview", title);
                Assert.True(pages > 0);
                // Single fails both when no new COM_GRP_MENU workbook was written and when more
                // than one was written since started.
                var file = new DirectoryInfo("ReportResult").GetFiles("COM_GRP_MENU*.xlsx").Single(f => f.LastWriteTime >= started);
                using (var wb = new ClosedXML.Excel.XLWorkbook(file.FullName))
                {
                    var ws = wb.Worksheets.First();
                    // The used range of the first sheet must hold both the menu's id and its name.
                    Assert.Contains(ws.RangeUsed().Cells(), c => c.GetString() == id);
                    Assert.Contains(ws.RangeUsed().Cells(), c => c.GetString() == "시험메뉴" + id);
                }
                // The report is removed so later runs find only their own file.
                file.Delete();
            }
            finally { Ui.OnDialog = f => false; host.Dispose(); Drop(id); }
        });
    }
}

namespace velveVia.Tests
{
    /// <summary>COM_IP_BASE, COM_NOTICE_READ, NUMBERING_RULE and NUMBERING_RULE_SIMPLE.</summary>
    public class AdminListPagesTests : IClassFixture<AdminLogin>
    {
        /// <summary>A digit and n - 1 capitals: no seeded numbering rule holds a digit, so a prefix made with it finds only the test's rows.</summary>
        static string Code(int n) { var rnd = new Random(); return rnd.Next(10) + new string(Enumerable.Range(1, n - 1).Select(i => (char)('A' + rnd.Next(26))).ToArray()); }

        /// <summary>
        /// Addresses containing the key, sorted, as the IP tests and the cleanup use them.
        /// </summary>
        static DataTable Ips(string k) => Env.Query($"SELECT IP_ADDRESS FROM iMCSINFDB..TB_IMCS_ACCESS_BASE WHERE IP_ADDRESS LIKE '%{k}%' ORDER BY IP_ADDRESS");

        /// <summary>
        /// COM_IP_BASE: typed addresses are saved, saved ones are locked, and a deleted one is
        /// removed at save.
        /// </summary>
        [Fact]
        public void IpBase_TypedAddressesAreSavedAndDeleted() => Ui.Run(() =>
        {
            // The key forms the middle of each test address, as in 10.key.1, so Ips and the
            // cleanup find only this test's rows.
            string k = OfficeTests.Key();
            var page = OfficeTests.Open<COM_IP_BASE>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "gridView1");
                // Saving an untouched list gives the no-data message.
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "_BTN_SAVE").PerformClick();
                Assert.Equal("저장할 데이터가 없습니다.", XtraMessageBox.LastText);
                foreach (var ip in new[] { $"10.{k}.1", $"10.{k}.2" })
                {
                    // _BTN_ADD focuses the new row, so the address is typed at FocusedRowHandle.
                    Ui.Get<SimpleButton>(page, "_BTN_ADD").PerformClick();
                    Assert.True(GridTests.TypeCell(view, view.FocusedRowHandle, "IP_ADDRESS", ip));
                }
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "_BTN_SAVE").PerformClick();
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);
                // Both addresses are saved, read back in address order.
                Assert.Equal(new object[] { $"10.{k}.1", $"10.{k}.2" }, Ips(k).AsEnumerable().Select(r => r[0]));

                // A search for the key confirmed with Enter on KeyUp lists the two saved rows.
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = k;
                Ui.Call(page, "TXT_SEARCH_KeyUp", null, new KeyEventArgs(Keys.Enter));
                Assert.Equal(2, view.RowCount);
                // A saved address cannot be edited.
                Assert.False(GridTests.TypeCell(view, 0, "IP_ADDRESS", "1.1.1.1"), "a saved address stays read-only");
                view.FocusedRowHandle = 1;
                // Delete marks row 1, 10.key.2, and DATA_SAVE removes it from the table and the
                // grid.
                Ui.Get<SimpleButton>(page, "_BTN_DEL").PerformClick();
                Assert.Equal("Delete", view.GetRowCellValue(1, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal(new object[] { $"10.{k}.1" }, Ips(k).AsEnumerable().Select(r => r[0]));
                Assert.Equal(1, view.RowCount);
            }
            finally { host.Dispose(); OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_ACCESS_BASE WHERE IP_ADDRESS LIKE '%{k}%'"); }
        });

        /// <summary>COM_IP_BASE's Excel goes through a save dialog: the file named there holds the listed addresses.</summary>
        [Fact]
        public void IpBase_ExcelIsWrittenWhereTheSaveDialogSays() => Ui.Run(() =>
        {
            // The workbook goes to a temp file named after the key, deleted in finally.
            string k = OfficeTests.Key(), path = Path.Combine(Path.GetTempPath(), "ip" + k + ".xlsx");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_ACCESS_BASE (IP_ADDRESS) VALUES ('10.{k}.7'), ('10.{k}.8')");
            var page = OfficeTests.Open<COM_IP_BASE>(out var host);
            string suggested = null;
            // The hook recognises the save dialog by its file name box, a ComboBox whose text
            // starts with IP_BASE_, found by walking all nested controls; a form without one is
            // left unhandled.
            Ui.OnDialog = f =>
            {
                Control[] all(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x))).ToArray();
                var name = all(f).OfType<ComboBox>().FirstOrDefault(c => c.Text.StartsWith("IP_BASE_"));
                if (name == null) return false;
                suggested = name.Text;
                // The suggested name is kept for the check, the full path is put in its place, and
                // the Save button is clicked, found by its text with the & mnemonic marker
                // removed.
                name.Text = path;
                all(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                return true;
            };
            try
            {
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = k;
                // Listing by the key first makes the export hold the two seeded addresses.
                Ui.Call(page, "DATA_REFLASH");
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "BTN_EXCEL").PerformClick();
                // The suggested file name is IP_BASE_ followed by today's date as yyyyMMdd.
                Assert.Equal("IP_BASE_" + DateTime.Today.ToString("yyyyMMdd"), suggested);
                Assert.Equal("Excel 파일이 저장되었습니다.", XtraMessageBox.LastText);
                // The used cells of the first sheet must include both addresses.
                using (var wb = new ClosedXML.Excel.XLWorkbook(path))
                {
                    var cells = wb.Worksheets.First().RangeUsed().Cells().Select(c => c.GetString()).ToList();
                    Assert.Contains($"10.{k}.7", cells);
                    Assert.Contains($"10.{k}.8", cells);
                }
            }
            finally { Ui.OnDialog = f => false; host.Dispose(); File.Delete(path); OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_ACCESS_BASE WHERE IP_ADDRESS LIKE '%{k}%'"); }
        });

        /// <summary>COM_NOTICE_READ lists the shown notices of the period matching the search; the focused one shows its text and attachments.</summary>
        [Fact]
        public void NoticeRead_SearchListsNoticesAndTheFocusedOneShowsItsFiles() => Ui.Run(() =>
        {
            // day is today's date in the yyyy-MM-dd form the INSRT_DT literals use.
            string k = OfficeTests.Key(), day = DateTime.Today.ToString("yyyy-MM-dd");
            // Four notices with the key in the title: two shown ones today at 00:01 and 00:02, one
            // hidden one today, and one shown one a year ago; the first two link to files through
            // NOTICE_FILE_NB.
            OfficeTests.Exec($"INSERT INTO DZICUBE..[YX$_NOTICE] (HIDDEN_YN, INSRT_DT, INSRT_RESNO, NOTICE_TITLE, NOTICE_DC, NOTICE_FILE_NB) VALUES " +
                $"('N', '{day} 00:01:00', 'admin', '공지{k}가', '첫 공지 내용', 'NA{k}'), ('N', '{day} 00:02:00', 'admin', '공지{k}나', '둘째 내용', 'NB{k}'), " +
                $"('Y', '{day} 00:03:00', 'admin', '공지{k}숨김', '', ''), ('N', '{DateTime.Today.AddYears(-1):yyyy-MM-dd} 00:01:00', 'admin', '공지{k}옛날', '', '')");
            // The first notice has two files, the second one file.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..[YX$_NOTICE_FILE] (NOTICE_FILE_NB, NOTICE_FILE_SQ, PURE_FILE_NM, SERVER_FILE_NM, EXT_DC) VALUES " +
                $"('NA{k}', 1, '안내.pdf', 'a{k}.pdf', 'pdf'), ('NA{k}', 2, '양식.xlsx', 'b{k}.xlsx', 'xlsx'), ('NB{k}', 1, '그림.png', 'c{k}.png', 'png')");
            var page = OfficeTests.Open<COM_NOTICE_READ>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "masterView");
                var files = Ui.Get<GridView>(page, "fileView");
                Ui.Get<TextEdit>(page, "_CON_NOTICE_TITLE").Text = "공지" + k;
                // The title search lists today's two shown notices, later one first; the hidden
                // one and the year-old one are left out, and USER_NM is the name shown for the
                // inserting user admin.
                Ui.Call(page, "_CON_NOTICE_TITLE_KeyUp", null, new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { $"공지{k}나|관리자", $"공지{k}가|관리자" }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "NOTICE_TITLE") + "|" + view.GetRowCellValue(h, "USER_NM")));
                // Focusing a row fills the title and text boxes and the file grid: row 1 is the
                // earlier notice with two files, row 0 the later one with one.
                view.FocusedRowHandle = 1;
                Assert.Equal(($"공지{k}가", "첫 공지 내용"), (Ui.Get<TextEdit>(page, "TXT_NOTICE_TITLE").Text, Ui.Get<MemoEdit>(page, "TXT_NOTICE_DC").Text));
                Assert.Equal(new[] { "안내.pdf", "양식.xlsx" }, Enumerable.Range(0, files.RowCount).Select(h => (string)files.GetRowCellValue(h, "PURE_FILE_NM")));
                view.FocusedRowHandle = 0;
                Assert.Equal(new[] { "그림.png" }, Enumerable.Range(0, files.RowCount).Select(h => (string)files.GetRowCellValue(h, "PURE_FILE_NM")));

                // A From date two years back adds the year-old notice, giving 3; the hidden one
                // stays out, and the title box still limits the list to this test's notices.
                Ui.Get<DateEdit>(page, "DT_FROM").EditValue = DateTime.Today.AddYears(-2);
                Ui.Get<SimpleButton>(page, "BTN_SELECT").PerformClick();
                Assert.Equal(3, view.RowCount);
                // A period that both starts and ends tomorrow lists nothing.
                Ui.Get<DateEdit>(page, "DT_FROM").EditValue = DateTime.Today.AddDays(1);
                Ui.Get<DateEdit>(page, "DT_TO").EditValue = DateTime.Today.AddDays(1);
                Ui.Get<SimpleButton>(page, "BTN_SELECT").PerformClick();
                Assert.Equal(0, view.RowCount);
            }
            finally
            {
                host.Dispose();
                // Notices are removed by their title prefix and files by a NOTICE_FILE_NB ending
                // with the key.
                OfficeTests.Exec($"DELETE FROM DZICUBE..[YX$_NOTICE] WHERE NOTICE_TITLE LIKE '공지{k}%'; DELETE FROM iMCSINFDB..[YX$_NOTICE_FILE] WHERE NOTICE_FILE_NB LIKE '%{k}'");
            }
        });

        /// <summary>NUMBERING_RULE (ribbon verbs only): rules typed and saved are the ones the server's CommonNumbering numbers by.</summary>
        [Fact]
        public void NumberingRule_SavedRulesAreUsedByTheServersNumbering() => Ui.Run(() =>
        {
            // Each prefix is Q plus Code(5), six characters in all, such as Q7KZAB; the digit
            // keeps it apart from the seeded rules.
            string p1 = "Q" + Code(5), p2 = "Q" + Code(5);
            var page = OfficeTests.Open<NUMBERING_RULE>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "gridView1");
                XtraMessageBox.NextResult = DialogResult.OK;
                // This page's no-data message is spelled with a space, unlike the other pages'.
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장 할 데이터가 없습니다.", XtraMessageBox.LastText);
                // DATA_ADD appends a row; Admin.Type is used because some of these columns open
                // their own editors over the cell.
                Ui.Call(page, "DATA_ADD");
                Assert.True(Admin.Type(view, view.RowCount - 1, "PRE_FIX", p1), "PRE_FIX");
                // Rule p1 sets only its prefix and name, so all its other settings keep the page's
                // defaults.
                Assert.True(Admin.Type(view, view.RowCount - 1, "PRE_FIX_NM", "기본규칙"), "PRE_FIX_NM");
                Ui.Call(page, "DATA_ADD");
                int h = view.RowCount - 1;
                Assert.True(Admin.Type(view, h, "PRE_FIX", p2), "PRE_FIX");
                Assert.True(Admin.Type(view, h, "PRE_FIX_SHOW", "SHOW"), "PRE_FIX_SHOW");
                // DT_TYPE is set on the row directly; DELI_02 is typed empty so no delimiter
                // separates date and serial.
                view.SetRowCellValue(h, "DT_TYPE", "YYMM");
                Assert.True(Admin.Type(view, h, "DELI_02", ""), "DELI_02");
                Assert.True(Admin.Type(view, h, "SERIAL_COUNT", "5"), "SERIAL_COUNT");
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);
                string today = DateTime.Today.ToString("yyyyMMdd");
                // With the defaults p1 numbers as p1, -, today as yyyyMMdd, -, and a three-digit
                // serial 001; p2 numbers as SHOW, -, yyMM and a five-digit serial 00001, with no
                // second delimiter.
                Assert.Equal($"{p1}-{today}-001", Program.proxyService.CommonNumbering(p1));
                Assert.Equal($"SHOW-{DateTime.Today:yyMM}00001", Program.proxyService.CommonNumbering(p2));

                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = p1;
                Ui.Call(page, "TX_SEARCH_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.Equal(1, view.RowCount);
                // The saved prefix is locked, while SERIAL_COUNT 4 can be typed and marks the row
                // Edit.
                Assert.False(Admin.Type(view, 0, "PRE_FIX", "X"), "a saved prefix stays read-only");
                Assert.True(Admin.Type(view, 0, "SERIAL_COUNT", "4"), "SERIAL_COUNT");
                Assert.Equal("Edit", view.GetRowCellValue(0, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                // The next number for p1 is its second, now four digits wide: 0002 after the
                // earlier 001.
                Assert.Equal($"{p1}-{today}-0002", Program.proxyService.CommonNumbering(p1));

                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = p2;
                // DATA_REFLASH with p2 in the search box lists just p2's rule, at handle 0.
                Ui.Call(page, "DATA_REFLASH");
                view.FocusedRowHandle = 0;
                Ui.Call(page, "DATA_DELETE");
                Assert.Equal("Delete", view.GetRowCellValue(0, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                // For a prefix that has no rule the server returns an empty string.
                Assert.Equal("", Program.proxyService.CommonNumbering(p2));
                Assert.Equal(0, view.RowCount);
            }
            finally { host.Dispose(); OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_NUMBER_RULE WHERE PRE_FIX IN ('{p1}', '{p2}')"); }
        });

        /// <summary>NUMBERING_RULE_SIMPLE: a rule typed and saved numbers the server's CommonNumberingSimple; 초기화 drops unsaved edits;
        /// a remark-only edit saved after numbers were issued elsewhere keeps the server's last number.</summary>
        [Fact]
        public void NumberingRuleSimple_SavedRuleIsUsedByTheServersNumbering() => Ui.Run(() =>
        {
            // Prefix S plus Code(6), seven characters.
            string p = "S" + Code(6);
            var page = OfficeTests.Open<NUMBERING_RULE_SIMPLE>(out var host);
            try
            {
                var view = Ui.Get<DevExpress.XtraGrid.Views.BandedGrid.BandedGridView>(page, "bandedGridView1");
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                Assert.Equal("저장할 데이터가 없습니다.", XtraMessageBox.LastText);
                // A row added but left without a prefix fails the save with the required-prefix
                // message.
                Ui.Get<SimpleButton>(page, "BTN_ADD").PerformClick();
                int h = view.RowCount - 1;
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                Assert.Equal("접두어는 필수 입력 항목입니다.", XtraMessageBox.LastText);
                Assert.True(Admin.Type(view, h, "PRE_FIX", p));
                Assert.True(Admin.Type(view, h, "PRE_FIX_NM", "계획번호"));
                Assert.True(Admin.Type(view, h, "PRE_FIX_SHOW", "PL"));
                Assert.True(Admin.Type(view, h, "SERIAL_COUNT", "4"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                // StartsWith, because the message text goes on after this sentence, as the exact
                // check further down shows.
                Assert.StartsWith("저장 했습니다.", XtraMessageBox.LastText);
                // Numbers are PRE_FIX_SHOW, -, and a four-digit serial; each call issues the next
                // number, 1 and then 2.
                Assert.Equal("PL-0001", Program.proxyService.CommonNumberingSimple(p));
                Assert.Equal("PL-0002", Program.proxyService.CommonNumberingSimple(p));

                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = p;
                Ui.Get<SimpleButton>(page, "BTN_SELECT").PerformClick();
                // Searched again, the rule shows LAST_COUNT 2, the last number issued.
                Assert.Equal((1, 2), (view.RowCount, Convert.ToInt32(view.GetRowCellValue(0, "LAST_COUNT"))));
                Assert.True(Admin.Type(view, 0, "DELI", "/"));
                // DATA_RESET drops the unsaved / delimiter, restores - and leaves MODE empty.
                Ui.Call(page, "DATA_RESET");
                Assert.Equal(("-", ""), ((string)view.GetRowCellValue(0, "DELI"), (string)view.GetRowCellValue(0, "MODE")));
                // Saving LAST_COUNT 100 makes the next number 101, so PL-0101.
                Assert.True(Admin.Type(view, 0, "LAST_COUNT", "100"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("PL-0101", Program.proxyService.CommonNumberingSimple(p));
                // Numbering issued 101 after 100 was saved; saving only the remark then keeps the
                // server's last number at 101, so the next one is PL-0102, not PL-0101 again.
                Assert.True(Admin.Type(view, 0, "REMARK_DC", "비고만 고침"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal(("저장 했습니다.OK", "비고만 고침"), (XtraMessageBox.LastText, (string)view.GetRowCellValue(0, "REMARK_DC")));
                Assert.Equal("PL-0102", Program.proxyService.CommonNumberingSimple(p));

                view.FocusedRowHandle = 0;
                // Delete and then save removes the rule: numbering returns empty and the grid is
                // empty.
                Ui.Get<SimpleButton>(page, "BTN_DELETE").PerformClick();
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                Assert.Equal("", Program.proxyService.CommonNumberingSimple(p));
                Assert.Equal(0, view.RowCount);
            }
            finally { host.Dispose(); OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_NUMBERING_SIMPLE WHERE PRE_FIX = '{p}'"); }
        });

        /// <summary>NUMBERING_RULE_SIMPLE's Excel goes through a printable link (its own export path) into Downloads.</summary>
        [Fact]
        public void NumberingRuleSimple_ExcelHoldsTheListedRules() => Ui.Run(() =>
        {
            string p = "S" + Code(6);
            // A rule seeded with the test's own prefix, which is listed and then exported.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_NUMBERING_SIMPLE (PRE_FIX, PRE_FIX_NM, PRE_FIX_SHOW, DELI, SERIAL_COUNT, LAST_COUNT) VALUES ('{p}', '엑셀규칙', 'XL', '-', 5, 7)");
            var page = OfficeTests.Open<NUMBERING_RULE_SIMPLE>(out var host);
            // The export lands in the user's Downloads folder; the files already there are noted
            // so the new one can be told apart.
            var dir = KnownFolders.GetPath(KnownFolder.Downloads);
            var before = Directory.GetFiles(dir, "자동채번*.xlsx");
            // Every XtraMessageBox shown during the export is answered OK.
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            try
            {
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = p;
                Ui.Call(page, "DATA_REFLASH");
                Ui.Get<SimpleButton>(page, "BTN_EXCEL").PerformClick();
                // Single requires exactly one new 자동채번 workbook.
                var file = Directory.GetFiles(dir, "자동채번*.xlsx").Except(before).Single();
                using (var wb = new ClosedXML.Excel.XLWorkbook(file))
                {
                    var cells = wb.Worksheets.First().RangeUsed().Cells().Select(c => c.GetString()).ToList();
                    Assert.Contains(p, cells);
                    Assert.Contains("엑셀규칙", cells);
                }
                File.Delete(file);
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_NUMBERING_SIMPLE WHERE PRE_FIX = '{p}'"); }
        });
    }
}

namespace velveVia.Tests
{
    /// <summary>TABLE_LAYOUT_REPORT (descriptions, multi-table Excel, print) and DATABASE_STRUCT_SYNC (the SQL console).</summary>
    public class AdminSchemaToolsTests : IClassFixture<AdminLogin>
    {
        /// <summary>
        /// The table whose descriptions the schema tests edit; its columns include IDID and
        /// IP_ADDRESS.
        /// </summary>
        const string Table = "TB_IMCS_ACCESS_BASE";

        /// <summary>
        /// Focuses a table's row by its T_NAME; the column grid shows the columns of the focused
        /// table.
        /// </summary>
        static void Focus(GridView view, string table) => view.FocusedRowHandle = view.LocateByValue("T_NAME", table);

        /// <summary>
        /// Removes the descriptions the test wrote for the table and its columns.
        /// </summary>
        static void DropDescriptions() => OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_SCHEMA_TABLE_DEF WHERE OBJECT_NM = '{Table}'; DELETE FROM iMCSINFDB..TB_SCHEMA_TABLECOLUMN_DEF WHERE OBJECT_NM = '{Table}'");

        /// <summary>
        /// TABLE_LAYOUT_REPORT: remarks typed for a table and two of its columns are saved to the
        /// schema description tables and shown again on reload.
        /// </summary>
        [Fact]
        public void TableLayoutReport_DescriptionsOfATableAndItsColumnsAreSaved() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            var page = OfficeTests.Open<TABLE_LAYOUT_REPORT>(out var host);
            try
            {
                var tables = Ui.Get<GridView>(page, "gridView_GRID");
                var columns = Ui.Get<GridView>(page, "gridView_GRID_SUB");
                // Saving with nothing typed shows a plain WinForms message box, captured by
                // PlainBox.
                Assert.Equal("저장할 자료가 없습니다", Admin.PlainBox(() => Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick()));
                Focus(tables, Table);
                Assert.True(GridTests.TypeCell(tables, tables.FocusedRowHandle, "REMARK_DC", "허용 IP " + k));
                Assert.True(GridTests.TypeCell(columns, columns.LocateByValue("C_NAME", "IDID"), "REMARK_DC", "번호 " + k));
                Assert.True(GridTests.TypeCell(columns, columns.LocateByValue("C_NAME", "IP_ADDRESS"), "REMARK_DC", "주소 " + k));
                // BTN_SAVE writes one row for the table and one for each typed column.
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                Assert.Equal("허용 IP " + k, Env.Query($"SELECT REMARK_DC FROM iMCSINFDB..TB_SCHEMA_TABLE_DEF WHERE OBJECT_NM = '{Table}'").Rows[0][0]);
                Assert.Equal(new[] { "IDID|번호 " + k, "IP_ADDRESS|주소 " + k }, Env.Query($"SELECT COLUMN_NM, REMARK_DC FROM iMCSINFDB..TB_SCHEMA_TABLECOLUMN_DEF WHERE OBJECT_NM = '{Table}' ORDER BY COLUMN_NM").AsEnumerable().Select(r => r[0] + "|" + r[1]));

                // The tables grid is fetched and focused again, and both remarks now come from the
                // database.
                tables = Ui.Get<GridView>(page, "gridView_GRID");
                Focus(tables, Table);
                Assert.Equal("허용 IP " + k, tables.GetRowCellValue(tables.FocusedRowHandle, "REMARK_DC"));
                Assert.Equal("주소 " + k, columns.GetRowCellValue(columns.LocateByValue("C_NAME", "IP_ADDRESS"), "REMARK_DC"));
                Assert.True(GridTests.TypeCell(columns, columns.LocateByValue("C_NAME", "IP_ADDRESS"), "REMARK_DC", "고친 주소"));
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                Assert.Equal("고친 주소", Env.Query($"SELECT REMARK_DC FROM iMCSINFDB..TB_SCHEMA_TABLECOLUMN_DEF WHERE OBJECT_NM = '{Table}' AND COLUMN_NM = 'IP_ADDRESS'").Rows[0][0]);
                // The second save updates IP_ADDRESS's remark in place, so there are still two
                // column rows.
                Assert.Equal(2, Env.Query($"SELECT COLUMN_NM FROM iMCSINFDB..TB_SCHEMA_TABLECOLUMN_DEF WHERE OBJECT_NM = '{Table}'").Rows.Count);
            }
            finally { host.Dispose(); DropDescriptions(); }
        });

        /// <summary>"EXCEL 멀티": one workbook with the list of the ticked tables and a sheet of columns per table.</summary>
        [Fact]
        public void TableLayoutReport_MultiExcelHasASheetPerTickedTable() => Ui.Run(() =>
        {
            var page = OfficeTests.Open<TABLE_LAYOUT_REPORT>(out var host);
            var dir = new DirectoryInfo("ReportResult");
            // Names of the workbooks already in ReportResult, so the new one is the name not in
            // this list.
            var before = dir.GetFiles("*(iMCSINFDB)*.xlsx").Select(f => f.Name).ToList();
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            try
            {
                var tables = Ui.Get<GridView>(page, "gridView_GRID");
                Ui.Get<SimpleButton>(page, "BTN_EXCEL_ALL").PerformClick();
                // With no table ticked the page asks for tables to be chosen first.
                Assert.Equal("일괄 출력할 테이블을 선택하세요", XtraMessageBox.LastText);
                // The dialog and PDF options are turned off before the export.
                Ui.Get<CheckEdit>(page, "CHK_DIALOG").Checked = false;
                Ui.Get<CheckEdit>(page, "CHK_PDF").Checked = false;
                // Selecting rows ticks them: dtWorkSetTableList then holds CHK 1 for exactly the
                // two tables.
                foreach (var t in new[] { "AS_BASE_WH", Table }) tables.SelectRow(tables.LocateByValue("T_NAME", t));
                Assert.Equal(2, Ui.Get<DataTable>(page, "dtWorkSetTableList").AsEnumerable().Count(r => Convert.ToInt32(r["CHK"]) == 1));
                Ui.Get<SimpleButton>(page, "BTN_EXCEL_ALL").PerformClick();
                // The wait ends once a new workbook name appears, and a further 500 of pumping
                // follows before the file is opened.
                Assert.True(Ui.PumpUntil(() => dir.GetFiles("*(iMCSINFDB)*.xlsx").Any(f => !before.Contains(f.Name))));
                Ui.PumpUntil(() => false, 500);
                var file = dir.GetFiles("*(iMCSINFDB)*.xlsx").Single(f => !before.Contains(f.Name));
                using (var wb = new ClosedXML.Excel.XLWorkbook(file.FullName))
                {
                    // Three sheets: the list of ticked tables and one sheet named after each
                    // table.
                    Assert.Equal(3, wb.Worksheets.Count);
                    var list = wb.Worksheet(1);
                    // The list sheet holds the database name at row 2, column 9, and the two
                    // tables at rows 5 and 6 of column 4.
                    Assert.Equal(("iMCSINFDB", "AS_BASE_WH", Table), (list.Cell(2, 9).GetString(), list.Cell(5, 4).GetString(), list.Cell(6, 4).GetString()));
                    var sheet = wb.Worksheet(Table);
                    // A table's sheet has the table name at row 4, column 6, and its column names
                    // down column 4, starting with IDID at row 7.
                    Assert.Equal((Table, "IDID"), (sheet.Cell(4, 6).GetString(), sheet.Cell(7, 4).GetString()));
                    Assert.Contains(sheet.Column(4).CellsUsed(), c => c.GetString() == "IP_ADDRESS");
                    Assert.Contains(wb.Worksheet("AS_BASE_WH").Column(4).CellsUsed(), c => c.GetString() == "WH_CD");
                }
                file.Delete();
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); }
        });

        /// <summary>The ribbon's 출력: the focused table's schema report in a print preview; with tables ticked, the list and each table's sheet.</summary>
        [Fact]
        public void TableLayoutReport_PrintShowsTheFocusedOrTickedTablesReport() => Ui.Run(() =>
        {
            var page = OfficeTests.Open<TABLE_LAYOUT_REPORT>(out var host);
            string title = null; int pages = 0;
            Ui.OnDialog = f =>
            {
                title = f.Text;
                pages = f is PrintPreviewDialog ? 1 : f.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<PictureBox>()).Count();
                f.Close();
                return true;
            };
            try
            {
                Focus(Ui.Get<GridView>(page, "gridView_GRID"), Table);
                // After the table is focused, 200 of pumping passes before printing.
                Ui.PumpUntil(() => false, 200);
                // With only a focused table, the preview has one page, and CHK_DIALOG is still
                // checked afterwards.
                Ui.Call(page, "TO_PRINT");
                Assert.True(Ui.PumpUntil(() => title != null));
                Assert.Contains("Preview", title);
                Assert.Equal(1, pages);
                Assert.True(Ui.Get<CheckEdit>(page, "CHK_DIALOG").Checked);

                var tables = Ui.Get<GridView>(page, "gridView_GRID");
                // With two tables ticked, the preview has three pages: the list and one sheet per
                // table.
                foreach (var t in new[] { "AS_BASE_WH", Table }) tables.SelectRow(tables.LocateByValue("T_NAME", t));
                // title is reset so the second wait sees the second preview rather than the first.
                title = null;
                Ui.Call(page, "TO_PRINT");
                Assert.True(Ui.PumpUntil(() => title != null));
                Assert.Equal(3, pages);
            }
            finally { Ui.OnDialog = f => false; host.Dispose(); }
        });

        /// <summary>
        /// The same address query as in the list tests, used here for the SQL console's inserts.
        /// </summary>
        static DataTable Ips(string k) => Env.Query($"SELECT IP_ADDRESS FROM iMCSINFDB..TB_IMCS_ACCESS_BASE WHERE IP_ADDRESS LIKE '%{k}%' ORDER BY IP_ADDRESS");

        /// <summary>
        /// Text of the newest head@*.sql file in Downloads written since the given time, or null
        /// when there is none.
        /// </summary>
        static string Saved(string head, DateTime since) =>
            new DirectoryInfo(KnownFolders.GetPath(KnownFolder.Downloads)).GetFiles(head + "@*.sql").Where(f => f.LastWriteTime >= since).OrderBy(f => f.LastWriteTime).Select(f => File.ReadAllText(f.FullName)).LastOrDefault();

        /// <summary>"EXCUTE" sends the typed script as one batch, GO lines becoming ';'; an empty script or a failing one says so in the result box.</summary>
        [Fact]
        public void SqlConsole_ExecuteRunsTheScriptSplitByGo() => Ui.Run(() =>
        {
            // The key goes into the addresses the scripts insert, for Ips and the cleanup.
            string k = OfficeTests.Key();
            var page = OfficeTests.Open<DATABASE_STRUCT_SYNC>(out var host);
            try
            {
                // xtraTabPage2 holds the EXCUTE console.
                Ui.Get<DevExpress.XtraTab.XtraTabControl>(page, "xtraTabControl1").SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(page, "xtraTabPage2");
                var sql = Ui.Get<MemoEdit>(page, "TXT_SQL_EXCUTE");
                var result = Ui.Get<MemoEdit>(page, "TXT_SQL_EXCUTE_RESULT");
                // With an empty script the result box ends with the no-SQL message.
                Ui.Get<SimpleButton>(page, "BTN_SQL_EXCUTE").PerformClick();
                Assert.EndsWith("실행할 SQL이 없습니다.", result.Text);
                // Two INSERTs separated by GO lines, one upper case and one lower case, the script
                // ending with a go line; both rows must be inserted by one run.
                sql.Text = $"INSERT INTO iMCSINFDB..TB_IMCS_ACCESS_BASE (IP_ADDRESS) VALUES ('10.{k}.1')\r\nGO\r\nINSERT INTO iMCSINFDB..TB_IMCS_ACCESS_BASE (IP_ADDRESS) VALUES ('10.{k}.2')\r\ngo";
                Ui.Get<SimpleButton>(page, "BTN_SQL_EXCUTE").PerformClick();
                // After the run the result shows a line starting with a positive number followed
                // by a colon.
                Assert.Matches(@"\n[1-9][0-9]*:", result.Text);
                Assert.Equal(new object[] { $"10.{k}.1", $"10.{k}.2" }, Ips(k).AsEnumerable().Select(r => r[0]));

                // A failing statement: its line's number is not positive, and the server's error
                // names the table, compared in lower case so its case does not matter.
                sql.Text = "UPDATE iMCSINFDB..NO_SUCH_TABLE SET X = 1";
                Ui.Get<SimpleButton>(page, "BTN_SQL_EXCUTE").PerformClick();
                Assert.Matches(@"\n-?[0-9]+:", result.Text);
                Assert.DoesNotMatch(@"\n[1-9][0-9]*:", result.Text);
                Assert.Contains("no_such_table", result.Text.ToLowerInvariant());
            }
            finally { host.Dispose(); OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_ACCESS_BASE WHERE IP_ADDRESS LIKE '%{k}%'"); }
        });

        /// <summary>"SQL QUERY" (the whole text, or a selection longer than 20 characters alone), "SQL QUERY(New)" with its error box, and "SAVE SQL".</summary>
        [Fact]
        public void SqlConsole_QueriesFillTheGridAndTheScriptIsSaved() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            // Two addresses seeded for the queries to list.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_ACCESS_BASE (IP_ADDRESS) VALUES ('10.{k}.1'), ('10.{k}.2')");
            var page = OfficeTests.Open<DATABASE_STRUCT_SYNC>(out var host);
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            try
            {
                var sql = Ui.Get<MemoEdit>(page, "TXT_SQL_QUERY");
                var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID_SQL_QUERY");
                // The grid's first column as strings, read from its DataTable.
                string[] Shown() => ((DataTable)grid.DataSource).AsEnumerable().Select(r => Convert.ToString(r[0])).ToArray();
                string all = $"SELECT IP_ADDRESS FROM iMCSINFDB..TB_IMCS_ACCESS_BASE WHERE IP_ADDRESS LIKE '10.{k}.%' ORDER BY IP_ADDRESS";
                string one = $"SELECT IP_ADDRESS FROM iMCSINFDB..TB_IMCS_ACCESS_BASE WHERE IP_ADDRESS = '10.{k}.2'";
                sql.Text = all;
                Ui.Get<SimpleButton>(page, "BTN_SQL_QUERY").PerformClick();
                Assert.Equal(new[] { $"10.{k}.1", $"10.{k}.2" }, Shown());

                // With a selection longer than 20 characters only the selection runs, so the
                // second statement alone lists 10.key.2.
                sql.Text = all + "\r\n" + one;
                var box = Ui.Get<TextBoxBase>(sql, "Inner");
                box.Select(sql.Text.IndexOf(one), one.Length);
                Ui.Get<SimpleButton>(page, "BTN_SQL_QUERY").PerformClick();
                Assert.Equal(new[] { $"10.{k}.2" }, Shown());

                sql.Text = all;
                // button1 is SQL QUERY(New): success leaves its error box empty, and a bad column
                // fills it with a text starting with Error Code:.
                Ui.Get<SimpleButton>(page, "button1").PerformClick();
                Assert.Equal(new[] { $"10.{k}.1", $"10.{k}.2" }, Shown());
                Assert.Equal("", Ui.Get<MemoEdit>(page, "TXT_QUERY_ERROR").Text);
                sql.Text = "SELECT NO_SUCH_COLUMN FROM iMCSINFDB..TB_IMCS_ACCESS_BASE";
                Ui.Get<SimpleButton>(page, "button1").PerformClick();
                Assert.StartsWith("Error Code:", Ui.Get<MemoEdit>(page, "TXT_QUERY_ERROR").Text);

                sql.Text = all;
                // SAVE SQL writes the script unchanged to a QUERY@*.sql file in Downloads.
                var started = DateTime.Now.AddSeconds(-1);
                Ui.Get<SimpleButton>(page, "BTN_SQL_SAVE").PerformClick();
                Assert.Equal(all, Saved("QUERY", started));
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_ACCESS_BASE WHERE IP_ADDRESS LIKE '%{k}%'"); }
        });

        /// <summary>"EXCUTE ONLY" runs the script through sp_executeSQL in the chosen database and shows the text the server ran;
        /// both of that tab's "SAVE SQL" buttons write their script.</summary>
        [Fact]
        public void SqlConsole_ExecuteOnlyRunsInTheChosenDatabaseAndSavesBothScripts() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            var page = OfficeTests.Open<DATABASE_STRUCT_SYNC>(out var host);
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            try
            {
                // xtraTabPage3 holds EXCUTE ONLY.
                Ui.Get<DevExpress.XtraTab.XtraTabControl>(page, "xtraTabControl1").SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(page, "xtraTabPage3");
                var result = Ui.Get<MemoEdit>(page, "TEXECUTESQL_RESULT");
                Ui.Get<SimpleButton>(page, "BTN_EXCUTESQL_EXCUTE").PerformClick();
                Assert.EndsWith("실행할 SQL이 없습니다.", result.Text);
                // The user's INFDB is chosen as the database, so the script names
                // TB_IMCS_ACCESS_BASE without a database prefix.
                Ui.Get<LookUpEdit>(page, "CBO_SERVER_DATABASE").EditValue = Program._USER_INFO.INFDB_NAME;
                string script = $"INSERT INTO TB_IMCS_ACCESS_BASE (IP_ADDRESS) VALUES ('10.{k}.5')";
                Ui.Get<MemoEdit>(page, "TEXECUTESQL_TEXT").Text = script;
                Ui.Get<SimpleButton>(page, "BTN_EXCUTESQL_EXCUTE").PerformClick();
                Assert.Matches(@"\n[1-9][0-9]*:", result.Text);
                Assert.Equal(new object[] { $"10.{k}.5" }, Ips(k).AsEnumerable().Select(r => r[0]));
                // TEXECUTESQL_RESULT_SQL shows the text sent to the server, which wraps the script
                // in sp_executeSQL.
                var ran = Ui.Get<MemoEdit>(page, "TEXECUTESQL_RESULT_SQL").Text;
                Assert.Contains("sp_executeSQL", ran);

                var started = DateTime.Now.AddSeconds(-1);
                // The ORG button saves the script as typed; the CONVERTED button saves the text
                // the server ran.
                Ui.Get<SimpleButton>(page, "BTN_SAVE_SQL_ORG").PerformClick();
                Assert.Equal(script, Saved("EXCUTE_QUERY_ORG", started));
                Ui.Get<SimpleButton>(page, "BTN_SAVE_SQL_CONVERTED").PerformClick();
                Assert.Equal(ran, Saved("EXCUTE_QUERY_CONVERT", started));
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_ACCESS_BASE WHERE IP_ADDRESS LIKE '%{k}%'"); }
        });
    }
}
