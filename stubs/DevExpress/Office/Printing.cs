// Stand-in for DevExpress.Export, DevExpress.XtraPrinting (+BarCode), DevExpress.Drawing.Printing and DevExpress.Office
// (called members only): export options, table export to .xlsx through ClosedXML, print preview through
// System.Drawing.Printing, QR codes through QRCoder.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace DevExpress.Export
{
    public enum ClipboardMode { Default, Formatted, PlainText }
    public enum PasteMode { Default, Update, Append }
    public enum ExportType { Default, DataAware, WYSIWYG }
    public enum LayoutMode { Standard, Table }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom, Letter, A3, A4, A5, B4, B5 }
}
namespace DevExpress.Drawing.Printing.Internal { public static class DXPaperKind { } }

namespace DevExpress.Office
{
    public enum DocumentUnit { Document, Inch, Millimeter, Centimeter, Point }
    public enum AnchorVerticalAlignment { }
}
namespace DevExpress.Office.Utils { public static class Colors { } }
namespace DevExpress.Office.Crypto { public class StandInNamespaceO { } }
namespace DevExpress.Office.History { public class StandInNamespaceO { } }

namespace DevExpress.XtraPrinting.Native { public class DrawTextInfo { } }

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }

    public class XlsxExportOptions
    {
        public string SheetName { get; set; } = "Sheet";
        public bool ShowGridLines { get; set; }
        /// <summary>
        /// TextExportMode is never read by WriteXlsx, which writes numbers as numbers in either
        /// mode, whereas DevExpress writes the displayed text of each cell in Text mode.
        /// </summary>
        public TextExportMode TextExportMode { get; set; }
        public bool FitToPrintedPageWidth { get; set; }
    }

    public class XlsxExportOptionsEx : XlsxExportOptions
    {
        /// <summary>
        /// ExportType and LayoutMode are ignored by this stub's export, unlike DevExpress, where
        /// they choose between data-aware and WYSIWYG export and set its layout.
        /// </summary>
        public DevExpress.Export.ExportType ExportType { get; set; }
        public DevExpress.Export.LayoutMode LayoutMode { get; set; }
    }

    // What a printable component hands to PrintableComponentLink: row 0 = column captions, then the data rows
    // (cell values as shown). GridControl and SpreadsheetControl implement it.
    public interface IPrintRows
    {
        IList<object[]> GetPrintRows();
    }

    public static class TableExport
    {
        public static void WriteXlsx(string path, IList<object[]> rows, XlsxExportOptions options)
        {
            using (var wb = new XLWorkbook())
            {
                string name = string.IsNullOrWhiteSpace(options?.SheetName) ? "Sheet" : options.SheetName;
                foreach (char c in new[] { ':', '\\', '/', '?', '*', '[', ']' }) name = name.Replace(c, '_');
                var ws = wb.Worksheets.Add(name.Length > 31 ? name.Substring(0, 31) : name);
                for (int r = 0; r < rows.Count; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        object v = rows[r][c];
                        var cell = ws.Cell(r + 1, c + 1);
                        if (v == null || v is DBNull) continue;
                        if (v is string s) cell.SetValue(s);
                        else if (v is DateTime d) cell.SetValue(d);
                        else if (v is bool b) cell.SetValue(b);
                        else if (v is IConvertible && !(v is char)) { try { cell.SetValue(Convert.ToDouble(v)); } catch { cell.SetValue(v.ToString()); } }
                        else cell.SetValue(v.ToString());
                    }
                if (rows.Count > 0) ws.Row(1).Style.Font.Bold = true;
                ws.ShowGridLines = options?.ShowGridLines ?? true;
                if (options?.FitToPrintedPageWidth == true) ws.PageSetup.FitToPages(1, 0);
                ws.Columns().AdjustToContents();
                wb.SaveAs(path);
            }
        }

        // Draws one page into the given area (1/100 inch units); page counts from 0; returns true while pages remain.
        public delegate bool PageDrawer(Graphics g, Rectangle area, int page);

        static PageDrawer TableDrawer(IList<object[]> rows) { int next = 1; return (g, area, page) => { if (page == 0) next = 1; return DrawPage(g, area, rows, ref next); }; }

        // The rows as a ruled table, page after page (row 0 = captions, repeated on each page).
        public static void ShowPreview(IList<object[]> rows, bool landscape, Margins margins, IWin32Window owner = null) => ShowPreview(TableDrawer(rows), landscape, margins, owner);
        public static PrintDocument CreateDocument(IList<object[]> rows, bool landscape, Margins margins) => CreateDocument(TableDrawer(rows), landscape, margins);

        // The WinForms print preview dialog where a printer is installed, otherwise (Mono without CUPS printers)
        // the same pages drawn as images in a plain preview window.
        public static void ShowPreview(PageDrawer draw, bool landscape, Margins margins, IWin32Window owner = null)
        {
            using (var doc = CreateDocument(draw, landscape, margins))
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                    using (var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 700 }) { dlg.ShowDialog(owner); return; }
                using (var form = new Form { Text = "Print Preview", Width = 900, Height = 700, StartPosition = FormStartPosition.CenterParent })
                {
                    var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
                    var bar = new ToolStrip();
                    bar.Items.Add("Print", null, (s, e) => { try { doc.Print(); } catch (Exception ex) { MessageBox.Show(ex.Message, "Print"); } });
                    bar.Items.Add("Close", null, (s, e) => form.Close());
                    var size = landscape ? new Size(1169, 827) : new Size(827, 1169);
                    var m = margins ?? new Margins(100, 100, 100, 100);
                    var area = new Rectangle(m.Left, m.Top, size.Width - m.Left - m.Right, size.Height - m.Top - m.Bottom);
                    bool more = true;
                    for (int page = 0; more && page < 200; page++)
                    {
                        var bmp = new Bitmap(size.Width, size.Height);
                        using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); more = draw(g, area, page); }
                        pages.Controls.Add(new PictureBox { Image = bmp, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
                    }
                    bar.Items.Add(new ToolStripLabel(pages.Controls.Count + " page(s)"));
                    form.Controls.Add(pages); form.Controls.Add(bar);
                    form.ShowDialog(owner);
                    foreach (PictureBox pb in pages.Controls) pb.Image.Dispose();
                }
            }
        }

        public static PrintDocument CreateDocument(PageDrawer draw, bool landscape, Margins margins)
        {
            var doc = new PrintDocument();
            try
            {
                doc.DefaultPageSettings.Landscape = landscape;
                if (margins != null) doc.DefaultPageSettings.Margins = margins;
            }
            catch (InvalidPrinterException) { }
            int page = 0;
            doc.BeginPrint += (s, e) => page = 0;
            doc.PrintPage += (s, e) => e.HasMorePages = draw(e.Graphics, e.MarginBounds, page++);
            return doc;
        }

        // One page: the caption row (row 0) in bold, then data rows from 'next' while they fit; true while rows remain.
        static bool DrawPage(Graphics g, Rectangle area, IList<object[]> rows, ref int next)
        {
            using (var font = new Font(FontFamily.GenericSansSerif, 8f))
            using (var bold = new Font(font, FontStyle.Bold))
            {
                int cols = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
                var widths = new float[cols];
                foreach (var r in rows.Take(200))
                    for (int c = 0; c < r.Length; c++)
                        widths[c] = Math.Max(widths[c], Math.Min(g.MeasureString(Text(r[c]), font).Width + 6, area.Width / 2f));
                float total = widths.Sum(), scale = total > area.Width ? area.Width / total : 1f;
                float h = font.GetHeight(g) + 4, y = area.Top;
                void Line(object[] r, Font f)
                {
                    float x = area.Left;
                    for (int c = 0; c < cols; c++)
                    {
                        var rc = new RectangleF(x, y, widths[c] * scale, h);
                        g.DrawRectangle(Pens.Gray, rc.X, rc.Y, rc.Width, rc.Height);
                        if (c < r.Length) g.DrawString(Text(r[c]), f, Brushes.Black, new RectangleF(rc.X + 2, rc.Y + 2, rc.Width - 2, rc.Height - 2));
                        x += rc.Width;
                    }
                    y += h;
                }
                if (rows.Count > 0) Line(rows[0], bold);
                while (next < rows.Count && y + h <= area.Bottom) Line(rows[next++], font);
                return next < rows.Count;
            }
        }

        static string Text(object v) => v == null || v is DBNull ? "" : Convert.ToString(v);
    }

    public class PrintingSystemBase : Component { }
    public class PrintingSystem : PrintingSystemBase { }

    public class PrintableComponentLinkBase : Component
    {
        public PrintingSystemBase PrintingSystem { get; set; }
        public object Component { get; set; }
        public bool Landscape { get; set; }
        /// <summary>
        /// PaperKind is never passed to the print document, which keeps the printer's default paper
        /// while the fallback preview uses a fixed page size, whereas DevExpress lays out and
        /// prints pages on the paper kind set here.
        /// </summary>
        public DevExpress.Drawing.Printing.DXPaperKind PaperKind { get; set; } = DevExpress.Drawing.Printing.DXPaperKind.A4;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        IList<object[]> rows;

        /// <summary>
        /// Only components that implement IPrintRows can be printed; any other component throws
        /// NotSupportedException, whereas a DevExpress link prints any component that implements
        /// IPrintable.
        /// </summary>
        IList<object[]> Rows => rows ?? (rows = Component is IPrintRows p ? p.GetPrintRows()
            : throw new NotSupportedException("The component " + Component?.GetType().Name + " cannot be printed by the stand-in."));

        public void CreateDocument() { rows = null; _ = Rows; }
        public void ShowPreview()
        {
            if (Component is DevExpress.XtraSpreadsheet.SpreadsheetControl sheet) sheet.ShowPrintPreview();
            else TableExport.ShowPreview(Rows, Landscape, Margins);
        }
        /// <summary>
        /// ShowPreview and ShowPreviewDialog both open a modal window in this stub, while in
        /// DevExpress only ShowPreviewDialog is modal and ShowPreview returns at once.
        /// </summary>
        public void ShowPreviewDialog() => ShowPreview();
        public void Print() { using (var d = TableExport.CreateDocument(Rows, Landscape, Margins)) d.Print(); }
        public void ExportToXlsx(string path) => TableExport.WriteXlsx(path, Rows, new XlsxExportOptions { ShowGridLines = true });
        public void ExportToXlsx(string path, XlsxExportOptions options) => TableExport.WriteXlsx(path, Rows, options);
    }

    public class PrintableComponentLink : PrintableComponentLinkBase
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystemBase ps) { PrintingSystem = ps; }
    }
}

