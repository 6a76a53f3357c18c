// Stand-in for DevExpress XtraEditors controls (commercial): LabelControl, SimpleButton, PanelControl, GroupControl,
// SeparatorControl, SplitContainerControl, XtraScrollableControl, ControlNavigator, SvgImageBox, TileControl, on WinForms.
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
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum SvgImageSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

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
        public bool AllowHtmlString { get; set; }
        public LineStyle LineStyle { get; set; }
        public bool LineVisible { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public event EventHandler<HyperlinkClickEventArgs> HyperlinkClick;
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
            var text = AllowHtmlString ? System.Text.RegularExpressions.Regex.Replace(Text ?? "", "<[^>]+>", "") : Text;
            TextRenderer.DrawText(e.Graphics, text, PaintFont, r, fore, PaintKit.Flags(a.TextOptions, autoSizeMode == LabelAutoSizeMode.Vertical));
        }
    }
    public enum LineStyle { Solid, Dash, Dot }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public class HyperlinkClickEventArgs : EventArgs { public string Link { get; set; } public string Text { get; set; } }
    public class LabelControlImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageAlignToText Alignment { get; set; }
    }

    public class ImageUri { public string Uri { get; set; } }
    public class SimpleButtonImageOptions
    {
        Image image; internal Button Owner;
        public Image Image { get => image; set { image = value; if (Owner != null) Owner.Image = value; } }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = -1;
        public ImageLocation Location { get; set; }
        public Image LargeImage { get; set; }
        public ImageUri ImageUri { get; } = new ImageUri();
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class BaseButton : Button, ISupportInitialize
    {
        public object StyleController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public PaintStyles PaintStyle { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowGlyphSkinning { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public object LookAndFeel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        ToolTip tip;
        protected override void OnPaint(PaintEventArgs e)
        {
            PaintKit.Apply(this, Appearance);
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

    public class CheckButton : SimpleButton
    {
        public event EventHandler CheckedChanged;
        public new bool Checked { get => base.Checked; set { if (base.Checked == value) return; base.Checked = value; CheckedChanged?.Invoke(this, EventArgs.Empty); Invalidate(); } }
        protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        BorderStyles borderStyle;
        public object LookAndFeel { get; set; }
        public bool ContentImageAlignment { get; set; }
        public Image ContentImage { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnPaint(PaintEventArgs e) { PaintKit.Apply(this, Appearance); base.OnPaint(e); }
    }

    public class GroupCaptionImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public GroupElementLocation Location { get; set; }
    }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class GroupControl : PanelControl
    {
        const int CaptionHeight = 22;
        bool showCaption = true;
        public GroupControl() { SetStyle(ControlStyles.ResizeRedraw, true); base.BorderStyle = BorderStyles.Simple; Padding = new Padding(2, CaptionHeight + 2, 2, 2); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public Locations CaptionLocation { get; set; }
        public bool ShowCaption { get => showCaption; set { showCaption = value; Padding = new Padding(2, value ? CaptionHeight + 2 : 2, 2, 2); Invalidate(); } }
        public bool GroupStyle { get; set; }
        public object CustomHeaderButtons { get; set; }
        [Browsable(true)] public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            var a = AppearanceCaption;
            using (var b = new SolidBrush(a.Options.UseBackColor && !a.BackColor.IsEmpty ? a.BackColor : SystemColors.ControlLight)) e.Graphics.FillRectangle(b, r);
            int x = 6;
            if (CaptionImageOptions.Image != null) { e.Graphics.DrawImage(CaptionImageOptions.Image, new Rectangle(x, 3, 16, 16)); x += 20; }
            TextRenderer.DrawText(e.Graphics, Text, a.Options.UseFont ? a.Font : new Font(Font, FontStyle.Bold), new Rectangle(x, 0, Width - x, CaptionHeight),
                a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : ForeColor, PaintKit.Flags(a.TextOptions, false) & ~TextFormatFlags.Top & ~TextFormatFlags.Bottom | TextFormatFlags.VerticalCenter);
        }
    }

    public class SplitGroupPanel : GroupControl
    {
        public SplitGroupPanel() { ShowCaption = false; base.BorderStyle = BorderStyles.NoBorder; Dock = DockStyle.Fill; }
    }

    // Two SplitGroupPanels with a movable splitter (a WinForms SplitContainer inside).
    public class SplitContainerControl : ContainerControl, ISupportInitialize
    {
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
        int position = -1; bool horizontal = true;
        public SplitContainerControl()
        {
            Controls.Add(split);
            split.Panel1.Controls.Add(Panel1); split.Panel2.Controls.Add(Panel2);
            split.SplitterMoved += (s, e) => { position = FixedPanel == SplitFixedPanel.Panel2 ? (horizontal ? split.Width : split.Height) - split.SplitterDistance - split.SplitterWidth : split.SplitterDistance; SplitterPositionChanged?.Invoke(this, EventArgs.Empty); SplitterMoved?.Invoke(this, EventArgs.Empty); };
        }
        protected override Size DefaultSize => new Size(400, 300);
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHotTrack { get; set; }
        public event EventHandler SplitterPositionChanged;
        public event EventHandler SplitterMoved;
        public bool Horizontal { get => horizontal; set { horizontal = value; split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); } }
        public SplitFixedPanel FixedPanel { get => (SplitFixedPanel)(int)split.FixedPanel; set { split.FixedPanel = (System.Windows.Forms.FixedPanel)(int)value; ApplyPosition(); } }
        public SplitPanelVisibility PanelVisibility
        {
            get => split.Panel1Collapsed ? SplitPanelVisibility.Panel2 : split.Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;
            set { split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; split.Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        public bool Collapsed { get => PanelVisibility != SplitPanelVisibility.Both; set => PanelVisibility = value ? (CollapsePanel == SplitCollapsePanel.Panel2 ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Panel2) : SplitPanelVisibility.Both; }
        public SplitCollapsePanel CollapsePanel { get; set; }
        public bool IsSplitterFixed { get => split.IsSplitterFixed; set => split.IsSplitterFixed = value; }
        public int SplitterPosition { get => position >= 0 ? position : split.SplitterDistance; set { position = value; ApplyPosition(); } }
        public int SplitterWidth { get => split.SplitterWidth; set => split.SplitterWidth = value; }
        public Control.ControlCollection PanelControls => Panel1.Controls;
        public void SetPanelCollapsed(bool collapsed) => Collapsed = collapsed;
        void ApplyPosition()
        {
            if (position < 0) return;
            int total = horizontal ? split.Width : split.Height;
            int d = FixedPanel == SplitFixedPanel.Panel2 ? total - position - split.SplitterWidth : position;
            try { if (d > 0 && d < total - split.SplitterWidth) split.SplitterDistance = d; } catch (Exception) { }
        }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); ApplyPosition(); }
        public void BeginInit() { }
        public void EndInit() { ApplyPosition(); }
    }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    public class SeparatorControl : BaseControl
    {
        public SeparatorControl() { SetStyle(ControlStyles.ResizeRedraw, true); TabStop = false; }
        public Color LineColor { get; set; } = Color.Silver;
        public int LineThickness { get; set; } = 1;
        public Orientation LineOrientation { get; set; } = Orientation.Horizontal;
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; }
        public bool AutoSizeMode { get; set; }
        protected override Size DefaultSize => new Size(200, 20);
        protected override void OnPaint(PaintEventArgs e)
        {
            using (var p = new Pen(LineColor, Math.Max(1, LineThickness)) { DashStyle = LineStyle })
                if (LineOrientation == Orientation.Horizontal) e.Graphics.DrawLine(p, Padding.Left, Height / 2, Width - Padding.Right, Height / 2);
                else e.Graphics.DrawLine(p, Width / 2, Padding.Top, Width / 2, Height - Padding.Bottom);
        }
    }

    public class XtraScrollableControl : ScrollableControl, ISupportInitialize
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool FireScrollEventOnMouseWheel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override Point ScrollToControl(Control activeControl) => AlwaysScrollActiveControlIntoView ? base.ScrollToControl(activeControl) : DisplayRectangle.Location;
    }

    // Buttons that move through the rows of the control it navigates (First/Prev/Next/Last and the position).
    public class ControlNavigator : BaseControl
    {
        readonly FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = Padding.Empty };
        public ControlNavigator()
        {
            Controls.Add(bar);
            foreach (var (t, d) in new[] { ("|<", int.MinValue), ("<", -1), (">", 1), (">|", int.MaxValue) })
            {
                var btn = new Button { Text = t, Width = 28, Height = 22, Margin = Padding.Empty, FlatStyle = FlatStyle.Flat };
                var delta = d;
                btn.Click += (s, e) => Move(delta);
                bar.Controls.Add(btn);
            }
        }
        public object NavigatableControl { get; set; }
        public object Buttons { get; set; }
        public bool ShowToolTips { get; set; }
        public string TextStringFormat { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public event EventHandler<NavigatorButtonClickEventArgs> ButtonClick;
        protected override Size DefaultSize => new Size(140, 24);
        void Move(int delta)
        {
            ButtonClick?.Invoke(this, new NavigatorButtonClickEventArgs());
            // The navigated control (a grid) offers MoveFirst/MovePrev/MoveNext/MoveLast on its main view.
            try
            {
                dynamic view = ((dynamic)NavigatableControl)?.MainView;
                if (view == null) return;
                if (delta == int.MinValue) view.MoveFirst(); else if (delta == int.MaxValue) view.MoveLast(); else if (delta < 0) view.MovePrev(); else view.MoveNext();
            }
            catch (Exception) { }
        }
    }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }
    public class NavigatorButtonClickEventArgs : EventArgs { public bool Handled { get; set; } }

    public class SvgImageBox : BaseControl
    {
        public SvgImageBox() { TabStop = false; }
        public SvgImage SvgImage { get; set; }
        public SvgImageSizeMode SizeMode { get; set; }
        public Image Image { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image != null) e.Graphics.DrawImage(Image, ClientRectangle);
        }
    }

    public enum TileItemSize { Default, Small, Medium, Wide, Large }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, StretchHorizontal, StretchVertical, ZoomInside, ZoomOutside, Squeeze, ScaleDown, ScaleIfLarger, ScaleForceFit }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }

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
        public TileItemContentAlignment BackgroundImageAlignment { get; set; }
        public TileItemSize ItemSize { get; set; }
        public TileItemImageOptions ImageOptions { get; } = new TileItemImageOptions();
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public bool Checked { get; set; }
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
        public bool AllowDrag { get; set; }
        public bool AllowItemHover { get; set; }
        public bool AllowSelectedItem { get; set; }
        public TileItem SelectedItem { get; set; }
        public int MaxId { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public TileItemContentAlignment HorizontalContentAlignment { get; set; }
        public TileItemContentAlignment VerticalContentAlignment { get; set; }
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemDoubleClick;
        public event TileItemClickEventHandler RightItemClick;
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
                    int w = it.ItemSize == TileItemSize.Wide || it.ItemSize == TileItemSize.Large ? size * 2 + gap : it.ItemSize == TileItemSize.Small ? size / 2 : size;
                    int line = n / perLine, pos = n % perLine;
                    var r = vertical ? new Rectangle(gap + pos * (size + gap), gap + line * (size + gap), Math.Min(w, size), size)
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
        public TileItem ItemAt(Point p)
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
                if (e.Button == MouseButtons.Left) { if (AllowSelectedItem) SelectedItem = it; it.RaiseClick(a); ItemClick?.Invoke(this, a); }
                else if (e.Button == MouseButtons.Right) RightItemClick?.Invoke(this, a);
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
                var back = it.AppearanceItem.Options.UseBackColor ? it.AppearanceItem.BackColor : Color.FromArgb(0, 114, 198);
                using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                var img = it.BackgroundImage ?? it.ImageOptions.Image;
                try { if (img != null) DrawImage(g, img, r, it.BackgroundImage != null ? it.BackgroundImageScaleMode : it.ImageOptions.ImageScaleMode); } catch (ArgumentException) { }
                if (!string.IsNullOrEmpty(it.Text))
                {
                    var tr = new Rectangle(r.X, r.Bottom - 20, r.Width, 20);
                    using (var b = new SolidBrush(Color.FromArgb(140, 0, 0, 0))) g.FillRectangle(b, tr);
                    TextRenderer.DrawText(g, it.Text, Font, tr, Color.White, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                if (it == hover || it == SelectedItem && AllowSelectedItem) using (var p = new Pen(SystemColors.Highlight, 3)) g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
            }
        }
        static void DrawImage(Graphics g, Image img, Rectangle r, TileItemImageScaleMode mode)
        {
            if (mode == TileItemImageScaleMode.Stretch || mode == TileItemImageScaleMode.Default) { g.DrawImage(img, r); return; }
            if (mode == TileItemImageScaleMode.NoScale) { g.DrawImage(img, new Rectangle(r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height)); return; }
            float sx = (float)r.Width / img.Width, sy = (float)r.Height / img.Height;
            float s = mode == TileItemImageScaleMode.ZoomOutside ? Math.Max(sx, sy) : Math.Min(sx, sy);
            if ((mode == TileItemImageScaleMode.ScaleDown || mode == TileItemImageScaleMode.ScaleIfLarger || mode == TileItemImageScaleMode.Squeeze) && s > 1) s = 1;
            if (mode == TileItemImageScaleMode.StretchHorizontal) { s = sx; }
            int w = (int)(img.Width * s), h = (int)(img.Height * s);
            var state = g.Save(); g.SetClip(r);
            g.DrawImage(img, new Rectangle(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h));
            g.Restore(state);
        }
    }
}
