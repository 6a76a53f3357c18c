// Stand-in for DevExpress.XtraBars.Docking: a dock panel is a docked WinForms Panel with a caption bar (auto-hide pin,
// close button); Visibility shows, hides or collapses it to its caption; the layout saves to and restores from XML.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Docks each panel straight onto the form with WinForms docking and offers no drag-and-drop;
    /// Float only undocks the panel in place (DockStyle.None), where DevExpress moves a floating
    /// panel into its own float window.
    /// </summary>
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) : base(panel) { }
        public bool Cancel { get; set; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        /// <summary>
        /// Only ShowCloseButton and ShowAutoHideButton are read, by SyncCaption; the Allow options,
        /// FloatOnDblClick and ShowMaximizeButton are stored but never checked, whereas DevExpress
        /// uses them to limit how the user may dock, float or maximize the panel.
        /// </summary>
        public bool ShowMaximizeButton { get; set; } = true;
        public bool AllowDockAsTabbedDocument { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
    }

    public class ControlContainer : Panel { public ControlContainer() { Dock = DockStyle.Fill; } }
    public class AutoHideContainer : Panel { }

    public class DockPanel : Panel
    {
        const int CaptionHeight = 24;
        readonly Panel caption = new Panel { Dock = DockStyle.Top, Height = CaptionHeight, BackColor = SystemColors.ControlLight };
        readonly Label captionText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        readonly Button pinButton = new Button { Dock = DockStyle.Right, Width = 24, FlatStyle = FlatStyle.Flat, TabStop = false };
        readonly Button closeButton = new Button { Dock = DockStyle.Right, Width = 24, Text = "×", FlatStyle = FlatStyle.Flat, TabStop = false };
        DockingStyle dock = DockingStyle.Left; DockVisibility visibility; int extent; bool collapsed, resizing;

        public DockPanel()
        {
            caption.Controls.Add(captionText); caption.Controls.Add(pinButton); caption.Controls.Add(closeButton);
            Controls.Add(caption);
            pinButton.Click += (s, e) => Visibility = visibility == DockVisibility.AutoHide ? DockVisibility.Visible : DockVisibility.AutoHide;
            closeButton.Click += (s, e) => Close();
            captionText.Click += (s, e) => { if (visibility == DockVisibility.AutoHide) { if (collapsed) ShowSliding(); else HideSliding(); } };
            base.Dock = DockStyle.Left;
            SyncCaption();
        }

        public DockManager DockManager { get; internal set; }
        public Guid ID { get; set; } = Guid.NewGuid();
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        public Size FloatSize { get; set; }
        public Point FloatLocation { get; set; }
        public bool FloatVertical { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public bool SavedMdiDocument { get; set; }
        public int SavedMdiDocumentIndex { get; set; }
        public bool DockedAsTabbedDocument { get; set; }
        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();
        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelEventHandler Collapsed;
        public event DockPanelEventHandler Expanded;
        public event DockPanelCancelEventHandler ClosingPanel;

        public override string Text { get => base.Text; set { base.Text = value; captionText.Text = value; } }

        public new DockingStyle Dock
        {
            get => dock;
            set { dock = value; ApplyLayout(); }
        }
        bool Horizontal => dock == DockingStyle.Top || dock == DockingStyle.Bottom;

        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value && IsHandleCreated) return;
                visibility = value; collapsed = value == DockVisibility.AutoHide;
                ApplyLayout(); SyncCaption();
                if (DockManager != null && value != DockVisibility.Visible && DockManager.ActivePanel == this) DockManager.SetActive(null);
            }
        }

        public bool IsSlidingShown => visibility == DockVisibility.AutoHide && !collapsed;

        public void ShowSliding()
        {
            if (visibility != DockVisibility.AutoHide) return;
            collapsed = false; ApplyLayout();
            DockManager?.SetActive(this);
            Expanded?.Invoke(this, new DockPanelEventArgs(this));
        }
        public void HideSliding()
        {
            if (visibility != DockVisibility.AutoHide) return;
            collapsed = true; ApplyLayout();
            if (DockManager != null && DockManager.ActivePanel == this) DockManager.SetActive(null);
            Collapsed?.Invoke(this, new DockPanelEventArgs(this));
        }
        public void Show() => Visibility = DockVisibility.Visible;
        public new void Hide() => Visibility = DockVisibility.Hidden;
        public void Close()
        {
            var e = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, e);
            DockManager?.RaiseClosing(e);
            if (e.Cancel) return;
            Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
            DockManager?.RaiseClosed(new DockPanelEventArgs(this));
        }

        Control Host => Parent is AutoHideContainer h ? (Control)h : this;

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (!resizing && !collapsed && !(Parent is AutoHideContainer)) extent = Horizontal ? Height : Width;
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control != caption) caption.SendToBack(); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); DockManager?.SetActive(this); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); ApplyLayout(); }

        internal int Extent { get => extent > 0 ? extent : Horizontal ? Math.Max(Height, OriginalSize.Height) : Math.Max(Width, OriginalSize.Width); set { extent = value; ApplyLayout(); } }

        internal void ApplyLayout()
        {
            resizing = true;
            try
            {
                int full = Extent;
                var style = dock == DockingStyle.Top ? DockStyle.Top : dock == DockingStyle.Bottom ? DockStyle.Bottom : dock == DockingStyle.Right ? DockStyle.Right
                    : dock == DockingStyle.Fill ? DockStyle.Fill : dock == DockingStyle.Float ? DockStyle.None : DockStyle.Left;
                if (DockedAsTabbedDocument && Parent is Docking2010.DocumentContainer) style = DockStyle.Fill;
                var host = Host;
                if (host != this) { base.Dock = DockStyle.Fill; if (host.Dock == DockStyle.None) host.Dock = style; }
                else base.Dock = style;
                // Auto-hide shrinks the panel in place to the 24-pixel caption height, even for a
                // left or right dock, and clicking the caption expands it; DevExpress instead
                // collapses the panel to a tab on the form edge that slides out over other
                // content.
                int size = visibility == DockVisibility.AutoHide && collapsed ? CaptionHeight : full;
                if (host.Dock == DockStyle.Top || host.Dock == DockStyle.Bottom) host.Height = size;
                else if (host.Dock == DockStyle.Left || host.Dock == DockStyle.Right) host.Width = size;
                if (dock == DockingStyle.Float && !FloatSize.IsEmpty && host == this) Size = FloatSize;
                var show = visibility != DockVisibility.Hidden;
                base.Visible = show;
                if (host != this) host.Visible = show;
                caption.Visible = !(Parent is Docking2010.DocumentContainer);
                foreach (Control c in Controls) if (c != caption) c.Visible = !(visibility == DockVisibility.AutoHide && collapsed);
            }
            finally { resizing = false; }
        }
        void SyncCaption()
        {
            pinButton.Text = visibility == DockVisibility.AutoHide ? "▭" : "⊓";
            pinButton.Visible = Options.ShowAutoHideButton;
            closeButton.Visible = Options.ShowCloseButton;
        }
        protected override void OnCreateControl() { base.OnCreateControl(); SyncCaption(); ApplyLayout(); }
    }

    public class PanelCollection : List<DockPanel>
    {
        internal Action<DockPanel> Added;
        public new void Add(DockPanel p) { base.Add(p); Added?.Invoke(p); }
        public new void AddRange(IEnumerable<DockPanel> panels) { foreach (var p in panels) Add(p); }
    }
    public class ReadOnlyPanelCollection : PanelCollection { }
    public class AutoHideContainerCollection : List<AutoHideContainer>
    {
        internal Action<AutoHideContainer> Added;
        public new void AddRange(IEnumerable<AutoHideContainer> c) { foreach (var x in c) { base.Add(x); Added?.Invoke(x); } }
    }
    public class TopZIndexControlCollection : List<string> { }

    public class DockManager : Component, ISupportInitialize
    {
        ContainerControl form; DockPanel active;
        public DockManager() { Init(); }
        public DockManager(IContainer container) { container?.Add(this); Init(); }
        void Init()
        {
            RootPanels.Added = p => Attach(p, true);
            HiddenPanels.Added = p => { Attach(p, true); p.Visibility = DockVisibility.Hidden; };
            AutoHideContainers.Added = c => { foreach (var p in c.Controls.OfType<DockPanel>()) Attach(p, false); };
        }

        public ContainerControl Form { get => form; set { form = value; foreach (var p in RootPanels.Concat(HiddenPanels)) Attach(p, true); } }
        public ReadOnlyPanelCollection RootPanels { get; } = new ReadOnlyPanelCollection();
        public ReadOnlyPanelCollection HiddenPanels { get; } = new ReadOnlyPanelCollection();
        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        /// <summary>
        /// Stored but never read, so the listed controls are not kept above the dock panels as
        /// DevExpress keeps them.
        /// </summary>
        public TopZIndexControlCollection TopZIndexControls { get; } = new TopZIndexControlCollection();
        public IEnumerable<DockPanel> Panels => RootPanels.Concat(HiddenPanels).Concat(AutoHideContainers.SelectMany(c => c.Controls.OfType<DockPanel>())).Distinct();
        public DockPanel ActivePanel
        {
            get => active;
            set
            {
                if (value != null && value.Visibility == DockVisibility.AutoHide) value.ShowSliding();
                SetActive(value);
                if (value != null && value.Visibility != DockVisibility.Hidden) value.Focus();
            }
        }
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelEventHandler ActivePanelChanged;

        internal void SetActive(DockPanel p) { if (active == p) return; active = p; ActivePanelChanged?.Invoke(this, new DockPanelEventArgs(p)); }
        internal void RaiseClosing(DockPanelCancelEventArgs e) => ClosingPanel?.Invoke(this, e);
        internal void RaiseClosed(DockPanelEventArgs e) => ClosedPanel?.Invoke(this, e);

        void Attach(DockPanel p, bool root)
        {
            p.DockManager = this;
            if (root && form != null && p.Parent == null) form.Controls.Add(p);
        }

        public void BeginInit() { }
        public void EndInit()
        {
            foreach (var c in AutoHideContainers) foreach (var p in c.Controls.OfType<DockPanel>()) Attach(p, false);
            foreach (var p in Panels) p.ApplyLayout();
        }

        public void SaveLayoutToXml(string path) { using (var s = File.Create(path)) SaveLayoutToStream(s); }
        public void RestoreLayoutFromXml(string path) { using (var s = File.OpenRead(path)) RestoreLayoutFromStream(s); }
        /// <summary>
        /// Writes only each panel's ID, name, dock, visibility and extent under its own element
        /// names, so this layout neither reads nor writes the format DevExpress's layout serializer
        /// produces.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            var doc = new XDocument(new XElement("DockLayout", Panels.Select(p => new XElement("Panel",
                new XAttribute("ID", p.ID), new XAttribute("Name", p.Name ?? ""), new XAttribute("Dock", p.Dock),
                new XAttribute("Visibility", p.Visibility), new XAttribute("Extent", p.Extent)))));
            doc.Save(stream);
        }
        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = XDocument.Load(stream);
            foreach (var e in doc.Root.Elements("Panel"))
            {
                var id = (string)e.Attribute("ID"); var name = (string)e.Attribute("Name");
                var p = Panels.FirstOrDefault(x => x.ID.ToString() == id) ?? Panels.FirstOrDefault(x => x.Name == name);
                if (p == null) continue;
                p.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), (string)e.Attribute("Dock"));
                p.Extent = (int)e.Attribute("Extent");
                p.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), (string)e.Attribute("Visibility"));
            }
        }
    }
}