namespace DevExpress.XtraPrintingLinks { public class StandInNamespaceO { } }

namespace DevExpress.XtraPrinting.BarCode
{
    public enum QRCodeCompactionMode { Numeric, AlphaNumeric, Byte }
    public enum QRCodeErrorCorrectionLevel { L, M, Q, H }
    public enum QRCodeVersion { AutoVersion }

    public abstract class BarCodeGeneratorBase
    {
        public abstract Bitmap CreateBitmap(string text, int pixelsPerModule);
    }

    public class QRCodeGenerator : BarCodeGeneratorBase
    {
        /// <summary>
        /// CompactionMode and Version never reach QRCoder, which chooses the encoding and symbol
        /// size itself, unlike DevExpress, where they set the data compaction and the version of
        /// the generated code.
        /// </summary>
        public QRCodeCompactionMode CompactionMode { get; set; } = QRCodeCompactionMode.AlphaNumeric;
        public QRCodeErrorCorrectionLevel ErrorCorrectionLevel { get; set; } = QRCodeErrorCorrectionLevel.M;
        public QRCodeVersion Version { get; set; }

        public override Bitmap CreateBitmap(string text, int pixelsPerModule)
        {
            using (var gen = new QRCoder.QRCodeGenerator())
            using (var data = gen.CreateQrCode(text ?? "", (QRCoder.QRCodeGenerator.ECCLevel)(int)ErrorCorrectionLevel))
            using (var code = new QRCoder.QRCode(data))
                return code.GetGraphic(Math.Max(1, pixelsPerModule));
        }
    }
}

namespace DevExpress.XtraReports.UI { public class StandInNamespaceO { } }
namespace DevExpress.XtraReports.UserDesigner.Native
{
    public class StandardReportDesigner : Component { }
}
namespace DevExpress.Printing.Native { public class StandInNamespaceO { } }
namespace DevExpress.XtraExport { public class StandInNamespaceO { } }
namespace DevExpress.XtraExport.Helpers { public class StandInNamespaceO { } }
namespace DevExpress.XtraExport.Xls { public class StandInNamespaceO { } }
