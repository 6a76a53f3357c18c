// Stand-in for DevExpress.XtraSpreadsheet.SpreadsheetControl (called members only): holds a DevExpress.Spreadsheet
// Workbook (ClosedXML underneath), shows the active sheet's cells in a DataGridView with one tab button per sheet,
// writes edited cells back, and prints the workbook through the WinForms PrintPreviewDialog.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraSpreadsheet
{
    using DocumentFormat = DevExpress.Spreadsheet.DocumentFormat;

    public class SpreadsheetControl : Control, IPrintRows
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersWidth = 50 };
        readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 26, WrapContents = false, AutoScroll = true };
        int updating, shownRows, shownCols;
        bool filling;
        Worksheet shown;

        public SpreadsheetControl()
        {
            Controls.Add(grid); Controls.Add(tabs);
            grid.CellEndEdit += (s, e) => WriteBack(e.RowIndex, e.ColumnIndex);
            CreateNewDocument();
        }

        public Workbook Document { get; private set; }
        public DefaultBoolean SheetVisibility { get; set; } = DefaultBoolean.Default;
        public bool ReadOnly { get; set; }

        public Worksheet ActiveWorksheet
        {
            get => Document.Worksheets.ActiveWorksheet;
            set { Document.Worksheets.ActiveWorksheet = value; Reload(); }
        }

        public Cell ActiveCell
        {
            get
            {
                var c = grid.CurrentCell;
                return ActiveWorksheet.Cells[c?.RowIndex ?? 0, c?.ColumnIndex ?? 0];
            }
        }

        public void CreateNewDocument() { Replace(new Workbook()); }
        public bool LoadDocument(string fileName) => LoadDocument(fileName, DocumentFormat.Xlsx);
        public bool LoadDocument(string fileName, DocumentFormat format) { var w = new Workbook(); w.LoadDocument(fileName, format); Replace(w); return true; }
        public bool LoadDocument(Stream stream, DocumentFormat format) { var w = new Workbook(); w.LoadDocument(stream, format); Replace(w); return true; }
        public void SaveDocument(string fileName) => Document.SaveDocument(fileName);
        public void SaveDocument(string fileName, DocumentFormat format) => Document.SaveDocument(fileName, format);
        public void SaveDocument(Stream stream, DocumentFormat format) => Document.SaveDocument(stream, format);
        public void ExportToPdf(string fileName) => Document.ExportToPdf(fileName);

        void Replace(Workbook w) { var old = Document; Document = w; old?.Dispose(); shown = null; Reload(); }

        public void BeginUpdate() => updating++;
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Reload(); } }

        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); Reload(); }

        // Shows the active sheet's used cells (display text) plus a margin of empty cells.
        public override void Refresh() { Reload(); base.Refresh(); }

        void Reload()
        {
            if (updating > 0 || Document == null || !Visible || !IsHandleCreated && Parent == null) return;
            filling = true;
            try
            {
                var ws = ActiveWorksheet; shown = ws;
                var used = ws.GetUsedRange();
                // Only the used range plus 20 empty rows and 5 empty columns is put in the grid,
                // so for an empty sheet that is 21 rows and 6 columns, and cells past that margin
                // cannot be reached from this control, unlike the DevExpress control, which
                // scrolls over the whole sheet.
                shownRows = Math.Max(used == null ? 0 : used.BottomRowIndex + 1, 1) + 20;
                shownCols = Math.Max(used == null ? 0 : used.RightColumnIndex + 1, 1) + 5;
                grid.Rows.Clear(); grid.Columns.Clear();
                for (int c = 0; c < shownCols; c++)
                {
                    var col = new DataGridViewTextBoxColumn { HeaderText = ColumnName(c), SortMode = DataGridViewColumnSortMode.NotSortable };
                    col.Width = Math.Max(30, (int)(ws.Columns[c].Width * 7 + 5));
                    grid.Columns.Add(col);
                }
                grid.ReadOnly = ReadOnly;
                for (int r = 0; r < shownRows; r++)
                {
                    int i = grid.Rows.Add();
                    grid.Rows[i].HeaderCell.Value = (r + 1).ToString();
                    for (int c = 0; c < shownCols && used != null && r <= used.BottomRowIndex; c++)
                        grid.Rows[i].Cells[c].Value = ws.Cells[r, c].DisplayText;
                }
                tabs.Controls.Clear();
                foreach (var sheet in Document.Worksheets)
                {
                    var b = new Button { Text = sheet.Name, AutoSize = true, Height = 22, FlatStyle = FlatStyle.Flat, BackColor = sheet == ws ? SystemColors.Window : SystemColors.Control };
                    b.Click += (s, e) => ActiveWorksheet = sheet;
                    tabs.Controls.Add(b);
                }
            }
            finally { filling = false; }
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Reload(); }

        void WriteBack(int r, int c)
        {
            if (filling || shown == null || r < 0 || c < 0) return;
            string text = Convert.ToString(grid.Rows[r].Cells[c].Value) ?? "";
            var cell = shown.Cells[r, c];
            // Typed text becomes a number when double.TryParse accepts it under the current
            // culture, otherwise plain text, so input starting with "=" is stored as text here
            // rather than entered as a formula as the DevExpress control does.
            if (text.Length == 0) cell.Value = CellValue.Empty;
            else if (double.TryParse(text, out double d)) cell.Value = d;
            else cell.Value = text;
        }

        static string ColumnName(int c) { string s = ""; for (c++; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s; return s; }

        // The active sheet's used range as display text, row 0 first (print preview draws it as a table).
        public IList<object[]> GetPrintRows()
        {
            var ws = ActiveWorksheet; var used = ws.GetUsedRange();
            var rows = new List<object[]>();
            if (used == null) return rows;
            for (int r = used.TopRowIndex; r <= used.BottomRowIndex; r++)
            {
                var row = new object[used.RightColumnIndex - used.LeftColumnIndex + 1];
                for (int c = used.LeftColumnIndex; c <= used.RightColumnIndex; c++) row[c - used.LeftColumnIndex] = ws.Cells[r, c].DisplayText;
                rows.Add(row);
            }
            return rows;
        }

        // The whole workbook, as printing does by default: each visible sheet with content after the other, laid out as it
        // is (widths, heights, merges, fills, borders, pictures), with the active sheet's orientation and margins.
        public void ShowPrintPreview()
        {
            var ws = ActiveWorksheet;
            TableExport.ShowPreview(WorkbookPages(), ws.ActiveView.Orientation == PageOrientation.Landscape, PageMargins(ws), FindForm());
        }
        /// <summary>
        /// There is no ribbon preview form in this stub: this opens the same WinForms
        /// PrintPreviewDialog as ShowPrintPreview.
        /// </summary>
        public void ShowRibbonPrintPreview() => ShowPrintPreview();
        public void Print()
        {
            var ws = ActiveWorksheet;
            using (var d = TableExport.CreateDocument(WorkbookPages(), ws.ActiveView.Orientation == PageOrientation.Landscape, PageMargins(ws))) d.Print();
        }

        TableExport.PageDrawer WorkbookPages()
        {
            var sheets = Document.Worksheets.Where(w => w.X.Visibility == ClosedXML.Excel.XLWorksheetVisibility.Visible && w.X.RangeUsed(ClosedXML.Excel.XLCellsUsedOptions.All) != null)
                .Select(SheetPages.Drawer).ToList();
            int sheet = 0, first = 0;
            return (g, area, page) =>
            {
                if (page == 0) { sheet = 0; first = 0; }
                if (sheets.Count == 0) return false;
                if (sheets[sheet](g, area, page - first)) return true;
                if (sheet == sheets.Count - 1) return false;
                sheet++; first = page + 1;
                return true;
            };
        }

        static System.Drawing.Printing.Margins PageMargins(Worksheet ws)
        {
            var m = ws.X.PageSetup.Margins;
            return new System.Drawing.Printing.Margins((int)(m.Left * 100), (int)(m.Right * 100), (int)(m.Top * 100), (int)(m.Bottom * 100));
        }

        protected override void Dispose(bool disposing) { if (disposing) { Document?.Dispose(); } base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraSpreadsheet.Commands { public class StandInNamespaceO { } }
namespace DevExpress.XtraSpreadsheet.Model { public class StandInNamespaceO { } }
namespace DevExpress.XtraSpreadsheet.Model.History { public class StandInNamespaceO { } }
namespace DevExpress.XtraSpreadsheet.Menu { public class StandInNamespaceO { } }
namespace DevExpress.XtraSpreadsheet.Forms { public class StandInNamespaceO { } }
namespace DevExpress.XtraSpreadsheet.Forms.Dialogs.DocumentProperties { public class StandInNamespaceO { } }
namespace DevExpress.XtraSpreadsheet.Tables { public class StandInNamespaceO { } }
namespace DevExpress.XtraSpreadsheet.Charts { public class StandInNamespaceO { } }
namespace DevExpress.XtraSpreadsheet.Export { public class StandInNamespaceO { } }
namespace DevExpress.XtraSpreadsheet.Export.Utils { public class StandInNamespaceO { } }
namespace DevExpress.XtraSpreadsheet.Localization { public class StandInNamespaceO { } }
namespace DevExpress.XtraSpreadsheet.Services { public class StandInNamespaceO { } }
namespace DevExpress.XtraSpreadsheet.Utils { public class StandInNamespaceO { } }
namespace DevExpress.SpreadsheetSource.Xlsx { public class StandInNamespaceO { } }
