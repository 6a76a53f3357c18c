// Stand-in for DevExpress.XtraEditors.BarCodeControl (commercial): draws the symbol of its Text made by its
// Symbology (the QR generator in XtraPrinting.BarCode, which uses QRCoder), scaled to fit and aligned.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraEditors
{
    public class BarCodeControl : BaseStyleControl
    {
        BarCodeGeneratorBase symbology = new QRCodeGenerator();
        Bitmap cache; string cacheKey;
        public BarCodeControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); BackColor = Color.White; }
        public BarCodeGeneratorBase Symbology { get => symbology; set { symbology = value; cacheKey = null; Invalidate(); } }
        public bool ShowText { get; set; } = true;
        public bool AutoModule { get; set; }
        public HorzAlignment HorizontalAlignment { get; set; }
        public VertAlignment VerticalAlignment { get; set; }
        public override string Text { get => base.Text; set { base.Text = value; cacheKey = null; Invalidate(); } }
        protected override Size DefaultSize => new Size(150, 150);
        // The symbol with one pixel per module.
        Bitmap Symbol()
        {
            var key = Text + "|" + symbology?.GetHashCode();
            if (key != cacheKey) { cache?.Dispose(); cache = string.IsNullOrEmpty(Text) || symbology == null ? null : symbology.CreateBitmap(Text, 1); cacheKey = key; }
            return cache;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var sym = Symbol();
            var area = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            int textH = ShowText && !string.IsNullOrEmpty(Text) ? Font.Height + 4 : 0;
            area.Height -= textH;
            if (sym != null && area.Width > 0 && area.Height > 0)
            {
                // With AutoModule off, this stub always draws each module two pixels wide and has
                // no Module property, while the DevExpress control takes the module width from its
                // Module setting.
                int scale = AutoModule ? Math.Max(1, Math.Min(area.Width / sym.Width, area.Height / sym.Height)) : 2;
                int w = sym.Width * scale, h = sym.Height * scale;
                int x = HorizontalAlignment == HorzAlignment.Center ? area.X + (area.Width - w) / 2 : HorizontalAlignment == HorzAlignment.Far ? area.Right - w : area.X;
                int y = VerticalAlignment == VertAlignment.Center ? area.Y + (area.Height - h) / 2 : VerticalAlignment == VertAlignment.Bottom ? area.Bottom - h : area.Y;
                e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
                e.Graphics.DrawImage(sym, new Rectangle(x, y, w, h));
            }
            if (textH > 0) TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(area.X, area.Bottom, area.Width, textH), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
        protected override void Dispose(bool disposing) { if (disposing) cache?.Dispose(); base.Dispose(disposing); }
    }
}
