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
        public AdminLogin() => Ui.Run(() => { Env.Login(); });
    }

    /// <summary>What the administration pages' tests share: picking, double clicks at a cell, plain message boxes.</summary>
    static class Admin
    {
        internal static DataTable Rows(string sql) => Env.Query(sql);

        /// <summary>Runs a job that shows a plain WinForms message box and returns the box's text (the box is answered OK).</summary>
        internal static string PlainBox(Action job)
        {
            string text = null;
            Ui.OnDialog = f =>
            {
                if (f.GetType().Name != "MessageBoxForm") return false;
                text = Ui.Get<string>(f, "msgbox_text");
                f.DialogResult = DialogResult.OK;
                return true;
            };
            try { job(); }
            finally { Ui.OnDialog = f => false; }
            return text;
        }

        /// <summary>Puts the mouse over a cell, as a person does before double clicking it (pages read Control.MousePosition).</summary>
        internal static void PointAt(GridView view, int handle, string field)
        {
            var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
            var col = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns[field]);
            int row = handle + (view.OptionsView.ShowAutoFilterRow ? 1 : 0);
            dgv.FirstDisplayedScrollingRowIndex = row;
            var r = dgv.GetCellDisplayRectangle(col.Index, row, false);
            Cursor.Position = dgv.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
            Ui.PumpUntil(() => view.GridControl.PointToClient(Control.MousePosition) == view.GridControl.PointToClient(dgv.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2))), 2000);
        }

        /// <summary>Chooses a row of a look-up editor as a person does in its drop-down list.</summary>
        internal static void Pick(LookUpEditBase edit, object value)
        {
            var combo = Ui.Get<ComboBox>(edit, "Inner");
            combo.SelectedIndex = edit.Properties.GetIndexByKeyValue(value);
            Ui.Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        /// <summary>Answers the next popup of type T with the given action (the popup's own buttons).</summary>
        internal static Func<Form, bool> Answer<T>(Action<T> act) where T : Form => f =>
        {
            if (!(f is T pop) || !pop.Visible || pop.DialogResult != DialogResult.None) return false;
            act(pop);
            return true;
        };
    }

    /// <summary>COM_CODE_GROUP, COM_CODE_CHILD, COM_CONFIG and the popups they open (POP2_CODE_GROUP, POP2_CODE).</summary>
    public class AdminCodePagesTests : IClassFixture<AdminLogin>
    {
        static DataTable Group(string g) => Admin.Rows($"SELECT G_NM, G_NM_EN, GROUP_TYPE, VALID_YN, PARENT_G_CD FROM iMCSINFDB..TB_IMCS_CODE_GROUP WHERE G_CD = N'{g}'");

        static void Drop(string k) => OfficeTests.Exec($"DELETE FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD LIKE N'%{k}'; DELETE FROM iMCSINFDB..TB_IMCS_CODE_GROUP WHERE G_CD LIKE N'%{k}'");

        [Fact]
        public void CodeGroup_TypedGroupsAreSavedEditedAndDeleted() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            var page = OfficeTests.Open<COM_CODE_GROUP>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "GRID");
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 데이터가 없습니다.", XtraMessageBox.LastText);

                foreach (var (g, nm) in new[] { ("GA" + k, "그룹가"), ("GB" + k, "그룹나") })
                {
                    Ui.Get<SimpleButton>(page, "BTN_ADD").PerformClick();
                    int h = view.FocusedRowHandle = view.RowCount - 1;
                    Assert.True(GridTests.TypeCell(view, h, "G_CD", g));
                    Assert.True(GridTests.TypeCell(view, h, "G_NM", nm));
                }
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);
                var a = Group("GA" + k).Rows[0];
                Assert.Equal(("그룹가", "그룹가", "User", "Y"), ((string)a["G_NM"], (string)a["G_NM_EN"], (string)a["GROUP_TYPE"], (string)a["VALID_YN"]));

                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = "G";
                Ui.Call(page, "TXT_SEARCH_KeyUp", null, new KeyEventArgs(Keys.Enter));
                int ha = view.LocateByValue("G_CD", "GA" + k), hb = view.LocateByValue("G_CD", "GB" + k);
                Assert.True(ha >= 0 && hb >= 0);
                Assert.False(GridTests.TypeCell(view, ha, "G_CD", "X"), "a saved group's code stays read-only");
                Assert.True(GridTests.TypeCell(view, ha, "G_NM", "바뀐그룹"));
                Assert.Equal("Edit", view.GetRowCellValue(ha, "MODE"));
                view.FocusedRowHandle = hb;
                Ui.Get<SimpleButton>(page, "BTN_DELETE").PerformClick();
                Assert.Equal("Delete", view.GetRowCellValue(hb, "MODE"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "BTN_SAVE").PerformClick();
                Assert.Equal("바뀐그룹", Group("GA" + k).Rows[0]["G_NM"]);
                Assert.Empty(Group("GB" + k).Rows);
                Assert.True(view.LocateByValue("G_CD", "GB" + k) < 0);
            }
            finally { host.Dispose(); Drop(k); }
        });

        /// <summary>A double click on the parent-group cell opens POP2_CODE_GROUP; a double-clicked group becomes the parent, Cancel clears it.</summary>
        [Fact]
        public void CodeGroup_ParentGroupIsPickedInItsPopup() => Ui.Run(() =>
        {
            string k = OfficeTests.Key();
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_CODE_GROUP (G_CD, G_NM, GROUP_TYPE, PARENT_G_CD, VALID_YN) VALUES ('GP{k}', '부모그룹', 'User', '', 'Y'), ('GC{k}', '자식그룹', 'User', '', 'Y')");
            var page = OfficeTests.Open<COM_CODE_GROUP>(out var host);
            int listed = -1;
            try
            {
                var view = Ui.Get<GridView>(page, "GRID");
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = "GC" + k;
                Ui.Get<SimpleButton>(page, "BTN_SELECT").PerformClick();
                Assert.Equal(1, view.RowCount);
                Ui.OnDialog = Admin.Answer<POP2_CODE_GROUP>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    Ui.Get<TextEdit>(pop, "TXT_SEARCH").Text = "GP" + k;
                    Ui.Call(pop, "TXT_SEARCH_KeyUp", null, new KeyEventArgs(Keys.Enter));
                    listed = list.RowCount;
                    list.FocusedRowHandle = 0;
                    Ui.Call(pop, "masterView_DoubleClick", list, EventArgs.Empty);
                });
                Admin.PointAt(view, 0, "PARENT_G_NM");
                Ui.Call(page, "GRID_DoubleClick", view, EventArgs.Empty);
                Assert.Equal(1, listed);
                Assert.Equal(("GP" + k, "부모그룹", "Edit"), ((string)view.GetRowCellValue(0, "PARENT_G_CD"), (string)view.GetRowCellValue(0, "PARENT_G_NM"), (string)view.GetRowCellValue(0, "MODE")));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("GP" + k, Group("GC" + k).Rows[0]["PARENT_G_CD"]);
                Assert.Equal("부모그룹", view.GetRowCellValue(0, "PARENT_G_NM"));

                Ui.OnDialog = Admin.Answer<POP2_CODE_GROUP>(pop => Ui.Get<SimpleButton>(pop, "BTN_CANCEL").PerformClick());
                Admin.PointAt(view, 0, "PARENT_G_CD");
                Ui.Call(page, "GRID_DoubleClick", view, EventArgs.Empty);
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
            string k = OfficeTests.Key(), child = "CC" + k, parent = "CP" + k;
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_CODE_GROUP (G_CD, G_NM, GROUP_TYPE, PARENT_G_CD, VALID_YN) VALUES ('{parent}', '상위', 'User', '', 'Y'), ('{child}', '하위', 'User', '{parent}', 'Y')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_CODE (G_CD, S_CD, S_NM, VALID_YN, DISP_SEQ) VALUES ('{parent}', 'P1', '상위하나', 'Y', 1), ('{parent}', 'P2', '상위둘', 'Y', 2)");
            var page = OfficeTests.Open<COM_CODE_CHILD>(out var host);
            int listedGroups = -1, listedCodes = -1;
            try
            {
                var view = Ui.Get<GridView>(page, "gridViewSub");
                Assert.Equal("코드그룹을 먼저 선택하세요", Admin.PlainBox(() => Ui.Get<SimpleButton>(page, "_BTN_SUB_ADD").PerformClick()));

                Ui.OnDialog = Admin.Answer<POP2_CODE_GROUP>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    Ui.Get<TextEdit>(pop, "TXT_SEARCH").Text = k;
                    Ui.Call(pop, "TXT_SEARCH_KeyUp", null, new KeyEventArgs(Keys.Enter));
                    listedGroups = list.RowCount;
                    list.FocusedRowHandle = 0;
                    Ui.Get<SimpleButton>(pop, "BTN_OK").PerformClick();
                });
                Ui.Get<SimpleButton>(page, "BTN_FIND").PerformClick();
                Assert.Equal(1, listedGroups);
                Assert.Equal((child, "하위", parent), (Ui.Get<TextEdit>(page, "_txtG_CD").Text, Ui.Get<TextEdit>(page, "_txtG_NM").Text, Ui.Get<TextEdit>(page, "_txtParentG_CD").Text));

                foreach (var (s, nm) in new[] { ("S1", "코드하나"), ("S2", "코드둘") })
                {
                    Ui.Get<SimpleButton>(page, "_BTN_SUB_ADD").PerformClick();
                    int h = view.RowCount - 1;
                    Assert.True(GridTests.TypeCell(view, h, "S_CD", s));
                    Assert.True(GridTests.TypeCell(view, h, "S_NM", nm));
                }
                Ui.OnDialog = Admin.Answer<POP2_CODE>(pop =>
                {
                    var list = Ui.Get<GridView>(pop, "masterView");
                    listedCodes = list.RowCount;
                    list.FocusedRowHandle = list.LocateByValue("S_CD", "P2");
                    Ui.Get<SimpleButton>(pop, "BTN_OK").PerformClick();
                });
                view.FocusedRowHandle = 1;
                view.FocusedColumn = view.Columns["PARENT_S_NM"];
                Ui.Call(page, "gridViewSub_DoubleClick", view, EventArgs.Empty);
                Assert.Equal(2, listedCodes);
                Assert.Equal(("P2", "상위둘"), ((string)view.GetRowCellValue(1, "PARENT_S_CD"), (string)view.GetRowCellValue(1, "PARENT_S_NM")));

                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "_BTN_SUB_SAVE").PerformClick();
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);
                var saved = Admin.Rows($"SELECT S_CD, S_NM, S_NM_EN, S_NM_VT, CODE_TYPE FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD = N'{child}' ORDER BY S_CD");
                Assert.Equal(new[] { "S1|코드하나|코드하나|코드하나|User", "S2|코드둘|코드둘|코드둘|User" }, saved.AsEnumerable().Select(r => string.Join("|", r.ItemArray)));
                Assert.Equal("P2", Admin.Rows($"SELECT PARENT_S_CD FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD = N'{child}' AND S_CD = 'S2'").Rows[0][0]);
                Assert.Equal(2, view.RowCount);
                Assert.Equal("상위둘", view.GetRowCellValue(view.LocateByValue("S_CD", "S2"), "PARENT_S_NM"));

                Ui.OnDialog = Admin.Answer<POP2_CODE>(pop => Ui.Call(pop, "masterView_DoubleClick", Ui.Get<GridView>(pop, "masterView"), EventArgs.Empty));
                int h1 = view.LocateByValue("S_CD", "S1");
                view.FocusedRowHandle = h1;
                view.FocusedColumn = view.Columns["PARENT_S_CD"];
                Ui.Call(page, "gridViewSub_DoubleClick", view, EventArgs.Empty);
                Assert.Equal(("P1", "Edit"), ((string)view.GetRowCellValue(h1, "PARENT_S_CD"), (string)view.GetRowCellValue(h1, "MODE")));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("P1", Admin.Rows($"SELECT PARENT_S_CD FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD = N'{child}' AND S_CD = 'S1'").Rows[0][0]);

                view.FocusedRowHandle = view.LocateByValue("S_CD", "S2");
                Ui.Get<SimpleButton>(page, "_BTN_SUB_DEL").PerformClick();
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "_BTN_SUB_SAVE").PerformClick();
                Assert.Equal(new object[] { "S1" }, Admin.Rows($"SELECT S_CD FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD = N'{child}'").AsEnumerable().Select(r => r[0]));
                Assert.Equal(1, view.RowCount);
            }
            finally { Ui.OnDialog = f => false; host.Dispose(); Drop(k); }
        });

        /// <summary>COM_CONFIG lists the codes of the chosen 'Config' group and saves their edited values.</summary>
        [Fact]
        public void Config_ValuesOfTheChosenGroupAreSaved() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), g = "ZCFG" + k;
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_CODE_GROUP (G_CD, G_NM, GROUP_TYPE, PARENT_G_CD, VALID_YN) VALUES ('{g}', '시험설정', 'Config', '', 'Y')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..TB_IMCS_CODE (G_CD, S_CD, S_NM, VALID_YN, DISP_SEQ, VAR_VALUE, INT_VALUE, UNIT_DC) VALUES ('{g}', 'A', '값하나', 'Y', 1, 'x', 1, '개'), ('{g}', 'B', '값둘', 'Y', 2, 'y', 2, '개')");
            var page = OfficeTests.Open<COM_CONFIG>(out var host);
            try
            {
                var view = Ui.Get<GridView>(page, "_SUB_GRID_VIEW");
                Admin.Pick(Ui.Get<LookUpEdit>(page, "_CON_AUTH_GRP"), g);
                Assert.Equal(new[] { "A", "B" }, Enumerable.Range(0, view.RowCount).Select(h => (string)view.GetRowCellValue(h, "S_CD")));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장할 데이터가 없습니다.", XtraMessageBox.LastText);

                Assert.False(GridTests.TypeCell(view, 0, "S_NM", "X"), "the code's name is not edited here");
                Assert.True(GridTests.TypeCell(view, 0, "VAR_VALUE", "새값"));
                Assert.True(GridTests.TypeCell(view, 1, "INT_VALUE", "42"));
                Assert.True(GridTests.TypeCell(view, 1, "UNIT_DC", "일"));
                XtraMessageBox.NextResult = DialogResult.OK;
                Ui.Get<SimpleButton>(page, "_BTN_SUB_SAVE").PerformClick();
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);
                var saved = Admin.Rows($"SELECT S_CD, VAR_VALUE, INT_VALUE, UNIT_DC FROM iMCSINFDB..TB_IMCS_CODE WHERE G_CD = N'{g}' ORDER BY S_CD");
                Assert.Equal(new[] { "A|새값|1|개", "B|y|42|일" }, saved.AsEnumerable().Select(r => $"{r[0]}|{r[1]}|{Convert.ToInt32(r[2])}|{r[3]}"));
                Assert.Equal("", view.GetRowCellValue(0, "MODE"));
            }
            finally { host.Dispose(); Drop(k); }
        });
    }
}
