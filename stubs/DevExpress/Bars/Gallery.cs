// Stand-in for DevExpress.XtraBars.Ribbon.GalleryControl: an owner-drawn, scrollable grid of image items in groups with
// check marks, click/double-click/right-click events, a hit test and item drag start.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode { None, Single, Multiple, SingleCheck, SingleRadio }
    public class BaseGallery { }
    public class GalleryContextButtonCustomizeEventArgs : EventArgs
    {
        public GalleryContextButtonCustomizeEventArgs(ContextItem item, GalleryItem galleryItem) { Item = item; GalleryItem = galleryItem; }
        public ContextItem Item { get; }
        public GalleryItem GalleryItem { get; }
    }
    public delegate void GalleryContextButtonCustomizeEventHandler(object sender, GalleryContextButtonCustomizeEventArgs e);
    public class GalleryDragItemStartEventArgs : EventArgs
    {
        public GalleryDragItemStartEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
        public bool Cancel { get; set; }
    }
    public delegate void GalleryDragItemStartEventHandler(object sender, GalleryDragItemStartEventArgs e);
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonHitInfo
    {
        public GalleryItem GalleryItem { get; internal set; }
        public GalleryItemGroup GalleryItemGroup { get; internal set; }
        public bool InGalleryItem => GalleryItem != null;
        public bool InGalleryGroup => GalleryItemGroup != null;
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemImageOptions
    {
        internal GalleryItem Owner;
        public Image Image { get => Owner.Image; set => Owner.Image = value; }
    }
    public class GalleryItem
    {
        string caption = "", description = ""; bool isChecked; Image image;
        public GalleryItem() { ImageOptions = new GalleryItemImageOptions { Owner = this }; }
        public GalleryItem(Image image, string caption, string description) : this() { this.image = image; this.caption = caption ?? ""; this.description = description ?? ""; }
        internal GalleryItemCollection Collection;
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string Description { get => description; set { description = value ?? ""; Changed(); } }
        public bool Checked { get => isChecked; set { isChecked = value; Changed(); } }
        public Image Image { get => image; set { image = value; Changed(); } }
        public GalleryItemImageOptions ImageOptions { get; }
        public object Tag { get; set; }
        /// <summary>
        /// Hint is stored but never read in this stub, so hovering over an item shows no tooltip,
        /// whereas DevExpress shows the hint text as the item's tooltip.
        /// </summary>
        public string Hint { get; set; } = "";
        public bool Visible { get; set; } = true;
        public GalleryItemGroup GalleryGroup => Collection?.Group;
        void Changed() => Collection?.Group?.Gallery?.Control?.Invalidate();
    }
    public class GalleryItemCollection : IEnumerable<GalleryItem>
    {
        readonly List<GalleryItem> list = new List<GalleryItem>();
        internal GalleryItemGroup Group;
        public void Add(GalleryItem item) { list.Add(item); item.Collection = this; Changed(); }
        public void AddRange(GalleryItem[] items) { foreach (var i in items) Add(i); }
        public void Insert(int index, GalleryItem item) { list.Insert(index, item); item.Collection = this; Changed(); }
        public void Remove(GalleryItem item) { if (list.Remove(item)) { item.Collection = null; Changed(); } }
        public void Clear() { foreach (var i in list) i.Collection = null; list.Clear(); Changed(); }
        public bool Contains(GalleryItem item) => list.Contains(item);
        public int IndexOf(GalleryItem item) => list.IndexOf(item);
        public int Count => list.Count;
        public GalleryItem this[int index] => list[index];
        public IEnumerator<GalleryItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        void Changed() => Group?.Gallery?.OnChanged();
    }
    public class GalleryItemGroup
    {
        public GalleryItemGroup() { Items = new GalleryItemCollection { Group = this }; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public GalleryItemCollection Items { get; }
        internal GalleryControlGallery Gallery;
    }
    public class GalleryItemGroupCollection : List<GalleryItemGroup>
    {
        internal GalleryControlGallery Gallery;
        public new void Add(GalleryItemGroup g) { base.Add(g); g.Gallery = Gallery; Gallery.OnChanged(); }
        public new void AddRange(IEnumerable<GalleryItemGroup> groups) { foreach (var g in groups) Add(g); }
        public new void Clear() { base.Clear(); Gallery.OnChanged(); }
        public new bool Remove(GalleryItemGroup g) { var r = base.Remove(g); Gallery.OnChanged(); return r; }
    }

    public class GalleryControlGallery : BaseGallery
    {
        int updates;
        internal GalleryControlGallery(GalleryControl control) { Control = control; Groups = new GalleryItemGroupCollection { Gallery = this }; }
        internal GalleryControl Control { get; }
        public GalleryItemGroupCollection Groups { get; }
        public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
        public bool AllowFilter { get; set; }
        public bool AllowItemDrag { get; set; }
        /// <summary>
        /// AllowFilter and AllowMarqueeSelection are only stored and never read in this stub, so
        /// dragging a frame over items selects nothing, unlike DevExpress, where
        /// AllowMarqueeSelection lets the user drag a rectangle to check several items at once.
        /// </summary>
        public bool AllowMarqueeSelection { get; set; }
        public int ColumnCount { get; set; }
        public Size ImageSize { get; set; } = new Size(64, 64);
        public ItemCheckMode ItemCheckMode { get; set; }
        public Utils.Drawing.ImageLayoutMode ItemImageLayout { get; set; }
        public bool ShowGroupCaption { get; set; } = true;
        public bool ShowItemText { get; set; }
        public event GalleryItemClickEventHandler ItemClick, ItemDoubleClick, ItemRightClick, ItemCheckedChanged;
        public event ContextItemClickEventHandler ContextButtonClick;
        public event GalleryContextButtonCustomizeEventHandler ContextButtonCustomize;
        public event GalleryDragItemStartEventHandler DragItemStart;
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (updates > 0) updates--; OnChanged(); }
        public List<GalleryItem> GetCheckedItems() => Groups.SelectMany(g => g.Items).Where(i => i.Checked).ToList();
        public List<GalleryItem> GetAllItems() => Groups.SelectMany(g => g.Items).ToList();
        internal void OnChanged() { if (updates == 0) Control.Relayout(); }
        internal void RaiseClick(GalleryItem i) => ItemClick?.Invoke(Control, new GalleryItemClickEventArgs(i));
        internal void RaiseDoubleClick(GalleryItem i) => ItemDoubleClick?.Invoke(Control, new GalleryItemClickEventArgs(i));
        internal void RaiseRightClick(GalleryItem i) => ItemRightClick?.Invoke(Control, new GalleryItemClickEventArgs(i));
        internal void RaiseChecked(GalleryItem i) => ItemCheckedChanged?.Invoke(Control, new GalleryItemClickEventArgs(i));
        internal void RaiseContext(ContextItem c, GalleryItem i) => ContextButtonClick?.Invoke(Control, new ContextItemClickEventArgs(c, i));
        internal void RaiseCustomize(ContextItem c, GalleryItem i) => ContextButtonCustomize?.Invoke(Control, new GalleryContextButtonCustomizeEventArgs(c, i));
        internal bool RaiseDragStart(GalleryItem i) { var e = new GalleryDragItemStartEventArgs(i); DragItemStart?.Invoke(Control, e); return DragItemStart != null; }
    }

    public class GalleryControlClient : Control
    {
        public GalleryControlClient() { Visible = false; }
        public GalleryControl GalleryControl { get; set; }
    }

    public class GalleryControl : ScrollableControl, ISupportInitialize
    {
        const int Pad = 6, CaptionH = 22, TextH = 18, CheckSize = 16;
        readonly List<Tuple<Rectangle, GalleryItem, GalleryItemGroup>> cells = new List<Tuple<Rectangle, GalleryItem, GalleryItemGroup>>();
        Point downAt; GalleryItem downItem; bool dragStarted;

        public GalleryControl()
        {
            Gallery = new GalleryControlGallery(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            AutoScroll = true; BackColor = SystemColors.Window;
        }
        public GalleryControlGallery Gallery { get; }
        public void BeginInit() { }
        public void EndInit() { Relayout(); }

        public RibbonHitInfo CalcHitInfo(Point pt)
        {
            var hit = new RibbonHitInfo();
            foreach (var c in cells)
            {
                var r = c.Item1; r.Offset(AutoScrollPosition);
                if (!r.Contains(pt)) continue;
                if (c.Item2 != null) { hit.GalleryItem = c.Item2; hit.GalleryItemGroup = c.Item3; return hit; }
                hit.GalleryItemGroup = c.Item3;
            }
            return hit;
        }

        internal void Relayout()
        {
            cells.Clear();
            var img = Gallery.ImageSize;
            int cellW = img.Width + 2 * Pad, cellH = img.Height + 2 * Pad + (Gallery.ShowItemText ? TextH : 0);
            int cols = Gallery.ColumnCount > 0 ? Gallery.ColumnCount : Math.Max(1, (ClientSize.Width - Pad) / cellW);
            int y = Pad;
            foreach (var g in Gallery.Groups)
            {
                if (!g.Visible) continue;
                int top = y;
                if (Gallery.ShowGroupCaption) y += CaptionH;
                int n = 0;
                foreach (var i in g.Items)
                {
                    if (!i.Visible) continue;
                    cells.Add(Tuple.Create(new Rectangle(Pad + n % cols * cellW, y + n / cols * cellH, cellW, cellH), i, g));
                    n++;
                }
                y += (n + cols - 1) / cols * cellH + Pad;
                cells.Insert(cells.Count - n, Tuple.Create(new Rectangle(0, top, Math.Max(ClientSize.Width, cols * cellW + Pad), Math.Max(y - top, CaptionH)), (GalleryItem)null, g));
            }
            AutoScrollMinSize = new Size(cols * cellW + Pad, y);
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); if (Gallery.ColumnCount <= 0) Relayout(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var gr = e.Graphics; gr.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            var check = Gallery.ContextButtons.OfType<CheckContextButton>().FirstOrDefault();
            foreach (var c in cells)
            {
                var r = c.Item1;
                if (c.Item2 == null)
                {
                    if (Gallery.ShowGroupCaption) { gr.FillRectangle(SystemBrushes.ControlLight, r.X, r.Y, r.Width, CaptionH - 2); TextRenderer.DrawText(gr, c.Item3.Caption, Font, new Rectangle(r.X + Pad, r.Y, r.Width, CaptionH - 2), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left); }
                    continue;
                }
                var item = c.Item2;
                var imgRect = new Rectangle(r.X + Pad, r.Y + Pad, Gallery.ImageSize.Width, Gallery.ImageSize.Height);
                if (item.Checked) gr.FillRectangle(SystemBrushes.Highlight, Rectangle.Inflate(imgRect, Pad - 2, Pad - 2));
                if (item.Image != null) DrawImage(gr, item.Image, imgRect); else gr.DrawRectangle(Pens.Gray, imgRect);
                if (Gallery.ShowItemText) TextRenderer.DrawText(gr, item.Caption, Font, new Rectangle(r.X, imgRect.Bottom + 2, r.Width, TextH), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                if (check != null || Gallery.ItemCheckMode == ItemCheckMode.Multiple)
                {
                    if (check != null) Gallery.RaiseCustomize(check, item);
                    bool on = check?.Checked ?? item.Checked;
                    ControlPaint.DrawCheckBox(gr, new Rectangle(imgRect.X + 2, imgRect.Y + 2, CheckSize, CheckSize), on ? ButtonState.Checked : ButtonState.Normal);
                }
            }
        }
        void DrawImage(Graphics gr, Image img, Rectangle r)
        {
            if (Gallery.ItemImageLayout == Utils.Drawing.ImageLayoutMode.Stretch) { gr.DrawImage(img, r); return; }
            float s = Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height);
            int w = (int)(img.Width * s), h = (int)(img.Height * s);
            gr.DrawImage(img, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
        }

        Rectangle CheckRect(GalleryItem item)
        {
            var c = cells.FirstOrDefault(x => x.Item2 == item);
            if (c == null) return Rectangle.Empty;
            var r = new Rectangle(c.Item1.X + Pad + 2, c.Item1.Y + Pad + 2, CheckSize, CheckSize); r.Offset(AutoScrollPosition); return r;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
            var hit = CalcHitInfo(e.Location);
            downItem = hit.GalleryItem; downAt = e.Location; dragStarted = false;
            if (downItem == null) return;
            if (e.Button == MouseButtons.Right) { Gallery.RaiseRightClick(downItem); return; }
            if (e.Button != MouseButtons.Left) return;
            var check = Gallery.ContextButtons.OfType<CheckContextButton>().FirstOrDefault();
            if (check != null && CheckRect(downItem).Contains(e.Location))
            {
                Gallery.RaiseCustomize(check, downItem);
                check.Checked = !check.Checked;
                Gallery.RaiseContext(check, downItem);
                Invalidate(); downItem = null; return;
            }
            if (e.Clicks > 1) { Gallery.RaiseDoubleClick(downItem); downItem = null; return; }
            Gallery.RaiseClick(downItem);
            if (Gallery.ItemCheckMode != ItemCheckMode.None)
            {
                if (Gallery.ItemCheckMode != ItemCheckMode.Multiple) foreach (var i in Gallery.GetAllItems()) if (i != downItem && i.Checked) i.Checked = false;
                downItem.Checked = Gallery.ItemCheckMode == ItemCheckMode.SingleRadio || !downItem.Checked;
                Gallery.RaiseChecked(downItem);
            }
            Invalidate();
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left || downItem == null || dragStarted || !Gallery.AllowItemDrag) return;
            var d = SystemInformation.DragSize;
            if (Math.Abs(e.X - downAt.X) <= d.Width / 2 && Math.Abs(e.Y - downAt.Y) <= d.Height / 2) return;
            dragStarted = true;
            Gallery.RaiseDragStart(downItem);
        }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); downItem = null; }
    }
}
