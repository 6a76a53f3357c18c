// Stand-in for DevExpress XtraEditors controls (commercial): LabelControl, SimpleButton, PanelControl, GroupControl,
// SeparatorControl, SplitContainerControl, XtraScrollableControl, SvgImageBox, TileControl, on WinForms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftCenter }
    public enum ImageLocation { Default, MiddleCenter }
    public enum SvgImageSizeMode { Squeeze, Stretch, Zoom }

    internal static class PaintKit
    {
        public static TextFormatFlags Flags(TextOptions o, bool wrapDefault)
        {
            var f = TextFormatFlags.NoPrefix;
            f |= o.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : o.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            f |= o.VAlignment == VertAlignment.Top ? TextFormatFlags.Top : o.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            if (o.WordWrap == WordWrap.Wrap || o.WordWrap == WordWrap.Default && wrapDefault) f |= TextFormatFlags.WordBreak;
            return f;
        }
        public static void Apply(Control c, AppearanceObject a)
        {
            if (a.Options.UseFont && !Equals(c.Font, a.Font)) c.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty && c.ForeColor != a.ForeColor) c.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty && c.BackColor != a.BackColor) c.BackColor = a.BackColor;
        }
    }

    public class BaseStyleControl : BaseControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class LabelControl : BaseStyleControl
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); SetStyle(ControlStyles.Selectable, false); BackColor = Color.Transparent; TabStop = false; }
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; FitText(); } }
        public ImageAlignToText ImageAlignToText { get; set; }
        /// <summary>
        /// The stub never applies the hovered or pressed appearance, while DevExpress switches to
        /// them while the pointer is over the label or pressing it.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        protected override Size DefaultSize => new Size(63, 13);
        Font PaintFont => Appearance.Options.UseFont ? Appearance.Font : Font;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitText(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitText(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); if (autoSizeMode == LabelAutoSizeMode.Vertical) FitText(); }
        bool fitting;
        void FitText()
        {
            if (fitting || autoSizeMode == LabelAutoSizeMode.None) return;
            fitting = true;
            try
            {
                var pad = Padding.Horizontal; var padV = Padding.Vertical;
                if (autoSizeMode == LabelAutoSizeMode.Vertical)
                {
                    var s = TextRenderer.MeasureText(Text ?? "", PaintFont, new Size(Math.Max(1, Width - pad), int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                    Height = s.Height + padV;
                }
                else if (Dock == DockStyle.None && !string.IsNullOrEmpty(Text))
                {
                    var s = TextRenderer.MeasureText(Text, PaintFont, Size.Empty, TextFormatFlags.NoPrefix);
                    Size = new Size(s.Width + pad, s.Height + padV);
                }
            }
            finally { fitting = false; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var a = Appearance;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            var fore = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : Enabled ? ForeColor : SystemColors.GrayText;
            var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            var text = Text;
            TextRenderer.DrawText(e.Graphics, text, PaintFont, r, fore, PaintKit.Flags(a.TextOptions, autoSizeMode == LabelAutoSizeMode.Vertical));
        }
    }

    public class ImageUri { public string Uri { get; set; } }
    public class SimpleButtonImageOptions
    {
        Image image; internal Button Owner;
        public Image Image { get => image; set { image = value; if (Owner != null) Owner.Image = value; } }
        /// <summary>
        /// Only Image reaches the WinForms button, and SvgImage, SvgImageSize, Location, alignment
        /// and indent are stored but ignored here, whereas DevExpress draws the SVG image and
        /// places images by these settings.
        /// </summary>
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = -1;
        public ImageLocation Location { get; set; }
        public Image LargeImage { get; set; }
        public ImageUri ImageUri { get; } = new ImageUri();
    }

    public class BaseButton : Button, ISupportInitialize
    {
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The stub never uses the hovered and pressed appearances or PaintStyle, and only
        /// Appearance is copied onto the button when it paints, while DevExpress changes appearance
        /// with the button state.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public PaintStyles PaintStyle { get; set; }
        public object LookAndFeel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        ToolTip tip;
        protected override void OnPaint(PaintEventArgs e)
        {
            PaintKit.Apply(this, Appearance);
            // The WinForms tip is made once, on the first paint with a non-empty ToolTip, and is
            // never updated, so changing or clearing ToolTip later has no effect here, while
            // DevExpress always shows the current ToolTip value.
            if (!string.IsNullOrEmpty(ToolTip) && tip == null) { tip = new System.Windows.Forms.ToolTip(); tip.SetToolTip(this, ToolTip); }
            base.OnPaint(e);
        }
    }

    public class SimpleButton : BaseButton
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions { Owner = this }; UseVisualStyleBackColor = true; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public new Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public ImageLocation ImageLocation { get; set; }
        public bool Checked { get; set; }
        protected override Size DefaultSize => new Size(75, 23);
    }


    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        BorderStyles borderStyle;
        public object LookAndFeel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnPaint(PaintEventArgs e) { PaintKit.Apply(this, Appearance); base.OnPaint(e); }
    }

    public class GroupCaptionImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 22;
        Font bold;
        internal bool showCaption = true;
        public GroupControl() { SetStyle(ControlStyles.ResizeRedraw, true); base.BorderStyle = BorderStyles.Simple; Padding = new Padding(2, CaptionHeight + 2, 2, 2); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        [Browsable(true)] public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            var a = AppearanceCaption;
            using (var b = new SolidBrush(a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : SystemColors.ControlLight)) e.Graphics.FillRectangle(b, r);
            int x = 6;
            // Only a bitmap caption image is drawn, always at 16 by 16, and
            // CaptionImageOptions.SvgImage and SvgImageSize are ignored here, while DevExpress
            // renders the SVG caption image.
            if (CaptionImageOptions.Image != null) { e.Graphics.DrawImage(CaptionImageOptions.Image, new Rectangle(x, 3, 16, 16)); x += 20; }
            if (bold == null || bold.Size != Font.Size) bold = new Font(Font, FontStyle.Bold);
            TextRenderer.DrawText(e.Graphics, Text, a.Options.UseFont ? a.Font : bold, new Rectangle(x, 0, Width - x, CaptionHeight),
                a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : ForeColor, PaintKit.Flags(a.TextOptions, false) & ~TextFormatFlags.Top & ~TextFormatFlags.Bottom | TextFormatFlags.VerticalCenter);
        }
    }

    public class SplitGroupPanel : GroupControl
    {
        public SplitGroupPanel() { showCaption = false; Padding = new Padding(0); base.BorderStyle = BorderStyles.NoBorder; Dock = DockStyle.Fill; }
    }

    // Two SplitGroupPanels with a movable splitter (a WinForms SplitContainer inside).
    public class SplitContainerControl : ContainerControl, ISupportInitialize
    {
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
        int position = -1;
        public SplitContainerControl()
        {
            Controls.Add(split);
            split.Panel1.Controls.Add(Panel1); split.Panel2.Controls.Add(Panel2);
            split.SplitterMoved += (s, e) => { position = split.SplitterDistance; };
        }
        protected override Size DefaultSize => new Size(400, 300);
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHotTrack { get; set; }
        public int SplitterPosition { get => position >= 0 ? position : split.SplitterDistance; set { position = value; ApplyPosition(); } }
        void ApplyPosition()
        {
            if (position < 0) return;
            try { if (position > 0 && position < split.Width - split.SplitterWidth) split.SplitterDistance = position; } catch (Exception) { }
        }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); ApplyPosition(); }
        public void BeginInit() { }
        public void EndInit() { ApplyPosition(); }
    }

    public class SeparatorControl : BaseControl
    {
        public SeparatorControl() { SetStyle(ControlStyles.ResizeRedraw, true); TabStop = false; }
        public Color LineColor { get; set; } = Color.Silver;
        public int LineThickness { get; set; } = 1;
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        public bool AutoSizeMode { get; set; }
        protected override Size DefaultSize => new Size(200, 20);
        protected override void OnPaint(PaintEventArgs e)
        {
            using (var p = new Pen(LineColor, Math.Max(1, LineThickness)) { DashStyle = LineStyle })
                e.Graphics.DrawLine(p, Padding.Left, Height / 2, Width - Padding.Right, Height / 2);
        }
    }

    public class XtraScrollableControl : ScrollableControl, ISupportInitialize
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
        protected override Point ScrollToControl(Control activeControl) => AlwaysScrollActiveControlIntoView ? base.ScrollToControl(activeControl) : DisplayRectangle.Location;
    }


    public class SvgImageBox : BaseControl
    {
        public SvgImageBox() { TabStop = false; }
        public SvgImage SvgImage { get; set; }
        public SvgImageSizeMode SizeMode { get; set; }
        public Image Image { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only Image is drawn, stretched over the whole client area, and SvgImage and SizeMode
            // are ignored in this stub, while the DevExpress control renders its SvgImage scaled
            // by SizeMode.
            if (Image != null) e.Graphics.DrawImage(Image, ClientRectangle);
        }
    }

    public enum TileItemSize { Default, Medium }
    public enum TileItemImageScaleMode { Default, Stretch, StretchHorizontal, ZoomOutside, Squeeze, ScaleIfLarger, ScaleForceFit }
    public enum TileItemContentAlignment { Default, MiddleCenter }

    public class TileItemImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
    }

    public class TileItem : Component
    {
        Image background; string text = "";
        internal TileGroup Group;
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get => text; set { text = value ?? ""; Group?.Owner?.Invalidate(); } }
        public Image BackgroundImage { get => background; set { background = value; Group?.Owner?.Invalidate(); } }
        public TileItemImageScaleMode BackgroundImageScaleMode { get; set; }
        public TileItemSize ItemSize { get; set; }
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
        public bool Checked { get; set; }
        /// <summary>
        /// Setting Visible triggers no relayout here, so a tile hidden or shown after being added
        /// keeps its old layout until something else calls Relayout, while DevExpress updates the
        /// tiles at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public TileControl Control => Group?.Owner;
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemDoubleClick;
        internal void RaiseClick(TileItemEventArgs e) => ItemClick?.Invoke(this, e);
        internal void RaiseDoubleClick(TileItemEventArgs e) => ItemDoubleClick?.Invoke(this, e);
    }

    public class TileItemCollection : Collection<TileItem>
    {
        readonly TileGroup group;
        internal TileItemCollection(TileGroup g) { group = g; }
        public void AddRange(TileItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, TileItem item) { item.Group = group; base.InsertItem(index, item); group.Owner?.Relayout(); }
        protected override void RemoveItem(int index) { this[index].Group = null; base.RemoveItem(index); group.Owner?.Relayout(); }
        protected override void ClearItems() { foreach (var i in this) i.Group = null; base.ClearItems(); group.Owner?.Relayout(); }
    }

    public class TileGroup : Component
    {
        public TileGroup() { Items = new TileItemCollection(this); }
        internal TileControl Owner;
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public TileItemCollection Items { get; }
    }

    public class TileGroupCollection : Collection<TileGroup>
    {
        readonly TileControl owner;
        internal TileGroupCollection(TileControl o) { owner = o; }
        public void AddRange(TileGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, TileGroup item) { item.Owner = owner; base.InsertItem(index, item); owner.Relayout(); }
        /// <summary>
        /// Only insert and clear relayout the control here, so removing a single group keeps its
        /// Owner and leaves its tiles drawn until the next relayout, while DevExpress updates the
        /// control when a group is removed.
        /// </summary>
        protected override void ClearItems() { base.ClearItems(); owner.Relayout(); }
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; }
    }
    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    // Tiles drawn in rows (or columns) of ItemSize squares; a click on a tile raises ItemClick with it.
    public class TileControl : BaseControl
    {
        int lockCount; TileItem hover;
        readonly List<(TileItem item, Rectangle rect)> layout = new List<(TileItem, Rectangle)>();
        public TileControl()
        {
            Groups = new TileGroupCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
        }
        readonly VScrollBar vscroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        readonly HScrollBar hscroll = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
        bool scrollersAdded;
        public TileGroupCollection Groups { get; }
        public int ItemSize { get; set; } = 120;
        public int IndentBetweenItems { get; set; } = 8;
        public int IndentBetweenGroups { get; set; } = 16;
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public bool AllowDragTilesBetweenGroups { get; set; }
        public bool AllowItemHover { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemDoubleClick;
        public void BeginUpdate() => lockCount++;
        public void EndUpdate() { if (--lockCount <= 0) { lockCount = 0; Relayout(); } }
        public new void Invalidate() { if (InvokeRequired) BeginInvoke((Action)(() => base.Invalidate())); else base.Invalidate(); }
        internal void Relayout()
        {
            if (lockCount > 0) return;
            if (InvokeRequired) { BeginInvoke((Action)Relayout); return; }
            if (!scrollersAdded) { scrollersAdded = true; Controls.Add(vscroll); Controls.Add(hscroll); vscroll.Scroll += (s, e) => base.Invalidate(); hscroll.Scroll += (s, e) => base.Invalidate(); }
            layout.Clear();
            int size = Math.Max(16, ItemSize), gap = IndentBetweenItems, x = gap, y = gap;
            bool vertical = Orientation == Orientation.Vertical;
            int avail = vertical ? Width - vscroll.Width : Height - hscroll.Height;
            int perLine = Math.Max(1, (avail - gap) / (size + gap));
            int n = 0;
            foreach (var g in Groups.Where(g => g.Visible))
            {
                foreach (var it in g.Items.Where(i => i.Visible))
                {
                    int line = n / perLine, pos = n % perLine;
                    var r = vertical ? new Rectangle(gap + pos * (size + gap), gap + line * (size + gap), size, size)
                                     : new Rectangle(gap + line * (size + gap), gap + pos * (size + gap), size, size);
                    layout.Add((it, r)); n++;
                }
                n = (n + perLine - 1) / perLine * perLine;
            }
            int extent = layout.Count == 0 ? 0 : layout.Max(l => vertical ? l.rect.Bottom : l.rect.Right) + gap;
            var sb = vertical ? (ScrollBar)vscroll : hscroll;
            (vertical ? (ScrollBar)hscroll : vscroll).Visible = false;
            int view = vertical ? Height : Width;
            sb.Visible = extent > view;
            sb.Maximum = Math.Max(0, extent); sb.LargeChange = Math.Max(1, view); sb.SmallChange = size / 2;
            if (!sb.Visible) sb.Value = 0;
            base.Invalidate();
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); Relayout(); }
        Point Offset => Orientation == Orientation.Vertical ? new Point(0, -vscroll.Value) : new Point(-hscroll.Value, 0);
        TileItem ItemAt(Point p)
        {
            var o = Offset;
            foreach (var l in layout) { var r = l.rect; r.Offset(o); if (r.Contains(p)) return l.item; }
            return null;
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            var sb = Orientation == Orientation.Vertical ? (ScrollBar)vscroll : hscroll;
            if (sb.Visible) { sb.Value = Math.Max(0, Math.Min(sb.Maximum - sb.LargeChange + 1, sb.Value - Math.Sign(e.Delta) * sb.SmallChange)); base.Invalidate(); }
        }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); if (AllowItemHover) { var h = ItemAt(e.Location); if (h != hover) { hover = h; base.Invalidate(); } } }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); if (hover != null) { hover = null; base.Invalidate(); } }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            var it = ItemAt(e.Location);
            if (it != null && it.Enabled)
            {
                var a = new TileItemEventArgs(it);
                if (e.Button == MouseButtons.Left) { it.RaiseClick(a); ItemClick?.Invoke(this, a); }
            }
            base.OnMouseClick(e);
        }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            var it = ItemAt(e.Location);
            if (it != null && it.Enabled && e.Button == MouseButtons.Left) { var a = new TileItemEventArgs(it); it.RaiseDoubleClick(a); ItemDoubleClick?.Invoke(this, a); }
            base.OnMouseDoubleClick(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics; var o = Offset;
            foreach (var (it, r0) in layout)
            {
                var r = r0; r.Offset(o);
                if (!r.IntersectsWith(e.ClipRectangle)) continue;
                // Every tile gets this fixed blue background because the stub has no item
                // appearance, while DevExpress colours tiles from its item appearance settings and
                // the skin.
                var back = Color.FromArgb(0, 114, 198);
                using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                var img = it.BackgroundImage ?? it.ImageOptions.Image;
                try { if (img != null) DrawImage(g, img, r, it.BackgroundImage != null ? it.BackgroundImageScaleMode : it.ImageOptions.ImageScaleMode); } catch (ArgumentException) { }
                if (!string.IsNullOrEmpty(it.Text))
                {
                    var tr = new Rectangle(r.X, r.Bottom - 20, r.Width, 20);
                    using (var b = new SolidBrush(Color.FromArgb(140, 0, 0, 0))) g.FillRectangle(b, tr);
                    TextRenderer.DrawText(g, it.Text, Font, tr, Color.White, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                if (it == hover) using (var p = new Pen(SystemColors.Highlight, 3)) g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
            }
        }
        static void DrawImage(Graphics g, Image img, Rectangle r, TileItemImageScaleMode mode)
        {
            if (mode == TileItemImageScaleMode.Stretch || mode == TileItemImageScaleMode.Default) { g.DrawImage(img, r); return; }
            float sx = (float)r.Width / img.Width, sy = (float)r.Height / img.Height;
            float s = mode == TileItemImageScaleMode.ZoomOutside ? Math.Max(sx, sy) : Math.Min(sx, sy);
            if ((mode == TileItemImageScaleMode.ScaleIfLarger || mode == TileItemImageScaleMode.Squeeze) && s > 1) s = 1;
            if (mode == TileItemImageScaleMode.StretchHorizontal) { s = sx; }
            int w = (int)(img.Width * s), h = (int)(img.Height * s);
            var state = g.Save(); g.SetClip(r);
            g.DrawImage(img, new Rectangle(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h));
            g.Restore(state);
        }
    }
}
