// Stand-in for DevExpress.Spreadsheet (called members only): a headless .xlsx workbook whose every
// read and write is handed on to ClosedXML 0.95.4. Indexes are zero-based as in the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using ClosedXML.Excel.Drawings;
using DevExpress.Office;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Undefined, Xlsx, Xlsm, Xls, Csv, Text }
    public enum InsertCellsMode { ShiftCellsDown, ShiftCellsRight, EntireRow, EntireColumn }
    public enum DeleteMode { ShiftCellsUp, ShiftCellsLeft, EntireRow, EntireColumn }
    public enum PasteSpecial { All, Values, Formats, Formulas, Borders, ColumnWidths }
    public enum PageOrientation { Default, Portrait, Landscape }

    public interface ISpreadsheetComponent
    {
        void SaveDocument(string fileName, DocumentFormat format);
    }

    public interface IWorkbook : ISpreadsheetComponent, IDisposable
    {
        WorksheetCollection Worksheets { get; }
        DocumentUnit Unit { get; set; }
        StyleCollection Styles { get; }
        void SaveDocument(string fileName);
        void ExportToPdf(string fileName);
        void ExportToPdf(Stream stream);
    }

    public class Workbook : IWorkbook
    {
        internal XLWorkbook Book;
        public WorksheetCollection Worksheets { get; }
        public DocumentUnit Unit { get; set; } = DocumentUnit.Document;
        public StyleCollection Styles { get; }

        public Workbook() { Worksheets = new WorksheetCollection(this); Styles = new StyleCollection(this); CreateNewDocument(); }

        public void CreateNewDocument() { Attach(new XLWorkbook()); Book.AddWorksheet("Sheet1"); Worksheets.Sync(); }

        public bool LoadDocument(string fileName) => LoadDocument(fileName, DocumentFormat.Xlsx);
        // Loaded from the file's bytes: the workbook no longer needs the file (callers delete it once loaded).
        public bool LoadDocument(string fileName, DocumentFormat format) => LoadDocument(new MemoryStream(File.ReadAllBytes(fileName)), format);
        public bool LoadDocument(Stream stream) => LoadDocument(stream, DocumentFormat.Xlsx);
        /// <summary>
        /// The format argument is ignored here and every stream is read as an .xlsx package, and
        /// the result is always true. DevExpress instead reads Xls, Csv and Text by this argument.
        /// </summary>
        public bool LoadDocument(Stream stream, DocumentFormat format) { Attach(new XLWorkbook(stream)); Worksheets.Sync(); return true; }

        void Attach(XLWorkbook book) { Book?.Dispose(); Book = book; Worksheets.Items.Clear(); Worksheets.Active = null; }

        public void SaveDocument(string fileName) => SaveDocument(fileName, DocumentFormat.Xlsx);
        public void SaveDocument(string fileName, DocumentFormat format)
        {
            // Xls, Csv and Text throw here, while DevExpress saves them. Xlsm and Undefined reach
            // the same SaveAs as Xlsx, which is not told the format.
            if (format != DocumentFormat.Xlsx && format != DocumentFormat.Xlsm && format != DocumentFormat.Undefined)
                throw new NotSupportedException("The spreadsheet stand-in saves .xlsx only.");
            Book.SaveAs(fileName);
        }
        /// <summary>
        /// This overload skips the format check above and passes every format to the same SaveAs.
        /// </summary>
        public void SaveDocument(Stream stream, DocumentFormat format) => Book.SaveAs(stream);

        public void ExportToPdf(string fileName) { using (var f = File.Create(fileName)) ExportToPdf(f); }

        // Each sheet's printed pages (as SheetPages draws them for the preview) as page images, handed on to PDFsharp.
        public void ExportToPdf(Stream stream)
        {
            // Each page goes into the PDF as one raster image, so its text cannot be selected.
            // Headers and footers are not drawn. DevExpress exports text and page headers and
            // footers to PDF.
            var pdf = new PdfSharp.Pdf.PdfDocument();
            foreach (var sheet in Worksheets)
            {
                bool landscape = sheet.X.PageSetup.PageOrientation == XLPageOrientation.Landscape;
                var size = landscape ? new Size(1169, 827) : new Size(827, 1169);
                var area = new Rectangle(50, 50, size.Width - 100, size.Height - 100);
                var draw = SheetPages.Drawer(sheet);
                bool more = true;
                // No more than 200 pages per sheet are written here, even when the drawer reports
                // more.
                for (int p = 0; more && p < 200; p++)
                    using (var bmp = new Bitmap(size.Width * 2, size.Height * 2))
                    using (var png = new MemoryStream())
                    {
                        using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); g.ScaleTransform(2, 2); more = draw(g, area, p); }
                        bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                        png.Position = 0;
                        var page = pdf.AddPage();
                        page.Width = PdfSharp.Drawing.XUnit.FromInch(size.Width / 100.0);
                        page.Height = PdfSharp.Drawing.XUnit.FromInch(size.Height / 100.0);
                        using (var gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page))
                            gfx.DrawImage(PdfSharp.Drawing.XImage.FromStream(png), 0, 0, page.Width.Point, page.Height.Point);
                    }
            }
            pdf.Save(stream, false);
        }

        internal double ToPoints(double v)
        {
            switch (Unit)
            {
                case DocumentUnit.Inch: return v * 72;
                case DocumentUnit.Millimeter: return v * 72 / 25.4;
                case DocumentUnit.Centimeter: return v * 72 / 2.54;
                case DocumentUnit.Point: return v;
                default: return v * 72 / 300;
            }
        }
        internal double FromPoints(double pt) => pt / ToPoints(1);

        public void Dispose() { Book?.Dispose(); Book = null; }
    }

    public class StyleCollection
    {
        readonly Workbook wb;
        internal StyleCollection(Workbook wb) { this.wb = wb; }
        public Style DefaultStyle => new Style(wb.Book.Style);
    }

    public class Style
    {
        internal IXLStyle X;
        internal Style(IXLStyle x) { X = x; }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        readonly Workbook wb;
        internal List<Worksheet> Items = new List<Worksheet>();
        internal Worksheet Active;
        internal WorksheetCollection(Workbook wb) { this.wb = wb; }

        internal void Sync()
        {
            var keep = Items.Where(w => wb.Book.Worksheets.Contains(w.X)).ToList();
            Items = wb.Book.Worksheets.OrderBy(x => x.Position).Select(x => keep.FirstOrDefault(w => w.X == x) ?? new Worksheet(wb, x)).ToList();
        }

        public int Count => Items.Count;
        public Worksheet this[int index] => Items[index];
        public Worksheet this[string name] => Items.FirstOrDefault(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase));
        public Worksheet ActiveWorksheet
        {
            get => Active != null && Items.Contains(Active) ? Active : (Items.FirstOrDefault(w => w.X.TabActive) ?? Items.FirstOrDefault());
            set => Active = value;
        }
        public bool Contains(Worksheet sheet) => Items.Contains(sheet);

        public Worksheet Add() { int n = Count + 1; while (this["Sheet" + n] != null) n++; return Add("Sheet" + n); }
        public Worksheet Add(string name)
        {
            var w = new Worksheet(wb, wb.Book.AddWorksheet(name)); Items.Add(w); return w;
        }
        public Worksheet Insert(int index, string name)
        {
            var w = new Worksheet(wb, wb.Book.AddWorksheet(name, index + 1)); Sync(); return Items.First(i => i.X == w.X);
        }
        public void Remove(Worksheet sheet) { sheet.X.Delete(); Items.Remove(sheet); }
        public void RemoveAt(int index) => Remove(Items[index]);

        public IEnumerator<Worksheet> GetEnumerator() => Items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Worksheet
    {
        internal IXLWorksheet X;
        internal readonly Workbook Book;
        internal Worksheet(Workbook wb, IXLWorksheet x)
        {
            Book = wb; X = x;
            Cells = new CellCollection(this); Range = new IRangeProvider(this); Rows = new RowCollection(this);
            Columns = new ColumnCollection(this); ActiveView = new WorksheetView(this); PrintOptions = new WorksheetPrintOptions(this);
            Pictures = new PictureCollection(this); HeaderFooterOptions = new WorksheetHeaderFooterOptions(this);
        }

        public string Name { get => X.Name; set => X.Name = value; }
        public int Index => Book.Worksheets.Items.IndexOf(this);
        public CellCollection Cells { get; }
        public IRangeProvider Range { get; }
        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; }
        public WorksheetView ActiveView { get; }
        public WorksheetPrintOptions PrintOptions { get; }
        public PictureCollection Pictures { get; }
        public WorksheetHeaderFooterOptions HeaderFooterOptions { get; }
        public Cell this[int rowIndex, int columnIndex] => Cells[rowIndex, columnIndex];
        public CellRange this[string reference] => Range[reference];

        public void MergeCells(CellRange range) => range.R.Merge();
        public void UnMergeCells(CellRange range) => range.R.Unmerge();

        public void InsertCells(CellRange range) => InsertCells(range, InsertCellsMode.ShiftCellsDown);
        public void InsertCells(CellRange range, InsertCellsMode mode)
        {
            var r = range.R;
            switch (mode)
            {
                case InsertCellsMode.ShiftCellsDown: r.InsertRowsAbove(r.RowCount()); break;
                case InsertCellsMode.ShiftCellsRight: r.InsertColumnsBefore(r.ColumnCount()); break;
                case InsertCellsMode.EntireRow: X.Row(r.FirstRow().RowNumber()).InsertRowsAbove(r.RowCount()); break;
                default: X.Column(r.FirstColumn().ColumnNumber()).InsertColumnsBefore(r.ColumnCount()); break;
            }
        }

        public void DeleteCells(CellRange range, DeleteMode mode)
        {
            // EntireRow and EntireColumn only shift the given range's own cells up or left here.
            // DevExpress deletes the whole rows or columns that the range spans.
            range.R.Delete(mode == DeleteMode.ShiftCellsLeft || mode == DeleteMode.EntireColumn ? XLShiftDeletedCells.ShiftCellsLeft : XLShiftDeletedCells.ShiftCellsUp);
        }

        public void Clear(CellRange range) { if (range != null) range.R.Clear(); }

        public CellRange GetUsedRange()
        {
            var u = X.RangeUsed(XLCellsUsedOptions.All);
            return u == null ? null : new CellRange(this, u);
        }
        public CellRange GetDataRange()
        {
            var u = X.RangeUsed();
            return new CellRange(this, u ?? X.Range(1, 1, 1, 1));
        }

        // Replaces this sheet by a full copy of the source (values, formats, merges, sizes, pictures, page setup).
        public void CopyFrom(Worksheet source)
        {
            string name = X.Name; int pos = X.Position; bool sameBook = source.Book == Book;
            string tmp = "~" + Guid.NewGuid().ToString("N").Substring(0, 20);
            X.Name = tmp;
            var copy = sameBook ? source.X.CopyTo(name, pos) : source.X.CopyTo(Book.Book, name, pos);
            Book.Book.Worksheet(tmp).Delete();
            X = copy;
            Book.Worksheets.Sync();
        }

        public void ExportToXlsx(string fileName)
        {
            using (var wb = new XLWorkbook()) { X.CopyTo(wb, X.Name); wb.SaveAs(fileName); }
        }
    }

    public class IRangeProvider
    {
        readonly Worksheet ws;
        internal IRangeProvider(Worksheet ws) { this.ws = ws; }
        public CellRange this[string reference] => new CellRange(ws, ws.X.Range(reference));
        public CellRange FromLTRB(int leftColumn, int topRow, int rightColumn, int bottomRow)
            => new CellRange(ws, ws.X.Range(topRow + 1, leftColumn + 1, bottomRow + 1, rightColumn + 1));
        public CellRange Parse(string reference) => this[reference];
    }

    public class CellRange : IEnumerable<Cell>
    {
        internal IXLRange R;
        public Worksheet Worksheet { get; }
        internal CellRange(Worksheet ws, IXLRange r) { Worksheet = ws; R = r; }

        public int TopRowIndex => R.RangeAddress.FirstAddress.RowNumber - 1;
        public int BottomRowIndex => R.RangeAddress.LastAddress.RowNumber - 1;
        public int LeftColumnIndex => R.RangeAddress.FirstAddress.ColumnNumber - 1;
        public int RightColumnIndex => R.RangeAddress.LastAddress.ColumnNumber - 1;
        public int RowCount => R.RowCount();
        public int ColumnCount => R.ColumnCount();
        public string GetReferenceA1() => R.RangeAddress.ToStringRelative();
        public Cell this[int rowOffset, int columnOffset] => Worksheet.Cells[TopRowIndex + rowOffset, LeftColumnIndex + columnOffset];

        public CellValue Value
        {
            get => CellValue.From(R.FirstCell());
            set { foreach (var c in R.Cells(false)) CellValue.Write(c, value); }
        }

        public void CopyFrom(CellRange source) => CopyFrom(source, PasteSpecial.All);
        public void CopyFrom(CellRange source, PasteSpecial what)
        {
            if (what == PasteSpecial.All) { source.R.CopyTo(R.FirstCell()); return; }
            for (int r = 0; r < source.RowCount; r++)
                for (int c = 0; c < source.ColumnCount; c++)
                {
                    var from = source.R.Cell(r + 1, c + 1);
                    var to = Worksheet.X.Cell(TopRowIndex + r + 1, LeftColumnIndex + c + 1);
                    if (what == PasteSpecial.Values) to.Value = from.Value;
                    else if (what == PasteSpecial.Formulas) { if (from.HasFormula) to.FormulaA1 = from.FormulaA1; else to.Value = from.Value; }
                    else to.Style = from.Style;
                }
        }

        public void Merge() => R.Merge();
        public void UnMerge() => R.Unmerge();
        public void Clear() => R.Clear();
        public void ClearContents() => R.Clear(XLClearOptions.Contents);

        public IEnumerator<Cell> GetEnumerator() => R.Cells(false).Select(c => new Cell(Worksheet, c)).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Cell : CellRange
    {
        internal IXLCell C;
        internal Cell(Worksheet ws, IXLCell c) : base(ws, ws.X.Range(c.Address, c.Address)) { C = c; }

        public int RowIndex => C.Address.RowNumber - 1;
        public int ColumnIndex => C.Address.ColumnNumber - 1;
        public new CellValue Value { get => CellValue.From(C); set => CellValue.Write(C, value); }
        public string DisplayText
        {
            get
            {
                if (C.HasRichText) return C.RichText.Text;
                string text = C.GetFormattedString();
                if (C.DataType != XLDataType.DateTime || !double.TryParse(text, out _)) return text;
                var d = C.GetDateTime();
                // A date whose formatted string parses as a plain number is shown as yyyy-MM-dd,
                // or yyyy-MM-dd HH:mm when it has a time part. DevExpress uses the cell's number
                // format.
                return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm");
            }
        }
        public string Formula { get => C.HasFormula ? "=" + C.FormulaA1 : null; set => C.FormulaA1 = value; }

        public void CopyFrom(Cell source) => C.CopyFrom(source.C);

        public void SetRichText(RichTextString text)
        {
            C.Clear(XLClearOptions.Contents);
            var rt = C.RichText; rt.ClearText();
            string s = text.Text ?? "";
            int i = 0;
            while (i < s.Length)
            {
                var f = text.FontAt(i); int j = i + 1;
                while (j < s.Length && Equals(text.FontAt(j), f)) j++;
                var run = rt.AddText(s.Substring(i, j - i));
                if (f != null)
                {
                    if (f.Name != null) run.SetFontName(f.Name);
                    if (f.Size > 0) run.SetFontSize(f.Size);
                    if (!f.Color.IsEmpty) run.SetFontColor(XLColor.FromColor(f.Color));
                }
                i = j;
            }
        }
        /// <summary>
        /// Only the plain text is returned, with no per-character fonts. DevExpress returns the
        /// cell's runs with their fonts.
        /// </summary>
        public RichTextString GetRichText() { var r = new RichTextString(); r.Text = C.GetString(); return r; }
    }

    public class CellCollection
    {
        readonly Worksheet ws;
        internal CellCollection(Worksheet ws) { this.ws = ws; }
        public Cell this[string reference] => new Cell(ws, ws.X.Range(reference).FirstCell());
        public Cell this[int rowIndex, int columnIndex] => new Cell(ws, ws.X.Cell(rowIndex + 1, columnIndex + 1));
        public Cell this[int position] => this[position / 16384, position % 16384];
    }

    // A cell's content: the callers assign string, number, DateTime or bool and read it back.
    public class CellValue
    {
        readonly object v;
        CellValue(object v) { this.v = v is DBNull ? null : v; }

        public static readonly CellValue Empty = new CellValue(null);
        public bool IsEmpty => v == null || (v is string s && s.Length == 0);
        public bool IsText => v is string s && s.Length > 0;
        public bool IsNumeric => v is double;
        public bool IsBoolean => v is bool;
        public bool IsDateTime => v is DateTime;
        public string TextValue => v as string;
        public double NumericValue => v is double d ? d : 0;
        public bool BooleanValue => v is bool b && b;
        public DateTime DateTimeValue => v is DateTime d ? d : v is double n ? DateTime.FromOADate(n) : DateTime.MinValue;
        public override string ToString() => v is double d ? d.ToString() : v is DateTime t ? t.ToString() : Convert.ToString(v) ?? "";

        public static CellValue FromObject(object value)
        {
            if (value == null || value is DBNull) return Empty;
            if (value is CellValue cv) return cv;
            if (value is string || value is DateTime || value is bool) return new CellValue(value);
            if (value is IConvertible && !(value is char)) { try { return new CellValue(Convert.ToDouble(value)); } catch { } }
            return new CellValue(value.ToString());
        }

        public static implicit operator CellValue(string value) => new CellValue(value);
        public static implicit operator CellValue(double value) => new CellValue(value);
        public static implicit operator CellValue(float value) => new CellValue((double)value);
        public static implicit operator CellValue(int value) => new CellValue((double)value);
        public static implicit operator CellValue(long value) => new CellValue((double)value);
        public static implicit operator CellValue(decimal value) => new CellValue((double)value);
        public static implicit operator CellValue(DateTime value) => new CellValue(value);
        public static implicit operator CellValue(bool value) => new CellValue(value);
        public static implicit operator CellValue(char value) => new CellValue(value.ToString());

        internal static CellValue From(IXLCell c)
        {
            if (c.IsEmpty()) return Empty;
            switch (c.DataType)
            {
                case XLDataType.Number: return new CellValue(c.GetDouble());
                case XLDataType.DateTime: return new CellValue(c.GetDateTime());
                case XLDataType.Boolean: return new CellValue(c.GetBoolean());
                case XLDataType.TimeSpan: return new CellValue(c.GetString());
                default: return new CellValue(c.HasRichText ? c.RichText.Text : c.GetString());
            }
        }

        internal static void Write(IXLCell c, CellValue value)
        {
            object v = value?.v;
            if (v == null) c.Clear(XLClearOptions.Contents);
            else if (v is string s) c.SetValue(s);
            else if (v is double d) c.SetValue(d);
            else if (v is DateTime t) c.SetValue(t);
            else if (v is bool b) c.SetValue(b);
        }
    }

    public class Row : CellRange
    {
        internal IXLRow XR;
        internal Row(Worksheet ws, IXLRow r) : base(ws, ws.X.Range(r.RowNumber(), 1, r.RowNumber(), XLHelper.MaxColumnNumber)) { XR = r; }
        public int Index => XR.RowNumber() - 1;
        public double Height { get => Worksheet.Book.FromPoints(XR.Height); set => XR.Height = Worksheet.Book.ToPoints(value); }
        public Style Style { get => new Style(XR.Style); set => XR.Style = value.X; }
        public void AutoFit() => XR.AdjustToContents();
        public bool Visible { get => !XR.IsHidden; set { if (value) XR.Unhide(); else XR.Hide(); } }
    }

    public class RowCollection
    {
        readonly Worksheet ws;
        internal RowCollection(Worksheet ws) { this.ws = ws; }
        public Row this[int index] => new Row(ws, ws.X.Row(index + 1));
        public Row this[string heading] => this[int.Parse(heading) - 1];
        public void Insert(int index) => Insert(index, 1);
        public void Insert(int index, int count) => ws.X.Row(index + 1).InsertRowsAbove(count);
        public void Remove(int index) => ws.X.Row(index + 1).Delete();
        public void Remove(int index, int count) => ws.X.Rows(index + 1, index + count).Delete();
        public int LastUsedIndex => (ws.X.LastRowUsed()?.RowNumber() ?? 0) - 1;
    }

    public class Column : CellRange
    {
        internal IXLColumn XC;
        internal Column(Worksheet ws, IXLColumn c) : base(ws, ws.X.Range(1, c.ColumnNumber(), XLHelper.MaxRowNumber, c.ColumnNumber())) { XC = c; }
        /// <summary>
        /// Width and WidthInCharacters both read and write ClosedXML's character-based width and
        /// ignore the workbook's Unit. In DevExpress, Width is measured in the workbook's Unit.
        /// </summary>
        public double Width { get => XC.Width; set => XC.Width = value; }
        public double WidthInCharacters { get => XC.Width; set => XC.Width = value; }
        public void AutoFit() => XC.AdjustToContents();
    }

    public class ColumnCollection
    {
        readonly Worksheet ws;
        internal ColumnCollection(Worksheet ws) { this.ws = ws; }
        public Column this[int index] => new Column(ws, ws.X.Column(index + 1));
        public Column this[string heading] => new Column(ws, ws.X.Column(heading));
        public int LastUsedIndex => (ws.X.LastColumnUsed(XLCellsUsedOptions.All)?.ColumnNumber() ?? 0) - 1;
        public void Insert(int index, int count) => ws.X.Column(index + 1).InsertColumnsBefore(count);
    }

    public class WorksheetView
    {
        readonly Worksheet ws;
        internal WorksheetView(Worksheet ws) { this.ws = ws; Margins = new Margins(ws); }
        public bool ShowGridlines { get => ws.X.ShowGridLines; set => ws.X.ShowGridLines = value; }
        public PageOrientation Orientation
        {
            get => ws.X.PageSetup.PageOrientation == XLPageOrientation.Landscape ? PageOrientation.Landscape : ws.X.PageSetup.PageOrientation == XLPageOrientation.Portrait ? PageOrientation.Portrait : PageOrientation.Default;
            set => ws.X.PageSetup.PageOrientation = value == PageOrientation.Landscape ? XLPageOrientation.Landscape : value == PageOrientation.Portrait ? XLPageOrientation.Portrait : XLPageOrientation.Default;
        }
        public Margins Margins { get; }
        public int Zoom { get => ws.X.SheetView.ZoomScale; set => ws.X.SheetView.ZoomScale = value; }
    }

    // Page margins in the workbook's Unit (ClosedXML keeps inches).
    public class Margins
    {
        readonly Worksheet ws;
        internal Margins(Worksheet ws) { this.ws = ws; }
        IXLMargins M => ws.X.PageSetup.Margins;
        float Get(double inches) => (float)ws.Book.FromPoints(inches * 72);
        double Set(float v) => ws.Book.ToPoints(v) / 72;
        public float Left { get => Get(M.Left); set => M.Left = Set(value); }
        public float Top { get => Get(M.Top); set => M.Top = Set(value); }
        public float Right { get => Get(M.Right); set => M.Right = Set(value); }
        public float Bottom { get => Get(M.Bottom); set => M.Bottom = Set(value); }
        public float Header { get => Get(M.Header); set => M.Header = Set(value); }
        public float Footer { get => Get(M.Footer); set => M.Footer = Set(value); }
    }

    public class WorksheetPrintOptions
    {
        readonly Worksheet ws;
        internal WorksheetPrintOptions(Worksheet ws) { this.ws = ws; PrintTitles = new PrintTitleOptions(ws); }
        IXLPageSetup P => ws.X.PageSetup;
        /// <summary>
        /// FitToPage is kept only in this object and never written to the sheet's page setup, so it
        /// is lost on save and reload. DevExpress stores it with the worksheet.
        /// </summary>
        public bool FitToPage { get; set; }
        public int FitToWidth { get => P.PagesWide; set { P.PagesWide = value; FitToPage = true; } }
        public int FitToHeight { get => P.PagesTall; set { P.PagesTall = value; FitToPage = true; } }
        public int Scale { get => P.Scale; set => P.Scale = Math.Max(10, value); }
        public bool PrintGridlines { get => P.ShowGridlines; set => P.ShowGridlines = value; }
        public PrintTitleOptions PrintTitles { get; }
    }

    public class PrintTitleOptions
    {
        readonly Worksheet ws;
        internal PrintTitleOptions(Worksheet ws) { this.ws = ws; }
        public void SetRows(int firstRowIndex, int lastRowIndex) => ws.X.PageSetup.SetRowsToRepeatAtTop(firstRowIndex + 1, lastRowIndex + 1);
        public void SetColumns(int firstColumnIndex, int lastColumnIndex) => ws.X.PageSetup.SetColumnsToRepeatAtLeft(firstColumnIndex + 1, lastColumnIndex + 1);
    }

    public class WorksheetHeaderFooterOptions
    {
        internal WorksheetHeaderFooterOptions(Worksheet ws)
        {
            OddHeader = new HeaderFooter(ws.X.PageSetup.Header, XLHFOccurrence.OddPages);
            OddFooter = new HeaderFooter(ws.X.PageSetup.Footer, XLHFOccurrence.OddPages);
            EvenHeader = new HeaderFooter(ws.X.PageSetup.Header, XLHFOccurrence.EvenPages);
            EvenFooter = new HeaderFooter(ws.X.PageSetup.Footer, XLHFOccurrence.EvenPages);
        }
        public HeaderFooter OddHeader { get; }
        public HeaderFooter OddFooter { get; }
        public HeaderFooter EvenHeader { get; }
        public HeaderFooter EvenFooter { get; }
    }

    public class HeaderFooter
    {
        readonly IXLHeaderFooter hf; readonly XLHFOccurrence occ;
        internal HeaderFooter(IXLHeaderFooter hf, XLHFOccurrence occ) { this.hf = hf; this.occ = occ; }
        static void Put(IXLHFItem item, XLHFOccurrence occ, string text) { item.Clear(occ); if (!string.IsNullOrEmpty(text)) item.AddText(text, occ); }
        public string Left { get => hf.Left.GetText(occ); set => Put(hf.Left, occ, value); }
        public string Center { get => hf.Center.GetText(occ); set => Put(hf.Center, occ, value); }
        public string Right { get => hf.Right.GetText(occ); set => Put(hf.Right, occ, value); }
    }

    public class Shape { internal IXLPicture P; public string Name { get => P.Name; set => P.Name = value; } }
    public class Picture : Shape
    {
        internal Picture(IXLPicture p) { P = p; }
        /// <summary>
        /// Width and Height are ClosedXML's picture sizes in pixels, not the workbook's Unit that
        /// DevExpress uses for shapes.
        /// </summary>
        public int Width => P.Width;
        public int Height => P.Height;
    }

    public class PictureCollection : IEnumerable<Picture>
    {
        readonly Worksheet ws;
        internal PictureCollection(Worksheet ws) { this.ws = ws; }
        public int Count => ws.X.Pictures.Count;
        // A one-cell target puts the picture at that cell in its own size; a larger range stretches it over the range.
        public Picture AddPicture(string fileName, CellRange target)
        {
            var p = ws.X.AddPicture(fileName);
            if (target.RowCount == 1 && target.ColumnCount == 1) p.MoveTo(target.R.FirstCell());
            else p.MoveTo(target.R.FirstCell(), ws.X.Cell(target.BottomRowIndex + 2, target.RightColumnIndex + 2));
            return new Picture(p);
        }
        public Picture AddPicture(Image image, CellRange target)
        {
            var ms = new MemoryStream(); image.Save(ms, System.Drawing.Imaging.ImageFormat.Png); ms.Position = 0;
            var p = ws.X.AddPicture(ms, XLPictureFormat.Png);
            if (target.RowCount == 1 && target.ColumnCount == 1) p.MoveTo(target.R.FirstCell());
            else p.MoveTo(target.R.FirstCell(), ws.X.Cell(target.BottomRowIndex + 2, target.RightColumnIndex + 2));
            return new Picture(p);
        }
        public IEnumerator<Picture> GetEnumerator() => ws.X.Pictures.Select(p => new Picture(p)).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RichTextRunFont
    {
        public string Name { get; }
        public float Size { get; }
        public Color Color { get; }
        public RichTextRunFont(string name, double size) { Name = name; Size = (float)size; }
        public RichTextRunFont(string name, double size, Color color) : this(name, size) { Color = color; }
        public override bool Equals(object o) => o is RichTextRunFont f && f.Name == Name && f.Size == Size && f.Color.ToArgb() == Color.ToArgb() && f.Color.IsEmpty == Color.IsEmpty;
        public override int GetHashCode() => (Name ?? "").GetHashCode() ^ Size.GetHashCode();
    }

    // Text with per-character fonts; Cell.SetRichText writes it as runs of equal font.
    public class RichTextString
    {
        string text = "";
        RichTextRunFont[] fonts = new RichTextRunFont[0];
        public string Text
        {
            get => text;
            set { text = value ?? ""; Array.Resize(ref fonts, text.Length); }
        }
        internal RichTextRunFont FontAt(int i) => i < fonts.Length ? fonts[i] : null;
        public RichTextRange Characters(int start, int length) => new RichTextRange(this, start, length);
        public void AddTextRun(string runText, RichTextRunFont font)
        {
            int s = text.Length; Text = text + runText; Characters(s, (runText ?? "").Length).SetFont(font);
        }
        internal void Set(int start, int length, RichTextRunFont f)
        {
            for (int i = Math.Max(0, start); i < Math.Min(fonts.Length, start + length); i++) fonts[i] = f;
        }
    }

    public class RichTextRange
    {
        readonly RichTextString owner; readonly int start, length;
        internal RichTextRange(RichTextString owner, int start, int length) { this.owner = owner; this.start = start; this.length = length; }
        public void SetFont(RichTextRunFont font) => owner.Set(start, length, font);
    }
}

namespace DevExpress.Spreadsheet
{
    // Draws a worksheet's used range as printed pages: column widths, row heights, merges, fills, borders, fonts,
    // alignment and pictures, scaled to the page width, rows paginated down the pages.
    internal static class SheetPages
    {
        static Color ColorOf(XLColor c)
        {
            try { return c == null || c.ColorType == XLColorType.Theme ? Color.Empty : c.Color; } catch { return Color.Empty; }
        }

        public static DevExpress.XtraPrinting.TableExport.PageDrawer Drawer(Worksheet sheet)
        {
            var ws = sheet.X;
            var used = ws.RangeUsed(XLCellsUsedOptions.All);
            if (used == null) return (g, a, p) => false;
            int r1 = used.RangeAddress.FirstAddress.RowNumber, c1 = used.RangeAddress.FirstAddress.ColumnNumber;
            int r2 = used.RangeAddress.LastAddress.RowNumber, c2 = used.RangeAddress.LastAddress.ColumnNumber;
            foreach (var m in ws.MergedRanges) { r2 = Math.Max(r2, m.RangeAddress.LastAddress.RowNumber); c2 = Math.Max(c2, m.RangeAddress.LastAddress.ColumnNumber); }
            foreach (var p in ws.Pictures) { r2 = Math.Max(r2, p.TopLeftCell.Address.RowNumber); c2 = Math.Max(c2, p.TopLeftCell.Address.ColumnNumber); }
            var x = new float[c2 + 2]; var y = new float[r2 + 2];
            for (int c = c1; c <= c2; c++) x[c + 1] = x[c] + (ws.Column(c).IsHidden ? 0 : (float)(ws.Column(c).Width * 7 + 5) * 100f / 96f);
            for (int r = r1; r <= r2; r++) y[r + 1] = y[r] + (ws.Row(r).IsHidden ? 0 : (float)ws.Row(r).Height * 100f / 72f);
            var merged = new Dictionary<(int, int), IXLRangeAddress>(); var covered = new HashSet<(int, int)>();
            foreach (var m in ws.MergedRanges)
            {
                var a = m.RangeAddress;
                merged[(a.FirstAddress.RowNumber, a.FirstAddress.ColumnNumber)] = a;
                for (int r = a.FirstAddress.RowNumber; r <= a.LastAddress.RowNumber; r++)
                    for (int c = a.FirstAddress.ColumnNumber; c <= a.LastAddress.ColumnNumber; c++)
                        if (r != a.FirstAddress.RowNumber || c != a.FirstAddress.ColumnNumber) covered.Add((r, c));
            }
            var starts = new List<int>();
            float scale = 1f;
            return (g, area, page) =>
            {
                if (page == 0)
                {
                    scale = Math.Min(1f, area.Width / Math.Max(1f, x[c2 + 1] - x[c1]));
                    if (sheet.PrintOptions.FitToPage && sheet.PrintOptions.FitToHeight == 1) scale = Math.Min(scale, area.Height / Math.Max(1f, y[r2 + 1] - y[r1]));
                    starts.Clear();
                    for (int r = r1; r <= r2;)
                    {
                        starts.Add(r); int e = r;
                        while (e + 1 <= r2 && (y[e + 2] - y[r]) * scale <= area.Height) e++;
                        r = e + 1;
                    }
                }
                if (page >= starts.Count) return false;
                int top = starts[page], bottom = page + 1 < starts.Count ? starts[page + 1] - 1 : r2;
                var state = g.Save();
                g.TranslateTransform(area.Left, area.Top); g.ScaleTransform(scale, scale); g.TranslateTransform(-x[c1], -y[top]);
                g.SetClip(new RectangleF(x[c1] - 1, y[top] - 1, x[c2 + 1] - x[c1] + 2, y[bottom + 1] - y[top] + 2));
                for (int r = top; r <= bottom; r++)
                    for (int c = c1; c <= c2; c++)
                    {
                        if (covered.Contains((r, c))) continue;
                        var cell = ws.Cell(r, c);
                        int rr = r, cc = c;
                        if (merged.TryGetValue((r, c), out var m)) { rr = m.LastAddress.RowNumber; cc = m.LastAddress.ColumnNumber; }
                        var rect = new RectangleF(x[c], y[r], x[cc + 1] - x[c], y[rr + 1] - y[r]);
                        if (rect.Width <= 0 || rect.Height <= 0) continue;
                        var st = cell.Style;
                        if (st.Fill.PatternType != XLFillPatternValues.None)
                        {
                            var fill = ColorOf(st.Fill.BackgroundColor);
                            if (!fill.IsEmpty && fill.A > 0) using (var b = new SolidBrush(fill)) g.FillRectangle(b, rect);
                        }
                        var bd = st.Border;
                        var last = ws.Cell(rr, cc).Style.Border;
                        if (bd.TopBorder != XLBorderStyleValues.None) g.DrawLine(Pens.Black, rect.Left, rect.Top, rect.Right, rect.Top);
                        if (bd.LeftBorder != XLBorderStyleValues.None) g.DrawLine(Pens.Black, rect.Left, rect.Top, rect.Left, rect.Bottom);
                        if (last.BottomBorder != XLBorderStyleValues.None) g.DrawLine(Pens.Black, rect.Left, rect.Bottom, rect.Right, rect.Bottom);
                        if (last.RightBorder != XLBorderStyleValues.None) g.DrawLine(Pens.Black, rect.Right, rect.Top, rect.Right, rect.Bottom);
                        if (cell.IsEmpty()) continue;
                        string text = new Cell(sheet, cell).DisplayText;
                        if (text.Length == 0) continue;
                        var f = st.Font;
                        var fs = (f.Bold ? FontStyle.Bold : 0) | (f.Italic ? FontStyle.Italic : 0) | (f.Underline != XLFontUnderlineValues.None ? FontStyle.Underline : 0) | (f.Strikethrough ? FontStyle.Strikeout : 0);
                        var al = st.Alignment;
                        using (var font = new Font(string.IsNullOrEmpty(f.FontName) ? "Sans" : f.FontName, (float)(f.FontSize > 0 ? f.FontSize : 11), fs))
                        using (var brush = new SolidBrush(ColorOf(f.FontColor) is Color fc && !fc.IsEmpty ? fc : Color.Black))
                        using (var sf = new StringFormat())
                        {
                            var h = al.Horizontal;
                            sf.Alignment = h == XLAlignmentHorizontalValues.Center || h == XLAlignmentHorizontalValues.CenterContinuous ? StringAlignment.Center
                                : h == XLAlignmentHorizontalValues.Right || (h == XLAlignmentHorizontalValues.General && cell.DataType == XLDataType.Number) ? StringAlignment.Far : StringAlignment.Near;
                            sf.LineAlignment = al.Vertical == XLAlignmentVerticalValues.Top ? StringAlignment.Near : al.Vertical == XLAlignmentVerticalValues.Center ? StringAlignment.Center : StringAlignment.Far;
                            if (!al.WrapText) sf.FormatFlags |= StringFormatFlags.NoWrap;
                            var inner = new RectangleF(rect.X + 2, rect.Y + 1, rect.Width - 4, rect.Height - 2);
                            if (!al.WrapText && sf.Alignment == StringAlignment.Near) inner.Width = Math.Max(inner.Width, x[c2 + 1] - inner.X);
                            g.DrawString(text, font, brush, inner, sf);
                        }
                    }
                foreach (var p in ws.Pictures)
                {
                    var at = p.TopLeftCell.Address;
                    if (at.RowNumber < top || at.RowNumber > bottom || at.ColumnNumber < c1) continue;
                    try
                    {
                        p.ImageStream.Position = 0;
                        using (var img = Image.FromStream(p.ImageStream))
                            g.DrawImage(img, x[at.ColumnNumber], y[at.RowNumber], p.Width * 100f / 96f, p.Height * 100f / 96f);
                    }
                    catch (ArgumentException) { }
                }
                g.Restore(state);
                return page + 1 < starts.Count;
            };
        }
    }
}
