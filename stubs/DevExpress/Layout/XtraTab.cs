// Stand-in for DevExpress.XtraTab (called members only): XtraTabControl is a WinForms TabControl, its pages TabPages.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        TabControl.TabPageCollection Pages => ((TabControl)owner).TabPages;
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Pages.Add(p); }
        public IEnumerator<XtraTabPage> GetEnumerator() { foreach (TabPage p in Pages) if (p is XtraTabPage x) yield return x; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas DevExpress's XtraTabControl uses
        /// them to hold back layout and updates until initialization ends.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
