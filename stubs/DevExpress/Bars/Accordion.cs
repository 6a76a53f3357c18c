// Stand-in for DevExpress.XtraBars.Navigation.AccordionControl: the elements show as a WinForms TreeView; clicking a
// row raises ElementClick with its element.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }

    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
        public bool Handled { get; set; }
    }
    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    public class AccordionControlElementCollection : IEnumerable<AccordionControlElement>
    {
        readonly List<AccordionControlElement> list = new List<AccordionControlElement>();
        internal AccordionControl Control;
        internal AccordionControlElement OwnerElement;
        internal AccordionControl Accordion => Control ?? OwnerElement?.Accordion;
        public void Add(AccordionControlElement e) { e.Collection = this; list.Add(e); Accordion?.OnChanged(); }
        public void AddRange(AccordionControlElement[] elements) { foreach (var e in elements) { e.Collection = this; list.Add(e); } Accordion?.OnChanged(); }
        public void Remove(AccordionControlElement e) { list.Remove(e); e.Collection = null; Accordion?.OnChanged(); }
        public void Clear() { foreach (var e in list) e.Collection = null; list.Clear(); Accordion?.OnChanged(); }
        public int Count => list.Count;
        public AccordionControlElement this[int index] => list[index];
        public IEnumerator<AccordionControlElement> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class AccordionControlElement : Component
    {
        string text = ""; bool visible = true, expanded, headerVisible = true; ElementStyle style;
        public AccordionControlElement() { Elements = new AccordionControlElementCollection { OwnerElement = this }; }
        public AccordionControlElement(ElementStyle style) : this() { this.style = style; }
        internal AccordionControlElementCollection Collection;
        internal AccordionControl Accordion => Collection?.Accordion;
        public AccordionControlElementCollection Elements { get; }
        public string Text { get => text; set { text = value ?? ""; Accordion?.OnChanged(); } }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        /// <summary>
        /// In this stub, Hint becomes the node's ToolTipText, but the tree never turns on
        /// ShowNodeToolTips, so no hint appears; DevExpress shows an element's Hint as a tooltip.
        /// </summary>
        public string Hint { get; set; } = "";
        public ElementStyle Style { get => style; set { style = value; Accordion?.OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; Accordion?.OnChanged(); } }
        public bool Expanded { get => expanded; set { expanded = value; Accordion?.OnExpandedChanged(this); } }
        public bool HeaderVisible { get => headerVisible; set { headerVisible = value; Accordion?.OnChanged(); } }
        /// <summary>
        /// Here Enabled only blocks clicks in Click and never triggers a redraw, so a disabled
        /// element looks the same as an enabled one; DevExpress draws disabled elements greyed out.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public AccordionControlElement OwnerElement => Collection?.OwnerElement;
        internal TreeNode Node;
        internal void SetExpandedSilently(bool value) => expanded = value;
    }

    public class AccordionControl : Control, ISupportInitialize
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, ShowLines = false, ItemHeight = 24 };
        int updates; bool syncing;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection { Control = this };
            Controls.Add(tree);
            tree.NodeMouseClick += (s, e) =>
            {
                if (e.Button != MouseButtons.Left || tree.HitTest(e.Location).Location == TreeViewHitTestLocations.PlusMinus) return;
                tree.SelectedNode = e.Node;
                Click(e.Node);
            };
            tree.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && tree.SelectedNode != null) { Click(tree.SelectedNode); e.Handled = true; } };
            tree.AfterExpand += (s, e) => { if (!syncing && e.Node.Tag is AccordionControlElement el) SetExpanded(el, true); };
            tree.AfterCollapse += (s, e) => { if (!syncing && e.Node.Tag is AccordionControlElement el) SetExpanded(el, false); };
        }

        public AccordionControlElementCollection Elements { get; }
        /// <summary>
        /// Nothing in this stub reads AllowItemSelection, so a clicked element is always selected;
        /// in DevExpress, items are selectable only when it is true.
        /// </summary>
        public bool AllowItemSelection { get; set; }
        public AccordionControlElement SelectedElement { get => tree.SelectedNode?.Tag as AccordionControlElement; set => tree.SelectedNode = value?.Node; }
        public event ElementClickEventHandler ElementClick;

        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (updates > 0) updates--; if (updates == 0) Rebuild(); }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public void ExpandAll() { BeginUpdate(); Walk(Elements, e => e.Expanded = true); EndUpdate(); }
        public void CollapseAll() { BeginUpdate(); Walk(Elements, e => e.Expanded = false); EndUpdate(); }

        public void PerformClick(AccordionControlElement element)
        {
            var args = new ElementClickEventArgs(element);
            ElementClick?.Invoke(this, args);
            if (!args.Handled && element.Style == ElementStyle.Group && element.Node != null)
            {
                if (element.Node.IsExpanded) element.Node.Collapse(); else element.Node.Expand();
            }
        }

        void Click(TreeNode node) { if (node.Tag is AccordionControlElement el && el.Enabled) PerformClick(el); }
        static void SetExpanded(AccordionControlElement el, bool value) => el.SetExpandedSilently(value);
        static void Walk(AccordionControlElementCollection c, Action<AccordionControlElement> a) { foreach (var e in c) { a(e); Walk(e.Elements, a); } }

        internal void OnChanged() { if (updates == 0) Rebuild(); }
        internal void OnExpandedChanged(AccordionControlElement el)
        {
            if (updates > 0 || el.Node == null) { OnChanged(); return; }
            syncing = true;
            try { if (el.Expanded) el.Node.Expand(); else el.Node.Collapse(); } finally { syncing = false; }
        }

        void Rebuild()
        {
            var selected = SelectedElement;
            syncing = true;
            tree.BeginUpdate();
            try
            {
                tree.Nodes.Clear();
                Add(tree.Nodes, Elements);
                if (selected?.Node != null && selected.Node.TreeView == tree) tree.SelectedNode = selected.Node;
            }
            finally { tree.EndUpdate(); syncing = false; }
        }
        void Add(TreeNodeCollection nodes, AccordionControlElementCollection elements)
        {
            foreach (var e in elements)
            {
                e.Node = null;
                if (!e.Visible) continue;
                if (!e.HeaderVisible) { Add(nodes, e.Elements); continue; }
                var n = new TreeNode(e.Text) { Tag = e, Name = e.Name, ToolTipText = e.Hint };
                if (e.Style == ElementStyle.Group) n.NodeFont = new Font(tree.Font, FontStyle.Bold);
                e.Node = n;
                nodes.Add(n);
                Add(n.Nodes, e.Elements);
                if (e.Expanded) n.Expand();
            }
        }
    }
}
