/*
 * Works four pages through paths that involve a mouse, an open cell editor, a save dialog or a
 * chart redraw. These are a plan row's double-click, a site picked from the ZIP_CD cell's button,
 * the report viewer's save and the legend toggle. Rows are inserted with keys from
 * OfficeTests.Key, so each search finds only the test's own rows. Popups are answered through
 * Ui.OnDialog and message boxes through XtraMessageBox.Answer; both are cleared in finally along
 * with the host form.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bririTro;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>Jobs that ran into the DevExpress stand-in: grid double-click, in-place editor, viewer save, chart legend.</summary>
    public class StandinFixTests
    {
        [Fact]
        public void CheckPlan_DoubleClickOnAPlanRowOpensItsResultPanel() => Ui.Run(() =>
        {
            Env.Login();
            string nb = "CD" + OfficeTests.Key(), year = DateTime.Today.ToString("yyyy");
            // A contract for the whole current year, so its plan date falls inside the period.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..UTIL_CHECK_CONTRACT (CONTRACT_NB, CONTRACT_NM, REG_DT, FROM_DT, TO_DT) VALUES ('{nb}', 'dblclick', '{year}0101', '{year}0101', '{year}1231')");
            // One plan line not yet checked. Its ITEM_NM comes back in the result panel's title.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..UTIL_CHECK_CONTRACT_D (CONTRACT_NB, CONTRACT_SQ, PLAN_DT, FROM_DT, TO_DT, PLAN_NB, ITEM_CD, ITEM_NM, CHECK_YN, CHECK_NB, ROUND_NO) VALUES ('{nb}', 1, '{year}0601', '{year}0101', '{year}1231', 'PL{nb}', 'P0001', '점검품목', 'N', '', 1)");
            var page = ServerTests.OpenPage("UX_CHECK.UTIL_CHECK_CONTRACT_D", out var host);
            try
            {
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = nb;
                // Searches with the argument true and expects the single plan line in the detail
                // view.
                Ui.Call(page, "DATA_REFLASH_FORM", true);
                var view = Ui.Get<GridView>(page, "detailView");
                Assert.Equal(1, view.RowCount);
                // Pumps a little longer so the grid is laid out before cell rectangles are
                // measured.
                Ui.PumpUntil(() => false, 300);
                // The GridView draws through an inner DataGridView named dgv, and the double-click
                // is sent to that control as the mouse would send it.
                var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
                // The centre of the first visible cell in the grid's last row, the only data row
                // here.
                var cell = dgv.GetCellDisplayRectangle(dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, dgv.RowCount - 1, false);
                // Clicks set to 2 at the cell centre, raised through the protected OnDoubleClick.
                Ui.Call(dgv, "OnDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0));
                var panel = Ui.Get<DockPanel>(page, "DP_CHECK");
                // The panel opens from the double-click handler; up to 5 seconds are allowed.
                Assert.True(Ui.PumpUntil(() => panel.Visibility == DockVisibility.Visible, 5000), "the result panel did not open");
                Assert.Equal("점검 체크리스트 - 점검품목", panel.Text);
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void Contract_SitePickedWhileTheZipEditorIsOpenIsSaved() => Ui.Run(() =>
        {
            Env.Login();
            // The contract number and the zip both carry the key, so only the test's site matches
            // the zip search.
            string k = OfficeTests.Key(), nb = "CZ" + k, zip = "Z" + k, today = DateTime.Today.ToString("yyyyMMdd");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..UTIL_CHECK_CONTRACT (CONTRACT_NB, CONTRACT_NM, REG_DT, FROM_DT, TO_DT) VALUES ('{nb}', 'zip pick', '{today}', '{today}', '{today}')");
            OfficeTests.Exec($"INSERT INTO iMCSINFDB..AS_BASE_APTBOM (ITEM_CD, ITEM_NM, ZIP_CD, ADD_DC) VALUES ('P0001', '충전기', '{zip}', '현장 {k}')");
            var page = ServerTests.OpenPage("UX_CHECK.UTIL_CHECK_CONTRACT", out var host);
            Ui.OnDialog = f =>
            {
                // Matched by type name; any other window is left unclaimed.
                if (f.GetType().Name != "POP_APTBOM") return false;
                // Searches by the zip and confirms the found row with OK.
                Ui.Get<TextEdit>(f, "TXT_SEARCH").Text = zip;
                Ui.Call(f, "DATA_REFLASH");
                Ui.Call(f, "BTN_OK_Click", null, EventArgs.Empty);
                return true;
            };
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            try
            {
                Ui.Get<TextEdit>(page, "TX_SEARCH").Text = nb;
                Ui.Call(page, "DATA_REFLASH_FORM", false);
                var view = Ui.Get<GridView>(page, "masterView");
                Assert.Equal(1, view.RowCount);
                view.FocusedRowHandle = 0;
                // Focuses ZIP_CD and opens its in-place editor. The wait below lasts until that
                // editor is a ButtonEdit.
                view.FocusedColumn = view.Columns["ZIP_CD"];
                view.ShowEditor();
                Assert.True(Ui.PumpUntil(() => view.ActiveEditor is ButtonEdit, 5000), "the ZIP_CD editor did not open");
                var editor = (ButtonEdit)view.ActiveEditor;
                // Presses the editor's first button, which opens POP_APTBOM while the editor is
                // still open; the handler above picks the site.
                editor.PerformClick(editor.Properties.Buttons[0]);
                // Saved with the editor still active. The save is a Task, polled for up to 30
                // seconds.
                var task = (System.Threading.Tasks.Task)Ui.Call(page, "DATA_SAVE");
                Assert.True(Ui.PumpUntil(() => task.IsCompleted, 30000), "the save did not finish");
                // The picked zip must be the one the contract row stored.
                Assert.Equal(zip, Env.Query($"SELECT ZIP_CD FROM iMCSINFDB..UTIL_CHECK_CONTRACT WHERE CONTRACT_NB = '{nb}'").Rows[0][0]);
            }
            finally { Ui.OnDialog = f => false; XtraMessageBox.Answer = null; host.Dispose(); }
        });

        [Fact]
        public void CompletionReport_ViewerSavesThePcCopy() => Ui.Run(() =>
        {
            Env.Login();
            string nb = "RV" + OfficeTests.Key(), today = DateTime.Today.ToString("yyyyMMdd");
            // A receipt with the fields the completion report reads, numbered RV plus the key.
            OfficeTests.Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP (RCP_NB, RCP_DT, RCP_HHMM, ITEMGRP_CD, ITEM_CD, YUMUSANG_CD, CHARGE_DEPT_CD, CHARGE_RESNO, TYPE_S_CD, METHOD_S_CD, CUST_NM, ADDRESS_DETAIL_DC) VALUES ('{nb}', '{today}', '0900', '에어컨', 'P0001', '무상', 'D001', 'admin', '민수', '방문', '보고서고객', '101호')");
            var page = OfficeTests.Open<bririTro.UX_ASCOSTEL.AS_MAINSUM_NEW>(out var host);
            // The viewer's copy is saved here and deleted in finally.
            string target = Path.Combine(Path.GetTempPath(), nb + ".xlsx");
            Form viewer = null;
            Ui.OnDialog = f =>
            {
                // Only forms holding a SaveFileDialog in their owner field are answered; the is
                // pattern also rejects null.
                if (!(Ui.Get<CommonDialog>(f, "owner") is SaveFileDialog save)) return false;
                // Types the target path into the file name box and presses the dialog's save
                // button.
                Ui.Get<ComboBox>(save, "fileNameComboBox").Text = target;
                Ui.Get<Button>(save, "openSaveButton").PerformClick();
                return true;
            };
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            try
            {
                Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = nb;
                // The search takes two strings and returns a Task.
                var search = (System.Threading.Tasks.Task)Ui.Call(page, "DATA_REFLASH_FORM", "", "");
                // Polled until the search has finished and found exactly the one receipt.
                Assert.True(Ui.PumpUntil(() => search.IsCompleted && Ui.Get<DataTable>(page, "dtWorkSet").Rows.Count == 1), "the receipt was not found");
                var rows = Ui.Get<DataTable>(page, "dtWorkSet");
                // The direct cast unboxes, so IDID must be held as Int64; any other type throws
                // InvalidCastException.
                Ui.Call(page, "DATA_EDIT_FROM_LIST", (long)rows.Rows[0]["IDID"]);
                Ui.Call(page, "BTN_PRINT_Click", null, EventArgs.Empty);
                // The viewer is found by type name among the open forms. The assignment inside the
                // lambda keeps it for the save and for disposal in finally.
                Assert.True(Ui.PumpUntil(() => (viewer = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "POP_EXCELVIEWEREDIT")) != null, 30000), "the viewer did not open");
                // The viewer's save opens the SaveFileDialog answered above.
                Ui.Call(viewer, "BTN_SAVE_Click", null, EventArgs.Empty);
                Assert.Equal("파일이 성공적으로 저장되었습니다.", XtraMessageBox.LastText);
                // The first sheet of the saved copy is named after the receipt.
                using (var wb = new ClosedXML.Excel.XLWorkbook(target))
                    Assert.Equal(nb, wb.Worksheet(1).Name);
            }
            finally { Ui.OnDialog = f => false; XtraMessageBox.Answer = null; viewer?.Dispose(); host.Dispose(); File.Delete(target); }
        });

        [Fact]
        public void PartAnalysis_LegendHideAndShowRedrawTheChart() => Ui.Run(() =>
        {
            Env.Login();
            var page = OfficeTests.Open<bririTro.UX_ASCOSTEL.AS_MPART_ANALYZE>(out var host);
            try
            {
                var tabs = Ui.Get<DevExpress.XtraBars.Navigation.TabPane>(page, "TAB_MAIN");
                // Shows the tab page holding CT_MODEL before the legend is toggled.
                tabs.SelectedPage = Ui.Get<DevExpress.XtraBars.Navigation.TabNavigationPage>(page, "tabNavigationPage4");
                var chart = Ui.Get<DevExpress.XtraCharts.ChartControl>(page, "CT_MODEL");
                // The chart draws through an inner ZedGraph control named zg. Its legend object is
                // read once and then polled.
                var legend = Ui.Get<ZedGraph.ZedGraphControl>(chart, "zg").GraphPane.Legend;
                // The same button hides the legend and then shows it again.
                Ui.Call(page, "BTN_LEGEND_HIDE_Click", null, EventArgs.Empty);
                Assert.True(Ui.PumpUntil(() => !legend.IsVisible, 5000), "the chart still shows its legend");
                Ui.Call(page, "BTN_LEGEND_HIDE_Click", null, EventArgs.Empty);
                Assert.True(Ui.PumpUntil(() => legend.IsVisible, 5000), "the legend did not come back");
            }
            finally { host.Dispose(); }
        });
    }
}
