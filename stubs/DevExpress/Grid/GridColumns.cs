// Stand-in for DevExpress.XtraGrid.Columns and grid summaries (commercial): columns, their options and summary items, on WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool AllowGroup { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public DefaultBoolean AllowInHeaderSearch { get; set; }
        public DefaultBoolean FilterBySortField { get; set; }
        public DefaultBoolean ShowBlanksFilterItems { get; set; }
        public bool ShowEmptyDateFilter { get; set; }
    }

    public class GridColumn : Component
    {
        internal ColumnView view;
        int visibleIndex = -1, width = 75;
        bool visible;
        string caption, fieldName = "";
        ColumnSortOrder sortOrder;
        internal int sortIndex = -1, groupIndex = -1;
        internal string autoFilterText = "";

        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption ?? ""; set { caption = value; Changed(); } }
        public object Tag { get; set; }
        /// <summary>
        /// This stub clamps the width only to MinWidth. MaxWidth is stored but never applied here,
        /// whereas DevExpress also caps the width at MaxWidth when MaxWidth is positive.
        /// </summary>
        public int Width { get => width; set { width = Math.Max(value, MinWidth); Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public ColumnView View => view;
        public FixedStyle Fixed { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public GridColumnSummaryItemCollection Summary { get; }
        RepositoryItem columnEdit;
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public UnboundColumnType UnboundType { get; set; }
        public Type UnboundDataType { get; set; }
        public string GetCaption() => string.IsNullOrEmpty(caption) ? FieldName : caption;
        public override string ToString() => GetCaption();

        public Type ColumnType
        {
            get
            {
                var p = view?.FindProperty(FieldName);
                if (p != null) return p.PropertyType;
                if (UnboundDataType != null) return UnboundDataType;
                switch (UnboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.Boolean: return typeof(bool);
                    case UnboundColumnType.String: return typeof(string);
                }
                return typeof(object);
            }
        }

        public GridColumn() : this(0) { }
        GridColumn(int _) { Summary = new GridColumnSummaryItemCollection(this); }

        public bool Visible
        {
            get => view == null ? visible : visibleIndex >= 0;
            set
            {
                if (view == null) { visible = value; if (!value) visibleIndex = -1; return; }
                if (value == Visible) return;
                if (value) view.MoveVisible(this, int.MaxValue); else view.MoveVisible(this, -1);
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                if (view == null) { visibleIndex = value; visible = value >= 0; return; }
                view.MoveVisible(this, value);
            }
        }
        internal int RawVisibleIndex { get => visibleIndex; set => visibleIndex = value; }
        internal bool RawVisible => visible || visibleIndex >= 0;

        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set { sortOrder = value; if (value == ColumnSortOrder.None) sortIndex = -1; else if (sortIndex < 0) sortIndex = view == null ? 0 : view.Columns.Count(c => c.sortIndex >= 0); view?.OnDataShapeChanged(); }
        }
        public int SortIndex
        {
            get => sortIndex;
            set { sortIndex = value; if (value < 0) sortOrder = ColumnSortOrder.None; else if (sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending; view?.OnDataShapeChanged(); }
        }
        public int GroupIndex
        {
            get => groupIndex;
            set { groupIndex = value; if (value >= 0 && sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending; view?.OnDataShapeChanged(); }
        }
        void Changed() => view?.OnColumnsChanged();
        protected override void Dispose(bool disposing) { if (disposing) view?.Columns.Remove(this); base.Dispose(disposing); }
    }

    /// <summary>
    /// This stub's column adds nothing to GridColumn, unlike the DevExpress tile and layout view
    /// columns, which carry options of their own.
    /// </summary>
    public class TileViewColumn : GridColumn { }
    public class LayoutViewColumn : GridColumn { }

    public class GridColumnReadOnlyCollection : IEnumerable<GridColumn>
    {
        protected readonly List<GridColumn> list = new List<GridColumn>();
        public GridColumnReadOnlyCollection() { }
        internal GridColumnReadOnlyCollection(IEnumerable<GridColumn> cols) { list.AddRange(cols); }
        public int Count => list.Count;
        public GridColumn this[int i] => list[i];
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
        public bool Contains(GridColumn c) => list.Contains(c);
        public int IndexOf(GridColumn c) => list.IndexOf(c);
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public ColumnView View => view;
        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public virtual GridColumn Add() { var c = view?.CreateColumn() ?? new GridColumn(); Add(c); return c; }
        public void Add(GridColumn column) { if (column != null && !List.Contains(column)) List.Add(column); }
        public GridColumn AddField(string fieldName) { var c = Add(); c.FieldName = fieldName; return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(GridColumn column) { if (List.Contains(column)) List.Remove(column); }
        public int IndexOf(GridColumn column) => List.IndexOf(column);
        public bool Contains(GridColumn column) => List.Contains(column);
        public new IEnumerator<GridColumn> GetEnumerator() => InnerList.Cast<GridColumn>().ToList().GetEnumerator();
        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.view = view;
            if (view != null)
            {
                int want = c.RawVisibleIndex;
                bool vis = c.RawVisible;
                c.RawVisibleIndex = -1;
                if (vis) view.MoveVisible(c, want < 0 ? int.MaxValue : want);
                view.OnColumnsChanged();
            }
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            var c = (GridColumn)value;
            if (c.VisibleIndex >= 0) view?.MoveVisible(c, -1);
            c.view = null;
            view?.OnColumnsChanged();
        }
        protected override void OnClearComplete() => view?.OnColumnsChanged();
        protected override void OnClear() { foreach (GridColumn c in InnerList) { c.view = null; c.RawVisibleIndex = -1; } }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : IEnumerable<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        IEnumerable<GridColumnSortInfo> Items => view.Columns.Where(c => c.SortIndex >= 0).OrderBy(c => c.SortIndex).Select(c => new GridColumnSortInfo(c, c.SortOrder));
        public int Count => Items.Count();
        public GridColumnSortInfo this[int i] => Items.ElementAt(i);
        public void Clear() { foreach (var c in view.Columns) { c.sortIndex = -1; c.SortOrder = ColumnSortOrder.None; } }
        public void Add(GridColumn column, ColumnSortOrder order) { int i = Count; column.sortIndex = i; column.SortOrder = order; if (i < view.wantedGroupCount) column.GroupIndex = i; }
        public void Add(GridColumnSortInfo info) => Add(info.Column, info.SortOrder);
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }
        public IEnumerator<GridColumnSortInfo> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        public SummaryMode Mode { get; set; }
        public object SummaryValue { get; internal set; }
        public string GetDisplayText(object value)
        {
            if (value == null) return "";
            var f = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            try { return f.Contains("{") ? string.Format(f, value) : string.Format("{0:" + f + "}", value); } catch (FormatException) { return value.ToString(); }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type) { SummaryType = type; }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat, object tag) : base(type, fieldName, displayFormat) { Tag = tag; }
        public GridColumnSummaryItem(SummaryItemType type, SummaryMode mode, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { Mode = mode; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        /// <summary>
        /// This stub ignores the showInColumn argument, whereas DevExpress keeps that column as the
        /// item's ShowInGroupColumnFooter.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat) : base(type, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        readonly GridColumn column;
        public GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }
        GridColumnSummaryItem Fix(GridColumnSummaryItem i) { if (string.IsNullOrEmpty(i.FieldName)) i.FieldName = column?.FieldName; return i; }
        public GridColumnSummaryItem Add() { var i = new GridColumnSummaryItem(); base.Add(Fix(i)); column?.View?.OnColumnsChanged(); return i; }
        public new void Add(GridColumnSummaryItem item) { base.Add(Fix(item)); column?.View?.OnColumnsChanged(); }
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string format) { var i = new GridColumnSummaryItem(type, fieldName, format); Add(i); return i; }
        public GridColumnSummaryItem Add(SummaryItemType type) { var i = new GridColumnSummaryItem(type); Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) if (i is GridColumnSummaryItem c) Add(c); else Add(new GridColumnSummaryItem(i.SummaryType, i.FieldName, i.DisplayFormat)); }
    }

    public class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showInColumn, string format) { var i = new GridGroupSummaryItem(type, fieldName, showInColumn, format); Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) => base.AddRange(items);
    }
}
