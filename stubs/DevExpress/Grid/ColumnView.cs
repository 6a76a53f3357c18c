// Stand-in for DevExpress.XtraGrid.Views.Base (commercial): the views' data core (rows by handle over the bound list,
// sorting, filtering, selection, unbound columns, events), options and event args, on System.Data/WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The previous handle passed in is dropped, so handlers have no PrevFocusedRowHandle to
        /// read, unlike DevExpress, whose FocusedRowChangedEventArgs exposes both the previous and
        /// the new focused handle.
        /// </summary>
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public class CustomColumnDataEventArgs : EventArgs
    {
        /// <summary>
        /// Only IsGetData is offered here, whereas DevExpress's CustomColumnDataEventArgs also has
        /// IsSetData; handlers in this stub must test !IsGetData to detect a write.
        /// </summary>
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGet, object row) { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGet; Row = row; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public bool IsGetData { get; }
        public object Value { get; set; }
        public object Row { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string text, int listSourceRowIndex) { Column = column; Value = value; DisplayText = text; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
    public class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; }
        public bool Allow { get; set; }
    }
    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics g, Rectangle bounds, AppearanceObject appearance) { Graphics = g; Bounds = bounds; Appearance = appearance ?? new AppearanceObject(); }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        /// <summary>
        /// The value argument is ignored and there is no CellValue property, unlike DevExpress,
        /// whose RowCellCustomDrawEventArgs carries the cell's value alongside its display text.
        /// </summary>
        public RowCellCustomDrawEventArgs(Graphics g, Rectangle bounds, AppearanceObject a, int rowHandle, GridColumn column, object value, string text) : base(g, bounds, a) { RowHandle = rowHandle; Column = column; DisplayText = text; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public string DisplayText { get; set; }
    }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowMousePanning { get; set; }
        public bool AllowSmoothScrolling { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }
    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public DefaultBoolean AllowFindInExpandedDetails { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }
    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    public class ColumnViewOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }
    public class ColumnViewOptionsPrint { public bool AutoWidth { get; set; } = true; }
    public class ColumnViewOptionsLayout
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }
    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
    }
    public class BaseViewAppearanceCollection
    {
        readonly Dictionary<string, AppearanceObject> items = new Dictionary<string, AppearanceObject>();
        protected AppearanceObject Get(string n) { if (!items.TryGetValue(n, out var a)) items[n] = a = new AppearanceObject(); return a; }
        public AppearanceObject Empty => Get("Empty");
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        protected int updateCount;
        public GridControl GridControl { get => grid; set { if (grid == value) return; grid = value; value?.AttachView(this); } }
        internal void SetGrid(GridControl g) => grid = g;
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) OnEndUpdate(); }
        protected virtual void OnEndUpdate() { }
        public void Invalidate() => grid?.RefreshView(false);
        /// <summary>
        /// Only switches the grid's cursor to a wait cursor, unlike DevExpress, which draws a
        /// loading panel over the view; HideLoadingPanel just restores the default cursor.
        /// </summary>
        public void ShowLoadingPanel() { if (grid != null) grid.Cursor = Cursors.WaitCursor; }
        public void HideLoadingPanel() { if (grid != null) grid.Cursor = Cursors.Default; }
        public void Focus() => grid?.Focus();

        public event EventHandler Click, DoubleClick;
        public event KeyEventHandler KeyDown, KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown, MouseUp, MouseMove;
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
    }

    public class ColumnView : BaseView
    {
        public const int InvalidRowHandle = GridControl.InvalidRowHandle;
        IList list;
        IBindingList bound;
        PropertyDescriptorCollection props;
        int[] map;
        int focused = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        string activeFilter = "", findText = "";
        readonly HashSet<object> selected = new HashSet<object>();
        readonly Dictionary<Tuple<object, GridColumn>, object> unbound = new Dictionary<Tuple<object, GridColumn>, object>();
        internal bool userSelection;

        public ColumnView() { Columns = CreateColumnCollection(); SortInfo = new GridColumnSortInfoCollection(this); }
        public ColumnView(GridControl grid) : this() { GridControl = grid; }
        protected virtual GridColumnCollection CreateColumnCollection() => new GridColumnCollection(this);
        protected internal virtual GridColumn CreateColumn() => new GridColumn();
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsLayout OptionsLayout { get; } = new ColumnViewOptionsLayout();
        public virtual ColumnViewOptionsBehavior BehaviorOptions => null;
        internal virtual bool MultiSelect => false;
        internal virtual bool CheckBoxSelect => false;
        internal virtual string SelectorField => null;
        public BaseEdit ActiveEditor => GridControl?.ActiveEditor;

        public event CellValueChangedEventHandler CellValueChanged, CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor, SelectionChanged;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        internal void RaiseCellValueChanging(int h, GridColumn c, object v) => CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(h, c, v));
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);
        internal void RaiseSelectionChanged() => SelectionChanged?.Invoke(this, EventArgs.Empty);
        internal bool HasCustomDrawCell => CustomDrawCell != null;
        internal virtual void OnItemDoubleClick(int rowHandle) { }
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);

        // ---- data binding ----
        public object DataSource => GridControl?.DataSource;
        internal IList List => list;
        internal void SetDataSource(object ds)
        {
            GridControl?.EndEdit(false);
            if (bound != null) bound.ListChanged -= OnListChanged;
            list = ResolveList(ds, GridControl?.DataMember);
            bound = list as IBindingList;
            props = list == null ? null : list is ITypedList tl ? tl.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(list);
            if (bound != null) bound.ListChanged += OnListChanged;
            selected.Clear(); unbound.Clear(); map = null;
            if (list != null && Columns.Count == 0 && (BehaviorOptions?.AutoPopulateColumns ?? true)) PopulateColumns();
            int prev = focused;
            focused = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            GridControl?.RefreshView(true);
            if (prev != focused || focused >= 0) { SyncSelectionToFocus(); FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused)); }
        }
        static IList ResolveList(object ds, string member)
        {
            if (ds == null) return null;
            if (ds is DataSet set) return (set.Tables.Contains(member ?? "") ? set.Tables[member] : set.Tables.Count > 0 ? set.Tables[0] : new DataTable()).DefaultView;
            if (ds is IListSource ls) return ls.GetList();
            if (ds is IList l) return l;
            if (ds is IEnumerable en) return new ArrayList(en.Cast<object>().ToList());
            return new ArrayList { ds };
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                props = list is ITypedList tl ? tl.GetItemProperties(null) : props;
            if (e.ListChangedType == ListChangedType.ItemChanged && !Filtered && !Sorted) { GridControl?.RefreshView(false); return; }
            map = null;
            if (e.ListChangedType == ListChangedType.Reset) selected.Clear();
            if (updateCount > 0) return;
            FixFocusAfterChange();
            GridControl?.RefreshView(false);
        }
        protected override void OnEndUpdate() { map = null; FixFocusAfterChange(); GridControl?.RefreshView(true); }
        void FixFocusAfterChange()
        {
            int n = RowCount, prev = focused;
            if (focused >= n) focused = n > 0 ? n - 1 : GridControl.InvalidRowHandle;
            else if (focused < 0 && focused != GridControl.NewItemRowHandle && n > 0) focused = 0;
            if (prev != focused) { GridControl?.SyncFocus(); FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused)); }
        }
        internal PropertyDescriptor FindProperty(string field)
        {
            if (props == null || string.IsNullOrEmpty(field)) return null;
            return props.Find(field, true);
        }
        public void PopulateColumns()
        {
            if (props == null) return;
            BeginUpdate();
            Columns.Clear();
            foreach (PropertyDescriptor p in props)
            {
                var c = CreateColumn();
                c.FieldName = p.Name; c.Name = "col" + p.Name; c.Caption = p.DisplayName;
                Columns.Add(c);
                c.Visible = true;
            }
            EndUpdate();
        }
        public void PopulateColumns(object dataSource) { if (props == null) { list = ResolveList(dataSource, null); props = list is ITypedList tl ? tl.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(list); } PopulateColumns(); }
        public virtual void RefreshData() { map = null; FixFocusAfterChange(); GridControl?.RefreshView(false); }
        /// <summary>
        /// The handle is ignored and the whole view is redrawn, unlike DevExpress, where RefreshRow
        /// updates only the given row.
        /// </summary>
        public void RefreshRow(int rowHandle) => GridControl?.RefreshView(false);

        // ---- handles ----
        int[] lastMap = new int[0];
        bool building;
        int[] Map
        {
            get
            {
                if (map != null) return map;
                if (building) return lastMap;
                building = true;
                try { return map = lastMap = BuildMap(); } finally { building = false; }
            }
        }
        public int RowCount => Map.Length;
        /// <summary>
        /// Equals RowCount even while columns are grouped, because this stub builds no group rows;
        /// in DevExpress RowCount also counts visible group rows and DataRowCount counts data rows
        /// only.
        /// </summary>
        public int DataRowCount => Map.Length;
        public virtual bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < Map.Length;
        public int GetDataSourceRowIndex(int rowHandle) => IsDataRow(rowHandle) ? Map[rowHandle] : -1;
        public int GetRowHandle(int dataSourceIndex) { int h = Array.IndexOf(Map, dataSourceIndex); return h < 0 ? GridControl.InvalidRowHandle : h; }
        public int GetVisibleIndex(int rowHandle) => IsDataRow(rowHandle) ? rowHandle : -1;
        public int GetVisibleRowHandle(int visibleIndex) => IsDataRow(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle;
        public object GetRow(int rowHandle) => IsDataRow(rowHandle) ? list[Map[rowHandle]] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;
        public DataRow GetFocusedDataRow() => GetDataRow(focused);
        static object Key(object item) => item is DataRowView v ? v.Row : item;

        // ---- values ----
        internal object GetListValue(int listIndex, string field, GridColumn col = null)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count) return null;
            var p = FindProperty(field);
            if (p != null) return p.GetValue(list[listIndex]);
            col = col ?? Columns.ColumnByFieldName(field);
            if (col == null) return null;
            var item = list[listIndex];
            unbound.TryGetValue(Tuple.Create(Key(item), col), out var v);
            var e = new CustomColumnDataEventArgs(col, listIndex, v, true, item);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => GetListValue(listSourceRowIndex, fieldName);
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => column == null ? null : GetListValue(listSourceRowIndex, column.FieldName, column);
        public object GetRowCellValue(int rowHandle, string fieldName) => IsDataRow(rowHandle) ? GetListValue(Map[rowHandle], fieldName) : null;
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null || !IsDataRow(rowHandle) ? null : GetListValue(Map[rowHandle], column.FieldName, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { var c = Columns.ColumnByFieldName(fieldName); return c != null ? GetRowCellDisplayText(rowHandle, c) : Convert.ToString(GetRowCellValue(rowHandle, fieldName)); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => IsDataRow(rowHandle) && column != null ? DisplayText(Map[rowHandle], column, GetListValue(Map[rowHandle], column.FieldName, column)) : "";

        internal string DisplayText(int listIndex, GridColumn col, object v)
        {
            string t;
            if (GridControl.IsCheck(col.ColumnEdit)) t = GridControl.IsChecked(col, v) ? "Y" : "N";
            else if (col.ColumnEdit != null && col.DisplayFormat.FormatType == FormatType.None) t = col.ColumnEdit.GetDisplayText(v);
            else if (col.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(col.DisplayFormat.FormatString)) t = col.DisplayFormat.GetDisplayText(v);
            else t = v == null || v is DBNull ? "" : v is DateTime d && d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : Convert.ToString(v, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText != null) { var e = new CustomColumnDisplayTextEventArgs(col, v, t, listIndex); CustomColumnDisplayText(this, e); t = e.DisplayText; }
            return t ?? "";
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetValue(rowHandle, Columns.ColumnByFieldName(fieldName), fieldName, value);
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetValue(rowHandle, column, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focused, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focused, column, value);
        internal void SetValue(int rowHandle, GridColumn col, string field, object value, bool raise = true)
        {
            if (!IsDataRow(rowHandle)) return;
            int li = Map[rowHandle];
            if (!WriteListValue(li, col, field, value)) return;
            if (col != null) GridControl?.ShowInEditor(rowHandle, col, value);
            if (raise) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, col ?? new GridColumn { FieldName = field }, value));
            GridControl?.RefreshView(false);
        }
        bool WriteListValue(int li, GridColumn col, string field, object value)
        {
            var item = list[li];
            var p = FindProperty(field);
            if (p != null)
            {
                object v = ConvertTo(value, p.PropertyType);
                if (item is DataRowView drv) drv.Row[field] = v ?? DBNull.Value; else if (!p.IsReadOnly) p.SetValue(item, v);
                return true;
            }
            if (col == null) return false;
            unbound[Tuple.Create(Key(item), col)] = value;
            CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(col, li, value, false, item));
            return true;
        }
        internal static object ConvertTo(object v, Type t)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(object) || t.IsInstanceOfType(v)) return v;
            if (v is string s && s.Trim() == "" && t != typeof(string)) return DBNull.Value;
            if (t == typeof(bool) && v is string sb) return sb == "Y" || sb == "1" || sb.Equals("true", StringComparison.OrdinalIgnoreCase);
            try { return Convert.ChangeType(v, t, CultureInfo.CurrentCulture); } catch { return v; }
        }

        // ---- focus ----
        public int FocusedRowHandle { get => focused; set => SetFocus(value, true); }
        internal void SetFocus(int h, bool fromCode)
        {
            if (h != GridControl.NewItemRowHandle && h != GridControl.AutoFilterRowHandle)
                h = RowCount == 0 || h < 0 ? GridControl.InvalidRowHandle : Math.Min(h, RowCount - 1);
            if (h == focused) return;
            if (BeforeLeaveRow != null) { var a = new RowAllowEventArgs(focused, true); BeforeLeaveRow(this, a); if (!a.Allow) { GridControl?.SyncFocus(); return; } }
            int prev = focused;
            focused = h;
            if (fromCode || !userSelection) SyncSelectionToFocus();
            if (fromCode) GridControl?.SyncFocus();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }
        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? VisibleColumnsOrdered().FirstOrDefault();
            set { focusedColumn = value; GridControl?.SyncFocus(); }
        }
        internal void SetFocusedColumnFromUser(GridColumn c) => focusedColumn = c;
        public void MakeRowVisible(int rowHandle) => GridControl?.MakeRowVisible(rowHandle);
        /// <summary>
        /// The invalidate flag is ignored and the call behaves like the one-argument overload.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);

        public int LocateByValue(string fieldName, object value) => LocateByValue(0, Columns.ColumnByFieldName(fieldName), value, fieldName);
        public int LocateByValue(int startRowHandle, GridColumn column, object value) => LocateByValue(startRowHandle, column, value, column?.FieldName);
        int LocateByValue(int start, GridColumn col, object value, string field)
        {
            for (int h = Math.Max(0, start); h < RowCount; h++)
            {
                var v = GetListValue(Map[h], field, col);
                if (Equals(v, value) || v != null && value != null && Convert.ToString(v) == Convert.ToString(value)) return h;
            }
            return GridControl.InvalidRowHandle;
        }
        // ---- editing ----
        public virtual bool IsCellEditable(int rowHandle, GridColumn col)
        {
            var b = BehaviorOptions;
            if (col == null || b != null && (!b.Editable || b.ReadOnly)) return false;
            return col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly && !(col.ColumnEdit?.ReadOnly ?? false);
        }
        public void ShowEditor() => GridControl?.BeginEditFocused();
        public void HideEditor() => GridControl?.EndEdit(false);
        public void CloseEditor() => GridControl?.EndEdit(true);
        /// <summary>
        /// Always returns true, whereas DevExpress returns false when the editor's value cannot be
        /// saved, for example when it fails validation.
        /// </summary>
        public bool PostEditor() { GridControl?.EndEdit(true, false); return true; }
        /// <summary>
        /// Also returns true unconditionally, while DevExpress returns false when the row cannot be
        /// posted; here the DataRowView edit is simply ended.
        /// </summary>
        public bool UpdateCurrentRow() { GridControl?.EndEdit(true); (GetRow(focused) as DataRowView)?.EndEdit(); return true; }
        public void CancelUpdateCurrentRow() { GridControl?.EndEdit(false); (GetRow(focused) as DataRowView)?.CancelEdit(); }
        public void DeleteRow(int rowHandle)
        {
            if (!IsDataRow(rowHandle)) return;
            var item = list[Map[rowHandle]];
            if (item is DataRowView drv) drv.Delete(); else list.RemoveAt(Map[rowHandle]);
            if (bound == null) { map = null; FixFocusAfterChange(); GridControl?.RefreshView(false); }
        }
        /// <summary>
        /// Unlike DevExpress, which opens an uncommitted new item row and focuses NewItemRowHandle
        /// until UpdateCurrentRow, a DataView row is added and committed at once here. The focus
        /// then moves to wherever the appended item lands in the sorted and filtered order. Lists
        /// that are neither a DataView nor an IBindingList allowing new items get nothing.
        /// </summary>
        public void AddNewRow()
        {
            if (list is DataView dv) { var r = dv.AddNew(); r.EndEdit(); }
            else if (list is IBindingList bl && bl.AllowNew) bl.AddNew();
            else return;
            if (bound == null) map = null;
            int h = GetRowHandle(list.Count - 1);
            if (h >= 0) FocusedRowHandle = h;
        }

        // ---- selection ----
        internal bool IsSelected(int h)
        {
            if (!IsDataRow(h)) return false;
            if (SelectorField != null) return GridControl.Truthy(GetRowCellValue(h, SelectorField));
            return MultiSelect ? selected.Contains(Key(GetRow(h))) : h == focused;
        }
        internal void SetSelected(int h, bool on, bool repaint = true)
        {
            if (!IsDataRow(h)) return;
            if (SelectorField != null)
            {
                var p = FindProperty(SelectorField);
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object v = t == typeof(bool) ? on : t == typeof(string) ? (on ? "Y" : "N") : t == typeof(object) ? (object)on : ConvertTo(on ? 1 : 0, t);
                WriteListValue(Map[h], Columns.ColumnByFieldName(SelectorField), SelectorField, v);
            }
            else if (on) selected.Add(Key(GetRow(h))); else selected.Remove(Key(GetRow(h)));
            if (repaint) { GridControl?.RefreshView(false); RaiseSelectionChanged(); }
        }
        internal void SyncSelectionToFocus()
        {
            if (!MultiSelect || CheckBoxSelect) return;
            selected.Clear();
            if (IsDataRow(focused)) selected.Add(Key(GetRow(focused)));
        }
        internal void SetUserSelection(IEnumerable<int> handles)
        {
            if (!MultiSelect || CheckBoxSelect) return;
            selected.Clear();
            foreach (var h in handles) if (IsDataRow(h)) selected.Add(Key(GetRow(h)));
            RaiseSelectionChanged();
        }
        public void SelectRow(int rowHandle) => SetSelected(rowHandle, true);
        public void SelectAll() { for (int h = 0; h < RowCount; h++) SetSelected(h, true, false); GridControl?.RefreshView(false); RaiseSelectionChanged(); }
        public void ClearSelection()
        {
            if (SelectorField != null) for (int h = 0; h < RowCount; h++) { if (IsSelected(h)) SetSelected(h, false, false); }
            selected.Clear();
            GridControl?.RefreshView(false);
            RaiseSelectionChanged();
        }
        public int[] GetSelectedRows()
        {
            if (!MultiSelect && SelectorField == null) return IsDataRow(focused) ? new[] { focused } : new int[0];
            return Enumerable.Range(0, RowCount).Where(IsSelected).ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        /// <summary>
        /// Selects the whole row and ignores the column, unlike DevExpress, which selects the
        /// single cell when multi-selection works in cell mode.
        /// </summary>
        public void SelectCell(int rowHandle, GridColumn column) => SelectRow(rowHandle);

        // ---- sorting, filtering, grouping ----
        bool Sorted => Columns.Any(c => c.SortOrder != ColumnSortOrder.None || c.GroupIndex >= 0);
        bool Filtered => !string.IsNullOrEmpty(activeFilter) || !string.IsNullOrEmpty(findText) || Columns.Any(c => c.autoFilterText != "");
        internal void OnDataShapeChanged() { map = null; if (updateCount == 0) { FixFocusAfterChange(); GridControl?.RefreshView(false); } }
        internal void OnColumnsChanged() { if (updateCount == 0) GridControl?.RefreshView(true); }
        public void ClearSorting() { BeginUpdate(); foreach (var c in Columns) { c.SortOrder = ColumnSortOrder.None; } EndUpdate(); }
        public void ClearGrouping() { BeginUpdate(); foreach (var c in Columns) c.GroupIndex = -1; EndUpdate(); }
        public void ClearColumnsFilter() { BeginUpdate(); foreach (var c in Columns) c.autoFilterText = ""; activeFilter = ""; EndUpdate(); }
        public void ClearFindFilter() { findText = ""; OnDataShapeChanged(); }
        public void ApplyFindFilter(string text) { findText = text ?? ""; OnDataShapeChanged(); }
        public string ActiveFilterString { get => activeFilter; set { activeFilter = value ?? ""; OnDataShapeChanged(); } }
        internal void SetAutoFilter(GridColumn c, string text) { c.autoFilterText = text ?? ""; OnDataShapeChanged(); }
        public GridColumnReadOnlyCollection SortedColumns => new GridColumnReadOnlyCollection(Columns.Where(c => c.SortIndex >= 0).OrderBy(c => c.SortIndex));
        public GridColumnReadOnlyCollection GroupedColumns => new GridColumnReadOnlyCollection(Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex));
        internal int wantedGroupCount;
        public int GroupCount
        {
            get => Columns.Count(c => c.GroupIndex >= 0);
            set { wantedGroupCount = value; int i = 0; foreach (var c in SortedColumns) c.GroupIndex = i++ < value ? i - 1 : -1; }
        }

        int[] BuildMap()
        {
            if (list == null) return new int[0];
            IEnumerable<int> rows = Enumerable.Range(0, list.Count);
            if (!string.IsNullOrEmpty(activeFilter) )
            {
                var keep = EvalFilter(activeFilter);
                if (keep != null) rows = rows.Where(i => keep.Contains(Key(list[i])));
            }
            var filtered = Columns.Where(c => c.autoFilterText != "").ToList();
            foreach (var c in filtered) { rows = rows.Where(i => DisplayText(i, c, GetListValue(i, c.FieldName, c)).IndexOf(c.autoFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0); }
            if (findText.Trim() != "")
            {
                var cols = VisibleColumnsOrdered().ToList();
                var words = findText.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                rows = rows.Where(i => words.All(w => cols.Any(c => DisplayText(i, c, GetListValue(i, c.FieldName, c)).IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0)));
            }
            var arr = rows.ToArray();
            var sorts = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                .Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex < 0 ? int.MaxValue : c.SortIndex)).ToList();
            if (sorts.Count > 0)
            {
                var keys = arr.ToDictionary(i => i, i => sorts.Select(c => GetListValue(i, c.FieldName, c)).ToArray());
                var pos = arr.Select((i, k) => new { i, k }).ToDictionary(x => x.i, x => x.k);
                Array.Sort(arr, (a, b) =>
                {
                    for (int s = 0; s < sorts.Count; s++)
                    {
                        int r = CompareValues(keys[a][s], keys[b][s]);
                        if (r != 0) return sorts[s].SortOrder == ColumnSortOrder.Descending ? -r : r;
                    }
                    return pos[a].CompareTo(pos[b]);
                });
            }
            return arr;
        }
        internal static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na && nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); } catch { }
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }
        HashSet<object> EvalFilter(string filter)
        {
            DataTable table = (list as DataView)?.Table;
            // ActiveFilterString only filters a DataView source: Contains, StartsWith, EndsWith,
            // IsNull and IsNullOrEmpty are rewritten into DataView filter syntax. For any other
            // list, or an expression the DataView rejects, null is returned and every row stays,
            // unlike DevExpress, which evaluates the criteria against any data source.
            if (table == null) return null;
            string f = Regex.Replace(filter, @"(?i)\b(Contains|StartsWith|EndsWith)\(\s*(\[[^\]]+\])\s*,\s*'((?:[^']|'')*)'\s*\)",
                m => m.Groups[2].Value + " LIKE '" + (m.Groups[1].Value.ToLower() == "startswith" ? "" : "%") + m.Groups[3].Value + (m.Groups[1].Value.ToLower() == "endswith" ? "" : "%") + "'");
            f = Regex.Replace(f, @"(?i)\bIsNullOrEmpty\(\s*(\[[^\]]+\])\s*\)", m => "(" + m.Groups[1].Value + " IS NULL OR " + m.Groups[1].Value + " = '')");
            f = Regex.Replace(f, @"(?i)\bIsNull\(\s*(\[[^\]]+\])\s*\)", m => m.Groups[1].Value + " IS NULL");
            try { return new HashSet<object>(new DataView(table, f, "", DataViewRowState.CurrentRows).Cast<DataRowView>().Select(v => (object)v.Row)); }
            catch (Exception) { return null; }
        }

        internal virtual IEnumerable<GridColumn> DisplayColumns() => VisibleColumnsOrdered();
        internal IEnumerable<GridColumn> VisibleColumnsOrdered() => Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex);
        // A grouped column stands in the group rows, not among the visible columns (this grid still draws it as a column).
        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(VisibleColumnsOrdered().Where(c => c.GroupIndex < 0));
        internal void MoveVisible(GridColumn col, int index)
        {
            var vis = VisibleColumnsOrdered().Where(c => c != col).ToList();
            if (index >= 0) vis.Insert(Math.Min(index, vis.Count), col); else col.RawVisibleIndex = -1;
            for (int i = 0; i < vis.Count; i++) vis[i].RawVisibleIndex = i;
            OnColumnsChanged();
        }

        // ---- summaries ----
        internal object CalcSummary(GridSummaryItem item, GridColumn owner) => item.SummaryValue = Summary(item, owner);
        object Summary(GridSummaryItem item, GridColumn owner)
        {
            var field = string.IsNullOrEmpty(item.FieldName) ? owner?.FieldName : item.FieldName;
            var vals = Enumerable.Range(0, RowCount).Select(h => GetRowCellValue(h, field)).Where(v => v != null && !(v is DBNull)).ToList();
            decimal Dec(object v) { try { return Convert.ToDecimal(v); } catch { return 0; } }
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: return RowCount;
                case SummaryItemType.Sum: return vals.Sum(Dec);
                case SummaryItemType.Average: return vals.Count == 0 ? (object)null : vals.Average(Dec);
                case SummaryItemType.Min: return vals.Count == 0 ? null : vals.OrderBy(v => v, Comparer<object>.Create(CompareValues)).First();
                case SummaryItemType.Max: return vals.Count == 0 ? null : vals.OrderBy(v => v, Comparer<object>.Create(CompareValues)).Last();
            }
            return item.SummaryType == SummaryItemType.Custom ? CustomSummary(item, field) : null;
        }
        internal virtual object CustomSummary(GridSummaryItem item, string field) => null;

        // ---- export / layout ----
        internal IList<object[]> GetPrintRows()
        {
            var cols = VisibleColumnsOrdered().ToList();
            var rows = new List<object[]> { cols.Select(c => (object)c.GetCaption()).ToArray() };
            for (int h = 0; h < RowCount; h++)
                rows.Add(cols.Select(c =>
                {
                    var v = GetRowCellValue(h, c);
                    bool plain = c.ColumnEdit == null && CustomColumnDisplayText == null && c.DisplayFormat.FormatType == FormatType.None;
                    return v is DBNull ? null : plain && (v is decimal || v is double || v is float || v is int || v is long || v is short) ? v : DisplayText(Map[h], c, v);
                }).ToArray());
            return rows;
        }
        public void ExportToXlsx(string filePath) => ExportToXlsx(filePath, null);
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options)
        {
            GridControl?.EndEdit(true);
            DevExpress.XtraPrinting.TableExport.WriteXlsx(filePath, GetPrintRows(), options ?? new DevExpress.XtraPrinting.XlsxExportOptions { ShowGridLines = true });
        }
        public void ExportToXlsx(Stream stream) => ExportToXlsx(stream, null);
        public void ExportToXlsx(Stream stream, DevExpress.XtraPrinting.XlsxExportOptions options)
        {
            var tmp = Path.GetTempFileName() + ".xlsx";
            ExportToXlsx(tmp, options);
            var b = File.ReadAllBytes(tmp); stream.Write(b, 0, b.Length); File.Delete(tmp);
        }
        public void ShowPrintPreview() => DevExpress.XtraPrinting.TableExport.ShowPreview(GetPrintRows(), false, null, GridControl?.FindForm());
        /// <summary>
        /// Opens the same plain preview as ShowPrintPreview, not DevExpress's ribbon-style preview
        /// window.
        /// </summary>
        public void ShowRibbonPrintPreview() => ShowPrintPreview();
        public void Print() { using (var d = DevExpress.XtraPrinting.TableExport.CreateDocument(GetPrintRows(), false, null)) d.Print(); }

        public void SaveLayoutToXml(string xmlFile) { using (var s = File.Create(xmlFile)) SaveLayoutToStream(s); }
        public void SaveLayoutToXml(Stream stream) => SaveLayoutToStream(stream);
        public void RestoreLayoutFromXml(string xmlFile) { using (var s = File.OpenRead(xmlFile)) RestoreLayoutFromStream(s); }
        public void RestoreLayoutFromXml(Stream stream) => RestoreLayoutFromStream(stream);
        /// <summary>
        /// Writes a small XML of its own, holding the active filter and each column's name, field,
        /// visible index, width, sort, group index and auto-filter text. This is not DevExpress's
        /// layout format, so layout files saved by DevExpress cannot be restored here, and the
        /// reverse holds too.
        /// </summary>
        public void SaveLayoutToStream(Stream stream)
        {
            var doc = new System.Xml.Linq.XElement("GridLayout", new System.Xml.Linq.XAttribute("Filter", activeFilter),
                Columns.Select(c => new System.Xml.Linq.XElement("Column",
                    new System.Xml.Linq.XAttribute("Name", c.Name ?? ""), new System.Xml.Linq.XAttribute("FieldName", c.FieldName),
                    new System.Xml.Linq.XAttribute("VisibleIndex", c.VisibleIndex), new System.Xml.Linq.XAttribute("Width", c.Width),
                    new System.Xml.Linq.XAttribute("SortOrder", c.SortOrder), new System.Xml.Linq.XAttribute("SortIndex", c.SortIndex),
                    new System.Xml.Linq.XAttribute("GroupIndex", c.GroupIndex), new System.Xml.Linq.XAttribute("AutoFilter", c.autoFilterText))));
            doc.Save(stream);
        }
        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = System.Xml.Linq.XElement.Load(stream);
            BeginUpdate();
            try
            {
                var items = doc.Elements("Column").Select(x => new
                {
                    Col = Columns.FirstOrDefault(c => c.Name == (string)x.Attribute("Name") && c.Name != "") ?? Columns.ColumnByFieldName((string)x.Attribute("FieldName")),
                    Vi = (int)x.Attribute("VisibleIndex"), W = (int)x.Attribute("Width"),
                    So = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)x.Attribute("SortOrder")),
                    Si = (int)x.Attribute("SortIndex"), Gi = (int)x.Attribute("GroupIndex"), F = (string)x.Attribute("AutoFilter") ?? ""
                }).Where(i => i.Col != null).ToList();
                foreach (var i in items) { i.Col.RawVisibleIndex = -1; i.Col.Width = i.W; i.Col.sortIndex = i.Si; i.Col.SortOrder = i.So; i.Col.groupIndex = i.Gi; i.Col.autoFilterText = i.F; }
                int n = 0;
                var others = Columns.Where(c => !items.Any(i => i.Col == c) && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList();
                foreach (var i in items.Where(i => i.Vi >= 0).OrderBy(i => i.Vi)) i.Col.RawVisibleIndex = n++;
                foreach (var c in others) c.RawVisibleIndex = n++;
                activeFilter = (string)doc.Attribute("Filter") ?? "";
            }
            finally { EndUpdate(); }
        }
    }
}
