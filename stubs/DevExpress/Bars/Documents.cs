// Stand-in for DevExpress.XtraBars.Docking2010: a DocumentManager's TabbedView is a WinForms TabControl in the
// manager's ContainerControl; each document's control sits in a DocumentContainer on its own tab page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>
    /// Shows every document as a page of one WinForms TabControl; DocumentGroups, RootContainer and
    /// the float settings are kept but unused, so documents are never split into groups or floated
    /// as they can be in DevExpress.
    /// </summary>
    public class DocumentContainer : Panel
    {
        internal DocumentContainer(BaseDocument document) { Document = document; Dock = DockStyle.Fill; }
        public BaseDocument Document { get; }
    }

    public class DocumentManager : Component, ISupportInitialize
    {
        static readonly List<WeakReference<DocumentManager>> managers = new List<WeakReference<DocumentManager>>();
        Control container; BaseView view;
        public DocumentManager() { managers.Add(new WeakReference<DocumentManager>(this)); }
        public DocumentManager(IContainer container) : this() { container?.Add(this); }

        public Control ContainerControl { get => container; set { container = value; view?.Attach(); } }
        /// <summary>
        /// Setting MdiParent only sets the container, so MDI child forms are not turned into
        /// documents as DevExpress does in MDI mode.
        /// </summary>
        public Form MdiParent { get => container as Form; set => ContainerControl = value; }
        public BaseView View { get => view; set { view = value; if (value != null) { value.Manager = this; value.Attach(); } } }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        /// <summary>
        /// Stored but ignored: no ribbon or bar merging takes place.
        /// </summary>
        public RibbonAndBarsMergeStyle RibbonAndBarsMergeStyle { get; set; }
        public object MenuManager { get; set; }

        public static DocumentManager FromControl(Control control)
        {
            for (var c = control; c != null; c = c.Parent)
            {
                if (c is DocumentContainer dc && dc.Document?.View?.Manager != null) return dc.Document.View.Manager;
                if (c is TabbedHost h) return h.View.Manager;
            }
            for (var c = control; c != null; c = c.Parent)
                foreach (var w in managers.ToArray())
                    if (w.TryGetTarget(out var m) && m.container == c) return m;
            return null;
        }

        public void BeginInit() { }
        public void EndInit() { view?.Attach(); view?.LoadDeferred(); }
        protected override void Dispose(bool disposing) { managers.RemoveAll(w => !w.TryGetTarget(out var m) || m == this); base.Dispose(disposing); }
    }

    internal class TabbedHost : Panel
    {
        internal readonly TabControl Tabs = new TabControl { Dock = DockStyle.Fill };
        internal readonly Button CloseButton = new Button { Size = new Size(22, 20), FlatStyle = FlatStyle.Flat, TabStop = false, Anchor = AnchorStyles.Top | AnchorStyles.Right };
        internal readonly BaseView View;
        internal TabbedHost(BaseView view)
        {
            View = view; Dock = DockStyle.Fill;
            Controls.Add(CloseButton); Controls.Add(Tabs);
            CloseButton.Paint += (s, e) => { e.Graphics.DrawLine(Pens.Black, 7, 6, 14, 13); e.Graphics.DrawLine(Pens.Black, 14, 6, 7, 13); };
            CloseButton.Location = new Point(Width - CloseButton.Width - 2, 1); CloseButton.BringToFront();
            var menu = new ContextMenuStrip();
            menu.Items.Add("닫기", null, (s, e) => View.CloseActive());
            Tabs.ContextMenuStrip = menu;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum RibbonAndBarsMergeStyle { Default, Always, WhenNotFloating, Never }

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }
    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; }
    }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    public interface IBaseViewController
    {
        bool Activate(BaseDocument document);
        bool Close(BaseDocument document);
    }

    public class BaseDocument : Component, ISupportInitialize
    {
        string caption = "";
        public BaseDocument() { }
        public BaseDocument(IContainer container) { container?.Add(this); }
        public string Caption { get => caption; set { caption = value ?? ""; if (Page != null) Page.Text = caption; } }
        public Control Control { get; internal set; }
        public string ControlName { get; set; } = "";
        public object Tag { get; set; }
        public bool IsActive => View?.ActiveDocument == this;
        public BaseView View { get; internal set; }
        internal TabPage Page;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseDocumentCollection : IEnumerable<BaseDocument>
    {
        readonly List<BaseDocument> list = new List<BaseDocument>();
        internal BaseView View;
        public void Add(BaseDocument d) { list.Add(d); View?.OnDocumentAdded(d); }
        public void AddRange(BaseDocument[] docs) { foreach (var d in docs) Add(d); }
        internal void RemoveDoc(BaseDocument d) => list.Remove(d);
        public bool Contains(BaseDocument d) => list.Contains(d);
        public int Count => list.Count;
        public BaseDocument this[int index] => list[index];
        public IEnumerator<BaseDocument> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public class ViewCollection : List<BaseView> { }

    public abstract class BaseView : Component, ISupportInitialize, IBaseViewController
    {
        TabbedHost host; BaseDocument active; int updates; bool syncing;
        protected BaseView() { Documents = new BaseDocumentCollection { View = this }; }
        protected BaseView(IContainer container) : this() { container?.Add(this); }

        public DocumentManager Manager { get; internal set; }
        public BaseDocumentCollection Documents { get; }
        public BaseDocument ActiveDocument => active;
        public IBaseViewController Controller => this;
        public event DocumentEventHandler DocumentActivated, DocumentDeactivated, DocumentAdded, DocumentRemoved, DocumentClosed;
        public event DocumentCancelEventHandler DocumentClosing;

        public BaseDocument AddDocument(Control control) => AddDocument(control, null);
        public BaseDocument AddDocument(Control control, string caption)
        {
            var d = CreateDocument();
            d.Caption = caption ?? control.Text; d.Control = control;
            Documents.Add(d);
            return d;
        }
        protected virtual BaseDocument CreateDocument() => new BaseDocument();
        public void ActivateDocument(Control control)
        {
            LoadDeferred();
            var d = Documents.FirstOrDefault(x => x.Control == control);
            if (d != null) Controller.Activate(d);
        }
        public void BeginUpdate() { updates++; host?.SuspendLayout(); }
        public void EndUpdate() { if (updates > 0) updates--; if (updates == 0) { host?.ResumeLayout(true); } }
        public void BeginInit() { }
        public void EndInit() { Attach(); }

        bool IBaseViewController.Activate(BaseDocument document)
        {
            if (document?.Page == null || host == null) return false;
            host.Tabs.SelectedTab = document.Page;
            SyncActive();
            return true;
        }
        bool IBaseViewController.Close(BaseDocument document)
        {
            if (document == null || !Documents.Contains(document) || (document as Tabbed.Document)?.Properties.AllowClose == DefaultBoolean.False) return false;
            var e = new DocumentCancelEventArgs(document);
            DocumentClosing?.Invoke(this, e);
            if (e.Cancel) return false;
            syncing = true;
            try
            {
                if (document.Page != null)
                {
                    int idx = host.Tabs.TabPages.IndexOf(document.Page);
                    if (host.Tabs.SelectedTab == document.Page && host.Tabs.TabCount > 1) host.Tabs.SelectedIndex = idx > 0 ? idx - 1 : 1;
                    host.Tabs.TabPages.Remove(document.Page); document.Page.Dispose(); document.Page = null;
                }
                Documents.RemoveDoc(document);
                if (active == document) { active = null; DocumentDeactivated?.Invoke(this, new DocumentEventArgs(document)); }
            }
            finally { syncing = false; }
            DocumentRemoved?.Invoke(this, new DocumentEventArgs(document));
            DocumentClosed?.Invoke(this, new DocumentEventArgs(document));
            if (document.Control != null && !document.Control.IsDisposed && !(document.Control is Docking.DockPanel)) document.Control.Dispose();
            SyncActive();
            return true;
        }
        internal void CloseActive() { if (active != null) Controller.Close(active); }

        internal void Attach()
        {
            var container = Manager?.ContainerControl;
            if (container == null) return;
            if (host == null)
            {
                host = new TabbedHost(this);
                host.Tabs.SelectedIndexChanged += (s, e) => SyncActive();
                host.Tabs.MouseUp += (s, e) =>
                {
                    if (e.Button != MouseButtons.Middle) return;
                    for (int i = 0; i < host.Tabs.TabCount; i++)
                        if (host.Tabs.GetTabRect(i).Contains(e.Location)) Controller.Close(Documents.FirstOrDefault(d => d.Page == host.Tabs.TabPages[i]));
                };
                host.CloseButton.Click += (s, e) => CloseActive();
                host.HandleCreated += (s, e) => LoadDeferred();
                foreach (var d in Documents) Show(d);
                SyncActive();
            }
            if (host.Parent != container) container.Controls.Add(host);
            host.BringToFront();
            host.CloseButton.Location = new Point(host.Width - host.CloseButton.Width - 2, 1);
        }
        internal void LoadDeferred()
        {
            foreach (var d in Documents.Where(x => x.Control == null && !string.IsNullOrEmpty(x.ControlName)).ToList())
            {
                var c = Manager?.ContainerControl?.Controls.Find(d.ControlName, true).FirstOrDefault();
                if (c == null) continue;
                d.Control = c; Show(d);
            }
            SyncActive();
        }
        internal void OnDocumentAdded(BaseDocument d)
        {
            d.View = this;
            DocumentAdded?.Invoke(this, new DocumentEventArgs(d));
            if (d.Control != null) { Show(d); Controller.Activate(d); }
        }
        void Show(BaseDocument d)
        {
            if (host == null || d.Control == null || d.Page != null) return;
            var page = new TabPage(d.Caption);
            var dc = new DocumentContainer(d);
            d.Control.Parent?.Controls.Remove(d.Control);
            d.Control.Dock = DockStyle.Fill;
            if (d.Control is Docking.DockPanel dp) dp.Visibility = Docking.DockVisibility.Visible;
            dc.Controls.Add(d.Control);
            page.Controls.Add(dc);
            d.Page = page;
            syncing = true;
            try { host.Tabs.TabPages.Add(page); } finally { syncing = false; }
            d.Control.Visible = true;
        }
        void SyncActive()
        {
            if (syncing || host == null) return;
            var sel = host.Tabs.SelectedTab;
            var d = Documents.FirstOrDefault(x => x.Page != null && x.Page == sel);
            if (d == active) return;
            var old = active; active = d;
            if (old != null) DocumentDeactivated?.Invoke(this, new DocumentEventArgs(old));
            if (d != null) DocumentActivated?.Invoke(this, new DocumentEventArgs(d));
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public interface ITabbedViewController : IBaseViewController { }
    public interface IDocumentProperties
    {
        DefaultBoolean AllowClose { get; set; }
        /// <summary>
        /// Only AllowClose is checked, by Close when it is False; AllowFloat and
        /// AllowFloatOnDoubleClick are ignored because nothing here floats, whereas DevExpress lets
        /// the user float a document by dragging it or double-clicking it.
        /// </summary>
        DefaultBoolean AllowFloat { get; set; }
        DefaultBoolean AllowFloatOnDoubleClick { get; set; }
    }
    class DocumentProperties : IDocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }
        public DefaultBoolean AllowFloat { get; set; }
        public DefaultBoolean AllowFloatOnDoubleClick { get; set; }
    }
    public class Document : BaseDocument
    {
        public Document() { }
        public Document(IContainer container) : base(container) { }
        public IDocumentProperties Properties { get; } = new DocumentProperties();
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
    }
    public class DocumentCollection : List<Document> { }
    public class DocumentGroup : Component, ISupportInitialize
    {
        public DocumentGroup() { }
        public DocumentGroup(IContainer container) { container?.Add(this); }
        public DocumentCollection Items { get; } = new DocumentCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class DocumentGroupCollection : List<DocumentGroup> { }
    public class Length { public double UnitValue { get; set; } = 1; }
    public class DockingContainer
    {
        public object Element { get; set; }
        public Length Length { get; } = new Length();
        public DockingContainerCollection Nodes { get; } = new DockingContainerCollection();
    }
    public class DockingContainerCollection : List<DockingContainer> { }

    public class TabbedView : BaseView, ITabbedViewController
    {
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }
        public new ITabbedViewController Controller => this;
        public DocumentGroupCollection DocumentGroups { get; } = new DocumentGroupCollection();
        public DockingContainer RootContainer { get; } = new DockingContainer();
        protected override BaseDocument CreateDocument() => new Document();
    }
}
