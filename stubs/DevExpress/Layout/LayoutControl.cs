// Stand-in for DevExpress.XtraLayout.LayoutControl: a WinForms container that puts each layout item's control at the
// item's bounds (the Designer's Location/Size, relative to the parent group's content area, stretched on resize),
// and paints item captions, group frames/captions and tab headers (clicking a tab or a group's expand button works);
// scrolls when fixed-size items need more room than the control has.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : ContainerControl, ISupportInitialize
    {
        const int CollapsedHeight = 30, CaptionHeight = 24;
        enum Kind { Label, Frame, Caption, Tab, SelectedTab }
        struct Paint { public Kind Kind; public Rectangle R; public string Text; public AppearanceObject App; public string Glyph; }

        static readonly bool mono = Type.GetType("Mono.Runtime") != null;
        LayoutControlGroup root; int lockCount; bool inLayout;
        readonly HashSet<Control> hiddenByLayout = new HashSet<Control>();
        readonly Dictionary<Control, int> natural = new Dictionary<Control, int>();
        readonly List<Paint> paints = new List<Paint>();
        readonly List<KeyValuePair<Rectangle, Action>> hits = new List<KeyValuePair<Rectangle, Action>>();

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            HiddenItems = new HiddenItemsCollection(this);
        }

        public LayoutControlGroup Root { get => root; set { root = value; if (value != null) value.ownerControl = this; Relayout(); } }
        public HiddenItemsCollection HiddenItems { get; }
        /// <summary>
        /// Only stored here: this stub offers no runtime customization, whereas the DevExpress
        /// control lets the user open a customization form and rearrange items.
        /// </summary>
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public void BeginInit() => lockCount++;
        public void EndInit() { if (lockCount > 0) lockCount--; Relayout(); }

        internal void Relayout() { if (lockCount == 0) DoLayout(); }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); DoLayout(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); DoLayout(); }

        void DoLayout()
        {
            if (inLayout || root == null || lockCount > 0) return;
            inLayout = true;
            try
            {
                paints.Clear(); hits.Clear();
                var ins = Insets(root); var items = root.Items.Where(Shown).ToList();
                int nw = Axis(items, true, 0, 0).Select(p => p.Key + p.Value).DefaultIfEmpty(0).Max() + ins.Left + ins.Right;
                int nh = Axis(items, false, 0, 0).Select(p => p.Key + p.Value).DefaultIfEmpty(0).Max() + ins.Top + ins.Bottom;
                var view = ClientSize;
                for (int k = 0; k < 3; k++)
                {
                    AutoScrollMinSize = new Size(nw > view.Width ? nw : 0, nh > view.Height ? nh : 0);
                    view = ClientSize; // Mono's ClientSize still includes the scroll bars
                    if (mono && HScroll) view.Height -= SystemInformation.HorizontalScrollBarHeight;
                    if (mono && VScroll) view.Width -= SystemInformation.VerticalScrollBarWidth;
                }
                Place(root, new Rectangle(0, 0, Math.Max(view.Width, nw), Math.Max(view.Height, nh)));
                foreach (var h in HiddenItems) Hide(h);
            }
            finally { inLayout = false; }
            Invalidate();
        }

        bool Shown(BaseLayoutItem i) => i.IsVisible && !HiddenItems.list.Contains(i);
        static bool IsPage(BaseLayoutItem i) => i.host is TabbedGroup;

        int Natural(Control c)
        {
            if (!natural.TryGetValue(c, out int n)) natural[c] = n = c.Height;
            return n;
        }

        // A control designed one line high keeps that height; a grid fills its item however low it was designed.
        bool OneLine(Control c) => !(c is XtraGrid.GridControl) && Natural(c) <= 26;

        void SetShown(Control c, bool show)
        {
            if (show) { if (hiddenByLayout.Remove(c)) c.Visible = true; }
            else if (hiddenByLayout.Add(c)) c.Visible = false;
        }

        void Hide(BaseLayoutItem it)
        {
            if (it is LayoutControlItem ci && ci.Control != null) SetShown(ci.Control, false);
            else if (it is LayoutGroup g) foreach (var c in g.Items) Hide(c);
            else if (it is TabbedGroup t) foreach (var p in t.TabPages) Hide(p);
        }

        Utils.Padding Insets(LayoutGroup g)
        {
            if (IsPage(g)) return new Utils.Padding(0);
            if (g == root || !g.GroupBordersVisible)
                return g == root || g.EnableIndentsWithoutBorders == DefaultBoolean.True ? g.padding ?? new Utils.Padding(10) : new Utils.Padding(0);
            var p = g.padding ?? new Utils.Padding(5);
            return new Utils.Padding(p.Left + 7, p.Right + 7, p.Top + (g.TextVisible ? 28 : 7), p.Bottom + 7);
        }

        static int Start(BaseLayoutItem i, bool h) => h ? i.Location.X : i.Location.Y;
        static int Len(BaseLayoutItem i, bool h) => h ? i.Size.Width : i.Size.Height;

        bool IsFixed(BaseLayoutItem i, bool h)
        {
            int mx = h ? i.MaxSize.Width : i.MaxSize.Height, mn = h ? i.MinSize.Width : i.MinSize.Height;
            // Custom constraints here only make an item fixed when its maximum does not exceed its
            // minimum. Other MinSize and MaxSize values don't limit an item's share when space is
            // split, unlike DevExpress, which keeps each item within them.
            if (i.SizeConstraintsType == SizeConstraintsType.Custom && mx > 0 && mx <= mn) return true;
            switch (i)
            {
                case LayoutControlItem ci: return !h && ci.Control != null && OneLine(ci.Control);
                case SimpleLabelItem _: return !h;
                case SplitterItem _: return Len(i, h) <= 10;
                case LayoutGroup g: return !g.Expanded && g != root && !IsPage(g) ? !h : !Flexible(g.Items.Where(Shown).ToList(), h);
                case TabbedGroup t: return t.TabPages.All(p => IsFixed(p, h));
            }
            return false;
        }

        int Required(BaseLayoutItem i, bool h)
        {
            if (h || !(i is LayoutGroup g) || IsPage(g)) return -1;
            if (!g.Expanded) return CollapsedHeight;
            var ins = Insets(g); int ext = g.Items.Where(Shown).Select(c => c.Location.Y + c.Size.Height).DefaultIfEmpty(0).Max();
            return Math.Max(g.Size.Height, ins.Top + ins.Bottom + ext);
        }

        // Splits the axis at every item edge; an interval is covered if a shown item spans it, fixed if a fixed-size item does.
        int[] Grid(List<BaseLayoutItem> items, bool h, out double[] len, out bool[] cov, out bool[] fix)
        {
            var edges = new SortedSet<int> { 0 };
            foreach (var i in items) { edges.Add(Start(i, h)); edges.Add(Start(i, h) + Math.Max(0, Len(i, h))); }
            var e = edges.ToArray(); int n = e.Length - 1;
            len = new double[n]; cov = new bool[n]; fix = new bool[n];
            foreach (var i in items)
            {
                bool f = IsFixed(i, h);
                for (int k = Array.BinarySearch(e, Start(i, h)); k < Array.BinarySearch(e, Start(i, h) + Math.Max(0, Len(i, h))); k++) { cov[k] = true; fix[k] |= f; }
            }
            for (int k = 0; k < n; k++) len[k] = cov[k] ? e[k + 1] - e[k] : 0;
            return e;
        }

        bool Flexible(List<BaseLayoutItem> items, bool h) { Grid(items, h, out _, out var cov, out var fix); return cov.Where((c, k) => c && !fix[k]).Any(); }

        List<KeyValuePair<int, int>> Axis(List<BaseLayoutItem> items, bool h, int origin, int avail)
        {
            var e = Grid(items, h, out var len, out var cov, out var fix); int n = len.Length;
            Func<BaseLayoutItem, int> ia = i => Array.BinarySearch(e, Start(i, h)), ib = i => Array.BinarySearch(e, Start(i, h) + Math.Max(0, Len(i, h)));
            foreach (var i in items)
            {
                int req = Required(i, h), a = ia(i), b = ib(i);
                if (req < 0 || b <= a) continue;
                double cur = 0; for (int k = a; k < b; k++) cur += len[k];
                len[b - 1] = Math.Max(0, len[b - 1] + req - cur);
            }
            double extra = avail - len.Sum(), flexSum = 0; int flexN = 0;
            for (int k = 0; k < n; k++) if (cov[k] && !fix[k]) { flexSum += len[k]; flexN++; }
            if (flexN > 0)
                for (int k = 0; k < n; k++)
                    if (cov[k] && !fix[k]) len[k] = Math.Max(0, len[k] + (flexSum > 0 ? extra * len[k] / flexSum : extra / flexN));
            var pos = new double[n + 1]; pos[0] = origin;
            for (int k = 0; k < n; k++) pos[k + 1] = pos[k] + len[k];
            return items.Select(i => { int p0 = (int)Math.Round(pos[ia(i)]), p1 = (int)Math.Round(pos[ib(i)]); return new KeyValuePair<int, int>(p0, p1 - p0); }).ToList();
        }

        void Place(BaseLayoutItem it, Rectangle r)
        {
            it.bounds = r;
            if (it is LayoutGroup g)
            {
                bool framed = g != root && !IsPage(g) && g.GroupBordersVisible;
                if (framed)
                {
                    paints.Add(new Paint { Kind = Kind.Frame, R = r });
                    if (g.TextVisible)
                    {
                        var cap = new Rectangle(r.X + 1, r.Y + 1, Math.Max(0, r.Width - 2), Math.Min(CaptionHeight, Math.Max(0, r.Height - 2)));
                        paints.Add(new Paint { Kind = Kind.Caption, R = cap, Text = g.Text, App = g.AppearanceItemCaption, Glyph = g.ExpandButtonVisible ? (g.Expanded ? "−" : "+") : null });
                        // A single click anywhere on the caption strip toggles the group here,
                        // while DevExpress toggles it from the expand button.
                        if (g.ExpandButtonVisible) hits.Add(new KeyValuePair<Rectangle, Action>(cap, () => g.Expanded = !g.Expanded));
                    }
                }
                if (!g.Expanded && g != root && !IsPage(g)) { Hide(g); return; }
                var ins = Insets(g);
                var content = new Rectangle(r.X + ins.Left, r.Y + ins.Top, Math.Max(0, r.Width - ins.Left - ins.Right), Math.Max(0, r.Height - ins.Top - ins.Bottom));
                var shown = g.Items.Where(Shown).ToList();
                foreach (var c in g.Items) if (!Shown(c)) Hide(c);
                var xs = Axis(shown, true, content.X, content.Width); var ys = Axis(shown, false, content.Y, content.Height);
                for (int i = 0; i < shown.Count; i++) Place(shown[i], new Rectangle(xs[i].Key, ys[i].Key, xs[i].Value, ys[i].Value));
            }
            else if (it is TabbedGroup t)
            {
                var sel = t.SelectedTabPage; int x = r.X + 2;
                paints.Add(new Paint { Kind = Kind.Frame, R = new Rectangle(r.X + 2, r.Y + 26, Math.Max(0, r.Width - 4), Math.Max(0, r.Height - 28)) });
                foreach (var p in t.TabPages)
                {
                    if (!Shown(p)) { Hide(p); continue; }
                    var hr = new Rectangle(x, r.Y + 2, TextRenderer.MeasureText(p.Text, Font).Width + 16, 24); x = hr.Right;
                    paints.Add(new Paint { Kind = p == sel ? Kind.SelectedTab : Kind.Tab, R = hr, Text = p.Text, App = p.AppearanceItemCaption });
                    hits.Add(new KeyValuePair<Rectangle, Action>(hr, () => t.SelectedTabPage = p));
                    if (p != sel) Hide(p);
                }
                if (sel != null && Shown(sel)) Place(sel, new Rectangle(r.X + 12, r.Y + 36, Math.Max(0, r.Width - 24), Math.Max(0, r.Height - 48)));
            }
            else if (it is LayoutControlItem ci) PlaceControl(ci, r);
            else if (it is SimpleLabelItem sl && sl.TextVisible)
            {
                var p = sl.Padding;
                paints.Add(new Paint { Kind = Kind.Label, R = new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Left - p.Right), Math.Max(0, r.Height - p.Top - p.Bottom)), Text = sl.Text, App = sl.AppearanceItemCaption });
            }
        }

        void PlaceControl(LayoutControlItem ci, Rectangle r)
        {
            if (ci.SizeConstraintsType == SizeConstraintsType.Custom)
            {
                int a = (int)ci.ControlAlignment, w = ci.MaxSize.Width > 0 ? Math.Min(r.Width, ci.MaxSize.Width) : r.Width, h = ci.MaxSize.Height > 0 && ci.ContentVertAlignment != VertAlignment.Center ? Math.Min(r.Height, ci.MaxSize.Height) : r.Height;
                int dx = (a & 0x444) != 0 ? r.Width - w : (a & 0x222) != 0 ? (r.Width - w) / 2 : 0, dy = a >= 0x100 ? r.Height - h : a >= 0x10 ? (r.Height - h) / 2 : 0;
                r = new Rectangle(r.X + dx, r.Y + dy, w, h);
            }
            var p = ci.Padding; var sp = ci.Spacing;
            p = new Utils.Padding(p.Left + sp.Left, p.Right + sp.Right, p.Top + sp.Top, p.Bottom + sp.Bottom);
            var c = new Rectangle(r.X + p.Left, r.Y + p.Top, Math.Max(0, r.Width - p.Left - p.Right), Math.Max(0, r.Height - p.Top - p.Bottom));
            Rectangle lbl = Rectangle.Empty; var loc = ci.TextLocation;
            if (ci.TextVisible && ci.Text.Length > 0)
            {
                var ts = ci.TextSize.Width > 0 ? ci.TextSize : TextRenderer.MeasureText(ci.Text, CaptionFont(ci.AppearanceItemCaption));
                bool vert = loc == Locations.Top || loc == Locations.Bottom;
                int gap = ci.TextAlignMode != TextAlignModeItem.UseParentOptions ? ci.TextToControlDistance : vert ? 3 : 12;
                if (vert)
                {
                    lbl = new Rectangle(c.X, loc == Locations.Top ? c.Y : Math.Max(c.Y, c.Bottom - ts.Height), c.Width, ts.Height);
                    if (loc == Locations.Top) c.Y += ts.Height + gap;
                    c.Height = Math.Max(0, c.Height - ts.Height - gap);
                }
                else
                {
                    lbl = new Rectangle(loc == Locations.Right ? Math.Max(c.X, c.Right - ts.Width) : c.X, c.Y, ts.Width, c.Height);
                    if (loc != Locations.Right) c.X += ts.Width + gap;
                    c.Width = Math.Max(0, c.Width - ts.Width - gap);
                }
            }
            var ctl = ci.Control;
            if (ctl != null && ci.ContentVisible)
            {
                if (ctl.Parent != this) Controls.Add(ctl);
                int nh = Natural(ctl);
                if (OneLine(ctl) && nh < c.Height)
                {
                    var va = ci.ContentVertAlignment;
                    c = new Rectangle(c.X, va == VertAlignment.Center ? c.Y + (c.Height - nh) / 2 : va == VertAlignment.Bottom ? c.Bottom - nh : c.Y, c.Width, nh);
                    if (!lbl.IsEmpty && loc != Locations.Top && loc != Locations.Bottom) lbl = new Rectangle(lbl.X, c.Y, lbl.Width, c.Height);
                }
                ctl.Bounds = new Rectangle(c.X + AutoScrollPosition.X, c.Y + AutoScrollPosition.Y, c.Width, c.Height); SetShown(ctl, true);
            }
            else if (ctl != null) SetShown(ctl, false);
            if (!lbl.IsEmpty) paints.Add(new Paint { Kind = Kind.Label, R = lbl, Text = ci.Text, App = ci.AppearanceItemCaption });
        }

        Font CaptionFont(AppearanceObject a) => a != null && a.Options.UseFont ? a.Font : Font;
        Color CaptionColor(AppearanceObject a) => a != null && a.Options.UseForeColor ? a.ForeColor : ForeColor;

        /// <summary>
        /// Painting uses plain system pens and brushes and draws no caption images. DevExpress
        /// instead renders items, groups and tabs with its skins and shows the images set in the
        /// image options.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics; g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y); const TextFormatFlags tf = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            foreach (var p in paints)
            {
                switch (p.Kind)
                {
                    case Kind.Frame: g.DrawRectangle(SystemPens.ControlDark, p.R.X, p.R.Y, p.R.Width - 1, p.R.Height - 1); break;
                    case Kind.Caption:
                        g.FillRectangle(SystemBrushes.ControlLight, p.R);
                        TextRenderer.DrawText(g, p.Text, CaptionFont(p.App), new Rectangle(p.R.X + 6, p.R.Y, p.R.Width - 30, p.R.Height), CaptionColor(p.App), tf);
                        if (p.Glyph != null) TextRenderer.DrawText(g, p.Glyph, Font, new Rectangle(p.R.Right - 22, p.R.Y, 18, p.R.Height), ForeColor, tf | TextFormatFlags.HorizontalCenter);
                        break;
                    case Kind.Tab:
                    case Kind.SelectedTab:
                        g.FillRectangle(p.Kind == Kind.SelectedTab ? SystemBrushes.Window : SystemBrushes.ControlLight, p.R);
                        g.DrawRectangle(SystemPens.ControlDark, p.R.X, p.R.Y, p.R.Width - 1, p.R.Height - 1);
                        TextRenderer.DrawText(g, p.Text, CaptionFont(p.App), p.R, CaptionColor(p.App), tf | TextFormatFlags.HorizontalCenter);
                        break;
                    default: TextRenderer.DrawText(g, p.Text, CaptionFont(p.App), p.R, CaptionColor(p.App), tf | TextFormatFlags.NoPadding); break;
                }
            }
        }

        /// <summary>
        /// Only clicks on group captions and tab headers react here. Items are never hot-tracked
        /// and splitters can't be dragged, both of which the DevExpress control supports.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var pt = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            foreach (var h in hits.ToArray()) if (h.Key.Contains(pt)) { h.Value(); break; }
        }
    }
}
