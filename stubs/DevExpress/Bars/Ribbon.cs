// Stand-in for DevExpress.XtraBars.Ribbon: the ribbon is a TabControl (one tab per page) of ToolStrips (groups split
// by separators); a RibbonForm hands its command keys to the ribbon so item shortcuts raise ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum CommandLayout { Classic, Simplified }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, Office2019, OfficeUniversal, TabletOffice }
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonMdiMergeStyle { Default, Always, Never, OnlyWhenMaximized }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class CommandLayoutChangedEventArgs : EventArgs { }
    public delegate void CommandLayoutChangedEventHandler(object sender, CommandLayoutChangedEventArgs e);

    public class RibbonForm : XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Ribbon != null && Ribbon.ProcessShortcut(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class RibbonExpandCollapseItem : BarButtonItem { }
    public class RibbonBarItems : BarItems { }
    public class EmptyAreaImageOptions { public Padding ImagePadding { get; set; } public Image Image { get; set; } }

    public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection { }
    public class RibbonPageGroup : Component
    {
        string text = "";
        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { this.text = text; }
        public string Text { get => text; set { text = value ?? ""; } }
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; } = new RibbonPageGroupItemLinkCollection();
    }
    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        internal event EventHandler Changed;
        public new void Add(RibbonPageGroup g) { base.Add(g); Changed?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<RibbonPageGroup> g) { base.AddRange(g); Changed?.Invoke(this, EventArgs.Empty); }
    }
    public class RibbonPage : Component
    {
        public RibbonPage() { }
        public RibbonPage(string text) { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }
    public class RibbonPageCollection : List<RibbonPage>
    {
        internal event EventHandler Changed;
        public new void Add(RibbonPage p) { base.Add(p); Changed?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<RibbonPage> p) { base.AddRange(p); Changed?.Invoke(this, EventArgs.Empty); }
    }
    public class RibbonPageCategory : Component
    {
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
    }
    public class RibbonPageCategoryCollection : List<RibbonPageCategory> { }

    public class RibbonControl : Control, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System };
        readonly ToolStripButton layoutButton = new ToolStripButton { Alignment = ToolStripItemAlignment.Right, DisplayStyle = ToolStripItemDisplayStyle.Text };
        CommandLayout commandLayout; bool initializing;

        public RibbonControl()
        {
            Dock = DockStyle.Top; Height = 143;
            Items = new RibbonBarItems { Owner = this };
            ExpandCollapseItem = new RibbonExpandCollapseItem();
            layoutButton.Click += (s, e) => CommandLayout = CommandLayout == CommandLayout.Classic ? CommandLayout.Simplified : CommandLayout.Classic;
            Controls.Add(tabs); Controls.Add(header);
            Pages.Changed += (s, e) => Rebuild();
            PageHeaderItemLinks.Changed += (s, e) => Rebuild();
            Rebuild();
        }

        public RibbonBarItems Items { get; }
        public RibbonExpandCollapseItem ExpandCollapseItem { get; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        /// <summary>
        /// PageCategories is never read by Rebuild, so contextual categories never appear, unlike
        /// DevExpress, which shows visible categories as extra, highlighted page headers.
        /// </summary>
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public List<XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<XtraEditors.Repository.RepositoryItem>();
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean DrawGroupCaptions { get; set; }
        /// <summary>
        /// DrawGroupCaptions, ShowApplicationButton, RibbonStyle, ToolbarLocation and Minimized are
        /// only stored. Rebuild never reads them, so this stub never draws group captions, never
        /// shows an application button and never collapses. In DevExpress, Minimized reduces the
        /// ribbon to its page headers.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public EmptyAreaImageOptions EmptyAreaImageOptions { get; } = new EmptyAreaImageOptions();
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public bool Minimized { get; set; }
        public event CommandLayoutChangedEventHandler CommandLayoutChanged;

        public CommandLayout CommandLayout
        {
            get => commandLayout;
            set
            {
                if (commandLayout == value) return;
                commandLayout = value; Rebuild();
                CommandLayoutChanged?.Invoke(this, new CommandLayoutChangedEventArgs());
            }
        }

        public RibbonPage SelectedPage
        {
            get => tabs.SelectedTab?.Tag as RibbonPage;
            set { foreach (TabPage t in tabs.TabPages) if (t.Tag == value) tabs.SelectedTab = t; }
        }

        public bool ProcessShortcut(Keys keyData)
        {
            foreach (var item in Items)
                if (item.ItemShortcut != null && item.ItemShortcut.IsExist && item.ItemShortcut.Key == keyData && item.Enabled && item.IsShown)
                { item.PerformClick(); return true; }
            return false;
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }

        void Rebuild()
        {
            if (initializing) return;
            var selected = tabs.SelectedIndex;
            bool large = commandLayout == CommandLayout.Classic;
            Height = large ? 143 : 100;
            layoutButton.Text = large ? "▲" : "▼";
            header.Items.Clear();
            header.Items.Add(layoutButton);
            foreach (var link in PageHeaderItemLinks) { var t = BarItemView.Create(link, false, false); t.Alignment = ToolStripItemAlignment.Right; header.Items.Add(t); }
            foreach (TabPage old in tabs.TabPages) foreach (Control c in old.Controls) c.Dispose();
            tabs.TabPages.Clear();
            foreach (var page in Pages)
            {
                if (!page.Visible) continue;
                var tp = new TabPage(page.Text) { Tag = page, Name = page.Name };
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = large ? new Size(32, 32) : new Size(16, 16), LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow, RenderMode = ToolStripRenderMode.System };
                foreach (var g in page.Groups)
                {
                    if (!g.Visible) continue;
                    if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (var link in g.ItemLinks)
                    {
                        bool itemLarge = large && (link.Item.RibbonStyle & RibbonItemStyles.Large) != 0 || large && link.Item.RibbonStyle == RibbonItemStyles.All;
                        if (link.BeginGroup) strip.Items.Add(new ToolStripSeparator());
                        var t = BarItemView.Create(link, itemLarge, false);
                        t.Alignment = ToolStripItemAlignment.Left;
                        strip.Items.Add(t);
                    }
                }
                tp.Controls.Add(strip);
                tabs.TabPages.Add(tp);
            }
            if (selected >= 0 && selected < tabs.TabCount) tabs.SelectedIndex = selected;
        }
    }

    public class RibbonStatusBar : Control
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false, RenderMode = ToolStripRenderMode.System };
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom; Height = 24;
            Controls.Add(strip);
            ItemLinks.Changed += (s, e) => Rebuild();
        }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        void Rebuild()
        {
            strip.Items.Clear();
            foreach (var link in ItemLinks) strip.Items.Add(BarItemView.Create(link, false, true));
        }
    }
}
