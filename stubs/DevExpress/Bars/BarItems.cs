// Stand-in for DevExpress.XtraBars items: bar/ribbon items hold their settings and raise ItemClick when clicked
// (through the ToolStrip item the ribbon shows for them) or when their ItemShortcut is pressed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Holds bar item settings and shows each item as a plain ToolStrip control, so SvgImage,
    /// PaintStyle, RibbonStyle, ItemAppearance and AllowHtmlText are stored but never drawn, unlike
    /// DevExpress, which renders them.
    /// </summary>
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => Key == Keys.None ? "" : Key.ToString();
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DxImageUri ImageUri { get; } = new DxImageUri();
        public int ImageIndex { get; set; } = -1;
    }
    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarItem : Component
    {
        string caption = ""; bool enabled = true; BarItemVisibility visibility;
        internal event EventHandler Changed;
        internal object Owner;
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; OnChanged(); } }
        /// <summary>
        /// Hint and SuperTip are stored but never shown, unlike DevExpress, which uses them as the
        /// item's tooltip; the only tooltip this stub sets is a button's caption plus its shortcut.
        /// </summary>
        public string Hint { get; set; } = "";
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarShortcut ItemShortcut { get; set; } = new BarShortcut();
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; } = Ribbon.RibbonItemStyles.All;
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public int Width { get; set; }
        public bool AllowHtmlText { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => PerformClick(null);
        internal void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            ItemClick?.Invoke(Owner ?? this, new ItemClickEventArgs(this, link));
        }
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        internal bool IsShown => visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
    }
    public class BarBaseButtonItem : BarItem { }
    public class BarButtonItem : BarBaseButtonItem
    {
        /// <summary>
        /// ButtonStyle is stored but ignored: every BarButtonItem shows as a plain push button,
        /// with none of the check state or drop-down arrow that DevExpress gives the Check and
        /// DropDown styles.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
    }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public class BarStaticItem : BarItem { }
    public class BarCustomContainerItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }
    public class BarSubItem : BarCustomContainerItem { }
    public class SkinDropDownButtonItem : BarItem
    {
        public SkinDropDownButtonItem() { Caption = "Skin"; }
        /// <summary>
        /// The skin choices are a fixed list of four names, where the DevExpress item lists the
        /// skins available to the application.
        /// </summary>
        internal virtual string[] Choices => new[] { "Basic", "WXI", "The Bezier", "Office 2019 Colorful" };
        internal virtual void Choose(string name) => LookAndFeel.UserLookAndFeel.Default.SkinName = name;
    }
    public class SkinPaletteRibbonGalleryBarItem : SkinDropDownButtonItem
    {
        public SkinPaletteRibbonGalleryBarItem() { Caption = "Palette"; }
        internal override string[] Choices => new[] { "Default", "Darkness", "Clearness", "Sharpness" };
        internal override void Choose(string name) => LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(LookAndFeel.UserLookAndFeel.Default.SkinName, name);
    }
    /// <summary>
    /// Shows as an ordinary button that only raises ItemClick, with none of the skin gallery
    /// DevExpress shows for this item.
    /// </summary>
    public class SkinRibbonGalleryBarItem : BarItem { }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }
    public class LinksInfo : List<LinkPersistInfo> { }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
    }
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        internal event EventHandler Changed;
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var l = new BarItemLink(item) { BeginGroup = beginGroup };
            links.Add(l); Changed?.Invoke(this, EventArgs.Empty); return l;
        }
        public void Remove(BarItem item) { links.RemoveAll(l => l.Item == item); Changed?.Invoke(this, EventArgs.Empty); }
        public void Clear() { links.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public int Count => links.Count;
        public BarItemLink this[int index] => links[index];
        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class BarItems : IEnumerable<BarItem>
    {
        readonly List<BarItem> items = new List<BarItem>();
        internal object Owner;
        public void Add(BarItem item) { if (!items.Contains(item)) { items.Add(item); item.Owner = Owner; } }
        public void AddRange(BarItem[] range) { foreach (var i in range) Add(i); }
        public void Remove(BarItem item) => items.Remove(item);
        public int Count => items.Count;
        public BarItem this[int index] => items[index];
        public BarItem this[string name] => items.Find(i => i.Name == name);
        public IEnumerator<BarItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    static class BarItemView
    {
        // Builds the ToolStrip item that shows a bar item and keeps it in step with the item's settings.
        internal static ToolStripItem Create(BarItemLink link, bool large, bool status)
        {
            var item = link.Item;
            ToolStripItem t;
            if (item is SkinDropDownButtonItem skin)
            {
                var dd = new ToolStripDropDownButton();
                foreach (var name in skin.Choices) { dd.DropDownItems.Add(name, null, (s, e) => { skin.Choose(name); skin.PerformClick(link); }); }
                t = dd;
            }
            else if (item is BarStaticItem) t = status ? (ToolStripItem)new ToolStripStatusLabel() : new ToolStripLabel();
            else if (item is BarCustomContainerItem sub)
            {
                var dd = new ToolStripDropDownButton();
                foreach (var li in sub.LinksPersistInfo) { var ci = li.Item; var mi = new ToolStripMenuItem(ci.Caption, ci.ImageOptions.Image, (s, e) => ci.PerformClick()); dd.DropDownItems.Add(mi); }
                t = dd;
            }
            else t = new ToolStripButton();
            if (!(item is BarCustomContainerItem || item is SkinDropDownButtonItem)) t.Click += (s, e) => item.PerformClick(link);
            Action sync = () =>
            {
                t.Text = item.Caption;
                t.Enabled = item.Enabled;
                t.Visible = item.IsShown;
                t.Image = large ? item.ImageOptions.LargeImage ?? item.ImageOptions.Image : item.ImageOptions.Image ?? item.ImageOptions.LargeImage;
                t.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                t.DisplayStyle = t.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
                if (t is ToolStripButton && item.ItemShortcut.IsExist) t.ToolTipText = item.Caption + " (" + item.ItemShortcut + ")";
                if (item.Width > 0 && t is ToolStripLabel) { t.AutoSize = false; t.Width = item.Width; }
                t.Alignment = item.Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                if (t is ToolStripStatusLabel sl) sl.Spring = false;
            };
            sync();
            EventHandler h = (s, e) => { if (t.Owner != null && t.Owner.InvokeRequired) t.Owner.BeginInvoke(sync); else sync(); };
            item.Changed += h;
            t.Disposed += (s, e) => item.Changed -= h;
            t.Tag = item;
            return t;
        }
    }
}
