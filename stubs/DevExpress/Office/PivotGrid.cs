// Stand-in for DevExpress.XtraPivotGrid (called members only): fields placed in the row, column and data areas
// group the DataSource rows and sum (numbers) or count (other values) the data fields into a cross-tab with grand
// totals, shown in a DataGridView and written to .xlsx by ExportToXlsx.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotDataProcessingEngine { Default, Legacy, LegacyOptimized, Optimized }
    public enum PivotSummaryType { Count, Sum, Min, Max, Average }

    public class PivotGridField : Component
    {
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public string Name { get; set; }
        public PivotArea Area { get; set; } = PivotArea.FilterArea;
        public int AreaIndex { get; set; }
        /// <summary>
        /// The grid gives every column a fixed width of 100 and never reads Width, unlike
        /// DevExpress, where a field's Width sets its column width.
        /// </summary>
        public int Width { get; set; } = 100;
        public bool Visible { get; set; } = true;
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        /// <summary>
        /// TotalCellFormat and GrandTotalCellFormat are never read in this stub: grand-total cells
        /// take CellFormat like any other data cell, whereas DevExpress formats total cells with
        /// these.
        /// </summary>
        public FormatInfo TotalCellFormat { get; } = new FormatInfo();
        public FormatInfo GrandTotalCellFormat { get; } = new FormatInfo();
        /// <summary>
        /// This appearance is stored but never applied to any cell, unlike DevExpress, where it
        /// styles the field's header and cells.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        internal string Title => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }

    public class PivotGridFieldCollection : IEnumerable<PivotGridField>
    {
        readonly PivotGridControl owner; readonly List<PivotGridField> items = new List<PivotGridField>();
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        public int Count => items.Count;
        public PivotGridField this[int index] => items[index];
        public PivotGridField this[string fieldName] => items.FirstOrDefault(f => f.FieldName == fieldName || f.Name == fieldName);
        public void Add(PivotGridField field) { items.Add(field); owner.RefreshData(); }
        public PivotGridField Add(string fieldName, PivotArea area) { var f = new PivotGridField(fieldName, area); Add(f); return f; }
        public void AddRange(PivotGridField[] fields) { items.AddRange(fields); owner.RefreshData(); }
        public void Clear() { items.Clear(); owner.RefreshData(); }
        public IEnumerator<PivotGridField> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// DataProcessingEngine is stored but never consulted here, whereas DevExpress chooses its data
    /// processing engine from it.
    /// </summary>
    public class PivotGridOptionsData { public PivotDataProcessingEngine DataProcessingEngine { get; set; } }
    public class PivotGridOptionsView
    {
        /// <summary>
        /// ShowFilterHeaders changes nothing in this stub, and fields in FilterArea neither show a
        /// header nor filter any rows, unlike DevExpress, where they appear as filter headers that
        /// can narrow the data.
        /// </summary>
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
    }

    public class PivotGridAppearances
    {
        public AppearanceObject Cell { get; } = new AppearanceObject();
        public AppearanceObject ColumnHeaderArea { get; } = new AppearanceObject();
        public AppearanceObject FieldHeader { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject FieldValueGrandTotal { get; } = new AppearanceObject();
        public AppearanceObject GrandTotalCell { get; } = new AppearanceObject();
        public AppearanceObject RowHeaderArea { get; } = new AppearanceObject();
        public AppearanceObject HeaderArea { get; } = new AppearanceObject();
        public AppearanceObject TotalCell { get; } = new AppearanceObject();
    }

    public class PivotGridControl : Control, ISupportInitialize, IPrintRows
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false };
        object dataSource;
        int initializing;
        List<object[]> table = new List<object[]>();

        public PivotGridControl() { Fields = new PivotGridFieldCollection(this); Controls.Add(grid); grid.CellFormatting += Grid_CellFormatting; }

        public void BeginInit() => initializing++;
        public void EndInit() { initializing = 0; RefreshData(); }

        public PivotGridFieldCollection Fields { get; }
        public PivotGridOptionsData OptionsData { get; } = new PivotGridOptionsData();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        /// <summary>
        /// None of these appearances is applied to the DataGridView, whereas DevExpress paints its
        /// areas, headers and cells with them.
        /// </summary>
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public object DataSource { get => dataSource; set { dataSource = value; RefreshData(); } }
        /// <summary>
        /// DataMember is never read: a DataSet always yields its first table, whereas DevExpress
        /// binds to the table or member that DataMember names.
        /// </summary>
        public string DataMember { get; set; }

        static IEnumerable<object> Rows(object source)
        {
            if (source is DataSet ds) source = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is DataTable dt) source = dt.DefaultView;
            if (source is IListSource ls) source = ls.GetList();
            if (source is IEnumerable e) foreach (var o in e) yield return o;
        }

        static object Value(object row, string field)
        {
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(field) ? v[field] : null;
            return row == null ? null : TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
        }

        static bool IsNumber(object v) => v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal || v is sbyte || v is ushort || v is uint || v is ulong;

        sealed class KeyComparer : IEqualityComparer<object[]>, IComparer<object[]>
        {
            public bool Equals(object[] a, object[] b) => a.Length == b.Length && a.Zip(b, (x, y) => Equals(Norm(x), Norm(y))).All(t => t);
            public int GetHashCode(object[] a) => a.Aggregate(17, (h, x) => h * 31 + (Norm(x)?.GetHashCode() ?? 0));
            public int Compare(object[] a, object[] b)
            {
                for (int i = 0; i < Math.Min(a.Length, b.Length); i++)
                {
                    object x = Norm(a[i]), y = Norm(b[i]);
                    int c = x == null ? (y == null ? 0 : -1) : y == null ? 1 : x.GetType() == y.GetType() && x is IComparable cx ? cx.CompareTo(y) : string.CompareOrdinal(x.ToString(), y.ToString());
                    if (c != 0) return c;
                }
                return a.Length.CompareTo(b.Length);
            }
            static object Norm(object v) => v is DBNull ? null : v;
        }

        static decimal? Aggregate(PivotGridField f, List<object> values)
        {
            var nonNull = values.Where(v => v != null && !(v is DBNull)).ToList();
            bool numeric = nonNull.All(IsNumber);
            if (f.SummaryType == PivotSummaryType.Count || !numeric) return nonNull.Count;
            var nums = nonNull.Select(Convert.ToDecimal).ToList();
            switch (f.SummaryType)
            {
                case PivotSummaryType.Min: return nums.Count == 0 ? (decimal?)null : nums.Min();
                case PivotSummaryType.Max: return nums.Count == 0 ? (decimal?)null : nums.Max();
                case PivotSummaryType.Average: return nums.Count == 0 ? (decimal?)null : nums.Average();
                default: return nums.Sum();
            }
        }

        string ValueText(PivotGridField f, object v) => v == null || v is DBNull ? "" : f.ValueFormat.FormatType != FormatType.None ? f.ValueFormat.GetDisplayText(v) : Convert.ToString(v);

        // The cross-tab as a table: header rows (column field values), then one row per row-field combination,
        // cells holding the summaries (decimal), last row/column the grand totals.
        void Compute()
        {
            var rowFields = Fields.Where(f => f.Visible && f.Area == PivotArea.RowArea).OrderBy(f => f.AreaIndex).ToList();
            var colFields = Fields.Where(f => f.Visible && f.Area == PivotArea.ColumnArea).OrderBy(f => f.AreaIndex).ToList();
            var dataFields = Fields.Where(f => f.Visible && f.Area == PivotArea.DataArea).OrderBy(f => f.AreaIndex).ToList();
            var rows = Rows(dataSource).ToList();
            var cmp = new KeyComparer();
            Func<object, object[]> rk = r => rowFields.Select(f => Value(r, f.FieldName)).ToArray();
            Func<object, object[]> ck = r => colFields.Select(f => Value(r, f.FieldName)).ToArray();
            var rowKeys = rows.Select(rk).Distinct(cmp).OrderBy(k => k, cmp).ToList();
            var colKeys = rows.Select(ck).Distinct(cmp).OrderBy(k => k, cmp).ToList();
            if (colKeys.Count == 0) colKeys.Add(new object[colFields.Count]);
            bool colTotals = colFields.Count > 0 && OptionsView.ShowRowGrandTotals;
            var t = new List<object[]>();
            int lead = Math.Max(rowFields.Count, 1);
            int width = lead + (colKeys.Count + (colTotals ? 1 : 0)) * Math.Max(dataFields.Count, 1);
            for (int level = 0; level < colFields.Count; level++)
            {
                var h = new object[width]; h[0] = level == 0 ? string.Join(" / ", colFields.Select(f => f.Title)) : null;
                int x = lead;
                foreach (var k in colKeys) foreach (var d in dataFields.DefaultIfEmpty()) h[x++] = ValueText(colFields[level], k[level]);
                if (colTotals) foreach (var d in dataFields.DefaultIfEmpty()) h[x++] = level == 0 ? "총합계" : null;
                t.Add(h);
            }
            var header = new object[width];
            for (int i = 0; i < rowFields.Count; i++) header[i] = rowFields[i].Title;
            { int x = lead; for (int n = 0; n < colKeys.Count + (colTotals ? 1 : 0); n++) foreach (var d in dataFields.DefaultIfEmpty()) header[x++] = d?.Title; }
            t.Add(header);
            var groups = rows.GroupBy(r => rk(r), cmp).ToDictionary(g => g.Key, g => g.ToList(), cmp);
            Func<List<object>, object[]> line = list =>
            {
                var cells = new List<object>();
                var byCol = list.GroupBy(r => ck(r), cmp).ToDictionary(g => g.Key, g => g.ToList(), cmp);
                foreach (var k in colKeys)
                    foreach (var d in dataFields.DefaultIfEmpty())
                        cells.Add(d == null || !byCol.TryGetValue(k, out var part) ? null : Aggregate(d, part.Select(r => Value(r, d.FieldName)).ToList()));
                if (colTotals) foreach (var d in dataFields.DefaultIfEmpty()) cells.Add(d == null ? null : Aggregate(d, list.Select(r => Value(r, d.FieldName)).ToList()));
                return cells.ToArray();
            };
            foreach (var k in rowKeys)
            {
                var r = new object[width];
                for (int i = 0; i < rowFields.Count; i++) r[i] = ValueText(rowFields[i], k[i]);
                line(groups[k]).CopyTo(r, lead);
                t.Add(r);
            }
            if (OptionsView.ShowColumnGrandTotals && rowFields.Count > 0)
            {
                var g = new object[width]; g[0] = "총합계";
                line(rows).CopyTo(g, lead);
                t.Add(g);
            }
            table = t;
            HeaderRows = colFields.Count + 1; LeadColumns = lead; DataFields = dataFields;
        }

        int HeaderRows, LeadColumns;
        List<PivotGridField> DataFields = new List<PivotGridField>();

        public void RefreshData()
        {
            if (initializing > 0) return;
            Compute();
            grid.Rows.Clear(); grid.Columns.Clear();
            int width = table.Count == 0 ? 0 : table[0].Length;
            for (int c = 0; c < width; c++) grid.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable, Width = 100 });
            if (width > 0)
            {
                grid.Columns[0].Frozen = true;
                foreach (var r in table) grid.Rows.Add(r.Select((v, c) => (object)CellText(v, c)).ToArray());
                for (int r = 0; r < Math.Min(HeaderRows, grid.Rows.Count); r++) grid.Rows[r].DefaultCellStyle.BackColor = SystemColors.Control;
            }
        }

        string CellText(object v, int column)
        {
            if (!(v is decimal d)) return Convert.ToString(v);
            var f = DataFields.Count == 0 ? null : DataFields[(column - LeadColumns) % DataFields.Count];
            return f != null && f.CellFormat.FormatType != FormatType.None ? f.CellFormat.GetDisplayText(d) : d.ToString("#,##0.##");
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex >= LeadColumns && e.RowIndex >= HeaderRows) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        public IList<object[]> GetPrintRows()
        {
            if (table.Count == 0) Compute();
            return table.Select(r => r.Select((v, c) => (object)CellText(v, c)).ToArray()).ToList();
        }

        public void ExportToXlsx(string filePath) => ExportToXlsx(filePath, new XlsxExportOptions { ShowGridLines = true });
        public void ExportToXlsx(string filePath, XlsxExportOptions options)
        {
            Compute();
            TableExport.WriteXlsx(filePath, table.Select(r => r.Select(v => v is decimal d ? (object)(double)d : v).ToArray()).ToList(), options);
        }

        public void ShowPrintPreview() => TableExport.ShowPreview(GetPrintRows(), true, null, FindForm());
    }
}

namespace DevExpress.XtraPivotGrid.Customization { public class StandInNamespaceO { } }
namespace DevExpress.XtraPivotGrid.Data { public class StandInNamespaceO { } }
namespace DevExpress.XtraPivotGrid.Localization { public class StandInNamespaceO { } }
