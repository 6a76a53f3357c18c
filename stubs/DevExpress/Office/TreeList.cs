// Stand-in for DevExpress.XtraTreeList (+Columns, Nodes; called members only): builds nodes from the DataSource rows
// by KeyFieldName/ParentFieldName, shows them with their columns in a DataGridView (indented, expandable), writes
// edited cells back to the rows, and re-parents a node dragged onto another one with BeforeDragNode/AfterDragNode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumn : Component
    {
        internal TreeList Owner;
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeList TreeList => Owner;
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        readonly TreeList owner; readonly List<TreeListColumn> items = new List<TreeListColumn>();
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public int Count => items.Count;
        public TreeListColumn this[int index] => items[index];
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => items.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public TreeListColumn ColumnByName(string name) => items.FirstOrDefault(c => c.Name == name);
        public void Add(TreeListColumn c) { c.Owner = owner; items.Add(c); owner.Redraw(); }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) { c.Owner = owner; items.Add(c); } owner.Redraw(); }
        public void Clear() { items.Clear(); owner.Redraw(); }
        public IEnumerator<TreeListColumn> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly object Row;
        internal TreeListNode(TreeList tree, object row, TreeListNode parent) { TreeList = tree; Row = row; ParentNode = parent; Nodes = new TreeListNodes(tree, this); }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }
        public bool Expanded { get; set; }
        public bool HasChildren => Nodes.Count > 0;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public int Id => TreeList.AllNodes().IndexOf(this);
        public object Tag { get; set; }

        static string Field(object column) => column is TreeListColumn c ? c.FieldName : Convert.ToString(column);

        public object GetValue(object column)
        {
            string f = Field(column);
            if (Row is DataRowView v) return v.Row.RowState == DataRowState.Detached || v.Row.RowState == DataRowState.Deleted || !v.Row.Table.Columns.Contains(f) ? null : v.Row[f];
            if (Row is DataRow r) return r.Table.Columns.Contains(f) ? r[f] : null;
            return Row == null ? null : TypeDescriptor.GetProperties(Row)[f]?.GetValue(Row);
        }

        public void SetValue(object column, object value)
        {
            string f = Field(column);
            if (Row is DataRowView v) v.Row[f] = value ?? DBNull.Value;
            else if (Row is DataRow r) r[f] = value ?? DBNull.Value;
            else TypeDescriptor.GetProperties(Row)[f]?.SetValue(Row, value);
            TreeList.Redraw();
        }

        public string GetDisplayText(object column) => TreeList.DisplayText(this, column as TreeListColumn ?? TreeList.Columns.ColumnByFieldName(Field(column)), GetValue(column));
        public void ExpandAll() { Expanded = true; foreach (var n in Nodes) n.ExpandAll(); TreeList.Redraw(); }
        public object this[object column] { get => GetValue(column); set => SetValue(column, value); }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        internal readonly List<TreeListNode> Items = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode owner) { TreeList = tree; ParentNode = owner; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public int Count => Items.Count;
        public TreeListNode this[int index] => Items[index];
        public TreeListNode FirstNode => Items.FirstOrDefault();
        public TreeListNode LastNode => Items.LastOrDefault();
        public IEnumerator<TreeListNode> GetEnumerator() => Items.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode { None, Single, Multiple }
    public enum LineStyle { None, Percent50, Dark, Solid, Light, Wide, Large }
    public enum TreeListMultiSelectMode { RowSelect, CellSelect }

    /// <summary>
    /// Editable and AutoNodeHeight are only stored here; whether a cell can be edited depends just
    /// on its column's AllowEdit and ReadOnly, unlike DevExpress, where Editable set to false
    /// blocks editing in every cell.
    /// </summary>
    public class TreeListOptionsBehavior { public bool AutoNodeHeight { get; set; } = true; public bool Editable { get; set; } = true; public bool PopulateServiceColumns { get; set; } }
    public class TreeListOptionsDragAndDrop { public DragNodesMode DragNodesMode { get; set; } }
    /// <summary>
    /// These options are only stored: the grid always selects one full row at a time, unlike
    /// DevExpress, which lets several nodes be selected when MultiSelect is set.
    /// </summary>
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool MultiSelect { get; set; } public TreeListMultiSelectMode MultiSelectMode { get; set; } }
    /// <summary>
    /// Only EnableAppearanceOddRow is read here; the row indicator is always shown and no tree
    /// lines are drawn whatever ShowIndicator and TreeLineStyle hold, unlike DevExpress, which
    /// hides the indicator when ShowIndicator is false.
    /// </summary>
    public class TreeListOptionsView { public bool EnableAppearanceOddRow { get; set; } public LineStyle TreeLineStyle { get; set; } public bool ShowIndicator { get; set; } = true; }

    public class NodeEventArgs : EventArgs { public NodeEventArgs(TreeListNode node) { Node = node; } public TreeListNode Node { get; } }
    public class BeforeDragNodeEventArgs : NodeEventArgs { public BeforeDragNodeEventArgs(TreeListNode node) : base(node) { } public bool CanDrag { get; set; } = true; }
    public class AfterDragNodeEventArgs : NodeEventArgs { public AfterDragNodeEventArgs(TreeListNode node) : base(node) { } }
    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }
    /// <summary>
    /// Only the font and colours enabled through Appearance options reach the cell; CellText and
    /// Handled are never read back and default painting always runs, unlike DevExpress, where
    /// Handled set to true suppresses the default drawing.
    /// </summary>
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string CellText { get; set; }
        public bool Handled { get; set; }
    }
    /// <summary>
    /// SelectImageIndex and StateImageIndex are never read back and no images from StateImageList
    /// or SelectImageList are ever drawn, unlike DevExpress, which draws the node images.
    /// </summary>
    public class CustomDrawNodeImagesEventArgs : EventArgs
    {
        public TreeListNode Node { get; internal set; }
        public int SelectImageIndex { get; set; } = -1;
        public int StateImageIndex { get; set; } = -1;
        public bool Handled { get; set; }
    }
    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);
    public delegate void AfterDragNodeEventHandler(object sender, AfterDragNodeEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);

    public class TreeListRepositoryItemCollection : List<RepositoryItem>
    {
        public new void AddRange(IEnumerable<RepositoryItem> items) => base.AddRange(items);
    }

    public class TreeList : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowDrop = true, RowHeadersWidth = 24, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false };
        readonly List<TreeListNode> shown = new List<TreeListNode>();
        List<TreeListColumn> shownColumns = new List<TreeListColumn>();
        object dataSource;
        int updating;
        bool filling;
        TreeListNode dragNode, focused; Point dragStart;

        void Select(int r) { if (r >= 0 && r < grid.RowCount && grid.ColumnCount > 0) try { grid.CurrentCell = grid.Rows[r].Cells[0]; } catch (ArgumentException) { } }
        const int Indent = 16;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            Controls.Add(grid);
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellPainting += Grid_CellPainting;
            grid.CellMouseClick += Grid_CellMouseClick;
            grid.CellEndEdit += Grid_CellEndEdit;
            grid.CurrentCellChanged += (s, e) => { if (!filling) FocusedNodeChanged?.Invoke(this, EventArgs.Empty); };
            grid.MouseDown += (s, e) => { var h = grid.HitTest(e.X, e.Y); dragNode = h.RowIndex >= 0 && h.RowIndex < shown.Count ? shown[h.RowIndex] : null; dragStart = e.Location; };
            grid.MouseMove += Grid_MouseMove;
            grid.DragOver += Grid_DragOver;
            grid.DragDrop += Grid_DragDrop;
        }

        /// <summary>
        /// This stub does nothing here, unlike DevExpress, which holds layout updates until
        /// EndInit, so each column or data source change made between the two calls redraws at
        /// once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { Redraw(); }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; } = 0;
        public int RowHeight { get; set; } = -1;
        public object StateImageList { get; set; }
        public object SelectImageList { get; set; }
        public DevExpress.Utils.Html.HtmlTemplate EmptyTreeHtmlTemplate { get; } = new DevExpress.Utils.Html.HtmlTemplate();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListRepositoryItemCollection RepositoryItems { get; } = new TreeListRepositoryItemCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public event BeforeDragNodeEventHandler BeforeDragNode;
        public event AfterDragNodeEventHandler AfterDragNode;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
        public event EventHandler FocusedNodeChanged;

        public object DataSource { get => dataSource; set { dataSource = value; Build(); } }

        public TreeListNode FocusedNode
        {
            get { int r = grid.CurrentCell?.RowIndex ?? -1; return r >= 0 && r < shown.Count ? shown[r] : focused; }
            set { focused = value; if (value == null) return; MakeNodeVisible(value); Select(shown.IndexOf(value)); }
        }
        public TreeListColumn FocusedColumn { get { int c = grid.CurrentCell?.ColumnIndex ?? -1; return c >= 0 && c < shownColumns.Count ? shownColumns[c] : null; } }

        public void BeginUpdate() => updating++;
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Redraw(); } }
        public void RefreshDataSource() => Build();
        public void ExpandAll() { foreach (var n in AllNodes()) n.Expanded = true; Redraw(); }
        public void CollapseAll() { foreach (var n in AllNodes()) n.Expanded = false; Redraw(); }
        public void MakeNodeVisible(TreeListNode node)
        {
            bool changed = false;
            for (var p = node?.ParentNode; p != null; p = p.ParentNode) if (!p.Expanded) { p.Expanded = true; changed = true; }
            if (changed) Redraw();
            int r = shown.IndexOf(node);
            if (r >= 0 && r < grid.RowCount && !grid.Rows[r].Displayed) try { grid.FirstDisplayedScrollingRowIndex = r; } catch (InvalidOperationException) { }
        }
        public void ShowEditor() { if (grid.CurrentCell != null && !grid.CurrentCell.ReadOnly) grid.BeginEdit(true); }
        public void CloseEditor() => grid.EndEdit();
        public void PostEditor() => grid.EndEdit();

        public List<TreeListNode> AllNodes()
        {
            var all = new List<TreeListNode>();
            void Walk(TreeListNodes ns) { foreach (var n in ns) { all.Add(n); Walk(n.Nodes); } }
            Walk(Nodes);
            return all;
        }

        static IEnumerable<object> Rows(object source)
        {
            if (source is DataSet ds) source = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is DataTable dt) source = dt.DefaultView;
            if (source is IListSource ls) source = ls.GetList();
            if (source is IEnumerable e) foreach (var o in e) yield return o;
        }

        static string Key(object v) => v == null || v is DBNull ? "" : Convert.ToString(v);

        // A row whose parent value is the RootValue, empty, or matches no key becomes a root node.
        void Build()
        {
            var expanded = new HashSet<string>(AllNodes().Where(n => n.Expanded).Select(n => Key(n.GetValue(KeyFieldName))));
            Nodes.Items.Clear();
            var rows = Rows(dataSource).ToList();
            var nodes = rows.Select(r => new TreeListNode(this, r, null)).ToList();
            var byKey = new Dictionary<string, TreeListNode>();
            foreach (var n in nodes) { string k = Key(n.GetValue(KeyFieldName)); if (!byKey.ContainsKey(k)) byKey[k] = n; }
            string root = Key(RootValue);
            foreach (var n in nodes)
            {
                string p = Key(n.GetValue(ParentFieldName));
                if (p != root && p.Length > 0 && byKey.TryGetValue(p, out var parent) && parent != n && !IsAncestor(n, parent))
                { n.ParentNode = parent; parent.Nodes.Items.Add(n); }
                else Nodes.Items.Add(n);
            }
            foreach (var n in nodes) n.Expanded = expanded.Contains(Key(n.GetValue(KeyFieldName)));
            if (Columns.Count == 0 && rows.FirstOrDefault() is DataRowView v)
                foreach (DataColumn c in v.Row.Table.Columns) Columns.Add(new TreeListColumn { FieldName = c.ColumnName, Caption = c.ColumnName, Visible = true, VisibleIndex = Columns.Count });
            Redraw();
        }

        static bool IsAncestor(TreeListNode node, TreeListNode of) { for (var p = of; p != null; p = p.ParentNode) if (p == node) return true; return false; }

        internal string DisplayText(TreeListNode node, TreeListColumn column, object value)
        {
            if (column?.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            if (column != null && column.Format.FormatType != FormatType.None) return column.Format.GetDisplayText(value);
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }

        internal void Redraw()
        {
            if (updating > 0) return;
            var focused = FocusedNode;
            filling = true;
            try
            {
                shownColumns = Columns.Where(c => c.Visible || c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();
                if (grid.Columns.Count != shownColumns.Count || !grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Tag).SequenceEqual(shownColumns))
                {
                    grid.Rows.Clear(); grid.Columns.Clear();
                    foreach (var c in shownColumns)
                        grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = c.Caption ?? c.FieldName, Width = c.Width, Tag = c, SortMode = DataGridViewColumnSortMode.NotSortable, ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly });
                }
                shown.Clear();
                void Walk(TreeListNodes ns) { foreach (var n in ns) { shown.Add(n); if (n.Expanded) Walk(n.Nodes); } }
                Walk(Nodes);
                grid.Rows.Clear();
                if (grid.Columns.Count == 0) return;
                if (RowHeight > 0) grid.RowTemplate.Height = RowHeight;
                foreach (var n in shown)
                {
                    int i = grid.Rows.Add();
                    for (int c = 0; c < shownColumns.Count; c++) grid.Rows[i].Cells[c].Value = n.GetValue(shownColumns[c].FieldName);
                }
                int r = focused == null ? -1 : shown.IndexOf(focused);
                Select(r);
            }
            finally { filling = false; }
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= shown.Count || e.ColumnIndex >= shownColumns.Count) return;
            var node = shown[e.RowIndex]; var column = shownColumns[e.ColumnIndex];
            e.Value = DisplayText(node, column, node.GetValue(column.FieldName)); e.FormattingApplied = true;
            if (e.ColumnIndex == 0) e.CellStyle.Padding = new Padding((node.Level + 1) * Indent, 0, 0, 0);
            if (OptionsView.EnableAppearanceOddRow && e.RowIndex % 2 == 1) e.CellStyle.BackColor = Color.FromArgb(245, 245, 250);
            if (CustomDrawNodeCell != null)
            {
                var a = new CustomDrawNodeCellEventArgs { Node = node, Column = column };
                a.Appearance.Font = e.CellStyle.Font ?? grid.Font;
                a.Appearance.Options.UseFont = false;
                CustomDrawNodeCell(this, a);
                if (a.Appearance.Options.UseFont) e.CellStyle.Font = a.Appearance.Font;
                if (a.Appearance.Options.UseForeColor) e.CellStyle.ForeColor = a.Appearance.ForeColor;
                if (a.Appearance.Options.UseBackColor) e.CellStyle.BackColor = a.Appearance.BackColor;
            }
            if (e.ColumnIndex == 0) CustomDrawNodeImages?.Invoke(this, new CustomDrawNodeImagesEventArgs { Node = node });
        }

        void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex != 0 || e.RowIndex < 0 || e.RowIndex >= shown.Count) return;
            var node = shown[e.RowIndex];
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            if (node.HasChildren)
            {
                int x = e.CellBounds.X + node.Level * Indent + 4, y = e.CellBounds.Y + e.CellBounds.Height / 2;
                e.Graphics.DrawRectangle(Pens.Gray, x, y - 4, 8, 8);
                e.Graphics.DrawLine(Pens.Black, x + 2, y, x + 6, y);
                if (!node.Expanded) e.Graphics.DrawLine(Pens.Black, x + 4, y - 2, x + 4, y + 2);
            }
            e.Handled = true;
        }

        void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != 0 || e.RowIndex < 0 || e.RowIndex >= shown.Count) return;
            var node = shown[e.RowIndex];
            if (node.HasChildren && e.X < (node.Level + 1) * Indent) { node.Expanded = !node.Expanded; Redraw(); }
        }

        void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.RowIndex >= shown.Count) return;
            var node = shown[e.RowIndex]; var column = shownColumns[e.ColumnIndex];
            object v = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (Equals(Key(v), Key(node.GetValue(column.FieldName)))) return;
            BeginUpdate();
            try { node.SetValue(column.FieldName, v is string s && s.Length == 0 ? (object)DBNull.Value : v); } finally { updating = 0; }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, column, v));
            BeginInvoke(new Action(Redraw));
        }

        void Grid_MouseMove(object sender, MouseEventArgs e)
        {
            // Single and Multiple act alike here: only the node under the mouse at MouseDown is
            // dragged, unlike DevExpress, where Multiple drags all selected nodes.
            if (e.Button != MouseButtons.Left || dragNode == null || OptionsDragAndDrop.DragNodesMode == DragNodesMode.None || grid.IsCurrentCellInEditMode) return;
            if (Math.Abs(e.X - dragStart.X) < SystemInformation.DragSize.Width && Math.Abs(e.Y - dragStart.Y) < SystemInformation.DragSize.Height) return;
            var node = dragNode; dragNode = null;
            var before = new BeforeDragNodeEventArgs(node);
            BeforeDragNode?.Invoke(this, before);
            if (before.CanDrag) grid.DoDragDrop(node, DragDropEffects.Move);
        }

        TreeListNode NodeAt(int screenX, int screenY)
        {
            var p = grid.PointToClient(new Point(screenX, screenY)); var h = grid.HitTest(p.X, p.Y);
            return h.RowIndex >= 0 && h.RowIndex < shown.Count ? shown[h.RowIndex] : null;
        }

        void Grid_DragOver(object sender, DragEventArgs e)
        {
            var node = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            var target = NodeAt(e.X, e.Y);
            e.Effect = node != null && node.TreeList == this && !IsAncestor(node, target) ? DragDropEffects.Move : DragDropEffects.None;
        }

        void Grid_DragDrop(object sender, DragEventArgs e)
        {
            var node = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            var target = NodeAt(e.X, e.Y);
            if (node != null && !IsAncestor(node, target)) MoveNode(node, target);
        }

        // Makes the node the last child of newParent (null: a root node), sets its parent field and raises AfterDragNode.
        public void MoveNode(TreeListNode node, TreeListNode newParent)
        {
            (node.ParentNode?.Nodes ?? Nodes).Items.Remove(node);
            (newParent?.Nodes ?? Nodes).Items.Add(node);
            node.ParentNode = newParent;
            if (newParent != null) newParent.Expanded = true;
            BeginUpdate();
            try { node.SetValue(ParentFieldName, newParent == null ? RootValue : newParent.GetValue(KeyFieldName)); } finally { updating = 0; }
            AfterDragNode?.Invoke(this, new AfterDragNodeEventArgs(node));
            Redraw();
            FocusedNode = node;
        }
    }
}

namespace DevExpress.XtraTreeList.Data { public class StandInNamespaceO { } }
namespace DevExpress.XtraTreeList.Scrolling { public class StandInNamespaceO { } }
namespace DevExpress.XtraTreeList.Cells { public class AreaCreator { public class Rectangles { } } }
