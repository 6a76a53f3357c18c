// Stand-in for DevExpress.XtraLayout items, groups and tabbed groups (called members only): plain objects that
// hold the Designer's Location/Size/caption settings; LayoutControl (LayoutControl.cs) places their controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutMode { Regular, Flow, Table }

    public struct Padding
    {
        internal Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }

    public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
    {
        readonly LayoutGroup owner; internal readonly List<BaseLayoutItem> list = new List<BaseLayoutItem>();
        internal LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }
        public int Count => list.Count;
        public BaseLayoutItem this[int index] => list[index];
        public void Add(BaseLayoutItem item) { if (item == null || list.Contains(item)) return; list.Add(item); item.host = owner; owner.Changed(); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public IEnumerator<BaseLayoutItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInLayoutControl }

    public class LayoutGroupCaptionImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public Image Image { get; set; }
    }
    public class LayoutControlItemImageOptions : LayoutGroupCaptionImageOptions { }
    public class LayoutControlItemOptionsPrint { public AppearanceObject AppearanceItemText { get; } = new AppearanceObject(); }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        internal BaseLayoutItem host; internal LayoutControl ownerControl; internal Rectangle bounds;
        string text = ""; bool textVisible = true; LayoutVisibility visibility; internal Utils.Padding? padding; internal int? distance;
        public string Name { get; set; }
        public virtual string Text { get => text; set { text = value ?? ""; Changed(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get => padding ?? DefaultPadding; set { padding = value; Changed(); } }
        protected virtual Utils.Padding DefaultPadding => new Utils.Padding(2);
        public Utils.Padding Spacing { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get => distance ?? 5; set => distance = value; }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        internal bool IsVisible => visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime;
        /// <summary>
        /// Only stored: items never highlight under the mouse here, whereas DevExpress hot-tracks
        /// them when this is true.
        /// </summary>
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        internal LayoutControl Owner => host != null ? host.Owner : ownerControl;
        internal void Changed() => Owner?.Relayout();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control; bool contentVisible = true;
        public Control Control { get => control; set { control = value; Changed(); } }
        public VertAlignment ContentVertAlignment { get; set; }
        public HorzAlignment ContentHorzAlignment { get; set; }
        public bool ContentVisible { get => contentVisible; set { contentVisible = value; Changed(); } }
        public ContentAlignment ControlAlignment { get; set; }
        /// <summary>
        /// The stub never draws these image options, while DevExpress shows the set image with the
        /// caption.
        /// </summary>
        public LayoutControlItemImageOptions ImageOptions { get; } = new LayoutControlItemImageOptions();
        public LayoutControlItemOptionsPrint OptionsPrint { get; } = new LayoutControlItemOptionsPrint();
    }

    public class EmptySpaceItem : BaseLayoutItem { protected override Utils.Padding DefaultPadding => new Utils.Padding(0); }
    public class SimpleLabelItem : BaseLayoutItem { }
    /// <summary>
    /// A splitter here is only a gap of its designed size and dragging it does nothing, unlike
    /// DevExpress, where dragging a splitter resizes the items beside it.
    /// </summary>
    public class SplitterItem : BaseLayoutItem { }

    public class LayoutGroup : BaseLayoutItem
    {
        bool expanded = true, borders = true;
        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get => borders; set { borders = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool Expanded { get => expanded; set { expanded = value; Changed(); } }
        public bool ExpandButtonVisible { get; set; }
        public DevExpress.Utils.Controls.ExpandButtonMode ExpandButtonMode { get; set; }
        /// <summary>
        /// Only stored: a double click on a caption does nothing here, while DevExpress toggles the
        /// group on a double click when this is true.
        /// </summary>
        public bool ExpandOnDoubleClick { get; set; }
        /// <summary>
        /// Ignored here: every group is laid out from its items' Location and Size, whereas
        /// DevExpress arranges Flow and Table groups by their own rules.
        /// </summary>
        public LayoutMode LayoutMode { get; set; }
        public LayoutGroupCaptionImageOptions CaptionImageOptions { get; } = new LayoutGroupCaptionImageOptions();
        public LayoutGroupCaptionImageOptions ContentImageOptions { get; } = new LayoutGroupCaptionImageOptions();
    }

    public class LayoutControlGroup : LayoutGroup { }

    public class TabbedGroupsCollection : IEnumerable<LayoutGroup>
    {
        readonly TabbedGroup owner; internal readonly List<LayoutGroup> list = new List<LayoutGroup>();
        internal TabbedGroupsCollection(TabbedGroup owner) { this.owner = owner; }
        public int Count => list.Count;
        public LayoutGroup this[int index] => list[index];
        public int IndexOf(LayoutGroup g) => list.IndexOf(g);
        public void Add(LayoutGroup g) { if (g == null || list.Contains(g)) return; list.Add(g); g.host = owner; owner.Changed(); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) if (i is LayoutGroup g) Add(g); }
        public IEnumerator<LayoutGroup> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class TabbedGroup : BaseLayoutItem
    {
        LayoutGroup selected;
        public TabbedGroup() { TabPages = new TabbedGroupsCollection(this); }
        public TabbedGroupsCollection TabPages { get; }
        public LayoutGroup SelectedTabPage
        {
            get => selected ?? (TabPages.Count > 0 ? TabPages[0] : null);
            set { if (selected == value) return; selected = value; Changed(); }
        }
        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
    }

    public class TabbedControlGroup : TabbedGroup { }

    public class HiddenItemsCollection : IEnumerable<BaseLayoutItem>
    {
        readonly LayoutControl owner; internal readonly List<BaseLayoutItem> list = new List<BaseLayoutItem>();
        internal HiddenItemsCollection(LayoutControl owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) if (!list.Contains(i)) { list.Add(i); i.ownerControl = owner; } owner.Relayout(); }
        public IEnumerator<BaseLayoutItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
