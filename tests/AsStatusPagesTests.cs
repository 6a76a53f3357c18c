/*
 * Drives four status pages and their report viewer through the UI, checking what each page lists,
 * filters, shows and prints. Each test seeds rows through AsRows, opens a page with AsStatus.Open,
 * calls the page's button and grid handlers by name through Ui.Call, and asserts on grid rows,
 * edit values, message-box texts and the workbook shown in POP_EXCELVIEWEREDIT. The static
 * AsStatus class holds the steps every class uses: opening a page and waiting for its grid,
 * searching by customer name with an expected row count, printing and reading cells, and
 * double-clicking a row into the read-only treatment panel. Receipt numbers and customer names
 * embed OfficeTests.Key(), so a search by the test's customer name sees only that test's rows.
 * Every test disposes its host form, and the viewer where one was opened, in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using bririTro;
using bririTro.UX_ASCOSTEL;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace velveVia.Tests
{
    /// <summary>Steps the status pages share: waiting for the page, its completion-report viewer.</summary>
    static class AsStatus
    {
        /// <summary>
        /// Opens the page in a host form and fails the test with "the page did not load" unless its
        /// GRID_LIST grid gets a DataSource; the caller owns host and must dispose it.
        /// </summary>
        internal static T Open<T>(out Form host) where T : XtraUserControl
        {
            var page = OfficeTests.Open<T>(out host);
            var grid = Ui.Get<DevExpress.XtraGrid.GridControl>(page, "GRID_LIST");
            // Waiting for the binding gives later searches a page whose first load has already
            // filled the grid.
            Assert.True(Ui.PumpUntil(() => grid.DataSource != null), "the page did not load");
            return page;
        }

        /// <summary>
        /// Only the customer-name condition is written here; status, date and combo conditions
        /// already set on the page stay in force, which is why the same cust can yield 2, 1 or 0
        /// rows across calls in one test.
        /// </summary>
        internal static GridView Search(XtraUserControl page, string cust, int rows)
        {
            Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text = cust;
            // The search handler is called directly with a null sender, so no real button click is
            // involved.
            Ui.Call(page, "BTN_SELECT_Click", null, EventArgs.Empty);
            var view = Ui.Get<GridView>(page, "masterView");
            // The exact count is asserted before the view is returned, so a caller reading
            // GetRowCellValue(0, ...) knows row 0 exists.
            Assert.Equal(rows, view.RowCount);
            return view;
        }

        /// <summary>
        /// Yields the first open POP_EXCELVIEWEREDIT or null; tests assert null to prove that a
        /// refused print opened no viewer.
        /// </summary>
        internal static Form Viewer() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is POP_EXCELVIEWEREDIT);

        /// <summary>Prints the ticked rows through the page's own button and waits for the report viewer.</summary>
        internal static POP_EXCELVIEWEREDIT Print(XtraUserControl page)
        {
            Ui.Call(page, "BTN_PRINT_Click", null, EventArgs.Empty);
            // The wait allows up to 30000 ms; Viewer() is looked up again afterwards, so the
            // returned form is the one whose appearance ended the wait.
            Assert.True(Ui.PumpUntil(() => Viewer() != null, 30000), "the report viewer did not open");
            return (POP_EXCELVIEWEREDIT)Viewer();
        }

        /// <summary>
        /// The workbook is the live Document of the viewer's SHEET_CONTROLLER spreadsheet, so cell
        /// checks read what is on screen rather than a saved file.
        /// </summary>
        internal static DevExpress.Spreadsheet.IWorkbook Book(POP_EXCELVIEWEREDIT viewer) => Ui.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(viewer, "SHEET_CONTROLLER").Document;

        /// <summary>
        /// Reads the cell at an A1-style address through TextValue, so every expected value in
        /// these tests is a string.
        /// </summary>
        internal static string Cell(DevExpress.Spreadsheet.Worksheet sheet, string at) => sheet.Cells[at].Value.TextValue;

        /// <summary>The detail panel opened by a double-click on the row, shown read-only.</summary>
        internal static AS_GENERAL_TREAT DoubleClick(XtraUserControl page, GridView view, int row, string nb)
        {
            // The row and a data column are focused first because the handler is invoked without a
            // real mouse click, leaving focus as the only selection state the view holds.
            view.FocusedRowHandle = row;
            view.FocusedColumn = view.Columns["CUST_NM"];
            Ui.Call(page, "masterView_DoubleClick", view, EventArgs.Empty);
            var treat = Ui.Get<AS_GENERAL_TREAT>(page, "PL_TREAT");
            // Both conditions must hold: a panel still showing another receipt number, or with
            // isFirstCheck still true, keeps the wait going.
            Assert.True(Ui.PumpUntil(() => Ui.Get<TextEdit>(treat, "TTX_RCP_NB").Text == nb && !Ui.Get<bool>(treat, "isFirstCheck")), "the treatment panel did not load");
            Assert.True(AsRows.Shown(Ui.Get<DockPanel>(page, "DP_DETAIL")), "the detail panel is not shown");
            // The header panel's first TX_FIELDS box must show the same receipt number as the
            // treatment panel.
            Assert.Equal(nb, Ui.Get<TextEdit[]>(Ui.Get<AS_GENERAL_MAIN>(page, "PL_HEADER"), "TX_FIELDS")[0].Text);
            // The status lookup being read-only is the test's proof that these pages only display
            // the treatment.
            Assert.True(Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_STATUS").Properties.ReadOnly, "a status page must not edit the treatment");
            return treat;
        }
    }

    /// <summary>AS_MAINTREATSTATUS (조치 현황): treatments of the chosen dates, the detail panel, the completion report print.</summary>
    public class AsTreatStatusTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so AsRows.Admin runs inside Ui.Run before
        /// every test of the class.
        /// </summary>
        public AsTreatStatusTests() => Ui.Run(AsRows.Admin);

        /// <summary>
        /// Seeds two receipts for one customer, the first treated as '처리중' and the second as '조치
        /// 완료', each with a description ending in k; the returned order SA then SB is what the
        /// print test matches against sheet order.
        /// </summary>
        static string[] Treated(string k, string cust)
        {
            var nbs = new[] { "SA" + k, "SB" + k };
            AsRows.Receipt(nbs[0], "GT" + k, cust);
            AsRows.Receipt(nbs[1], "GT" + k, cust);
            AsRows.Treat(nbs[0], "처리중", treatDc: "첫째 조치 " + k);
            AsRows.Treat(nbs[1], "조치 완료", treatDc: "둘째 조치 " + k);
            return nbs;
        }

        [Fact]
        public void List_ShowsTreatmentsOfTheDatesByStatusAndResetGoesBackToTheMonth() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), cust = "현황고객" + k;
            var nbs = Treated(k, cust);
            // SC+k gets no treatment, so the two-row results below show that this page lists only
            // treated receipts.
            AsRows.Receipt("SC" + k, "GT" + k, cust);
            var page = AsStatus.Open<AS_MAINTREATSTATUS>(out var host);
            try
            {
                var view = AsStatus.Search(page, cust, 2);
                // The count box reads '총 2 건' for the two treated rows.
                Assert.Equal("총 2 건", Ui.Get<TextEdit>(page, "TX_COUNT").Text);
                Ui.Get<BaseEdit>(page, "CK_T_STATUS_CD").EditValue = "조치 완료";
                view = AsStatus.Search(page, cust, 1);
                Assert.Equal(nbs[1], view.GetRowCellValue(0, "RCP_NB"));
                // Moving both dates to tomorrow leaves nothing, showing the list is limited to
                // treatments within the chosen dates.
                Ui.Get<DateEdit>(page, "DTP_FROM_DT").EditValue = DateTime.Today.AddDays(1);
                Ui.Get<DateEdit>(page, "DTP_TO_DT").EditValue = DateTime.Today.AddDays(1);
                AsStatus.Search(page, cust, 0);

                // The clear sets the range to day 1 of the current month through today and empties
                // the status check; the final two-row search shows today's rows fall inside the
                // reset range.
                Ui.Call(page, "BTN_CLEAR_Click", null, EventArgs.Empty);
                Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), Ui.Get<DateEdit>(page, "DTP_FROM_DT").DateTime);
                Assert.Equal(DateTime.Today, Ui.Get<DateEdit>(page, "DTP_TO_DT").DateTime);
                Assert.Null(Ui.Get<BaseEdit>(page, "CK_T_STATUS_CD").EditValue);
                AsStatus.Search(page, cust, 2);
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void DoubleClick_ShowsTheTreatmentReadOnly() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), cust = "현황상세" + k;
            var nbs = Treated(k, cust);
            var page = AsStatus.Open<AS_MAINTREATSTATUS>(out var host);
            try
            {
                var view = AsStatus.Search(page, cust, 2);
                // Row 1 is expected to be nbs[1], so the test relies on the grid listing SA+k
                // before SB+k.
                var treat = AsStatus.DoubleClick(page, view, 1, nbs[1]);
                Assert.Equal("조치 완료", Ui.Get<LookUpEdit>(treat, "TCBO_TREAT_STATUS").EditValue);
                Assert.Equal("둘째 조치 " + k, Ui.Get<MemoEdit>(treat, "TTX_TREAT_DC").Text);
                // Ctrl+1 is sent to the page and must hide the detail dock panel again.
                AsRows.CtrlOne(page);
                Assert.False(AsRows.Shown(Ui.Get<DockPanel>(page, "DP_DETAIL")), "Ctrl+1 left the detail panel shown");
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void Print_FillsOneReportSheetPerTickedTreatment() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), cust = "출력고객" + k;
            var nbs = Treated(k, cust);
            // A part PR+k is registered and attached to the first treatment, so the first receipt
            // prints with a part item while the second has none.
            AsRows.Part("PR" + k, k, 0);
            AsRows.TreatItem(nbs[0], "PR" + k, 2);
            var page = AsStatus.Open<AS_MAINTREATSTATUS>(out var host);
            POP_EXCELVIEWEREDIT viewer = null;
            try
            {
                var view = AsStatus.Search(page, cust, 2);
                // A PumpUntil whose condition never holds serves as a fixed 200 ms pause before
                // the check boxes are clicked.
                Ui.PumpUntil(() => false, 200);
                AsRows.ClickChk(view, 0);
                AsRows.ClickChk(view, 1);
                viewer = AsStatus.Print(page);
                var book = AsStatus.Book(viewer);
                // The workbook must hold one sheet per ticked receipt, named by receipt number, in
                // grid order.
                Assert.Equal(nbs, book.Worksheets.Select(w => w.Name));
                // Cells shared by both sheets are checked in the loop: number in C5, customer in
                // C6, address in C7, treatment description in C13 and a fixed text in C17.
                for (int i = 0; i < 2; i++)
                {
                    var sheet = book.Worksheets[i];
                    Assert.Equal(nbs[i], AsStatus.Cell(sheet, "C5"));
                    Assert.Equal(cust, AsStatus.Cell(sheet, "C6"));
                    Assert.Equal("서울시 시험로 1 101호", AsStatus.Cell(sheet, "C7"));
                    Assert.Equal(new[] { "첫째 조치 ", "둘째 조치 " }[i] + k, AsStatus.Cell(sheet, "C13"));
                    Assert.Equal("배석자", AsStatus.Cell(sheet, "C17"));
                }
                // C10 holds each treatment's own status, so it differs per sheet and is checked
                // outside the loop.
                Assert.Equal("처리중", AsStatus.Cell(book.Worksheets[0], "C10"));
                Assert.Equal("조치 완료", AsStatus.Cell(book.Worksheets[1], "C10"));
            }
            finally { viewer?.Dispose(); host.Dispose(); }
        });

        [Fact]
        public void Print_WithNothingTickedSaysSo() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), cust = "미선택" + k;
            Treated(k, cust);
            var page = AsStatus.Open<AS_MAINTREATSTATUS>(out var host);
            string said = null;
            // The handler claims only MessageBoxForm dialogs, records their msgbox_text and closes
            // them; returning false leaves any other form alone.
            Ui.OnDialog = f =>
            {
                if (f.GetType().Name != "MessageBoxForm") return false;
                said = Ui.Get<string>(f, "msgbox_text");
                f.Close();
                return true;
            };
            try
            {
                AsStatus.Search(page, cust, 2);
                Ui.Call(page, "BTN_PRINT_Click", null, EventArgs.Empty);
                // Printing with no row ticked must show the refusal and open no viewer.
                Assert.Equal("선택한 접수건이 없습니다.", said);
                Assert.Null(AsStatus.Viewer());
            }
            finally { AsRows.Reset(); host.Dispose(); }
        });
    }

    /// <summary>AS_MAINSTATUS (접수 현황): receipts of the chosen dates, the detail panel, the 작업완료확인서 print.</summary>
    public class AsStatusTests
    {
        public AsStatusTests() => Ui.Run(AsRows.Admin);

        [Fact]
        public void List_ShowsReceiptsOfTheDatesByStatusAndResetClearsTheConditions() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), cust = "접수현황" + k;
            // MC+k is dated 40 days back, outside the page's default range, so the first search
            // finds only MA and MB.
            AsRows.Receipt("MA" + k, "GT" + k, cust);
            AsRows.Receipt("MB" + k, "GT" + k, cust);
            AsRows.Treat("MB" + k, "조치 완료");
            AsRows.Receipt("MC" + k, "GT" + k, cust, date: DateTime.Today.AddDays(-40).ToString("yyyyMMdd"));
            var page = AsStatus.Open<AS_MAINSTATUS>(out var host);
            try
            {
                var view = AsStatus.Search(page, cust, 2);
                // Only MB+k is treated as '조치 완료', so the status filter leaves that one row.
                Ui.Get<BaseEdit>(page, "CK_T_STATUS_CD").EditValue = "조치 완료";
                view = AsStatus.Search(page, cust, 1);
                Assert.Equal("MB" + k, view.GetRowCellValue(0, "RCP_NB"));
                Ui.Get<BaseEdit>(page, "CK_T_STATUS_CD").EditValue = null;
                // With the status cleared and the start moved back 40 days, MC+k joins and the
                // count becomes 3.
                Ui.Get<DateEdit>(page, "DTP_FROM_DT").EditValue = DateTime.Today.AddDays(-40);
                AsStatus.Search(page, cust, 3);

                // A receipt-number condition is typed in just before the clear so the test can see
                // the clear empty it.
                Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text = "MA" + k;
                Ui.Call(page, "BTN_CLEAR_Click", null, EventArgs.Empty);
                Assert.Equal("", Ui.Get<TextEdit>(page, "TX_RCP_NB_CON").Text);
                Assert.Equal("", Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text);
                Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), Ui.Get<DateEdit>(page, "DTP_FROM_DT").DateTime);
                // After the clear, the page's dtWorkSet table must contain MA+k.
                Assert.Contains(Ui.Get<DataTable>(page, "dtWorkSet").AsEnumerable(), r => (string)r["RCP_NB"] == "MA" + k);
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void DoubleClick_ShowsTheReceiptsTreatmentReadOnly() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), cust = "접수상세" + k;
            AsRows.Receipt("MD" + k, "GT" + k, cust);
            AsRows.Treat("MD" + k, "처리중", treatDc: "상세 조치 " + k);
            var page = AsStatus.Open<AS_MAINSTATUS>(out var host);
            try
            {
                var view = AsStatus.Search(page, cust, 1);
                var treat = AsStatus.DoubleClick(page, view, 0, "MD" + k);
                Assert.Equal("상세 조치 " + k, Ui.Get<MemoEdit>(treat, "TTX_TREAT_DC").Text);
                // The serial-number box must show 'SN' followed by the receipt number, the value
                // the seeded receipt carries.
                Assert.Equal("SNMD" + k, Ui.Get<TextEdit>(treat, "TTX_SERIAL_NO").Text);
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void Print_EachReceiptGetsTheTemplateOfItsProductGroup() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), cust = "확인서" + k, charger = "ME" + k, general = "MF" + k;
            // The charger receipt uses the group '완속충전기' while the other uses GT+k, so the two
            // sheets come from different templates.
            AsRows.Receipt(charger, "완속충전기", cust);
            AsRows.Receipt(general, "GT" + k, cust);
            AsRows.Treat(charger, "조치 완료", treatDc: "충전기 조치 " + k);
            AsRows.Treat(general, "조치 완료", treatDc: "일반 조치 " + k);
            var page = AsStatus.Open<AS_MAINSTATUS>(out var host);
            POP_EXCELVIEWEREDIT viewer = null;
            try
            {
                var view = AsStatus.Search(page, cust, 2);
                AsRows.Tick(view, 0, 1);
                viewer = AsStatus.Print(page);
                var book = AsStatus.Book(viewer);
                // One sheet per ticked receipt, named by number, in grid order.
                Assert.Equal(new[] { charger, general }, book.Worksheets.Select(w => w.Name));
                var c = book.Worksheets[0];
                // The charger layout puts number in C3, customer in C4, group in C6 and serial in
                // G11, while the general layout below uses C5 and C18; matching each sheet to its
                // layout proves the template follows the product group.
                Assert.Equal(charger, AsStatus.Cell(c, "C3"));
                Assert.Equal(cust, AsStatus.Cell(c, "C4"));
                Assert.Equal("완속충전기", AsStatus.Cell(c, "C6"));
                Assert.Equal("충전기 조치 " + k, AsStatus.Cell(c, "C13"));
                Assert.Equal("SN" + charger, AsStatus.Cell(c, "G11"));
                var g = book.Worksheets[1];
                Assert.Equal(general, AsStatus.Cell(g, "C5"));
                Assert.Equal("일반 조치 " + k, AsStatus.Cell(g, "C13"));
                Assert.Equal("SN" + general, AsStatus.Cell(g, "C18"));
            }
            finally { viewer?.Dispose(); host.Dispose(); }
        });

        [Fact]
        public void Print_RefusesNoneAndMoreThanAHundred() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), cust = "백건" + k;
            // All 101 receipts go in through one multi-row INSERT; the :000 format pads the index,
            // so i = 7 gives MG{k}007 and i = 100 gives MG{k}100.
            AsRows.Exec("INSERT INTO iMCSINFDB.dbo.AS_RCP (RCP_NB, RCP_DT, ITEMGRP_CD, ITEM_CD, CHARGE_DEPT_CD, CHARGE_RESNO, CUST_NM) VALUES " +
                        string.Join(", ", Enumerable.Range(0, 101).Select(i => $"('MG{k}{i:000}', '{AsRows.Today}', 'GT{k}', 'P0001', 'D001', 'admin', '{cust}')")));
            var page = AsStatus.Open<AS_MAINSTATUS>(out var host);
            // seen collects the texts of message boxes shown from here on; joining it into the
            // failure message lists everything that appeared.
            var seen = AsRows.Boxes();
            try
            {
                var view = AsStatus.Search(page, cust, 101);
                Ui.Call(page, "BTN_PRINT_Click", null, EventArgs.Empty);
                // The first print, with nothing ticked, must be refused with the no-selection
                // text.
                Assert.True(AsRows.Saw(seen, "선택한 접수건이 없습니다."), string.Join("|", seen));
                Ui.PumpUntil(() => false, 200);
                // After the click with row -1, the second print must be refused with the 100-row
                // limit text, so that click is expected to tick more than 100 rows.
                AsRows.ClickChk(view, -1);
                Ui.Call(page, "BTN_PRINT_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "100개 이하만 선택하고 출력하세요."), string.Join("|", seen));
                Assert.Null(AsStatus.Viewer());
            }
            finally { AsRows.Reset(); host.Dispose(); }
        });
    }

    /// <summary>POP_EXCELVIEWEREDIT as the status pages' print opens it: its photos, the photo composition POP_PHOTOEDIT, cloud upload, PC file, print preview.</summary>
    public class AsReportViewerTests
    {
        public AsReportViewerTests() => Ui.Run(AsRows.Admin);

        /// <summary>A treated receipt printed from AS_MAINSTATUS; the viewer shows its sheet.</summary>
        static POP_EXCELVIEWEREDIT Printed(string nb, string cust, out Form host)
        {
            // The product group is GT plus the receipt number, so each caller's receipt has its
            // own group.
            AsRows.Receipt(nb, "GT" + nb, cust);
            AsRows.Treat(nb, "조치 완료");
            var page = AsStatus.Open<AS_MAINSTATUS>(out host);
            var view = AsStatus.Search(page, cust, 1);
            // Exactly one row is ticked, so the viewer opens with that receipt's sheet alone.
            AsRows.Tick(view, 0);
            var viewer = AsStatus.Print(page);
            // Asserting the active sheet's name lets callers act on ActiveWorksheet knowing it
            // belongs to nb.
            Assert.Equal(nb, AsStatus.Book(viewer).Worksheets.ActiveWorksheet.Name);
            return viewer;
        }

        [Fact]
        public void Photos_LoadedIntoTheGalleryComposedTurnedAndPutIntoTheSheet() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "VP" + k;
            // Two photos are registered for the receipt, one red and one blue, with stage codes
            // "1" and "2"; the gallery groups them as before and after.
            AsRows.Photo(nb, "1", 1, "before" + k + ".jpg", AsRows.DrivePhoto("before" + k + ".jpg", System.Drawing.Color.Red));
            AsRows.Photo(nb, "2", 2, "after" + k + ".jpg", AsRows.DrivePhoto("after" + k + ".jpg", System.Drawing.Color.Blue));
            var viewer = Printed(nb, "사진보고" + k, out var host);
            var seen = AsRows.Boxes();
            System.Drawing.Size composed = System.Drawing.Size.Empty;
            bool emptyRefused = false;
            // The hook answers two kinds of window: POP_PHOTOEDIT, and the "Image Editor" form
            // opened by a right-click; any other window returns false and is left alone.
            Ui.OnDialog = f =>
            {
                if (f is POP_PHOTOEDIT)
                {
                    var ok = Ui.Get<SimpleButton>(f, "BTN_OK");
                    // A disabled OK button means no photo was ticked, so the hook records whether
                    // the refusal text was seen and cancels; otherwise it records the composed
                    // image size and confirms.
                    if (ok.Enabled)
                    {
                        composed = Ui.Get<PictureEdit>(f, "PIC_RESULT").Image.Size;
                        Ui.Call(f, "BTN_OK_Click", null, EventArgs.Empty);
                    }
                    else
                    {
                        emptyRefused = AsRows.Saw(seen, "합성할 사진을 선택하세요.", 0);
                        Ui.Call(f, "BTN_CANCEL_Click", null, EventArgs.Empty);
                    }
                    return true;
                }
                if (f.Text != "Image Editor") return false;
                // The editor is expected to hold a single FlowLayoutPanel with one "Rotate Right"
                // button; clicking it and setting DialogResult to OK applies the turn.
                f.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Rotate Right").PerformClick();
                f.DialogResult = DialogResult.OK;
                return true;
            };
            try
            {
                var gallery = Ui.Get<DevExpress.XtraBars.Ribbon.GalleryControl>(viewer, "GALLERY").Gallery;
                var flyout = Ui.Get<DevExpress.Utils.FlyoutPanel>(viewer, "FP_PHOTO");
                Ui.Call(viewer, "BTN_PHOTO_LOAD_Click", null, EventArgs.Empty);
                // Loading the photos must open the FP_PHOTO flyout within 30000 ms; the seen texts
                // go into the failure message.
                Assert.True(Ui.PumpUntil(() => flyout.IsPopupOpen, 30000), "the photo list did not open " + string.Join("|", seen));
                Assert.Equal(new[] { "처리전", "처리후" }, gallery.Groups.Select(g => g.Caption));
                var items = gallery.Groups.SelectMany(g => g.Items).ToList();
                Assert.Equal(new[] { "사진1", "사진2" }, items.Select(i => i.Caption));
                // Every gallery thumbnail is expected to be 450 pixels wide.
                Assert.All(items, i => Assert.Equal(450, i.Image.Width));

                // The first compose runs with nothing ticked and must be refused; the second,
                // after ticking every item, must produce an 800 by 300 image and one item in the
                // '생성된 사진' group.
                Ui.Call(viewer, "BTN_GENERATE_Click", null, EventArgs.Empty);
                Assert.True(emptyRefused, "composing with no photo ticked was not refused");
                items.ForEach(i => i.Checked = true);
                Ui.Call(viewer, "BTN_GENERATE_Click", null, EventArgs.Empty);
                Assert.Equal(new System.Drawing.Size(800, 300), composed);
                Assert.True(AsRows.Saw(seen, "사진이 생성되었습니다."), string.Join("|", seen));
                Assert.Single(gallery.Groups.Single(g => g.Caption == "생성된 사진").Items);

                // A right turn swaps the sides: a 450 wide, 300 high thumbnail becomes 300 wide
                // and 450 high, so the expected size is the old height by 450.
                var tall = items[0].Image.Height;
                Ui.Call(viewer, "GALLERY_Gallery_ItemRightClick", null, new DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs(items[0]));
                Assert.Equal(new System.Drawing.Size(tall, 450), items[0].Image.Size);

                var sheet = AsStatus.Book(viewer).Worksheets.ActiveWorksheet;
                int pictures = sheet.Pictures.Count;
                // The drop carries a bitmap plus a "FileName" entry taken from the item's
                // description, as a drag from the gallery would.
                var drop = new DataObject();
                drop.SetData(DataFormats.Bitmap, items[1].Image);
                drop.SetData("FileName", items[1].Description);
                Ui.Call(viewer, "panel2_DragDrop", null, new DragEventArgs(drop, 0, 10, 10, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal(pictures + 1, sheet.Pictures.Count);
                // A FileDrop naming a .txt path must be refused with the image-only text and leave
                // the picture count unchanged.
                var notes = new DataObject(DataFormats.FileDrop, new[] { Path.Combine(Path.GetTempPath(), "memo" + k + ".txt") });
                Ui.Call(viewer, "panel2_DragDrop", null, new DragEventArgs(notes, 0, 10, 10, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.True(AsRows.Saw(seen, "이미지 파일만 드롭할 수 있습니다."), string.Join("|", seen));
                Assert.Equal(pictures + 1, sheet.Pictures.Count);

                Ui.Call(viewer, "GALLERY_Gallery_ItemDoubleClick", null, new DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs(items[0]));
                // Double-clicking a photo is expected to save its original into a folder named
                // after the receipt under the user's Downloads folder; the wait holds until that
                // file exists and is not empty.
                string original = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), nb + "_첨부사진", "before" + k + ".jpg");
                Assert.True(Ui.PumpUntil(() => File.Exists(original) && new FileInfo(original).Length > 0), "the original photo was not downloaded");
                Ui.Call(viewer, "BTN_LIST_CLOSE_Click", null, EventArgs.Empty);
                Assert.False(flyout.IsPopupOpen, "the photo list stayed open");
            }
            finally { AsRows.Reset(); viewer.Dispose(); host.Dispose(); }
        });

        [Fact]
        public void Upload_SavesTheActiveSheetToTheCloudAndRecordsItOnTheTreatment() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "VU" + k;
            var viewer = Printed(nb, "업로드" + k, out var host);
            var seen = AsRows.Boxes();
            try
            {
                Ui.Call(viewer, "BTN_UPLOAD_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "클라우드에 업로드 했습니다."), string.Join("|", seen));
                // The upload must set RPT_YN to 1 on the receipt's AS_RCP_TREAT row and store the
                // Drive file id in RPT_ID.
                var t = Env.Query($"SELECT RPT_YN, RPT_ID FROM iMCSINFDB.dbo.AS_RCP_TREAT WHERE RCP_NB = '{nb}'").Rows[0];
                Assert.Equal(1, Convert.ToInt32(t["RPT_YN"]));
                using (var drive = new Google.Apis.Drive.v3.DriveService(new Google.Apis.Services.BaseClientService.Initializer()))
                {
                    // The Drive file found by that id must be named after the receipt with .xlsx,
                    // and its first sheet must carry the receipt number in C5.
                    Assert.Equal(nb + ".xlsx", drive.Files.Get((string)t["RPT_ID"]).Execute().Name);
                    using (var ms = new MemoryStream())
                    {
                        drive.Files.Get((string)t["RPT_ID"]).Download(ms);
                        // The stream is rewound after the download so ClosedXML reads the workbook
                        // from its start.
                        ms.Position = 0;
                        using (var wb = new ClosedXML.Excel.XLWorkbook(ms)) Assert.Equal(nb, wb.Worksheet(1).Cell("C5").GetString());
                    }
                }

                var book = AsStatus.Book(viewer);
                // A new sheet whose name is not a receipt number is made active, and uploading it
                // must be refused.
                book.Worksheets.ActiveWorksheet = book.Worksheets.Add("메모" + k);
                Ui.Call(viewer, "BTN_UPLOAD_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "없는 접수번호 시트는 클라우드에 업로드 할 수 없습니다."), string.Join("|", seen));
            }
            finally { AsRows.Reset(); viewer.Dispose(); host.Dispose(); }
        });

        [Fact]
        public void PcFile_OpenedIntoTheViewerAndThePrintPreviewShown() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), nb = "VO" + k;
            var viewer = Printed(nb, "파일열기" + k, out var host);
            // A one-sheet workbook with a text in B2 is written to the temp folder for the viewer
            // to open; finally deletes it.
            string file = Path.Combine(Path.GetTempPath(), "pc" + k + ".xlsx");
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                wb.AddWorksheet("PC" + k).Cell("B2").Value = "PC 파일 " + k;
                wb.SaveAs(file);
            }
            var seen = AsRows.Boxes();
            string preview = null;
            Ui.OnDialog = f =>
            {
                // The hook acts only on a form whose "owner" field is an OpenFileDialog, typing
                // the file path into its name box and pressing its open button.
                if (!(Ui.Get<CommonDialog>(f, "owner") is OpenFileDialog open)) return false;
                Ui.Get<ComboBox>(open, "fileNameComboBox").Text = file;
                Ui.Get<Button>(open, "openSaveButton").PerformClick();
                return true;
            };
            try
            {
                Ui.Call(viewer, "BTN_OPEN_Click", null, EventArgs.Empty);
                Assert.True(AsRows.Saw(seen, "File loaded successfully!"), string.Join("|", seen));
                // After loading, sheet 0 must be the PC file's sheet with its B2 text.
                var sheet = AsStatus.Book(viewer).Worksheets[0];
                Assert.Equal("PC" + k, sheet.Name);
                Assert.Equal("PC 파일 " + k, AsStatus.Cell(sheet, "B2"));

                // The hook is swapped so the next window to appear, the print preview, has its
                // title recorded and is closed.
                Ui.OnDialog = f => { preview = f.Text; f.Close(); return true; };
                Ui.Call(viewer, "BTN_PRINT_Click", null, EventArgs.Empty);
                Assert.Contains("Preview", preview ?? "");
            }
            finally { AsRows.Reset(); viewer.Dispose(); host.Dispose(); File.Delete(file); }
        });
    }

    /// <summary>AS_MAINSTATUSSMS (문자 현황): receipts with the texts sent about them, and the text shown on a double-click.</summary>
    public class AsStatusSmsTests
    {
        public AsStatusSmsTests() => Ui.Run(AsRows.Admin);

        /// <summary>
        /// Seeds two receipts and a single sent MMS row whose RESERVED1 holds the first receipt
        /// number and RESERVED2 the customer, so only the first receipt counts as texted.
        /// </summary>
        static string[] Texted(string k, string cust)
        {
            var nbs = new[] { "XA" + k, "XB" + k };
            foreach (var nb in nbs) AsRows.Receipt(nb, "GT" + k, cust);
            // The yyyyMMddHHmmss format gives the 14-digit timestamps used for both the record and
            // send dates.
            string now = DateTime.Now.ToString("yyyyMMddHHmmss");
            AsRows.Exec($"INSERT INTO SMS.dbo.SDK_MMS_SEND (USER_ID, SCHEDULE_TYPE, NOW_DATE, SEND_DATE, DEST_COUNT, DEST_INFO, CALLBACK, SUBJECT, MSG_TYPE, MMS_MSG, RESERVED1, RESERVED2, SEND_RESULT) VALUES ('SMS_USER_ID', '0', '{now}', '{now}', 1, '^01011112222', '15000000', '안내', 0, '방문 예정 안내 {k}', '{nbs[0]}', '{cust}', 1)");
            return nbs;
        }

        [Fact]
        public void List_ShowsWhichReceiptsWereTextedAndResetClearsTheConditions() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), cust = "문자고객" + k;
            var nbs = Texted(k, cust);
            var page = AsStatus.Open<AS_MAINSTATUSSMS>(out var host);
            try
            {
                var view = AsStatus.Search(page, cust, 2);
                Assert.Equal("전송", view.GetRowCellValue(0, "TRAN_ST"));
                // The destination is stored with a leading caret, and the grid must show the
                // number without it.
                Assert.Equal("01011112222", view.GetRowCellValue(0, "DEST_INFO"));
                Assert.Equal("미전송", view.GetRowCellValue(1, "TRAN_ST"));
                // CBO_SMS "Y" must leave just the texted receipt and "N" just the other one.
                Ui.Get<LookUpEdit>(page, "CBO_SMS").EditValue = "Y";
                Assert.Equal(nbs[0], AsStatus.Search(page, cust, 1).GetRowCellValue(0, "RCP_NB"));
                Ui.Get<LookUpEdit>(page, "CBO_SMS").EditValue = "N";
                Assert.Equal(nbs[1], AsStatus.Search(page, cust, 1).GetRowCellValue(0, "RCP_NB"));

                // The clear must empty the combo and the customer box, and dtWorkSet must still
                // hold both receipts.
                Ui.Call(page, "BTN_CLEAR_Click", null, EventArgs.Empty);
                Assert.Null(Ui.Get<LookUpEdit>(page, "CBO_SMS").EditValue);
                Assert.Equal("", Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text);
                Assert.Equal(2, Ui.Get<DataTable>(page, "dtWorkSet").AsEnumerable().Count(r => nbs.Contains((string)r["RCP_NB"])));
            }
            finally { host.Dispose(); }
        });

        [Fact]
        public void DoubleClick_ShowsTheTextOfTheRowUnderThePointer() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), cust = "문자내용" + k;
            var nbs = Texted(k, cust);
            var page = AsStatus.Open<AS_MAINSTATUSSMS>(out var host);
            var seen = AsRows.Boxes();
            string title = null, text = null;
            Ui.OnDialog = f =>
            {
                if (!(f is XtraForm) || !f.Text.StartsWith("MMS 내용")) return false;
                title = f.Text;
                text = f.Controls.OfType<MemoEdit>().Single().Text;
                f.Close();
                return true;
            };
            try
            {
                var view = AsStatus.Search(page, cust, 2);
                // The grid control is expected to contain a WinForms DataGridView named dgv, whose
                // cells give the screen positions used below.
                var dgv = Ui.Get<DataGridView>(view.GridControl, "dgv");
                Ui.PumpUntil(() => false, 300);
                void PointAt(int handle)
                {
                    // The real cursor is moved over the middle of the first visible, displayed
                    // column of the row, because the handler is expected to pick the row under the
                    // pointer.
                    var col = dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && c.Displayed).Index;
                    // The offset maps a view row to a dgv row when dgv holds extra rows: with 3
                    // dgv rows and 2 view rows, handle 0 becomes dgv row 1.
                    var cell = dgv.GetCellDisplayRectangle(col, handle + dgv.RowCount - view.RowCount, false);
                    Cursor.Position = dgv.PointToScreen(new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    Ui.PumpUntil(() => false, 100);
                }
                PointAt(0);
                Ui.Call(page, "masterView_DoubleClick", view, EventArgs.Empty);
                // The dialog title joins the fixed caption and the receipt number, and its memo
                // shows the MMS body seeded by Texted.
                Assert.Equal("MMS 내용 — " + nbs[0], title);
                Assert.Equal("방문 예정 안내 " + k, text);
                PointAt(1);
                Ui.Call(page, "masterView_DoubleClick", view, EventArgs.Empty);
                // The second receipt has no MMS, so its double-click must show the no-content
                // text.
                Assert.True(AsRows.Saw(seen, "MMS 내용이 없습니다."), string.Join("|", seen));
            }
            finally { AsRows.Reset(); host.Dispose(); }
        });
    }

    /// <summary>AS_MAINSTATUSURGENT (독촉 현황): the reminders logged against receipts.</summary>
    public class AsStatusUrgentTests
    {
        public AsStatusUrgentTests() => Ui.Run(AsRows.Admin);

        [Fact]
        public void List_ShowsTheRemindersOfTheDatesAndResetClearsTheConditions() => Ui.Run(() =>
        {
            string k = OfficeTests.Key(), cust = "독촉고객" + k, a = "UA" + k, b = "UB" + k;
            AsRows.Receipt(a, "GT" + k, cust);
            AsRows.Receipt(b, "GT" + k, cust);
            // Only receipt a gets REMINDER_CNT 2, while both receipts get logged messages, two for
            // a and one for b.
            AsRows.Exec($"UPDATE iMCSINFDB.dbo.AS_RCP SET REMINDER_CNT = 2 WHERE RCP_NB = '{a}'");
            AsRows.Exec($"INSERT INTO iMCSINFDB.dbo.AS_URGENT_MESSAGE (RCP_NB, URGENT_SQ, URGENT_DC, INSRT_RESNO, INSRT_DT) VALUES ('{a}', 1, '언제 오나요 {k}', 'admin', GETDATE()), ('{a}', 2, '다시 독촉 {k}', 'admin', GETDATE()), ('{b}', 1, '문의만 {k}', 'admin', GETDATE())");
            var page = AsStatus.Open<AS_MAINSTATUSURGENT>(out var host);
            try
            {
                // With no urgent filter the list has one row per logged message, three in all.
                AsStatus.Search(page, cust, 3);
                Ui.Get<LookUpEdit>(page, "CBO_URGENT").EditValue = "Y";
                var view = AsStatus.Search(page, cust, 2);
                // OrderBy with a boolean key puts false before true, so sorting on "다시" makes the
                // check independent of the grid's row order.
                Assert.Equal(new[] { "언제 오나요 " + k, "다시 독촉 " + k }, Enumerable.Range(0, 2).Select(h => (string)view.GetRowCellValue(h, "URG_URGENT_DC")).OrderBy(s => s.StartsWith("다시")));
                // The insert user 'admin' must show as '관리자' in the user-name column.
                Assert.Equal("관리자", view.GetRowCellValue(0, "URG_USER_NM"));
                // The "N" filter leaves only b, even though b also has a logged message.
                Ui.Get<LookUpEdit>(page, "CBO_URGENT").EditValue = "N";
                view = AsStatus.Search(page, cust, 1);
                Assert.Equal(b, view.GetRowCellValue(0, "RCP_NB"));
                Ui.Get<DateEdit>(page, "DTP_FROM_DT").EditValue = DateTime.Today.AddDays(1);
                Ui.Get<DateEdit>(page, "DTP_TO_DT").EditValue = DateTime.Today.AddDays(1);
                AsStatus.Search(page, cust, 0);

                // This page's clear sets the start date to today, unlike the month start on the
                // treatment page, resets the combo to "N" and empties the customer box; dtWorkSet
                // must then include b.
                Ui.Call(page, "BTN_CLEAR_Click", null, EventArgs.Empty);
                Assert.Equal(DateTime.Today, Ui.Get<DateEdit>(page, "DTP_FROM_DT").DateTime);
                Assert.Equal("", Ui.Get<TextEdit>(page, "TX_CUST_NM_CON").Text);
                Assert.Equal("N", Ui.Get<LookUpEdit>(page, "CBO_URGENT").EditValue);
                Assert.Contains(Ui.Get<DataTable>(page, "dtWorkSet").AsEnumerable(), r => (string)r["RCP_NB"] == b);
            }
            finally { host.Dispose(); }
        });
    }
}
