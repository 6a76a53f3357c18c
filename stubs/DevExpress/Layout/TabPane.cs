// Stand-in for DevExpress.XtraBars.Navigation.TabPane and its pages (called members only): a WinForms control with
// a row of page captions; clicking one (or setting SelectedPage/SelectedPageIndex) shows that page below the row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { Default, Image, Text, ImageAndText }
    public class NavigationPageProperties { public ItemShowMode ShowMode { get; set; } }
    public class NavigationPageImageOptions
    {
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public Image Image { get; set; }
    }

    public class NavigationPageBase : Panel
    {
        string caption = ""; bool pageVisible = true;
        public string Caption { get => caption; set { caption = value ?? ""; (Parent as TabPane)?.Relayout(); } }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; (Parent as TabPane)?.Relayout(); } }
        public System.Windows.Forms.Padding BackgroundPadding { get; set; }
        public NavigationPageImageOptions ImageOptions { get; } = new NavigationPageImageOptions();
        public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
        public ItemShowMode ItemShowMode { get; set; }
    }

    public class TabNavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : IEnumerable<NavigationPageBase>
    {
        readonly TabPane owner; internal readonly List<NavigationPageBase> list = new List<NavigationPageBase>();
        internal NavigationPageCollection(TabPane owner) { this.owner = owner; }
        public int Count => list.Count;
        public NavigationPageBase this[int index] => list[index];
        public int IndexOf(NavigationPageBase page) => list.IndexOf(page);
        public void Add(NavigationPageBase page)
        {
            if (page == null || list.Contains(page)) return;
            list.Add(page);
            if (page.Parent != owner) owner.Controls.Add(page);
            owner.Relayout();
        }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        public IEnumerator<NavigationPageBase> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class NavigationPaneBase : Control { }

    public class TabPane : NavigationPaneBase, System.ComponentModel.ISupportInitialize
    {
        const int HeaderHeight = 33;
        NavigationPageBase selected; readonly List<KeyValuePair<Rectangle, NavigationPageBase>> heads = new List<KeyValuePair<Rectangle, NavigationPageBase>>();
        public TabPane()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Pages = new NavigationPageCollection(this);
        }
        public NavigationPageCollection Pages { get; }
        public Size RegularSize { get; set; }
        public NavigationPageBase SelectedPage
        {
            get => selected != null && selected.PageVisible && Pages.list.Contains(selected) ? selected : Pages.FirstOrDefault(p => p.PageVisible);
            // Setting a page here only stores it and lays the pane out again; no
            // SelectedPageChanged event is raised, unlike DevExpress TabPane, which raises it when
            // the selected page changes.
            set { if (selected == value) return; selected = value; Relayout(); }
        }
        public int SelectedPageIndex
        {
            get => SelectedPage == null ? -1 : Pages.IndexOf(SelectedPage);
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }

        internal void Relayout() { PerformLayout(); Invalidate(); }
        public void BeginInit() { }
        public void EndInit() => Relayout();

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var sel = SelectedPage; heads.Clear(); int x = 0;
            foreach (var p in Pages)
            {
                if (p.PageVisible)
                {
                    var r = new Rectangle(x, 0, TextRenderer.MeasureText(p.Caption, Font).Width + 24, HeaderHeight - 3);
                    heads.Add(new KeyValuePair<Rectangle, NavigationPageBase>(r, p)); x = r.Right;
                }
                if (p == sel) { p.Bounds = new Rectangle(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight)); p.Visible = true; }
                else p.Visible = false;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var sel = SelectedPage;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 3, Width, HeaderHeight - 3);
            // Headers in this stub draw only the caption text: ImageOptions, ItemShowMode and
            // Properties.ShowMode are kept but never drawn, whereas DevExpress TabPane can show a
            // page's image in its header.
            foreach (var h in heads)
            {
                e.Graphics.FillRectangle(h.Value == sel ? SystemBrushes.Window : SystemBrushes.Control, h.Key);
                if (h.Value == sel) e.Graphics.FillRectangle(SystemBrushes.Highlight, h.Key.X, h.Key.Bottom - 3, h.Key.Width, 3);
                TextRenderer.DrawText(e.Graphics, h.Value.Caption, Font, h.Key, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var h in heads) if (h.Key.Contains(e.Location)) { SelectedPage = h.Value; break; }
        }
    }
}
