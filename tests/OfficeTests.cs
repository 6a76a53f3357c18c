/*
 * Tests single work pages outside the main window. Open builds a page with Program._USER_INFO,
 * docks it in a plain Form and shows it so that its Load runs. Each test seeds rows through Exec,
 * using Key to make its identifiers unique. It then drives the page's named fields and methods
 * through Ui and checks the page's DataTable, charts, pivot grid or tree, and the files written to
 * Downloads or ReportResult. Message box and dialog hooks are reset in finally blocks, and the
 * host form is disposed there too.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bririTro;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace velveVia.Tests
{
    public class OfficeTests
    {
        /// <summary>
        /// The time down to the millisecond, followed by a random number from 100 to 998 (the upper
        /// bound of Next is excluded). For example, "142305123" plus "457".
        /// </summary>
        internal static string Key() => DateTime.Now.ToString("HHmmssfff") + new Random().Next(100, 999);

        internal static void Exec(string sql)
        {
            // Fails the test at the seeding step unless RTN_CODE is positive, with the service's
            // message and detail as the failure text.
            var r = Program.proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), sql);
            Assert.True(r.RTN_CODE > 0, r.RTN_MESSAGE + " " + r.RTN_DETAIL);
        }

        /// <summary>The page as the main window opens it: created with the user, shown in a window so its Load runs.</summary>
        internal static T Open<T>(out Form host) where T : XtraUserControl
        {
            // Uses the constructor that takes the user info, the same argument the main window
            // passes when it opens a page.
            var page = (T)Activator.CreateInstance(typeof(T), Program._USER_INFO);
            page.Dock = DockStyle.Fill;
            host = new Form { Width = 1400, Height = 900 };
            host.Controls.Add(page);
            host.Show();
            // The condition is never true, so this pumps messages for the full 500 ms and gives
            // Load and its first queries time to run.
            Ui.PumpUntil(() => false, 500);
            return page;
        }

        [Fact]
        public void PartsRequestPrint_FillsTheTemplateAndShowsAPreview() => Ui.Run(() =>
        {
            Env.Login();
            string nb = "RQ" + Key(), today = DateTime.Today.ToString("yyyyMMdd");
            // Seeds one request header with two lines, quantities 3 and 4, whose total of 7 is
            // checked in the workbook.
            Exec($"INSERT INTO iMCSINFDB.dbo.AS_REQ_PART_H (REQ_NB, REQ_DT, REQ_FG, DEPT_CD, RESNO, NEED_DT, TRANS_YN, CONFIRM_YN, WH_FROM, WH_TO, REMARK_DC) VALUES ('{nb}', '{today}', 'N', 'D001', 'admin', '{today}', 'N', 'N', 'W001', 'W002', '')");
            Exec($"INSERT INTO iMCSINFDB.dbo.AS_REQ_PART_L (REQ_NB, REQ_SQ, ITEM_CD, REQ_QT, REMARK_DC) VALUES ('{nb}', 1, 'P0001', 3, 'first'), ('{nb}', 2, 'P0002', 4, 'second')");
            var page = Open<bririTro.UX_ASCOSTEL.M_PART_REQ>(out var host);
            int pages = -1; string title = null;
            var messages = new System.Collections.Generic.List<string>();
            XtraMessageBox.Answer = (text, caption) => { messages.Add(text); return DialogResult.OK; };
            Ui.OnDialog = f =>
            {
                // Records the preview's title. A PrintPreviewDialog counts as one page; any other
                // form counts the PictureBoxes inside its FlowLayoutPanels as pages.
                title = f.Text;
                var shots = f.Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<PictureBox>()).ToList();
                pages = f is PrintPreviewDialog ? 1 : shots.Count;
                f.Close();
                return true;
            };
            try
            {
                Ui.Get<TextEdit>(page, "TXT_SEARCH").Text = nb;
                Ui.Call(page, "DATA_REFLASH");
                Assert.True(Ui.PumpUntil(() => Ui.Get<DataTable>(page, "dtWorkSet").Rows.Count == 1));
                // Ticks CHK on the single row so TO_PRINT has a request to print.
                Ui.Get<DataTable>(page, "dtWorkSet").Rows[0]["CHK"] = 1;
                // The start time is set one second early, so a file stamped within the same second
                // still matches.
                var started = DateTime.Now.AddSeconds(-1);
                // TO_PRINT returns a Task, and the test pumps for up to 30 seconds until it
                // completes.
                var task = (System.Threading.Tasks.Task)Ui.Call(page, "TO_PRINT");
                Assert.True(Ui.PumpUntil(() => task.IsCompleted, 30000));
                // No message box means the print path reported no error.
                Assert.Empty(messages);
                Assert.Contains("Preview", title);
                Assert.True(pages > 0, "the preview showed no page");

                // Takes the newest workbook in Downloads that matches the name pattern and was
                // written after the start time.
                var file = new DirectoryInfo(KnownFolders.GetPath(KnownFolder.Downloads)).GetFiles("청구서_*.xlsx").Where(f => f.LastWriteTime >= started).OrderBy(f => f.LastWriteTime).Last();
                using (var wb = new ClosedXML.Excel.XLWorkbook(file.FullName))
                {
                    var ws = wb.Worksheet(1);
                    Assert.Equal(nb, ws.Name);
                    Assert.Equal("본사창고", ws.Cell("D5").GetString());
                    Assert.Equal("서비스센터창고", ws.Cell("I5").GetString());
                    Assert.Equal(nb, ws.Cell("I8").GetString());
                    // Line rows start at row 11. Row 12 is the second line, with quantity 4, and
                    // row 13 is the totals row, 3 + 4 = 7.
                    Assert.Equal("P0001", ws.Cell(11, 3).GetString());
                    Assert.Equal("통신모듈", ws.Cell(12, 4).GetString());
                    Assert.Equal(4, ws.Cell(12, 9).GetDouble());
                    Assert.Equal("합  계", ws.Cell(13, 2).GetString());
                    Assert.Equal(7, ws.Cell(13, 9).GetDouble());
                    Assert.True(ws.Cell(12, 6).IsMerged(), "the second line keeps the template's merged spec cells");
                }
            }
            finally { Ui.OnDialog = f => false; XtraMessageBox.Answer = null; host.Dispose(); }
        });

        [Fact]
        public void TreatAnalysis_DrawsChartsFromTheQueryRows() => Ui.Run(() =>
        {
            Env.Login();
            // The treatment date is the 10th of the current month, in yyyyMMdd form.
            string k = Key(), group = "GRP" + k, treatDt = DateTime.Today.ToString("yyyyMM") + "10";
            for (int i = 0; i < 2; i++)
            {
                Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP (RCP_NB, RCP_DT, ITEMGRP_CD, ITEM_CD, YUMUSANG_CD, CHARGE_DEPT_CD, CHARGE_RESNO, TYPE_S_CD, CUST_NM) VALUES ('R{k}{i}', '{treatDt}', '{group}', 'P0001', '유상', 'D001', 'admin', '사업자A', 'office test')");
                Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP_TREAT (RCP_NB, TREAT_DT, CLOSE_YN, TREAT_STATUS, SYMPTOM_M_CD) VALUES ('R{k}{i}', '{treatDt}', 1, '완료', '전원불량')");
            }
            var page = Open<bririTro.UX_ASCOSTEL.AS_MAINTREAT_ANALYZE>(out var host);
            try
            {
                var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID");
                // Waits until both seeded receipts for the new group appear in the grid.
                Assert.True(Ui.PumpUntil(() => grid.DataSource is DataTable t && t.AsEnumerable().Count(r => r["ITEMGRP_CD"].ToString() == group) == 2));
                var rows = (DataTable)grid.DataSource;
                string month = DateTime.Today.ToString("yyyy/MM");

                var byMonth = Ui.Get<ChartControl>(page, "CT_MONTH");
                // The first series of the monthly chart must add up to the number of grid rows.
                Assert.Equal(rows.Rows.Count, (int)byMonth.Series[0].Points.Sum(p => p.Values[0]));
                var byGroup = Ui.Get<ChartControl>(page, "CT_ITEMGRP");
                // The group chart is expected to hold a series named after the group, with a value
                // of 2 at the "yyyy/MM" point for this month.
                var series = byGroup.Series[group];
                Assert.NotNull(series);
                Assert.Equal(2, series.Points.Single(p => p.Argument == month).Values[0]);

                // The chart is rendered to an image, which is disposed at once, before its inner
                // ZedGraph pane is read.
                using (byGroup.CreateImage(800, 500)) { }
                var pane = Ui.Get<ZedGraph.ZedGraphControl>(byGroup, "zg").GraphPane;
                var bar = pane.CurveList.Single(c => c.Label.Text == group);
                // Finds the x-axis label that starts with this month. The group's bar at that
                // index must be 2.
                int at = Array.FindIndex(pane.XAxis.Scale.TextLabels, l => l.StartsWith(month));
                Assert.True(at >= 0, string.Join(",", pane.XAxis.Scale.TextLabels));
                Assert.Equal(2, bar.Points[at].Y);
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void StatusSum_PivotShowsTotalsOfTheReceipts() => Ui.Run(() =>
        {
            Env.Login();
            string k = Key(), today = DateTime.Today.ToString("yyyyMMdd"), group = "GRP" + k;
            // Three receipts: two with one symptom and one with another, so the group's row reads
            // 1, 2 and a total of 3.
            foreach (var (n, symptom) in new[] { (1, "전원불량"), (2, "전원불량"), (3, "소음") })
                Exec($"INSERT INTO iMCSINFDB.dbo.AS_RCP (RCP_NB, RCP_DT, ITEMGRP_CD, ITEM_CD, STATUS_CD, SYMPTOM_M_CD, CUST_NM) VALUES ('S{k}{n}', '{today}', '{group}', 'P0001', '접수', '{symptom}', 'office test')");
            var page = Open<bririTro.UX_ASCOSTEL.AS_MAINSTATUSSUM>(out var host);
            try
            {
                Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = "S" + k;
                Ui.Call(page, "DATA_REFLASH");
                var pivot = Ui.Get<DevExpress.XtraPivotGrid.PivotGridControl>(page, "P_GRID");
                var shown = Ui.Get<DataGridView>(pivot, "grid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
                // In the header row, the cells from index 4 onwards are the symptom columns
                // followed by the total column.
                Assert.Equal(new[] { "소음", "전원불량", "총합계" }, shown[0].Skip(4));
                Assert.Equal(new[] { group, "P0001", "충전케이블", "접수", "1", "2", "3" }, shown.Single(r => r[0] == group));
                Assert.Equal(new[] { "1", "2", "3" }, shown.Last().Skip(4));
                Assert.Equal("총합계", shown.Last()[0]);
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void SystemMenu_ShowsATreeAndADragReparentsTheSavedNode() => Ui.Run(() =>
        {
            Env.Login();
            var rnd = new Random();
            // a is "Z" plus a letter from A to Z plus a letter from A to M. b shifts that third
            // letter 13 places into N to Z, so a and b never match each other's LIKE prefix. For
            // example, "ZQC" gives "ZQP".
            string a = "Z" + (char)('A' + rnd.Next(26)) + (char)('A' + rnd.Next(13)), b = a.Substring(0, 2) + (char)(a[2] + 13);
            Exec($"DELETE FROM iMCSINFDB.dbo.TB_IMCS_SYS_MENU WHERE MENU_ID LIKE '{a}%' OR MENU_ID LIKE '{b}%'");
            // Adds two level-1 menus and one page leaf, a01, under a.
            Exec($"INSERT INTO iMCSINFDB.dbo.TB_IMCS_SYS_MENU (LEVEL, MENU_ID, SEQ, MENU_NM_KR, ACTION_TYPE, EXECUTE_CD, SRC) VALUES ('L1', '{a}', 1, 'office A', 'MENU', '', ''), ('L1', '{b}', 2, 'office B', 'MENU', '', ''), ('L2', '{a}01', 1, 'office leaf', 'WIN_PAGE', 'TabPage', 'UX_COM.COM_SYS_MENU')");
            var page = Open<bririTro.UX_COM.COM_SYS_MENU>(out var host);
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            try
            {
                var tree = Ui.Get<TreeList>(page, "TREE_MAIN");
                // Finds the node by MENU_ID, or null when there is none.
                TreeListNode Node(string id) => tree.AllNodes().SingleOrDefault(n => (string)n.GetValue("MENU_ID") == id);
                Assert.Equal(a, (string)Node(a + "01").ParentNode.GetValue("MENU_ID"));
                Assert.Null(Node(a).ParentNode);
                // Fewer than half the nodes being roots shows the seed menu is nested rather than
                // flat.
                Assert.True(tree.AllNodes().Count(n => n.ParentNode == null) < tree.AllNodes().Count / 2, "the seed menu is shown as a tree");

                // Dragging the leaf under b must give it the id b01 with MODE "Edit" before
                // saving.
                tree.MoveNode(Node(a + "01"), Node(b));
                Assert.Equal("Edit", Node(b + "01").GetValue("MODE"));
                Ui.Get<DevExpress.XtraBars.Navigation.TabPane>(page, "TAB_MAIN").SelectedPageIndex = 1;
                Ui.Call(page, "DATA_SAVE");
                Assert.Equal("저장이 완료되었습니다.", XtraMessageBox.LastText);

                // The tree is read again after the save. a01 must be gone, b01 must sit under b,
                // and its table row must keep LEVEL L2.
                tree = Ui.Get<TreeList>(page, "TREE_MAIN");
                Assert.Null(Node(a + "01"));
                Assert.Equal(b, (string)Node(b + "01").ParentNode.GetValue("MENU_ID"));
                Assert.Equal("L2", Env.Query($"SELECT LEVEL FROM iMCSINFDB.dbo.TB_IMCS_SYS_MENU WHERE MENU_ID = '{b}01'").Rows[0][0]);
            }
            finally
            {
                XtraMessageBox.Answer = null; host.Dispose();
                // Removes every row under both prefixes, so reruns start clean.
                Exec($"DELETE FROM iMCSINFDB.dbo.TB_IMCS_SYS_MENU WHERE MENU_ID LIKE '{a}%' OR MENU_ID LIKE '{b}%'");
            }
        });

        [Fact]
        public void TableSchemaReport_ExportsThePdfWhenItsBoxIsTicked() => Ui.Run(() =>
        {
            Env.Login();
            // Looks up the page type by name in the bririTro assembly and hosts it as Open does,
            // but without the 500 ms pump.
            var page = (XtraUserControl)Activator.CreateInstance(Type.GetType("bririTro.UX_COM.TABLE_LAYOUT_REPORT,bririTro"), Program._USER_INFO);
            var host = new Form { Width = 1400, Height = 900 };
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            XtraMessageBox.Answer = (text, caption) => DialogResult.OK;
            try
            {
                var view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView_GRID");
                Assert.True(Ui.PumpUntil(() => view.RowCount > 0));
                // Focuses the AS_BASE_WH row. First throws if the table is missing from the list.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(h => (string)view.GetRowCellValue(h, "T_NAME") == "AS_BASE_WH");
                Ui.PumpUntil(() => false, 500);
                // Turns the dialog off and PDF export on, so EXCEL_SINGLE writes the PDF without
                // asking.
                Ui.Get<CheckEdit>(page, "CHK_DIALOG").Checked = false;
                Ui.Get<CheckEdit>(page, "CHK_PDF").Checked = true;
                var started = DateTime.Now.AddSeconds(-1);
                var task = (System.Threading.Tasks.Task)Ui.Call(page, "EXCEL_SINGLE", "AS_BASE_WH");
                Assert.True(Ui.PumpUntil(() => task.IsCompleted));
                // ReportResult is relative to the working directory. Exactly one matching PDF must
                // be newer than the start time.
                var pdf = new DirectoryInfo("ReportResult").GetFiles("*AS_BASE_WH*.pdf").Single(f => f.LastWriteTime >= started);
                var head = new byte[5];
                // The first five bytes must be "%PDF-", the header every PDF file begins with.
                using (var f = pdf.OpenRead()) f.Read(head, 0, 5);
                Assert.Equal("%PDF-", System.Text.Encoding.ASCII.GetString(head));
            }
            finally { XtraMessageBox.Answer = null; host.Dispose(); }
        });
    }
}
