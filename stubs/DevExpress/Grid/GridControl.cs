// Stand-in for DevExpress.XtraGrid.GridControl (commercial): shows its main view's rows in a virtual-mode WinForms
// DataGridView (cell editing, check boxes, repository-item editors over the cell, find panel, auto-filter row, footer).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : List<BaseView>
    {
        readonly GridControl owner;
        public ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public new void Add(BaseView view) { if (view != null && !Contains(view)) { base.Add(view); view.GridControl = owner; } }
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class GridRepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) => base.AddRange(items);
        public RepositoryItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }

    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// In this stub Buttons is a plain object with no button members, unlike the DevExpress
        /// navigator, whose Buttons gives access to its navigation buttons.
        /// </summary>
        public object Buttons { get; } = new object();
    }

    public class GridControl : UserControl, ISupportInitialize, DevExpress.XtraPrinting.IPrintRows
    {
        public const int InvalidRowHandle = int.MinValue, NewItemRowHandle = int.MinValue + 1, AutoFilterRowHandle = int.MinValue + 2;
        readonly InnerDataGridView dgv = new InnerDataGridView();
        readonly TextBox findBox = new TextBox { Dock = DockStyle.Top };
        readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        object dataSource;
        BaseView mainView;
        bool initializing, pending, columnsDirty = true, editModified;
        int syncing;
        BaseEdit activeEditor;
        int editHandle;
        GridColumn editColumn;
        EventHandler editTextChanged;
        Control editControl;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            dgv.Dock = DockStyle.Fill;
            dgv.VirtualMode = true;
            dgv.AllowUserToAddRows = dgv.AllowUserToDeleteRows = false;
            dgv.AutoGenerateColumns = false;
            dgv.RowHeadersWidth = 24;
            dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            dgv.BackgroundColor = SystemColors.Window;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 24;
            dgv.RowTemplate.Height = 22;
            dgv.DialogKey = OnDialogKey;
            dgv.CellValueNeeded += OnCellValueNeeded;
            dgv.CellValuePushed += OnCellValuePushed;
            dgv.CellFormatting += OnCellFormatting;
            dgv.CellBeginEdit += OnCellBeginEdit;
            dgv.CellEndEdit += (s, e) => { if (editControl != null) editControl.TextChanged -= editTextChanged; editControl = null; };
            dgv.EditingControlShowing += OnEditingControlShowing;
            dgv.CellClick += OnCellClick;
            dgv.CellDoubleClick += (s, e) => { if (e.RowIndex >= Off) (MainView as ColumnView)?.OnItemDoubleClick(e.RowIndex - Off); };
            dgv.ColumnHeaderMouseClick += OnHeaderClick;
            dgv.CurrentCellChanged += OnCurrentCellChanged;
            dgv.SelectionChanged += (s, e) => { if (syncing == 0) View?.SetUserSelection(dgv.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex - Off).Distinct().OrderBy(h => h)); };
            dgv.ColumnWidthChanged += (s, e) => { if (syncing == 0 && e.Column.Tag is GridColumn c) { syncing++; c.Width = e.Column.Width; syncing--; } footer.Invalidate(); };
            dgv.Scroll += (s, e) => footer.Invalidate();
            dgv.DataError += (s, e) => e.ThrowException = false;
            dgv.RowPostPaint += OnRowPostPaint;
            dgv.MouseDown += (s, e) =>
            {
                var a = Shift(e); var t = dgv.HitTest(e.X, e.Y); var before = CheckCellValue(t);
                OnMouseDown(a); mainView?.RaiseMouseDown(a);
                // a view's MouseDown handler that set the check box under the mouse has taken this click
                clickTaken = before != null && !Equals(before, CheckCellValue(t)) ? (t.RowIndex, t.ColumnIndex) : ((int, int)?)null;
            };
            dgv.MouseUp += (s, e) => { var a = Shift(e); OnMouseUp(a); mainView?.RaiseMouseUp(a); };
            dgv.MouseMove += (s, e) => { var a = Shift(e); OnMouseMove(a); mainView?.RaiseMouseMove(a); };
            dgv.Click += (s, e) => { var a = Shift(e); OnClick(a); mainView?.RaiseClick(a); };
            dgv.DoubleClick += (s, e) => { var a = Shift(e); OnDoubleClick(a); mainView?.RaiseDoubleClick(a); };
            dgv.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) mainView?.RaiseKeyDown(e); };
            dgv.KeyUp += (s, e) => { OnKeyUp(e); mainView?.RaiseKeyUp(e); };
            dgv.KeyPress += (s, e) => { OnKeyPress(e); mainView?.RaiseKeyPress(e); };
            findBox.Visible = false;
            findBox.TextChanged += (s, e) => View?.ApplyFindFilter(findBox.Text);
            footer.Paint += OnFooterPaint;
            footer.Resize += (s, e) => footer.Invalidate();
            dgv.Resize += (s, e) => footer.Invalidate();
            Controls.Add(dgv); Controls.Add(footer); Controls.Add(findBox);
        }

        public object DataSource { get => dataSource; set { if (value != null && ReferenceEquals(value, dataSource)) return; dataSource = value; if (!initializing) Bind(); } }
        /// <summary>
        /// This stub only stores DataMember: Bind always hands the whole DataSource to the view,
        /// whereas DevExpress uses DataMember to pick a list inside the data source.
        /// </summary>
        public string DataMember { get; set; }
        public BaseView MainView
        {
            get => mainView;
            set { if (mainView == value) return; mainView = value; if (value != null) { ViewCollection.Add(value); value.SetGrid(this); } if (!initializing) Bind(); }
        }
        public BaseView DefaultView => mainView;
        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views => ViewCollection;
        public GridRepositoryItemCollection RepositoryItems { get; } = new GridRepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        /// <summary>
        /// This stub stores the flag but never uses it in painting, unlike DevExpress, where it
        /// decides whether a disabled grid is drawn grayed out.
        /// </summary>
        public bool UseDisabledStatePainter { get; set; } = true;
        /// <summary>
        /// This stub always returns true, whereas DevExpress reports whether its printing library
        /// is available.
        /// </summary>
        public bool IsPrintingAvailable => true;
        internal BaseEdit ActiveEditor => activeEditor;
        ColumnView View => mainView as ColumnView;
        int Off => View is GridView g && g.OptionsView.ShowAutoFilterRow ? 1 : 0;
        internal int TopRow => dgv.RowCount > 0 ? Math.Max(0, dgv.FirstDisplayedScrollingRowIndex - Off) : 0;

        internal void AttachView(BaseView v) { ViewCollection.Add(v); if (mainView == null) MainView = v; }
        void Bind() { if (mainView is ColumnView cv) cv.SetDataSource(dataSource); else RefreshView(true); }
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Bind(); }
        public void ForceInitialize() { if (initializing) EndInit(); }
        public void RefreshDataSource() => View?.RefreshData();
        public void BeginUpdate() => mainView?.BeginUpdate();
        public void EndUpdate() => mainView?.EndUpdate();
        public void ShowPrintPreview() => View?.ShowPrintPreview();
        /// <summary>
        /// This stub opens the same preview as ShowPrintPreview, not the ribbon-style preview
        /// window that DevExpress shows.
        /// </summary>
        public void ShowRibbonPrintPreview() => View?.ShowPrintPreview();
        public void Print() => View?.Print();
        public void ExportToXlsx(string filePath) => View?.ExportToXlsx(filePath);
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => View?.ExportToXlsx(filePath, options);
        public void ExportToXlsx(System.IO.Stream stream, DevExpress.XtraPrinting.XlsxExportOptions options) => View?.ExportToXlsx(stream, options);
        public IList<object[]> GetPrintRows() => View?.GetPrintRows() ?? new List<object[]>();

        // ---- helpers shared with the views ----
        internal static bool IsCheck(RepositoryItem item) => item != null && item.GetType().Name.StartsWith("RepositoryItemCheckEdit");
        static object Prop(object o, string name) => o?.GetType().GetProperty(name)?.GetValue(o);
        internal static bool IsCheckColumn(GridColumn c) => IsCheck(c.ColumnEdit) || c.ColumnEdit == null && (c.ColumnType == typeof(bool) || c.ColumnType == typeof(bool?));
        internal static object CheckValue(GridColumn c, bool on)
        {
            if (!IsCheck(c.ColumnEdit)) return on;
            return Prop(c.ColumnEdit, on ? "ValueChecked" : "ValueUnchecked") ?? on;
        }
        internal static bool IsChecked(GridColumn c, object v)
        {
            if (v == null || v is DBNull) return false;
            var on = IsCheck(c.ColumnEdit) ? Prop(c.ColumnEdit, "ValueChecked") : null;
            if (on != null) return Equals(on, v) || Convert.ToString(on) == Convert.ToString(v) || on is bool && Truthy(v) == (bool)on;
            return Truthy(v);
        }
        internal static bool Truthy(object v)
        {
            if (v == null || v is DBNull) return false;
            if (v is bool b) return b;
            if (v is string s) return s == "Y" || s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            try { return Convert.ToDecimal(v) != 0; } catch { return false; }
        }

        // ---- display sync ----
        internal void RefreshView(bool columns)
        {
            if (columns) columnsDirty = true;
            if (!IsHandleCreated || initializing) return;
            if (!pending) { pending = true; BeginInvoke((Action)SyncNow); }
            dgv.Invalidate(); footer.Invalidate();
        }
        internal void SyncFocus() => RefreshView(false);
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); SyncNow(); }
        internal void SyncNow()
        {
            pending = false;
            if (syncing > 0 || IsDisposed) return;
            var v = View;
            syncing++;
            try
            {
                if (columnsDirty || v == null) BuildColumns(v);
                columnsDirty = false;
                int want = v == null || dgv.ColumnCount == 0 ? 0 : v.RowCount + Off;
                if (dgv.RowCount != want) { if (activeEditor != null) EndEdit(true); dgv.RowCount = want; }
                if (Off == 1 && want > 0) { dgv.Rows[0].Frozen = true; dgv.Rows[0].DefaultCellStyle.BackColor = Color.LightYellow; }
                if (v != null && dgv.ColumnCount > 0)
                {
                    int r = v.FocusedRowHandle;
                    var dc = dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == v.FocusedColumn && c.Visible) ?? dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                    if (r >= 0 && r + Off < dgv.RowCount && dc != null)
                    {
                        if (dgv.CurrentCell == null || dgv.CurrentCell.RowIndex != r + Off || dgv.CurrentCell.ColumnIndex != dc.Index) { try { dgv.CurrentCell = dgv[dc.Index, r + Off]; } catch (InvalidOperationException) { } catch (ArgumentOutOfRangeException) { } } // Mono throws while scrolling to it when no row is displayed yet; the cell is current by then
                        if (v.MultiSelect && !v.CheckBoxSelect && dgv.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                            for (int i = Off; i < dgv.RowCount; i++) { bool s = v.IsSelected(i - Off); if (((dgv.Rows.GetRowState(i) & DataGridViewElementStates.Selected) != 0) != s) dgv.Rows[i].Selected = s; }
                    }
                }
                foreach (DataGridViewColumn dc in dgv.Columns)
                    if (dc.Tag is GridColumn c && dc.SortMode != DataGridViewColumnSortMode.NotSortable)
                        dc.HeaderCell.SortGlyphDirection = c.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                footer.Visible = v is GridView gv && gv.OptionsView.ShowFooter;
                findBox.Visible = v != null && v.OptionsFind.AlwaysVisible;
            }
            finally { syncing--; }
            dgv.Invalidate(); footer.Invalidate();
        }

        void BuildColumns(ColumnView v)
        {
            dgv.Columns.Clear();
            if (v == null) return;
            var gv = v as GridView;
            dgv.MultiSelect = v.MultiSelect && !v.CheckBoxSelect;
            dgv.SelectionMode = gv != null && gv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect && v.MultiSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                        if (gv != null && gv.RowHeight > 0) dgv.RowTemplate.Height = gv.RowHeight;
            if (v.CheckBoxSelect)
                dgv.Columns.Add(new DataGridViewCheckBoxColumn { Name = "__select", HeaderText = "", Width = Math.Max(20, gv?.OptionsSelection.CheckBoxSelectorColumnWidth ?? 30), ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
            bool frozen = true;
            foreach (var c in v.DisplayColumns())
            {
                var t = c.ColumnType;
                DataGridViewColumn dc = IsCheckColumn(c) ? new DataGridViewCheckBoxColumn() : typeof(Image).IsAssignableFrom(t) ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dc.Tag = c; dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name; dc.HeaderText = c.GetCaption(); dc.Width = Math.Max(c.Width, 5);
                dc.ValueType = typeof(object);
                dc.SortMode = c.OptionsColumn.AllowSort != DefaultBoolean.False ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
                dc.ReadOnly = !(dc is DataGridViewTextBoxColumn);
                if (c.AppearanceHeader.Options.UseBackColor) { dgv.EnableHeadersVisualStyles = false; dc.HeaderCell.Style.BackColor = c.AppearanceHeader.BackColor; }
                if (c.AppearanceHeader.Options.UseForeColor) dc.HeaderCell.Style.ForeColor = c.AppearanceHeader.ForeColor;
                dgv.Columns.Add(dc);
                frozen = frozen && c.Fixed == FixedStyle.Left;
                if (frozen) dc.Frozen = true;
            }
            bool auto = gv != null && gv.OptionsView.ColumnAutoWidth;
            dgv.AutoSizeColumnsMode = auto ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (auto) foreach (DataGridViewColumn dc in dgv.Columns) dc.FillWeight = Math.Max(1, dc.Width);
            dgv.RowTemplate.Height = v is DevExpress.XtraGrid.Views.Tile.TileView || v is DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView ? 64 : dgv.RowTemplate.Height;
        }

        DataGridViewColumn DgvColumn(GridColumn c) => dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(d => d.Tag == c);
        // Mouse events reach the view as DXMouseEventArgs in this control's coordinates; a click without its own position is where the cursor is.
        DXMouseEventArgs Shift(EventArgs a)
        {
            var e = a as MouseEventArgs; var p = e?.Location ?? dgv.PointToClient(MousePosition);
            return new DXMouseEventArgs(e?.Button ?? MouseButtons, e?.Clicks ?? 0, p.X + dgv.Left, p.Y + dgv.Top, e?.Delta ?? 0);
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var v = View; if (v == null) return;
            var col = dgv.Columns[e.ColumnIndex];
            var c = col.Tag as GridColumn;
            int h = e.RowIndex - Off;
            if (h < 0) { e.Value = c == null ? null : c.autoFilterText; return; }
            if (c == null) { e.Value = v.IsSelected(h); return; }
            var val = v.GetRowCellValue(h, c);
            if (col is DataGridViewCheckBoxColumn) e.Value = IsChecked(c, val);
            else if (col is DataGridViewImageColumn) e.Value = val as Image;
            else e.Value = v.IsDataRow(h) ? v.DisplayText(v.GetDataSourceRowIndex(h), c, val) : "";
        }

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var v = View; var c = dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            if (v == null || c == null) return;
            int h = e.RowIndex - Off;
            if (h < 0) { v.SetAutoFilter(c, Convert.ToString(e.Value)); return; }
            var old = v.GetRowCellValue(h, c);
            if (Convert.ToString(old) == Convert.ToString(e.Value ?? "")) return;
            v.SetValue(h, c, c.FieldName, e.Value);
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var v = View; var c = dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            int h = e.RowIndex - Off;
            if (v == null || c == null || h < 0) return;
            var a = new AppearanceObject();
            Merge(a, c.AppearanceCell);
            if (c.ColumnEdit != null) Merge(a, c.ColumnEdit.Appearance);
            (v as GridView)?.RaiseStyles(h, c, a);
            if (v.HasCustomDrawCell) v.RaiseCustomDrawCell(new RowCellCustomDrawEventArgs(null, Rectangle.Empty, a, h, c, v.GetRowCellValue(h, c), Convert.ToString(e.Value)));
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Options.UseFont) e.CellStyle.Font = a.Font;
            var ha = a.TextOptions.HAlignment;
            if (ha == HorzAlignment.Default && c.ColumnEdit == null && (c.ColumnType.IsPrimitive || c.ColumnType == typeof(decimal)) && !(dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) ha = HorzAlignment.Far;
            if (ha != HorzAlignment.Default) e.CellStyle.Alignment = ha == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : ha == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
        }
        static void Merge(AppearanceObject to, AppearanceObject from)
        {
            if (from == null) return;
            if (from.Options.UseBackColor) to.BackColor = from.BackColor;
            if (from.Options.UseForeColor) to.ForeColor = from.ForeColor;
            if (from.Options.UseFont) to.Font = from.Font;
            if (from.Options.UseTextOptions || from.TextOptions.HAlignment != HorzAlignment.Default) to.TextOptions.HAlignment = from.TextOptions.HAlignment;
        }

        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var v = View; var c = dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            int h = e.RowIndex - Off;
            if (v == null || c == null) { e.Cancel = true; return; }
            if (h < 0) { e.Cancel = !c.OptionsFilter.AllowAutoFilter; return; }
            if (!v.IsCellEditable(h, c) || !v.RaiseShowingEditor()) { e.Cancel = true; return; }
            if (c.ColumnEdit != null && !IsCheck(c.ColumnEdit)) { e.Cancel = true; BeginInvoke((Action)(() => ShowOverlay(h, c))); }
        }

        void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var v = View; var cell = dgv.CurrentCell;
            var c = cell == null ? null : dgv.Columns[cell.ColumnIndex].Tag as GridColumn;
            int h = cell == null ? -1 : cell.RowIndex - Off;
            if (v == null || c == null || h < 0) return;
            var raw = v.GetRowCellValue(h, c);
            e.Control.Text = raw == null || raw is DBNull ? "" : raw is DateTime d && d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : Convert.ToString(raw);
            editControl = e.Control;
            editTextChanged = (s, a) => v.RaiseCellValueChanging(h, c, editControl?.Text);
            e.Control.TextChanged += editTextChanged;
            e.Control.KeyDown -= OnEditKeyDown; e.Control.KeyDown += OnEditKeyDown;
            v.RaiseShownEditor();
        }

        void OnEditKeyDown(object sender, KeyEventArgs e) => mainView?.RaiseKeyDown(e);
        bool OnDialogKey(Keys keys)
        {
            var k = keys & Keys.KeyCode;
            if (mainView == null || !dgv.IsCurrentCellInEditMode && activeEditor == null || k != Keys.Enter && k != Keys.Tab && k != Keys.Escape) return false;
            var e = new KeyEventArgs(keys);
            mainView.RaiseKeyDown(e);
            return e.Handled;
        }

        BaseEdit ShowOverlay(int h, GridColumn c, bool focus = true)
        {
            var v = View; var dc = DgvColumn(c);
            if (v == null || dc == null || !v.IsDataRow(h)) return null;
            EndEdit(true);
            var ed = c.ColumnEdit.CreateEditor();
            ed.Bounds = dgv.GetCellDisplayRectangle(dc.Index, h + Off, false);
            ed.EditValue = v.GetRowCellValue(h, c);
            activeEditor = ed; editHandle = h; editColumn = c; editModified = false;
            ed.EditValueChanged += (s, a) => { if (activeEditor == ed) { editModified = true; v.RaiseCellValueChanging(h, c, ed.EditValue); } };
            ed.KeyDown += (s, a) =>
            {
                v.RaiseKeyDown(a);
                if (a.Handled || activeEditor != ed) return;
                if (a.KeyCode == Keys.Enter) { EndEdit(true); dgv.Focus(); }
                else if (a.KeyCode == Keys.Escape) { EndEdit(false); dgv.Focus(); }
            };
            ed.Leave += (s, a) => { if (activeEditor == ed) { Commit(); BeginInvoke((Action)(() => { if (activeEditor == ed) EndEdit(true); })); } };
            // A list editor (a combo box) reads the binding context as it is added; the grid makes its own then, which rebinds
            // the DataGridView and moves its current cell: that move is not the user's, the cell stays and so does the editor.
            var cell = dgv.CurrentCell;
            syncing++;
            try { dgv.Controls.Add(ed); if (cell != null && dgv.CurrentCell != cell) dgv.CurrentCell = cell; }
            catch (InvalidOperationException) { }
            finally { syncing--; }
            if (focus) ed.Focus();
            v.RaiseShownEditor();
            return ed;
        }
        // A value set in code on the cell being edited shows in its editor, which then holds no change of its own.
        internal void ShowInEditor(int h, GridColumn c, object value)
        {
            var ed = activeEditor;
            if (ed == null || editHandle != h || editColumn != c) return;
            activeEditor = null;
            try { ed.EditValue = value; } finally { activeEditor = ed; editModified = false; }
        }
        void Commit()
        {
            var v = View; var ed = activeEditor;
            if (v == null || ed == null || !editModified || !v.IsDataRow(editHandle)) return;
            editModified = false;
            var old = v.GetRowCellValue(editHandle, editColumn);
            var nv = ed.EditValue;
            if (!Equals(old, nv) && Convert.ToString(old ?? "") != Convert.ToString(nv ?? "")) v.SetValue(editHandle, editColumn, editColumn.FieldName, nv);
        }
        internal void EndEdit(bool commit, bool close = true)
        {
            if (dgv.IsCurrentCellInEditMode)
            {
                if (!close) { if (commit) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); }
                else if (commit) dgv.EndEdit(); else dgv.CancelEdit();
                if (close && dgv.IsCurrentCellInEditMode) dgv.EndEdit();
            }
            var ed = activeEditor;
            if (ed == null) return;
            if (commit) Commit();
            if (!close) return;
            activeEditor = null;
            dgv.Controls.Remove(ed);
            ed.Dispose();
           
        }
        internal void BeginEditFocused() { if (pending) SyncNow(); if (dgv.CurrentCell != null) dgv.BeginEdit(true); }
        internal void MakeRowVisible(int h) { if (pending) SyncNow(); if (h >= 0 && h + Off < dgv.RowCount && dgv.ColumnCount > 0) try { dgv.FirstDisplayedScrollingRowIndex = h + Off; } catch (InvalidOperationException) { } }

        (int, int)? clickTaken;
        object CheckCellValue(DataGridView.HitTestInfo t) =>
            t.RowIndex >= Off && t.ColumnIndex >= 0 && dgv.Columns[t.ColumnIndex] is DataGridViewCheckBoxColumn && dgv.Columns[t.ColumnIndex].Tag is GridColumn c ? View?.GetRowCellValue(t.RowIndex - Off, c) : null;

        void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (clickTaken == (e.RowIndex, e.ColumnIndex)) { clickTaken = null; return; }
            var v = View; int h = e.RowIndex - Off;
            if (v == null || e.ColumnIndex < 0 || h < 0) return;
            var col = dgv.Columns[e.ColumnIndex];
            var c = col.Tag as GridColumn;
            if (c == null) { v.SetSelected(h, !v.IsSelected(h)); return; }
            if (col is DataGridViewCheckBoxColumn)
            {
                if (!v.IsCellEditable(h, c) || !v.RaiseShowingEditor()) return;
                var nv = CheckValue(c, !IsChecked(c, v.GetRowCellValue(h, c)));
                if (c.ColumnEdit != null && ShowOverlay(h, c, false) is BaseEdit ed) { ed.EditValue = nv; if (activeEditor == ed) EndEdit(true); return; }
                v.RaiseCellValueChanging(h, c, nv);
                v.SetValue(h, c, c.FieldName, nv);
                return;
            }
            if (!col.ReadOnly && dgv.CurrentCell != null && dgv.CurrentCell.ColumnIndex == e.ColumnIndex && dgv.CurrentCell.RowIndex == e.RowIndex) dgv.BeginEdit(true);
        }

        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var v = View; if (v == null || e.Button != MouseButtons.Left) return;
            var c = dgv.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null)
            {
                if (v is GridView g && g.OptionsSelection.ShowCheckBoxSelectorInColumnHeader != DefaultBoolean.False) { if (v.SelectedRowsCount == v.RowCount) v.ClearSelection(); else v.SelectAll(); }
                return;
            }
            if (c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var next = c.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
            v.BeginUpdate();
            if ((ModifierKeys & Keys.Shift) == 0) v.ClearSorting();
            c.SortOrder = next;
            v.EndUpdate();
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing > 0) return;
            var v = View; var cell = dgv.CurrentCell;
            if (v == null || cell == null) return;
            if (activeEditor != null) EndEdit(true);
            int h = cell.RowIndex - Off;
            v.userSelection = true;
            try { if (h >= 0) v.SetFocus(h, false); } finally { v.userSelection = false; }
            if (dgv.Columns[cell.ColumnIndex].Tag is GridColumn c) v.SetFocusedColumnFromUser(c);
        }

        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!(View is GridView g) || !dgv.RowHeadersVisible) return;
            int h = e.RowIndex - Off;
            string text = g.IndicatorText(h < 0 ? AutoFilterRowHandle : h, e.Graphics, new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height));
            if (!string.IsNullOrEmpty(text))
                TextRenderer.DrawText(e.Graphics, text, dgv.Font, new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height), SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        void OnFooterPaint(object sender, PaintEventArgs e)
        {
            var v = View; if (v == null) return;
            foreach (DataGridViewColumn dc in dgv.Columns)
            {
                if (!(dc.Tag is GridColumn c) || c.Summary.Count == 0) continue;
                var r = dgv.GetColumnDisplayRectangle(dc.Index, false);
                var text = string.Join(" ", c.Summary.Select(s => s.GetDisplayText(v.CalcSummary(s, c))));
                TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(r.Left, 2, r.Width, footer.Height - 4), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        internal GridHitTest HitTest(Point p)
        {
            if (pending || columnsDirty) SyncNow();
            var ht = dgv.HitTest(p.X - dgv.Left, p.Y - dgv.Top);
            var r = new GridHitTest { Point = p, RowHandle = InvalidRowHandle };
            if (ht.ColumnIndex >= 0) r.Column = dgv.Columns[ht.ColumnIndex].Tag as GridColumn;
            if (ht.RowIndex >= 0) r.RowHandle = ht.RowIndex - Off < 0 ? AutoFilterRowHandle : ht.RowIndex - Off;
            r.Type = ht.Type;
            return r;
        }
        internal struct GridHitTest { public Point Point; public int RowHandle; public GridColumn Column; public DataGridViewHitTestType Type; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var v in ViewCollection.ToList()) v.Dispose();
            base.Dispose(disposing);
        }

        class InnerDataGridView : DataGridView
        {
            internal Func<Keys, bool> DialogKey;
            public InnerDataGridView() { DoubleBuffered = true; }
            protected override bool ProcessDialogKey(Keys keyData) => DialogKey != null && DialogKey(keyData) || base.ProcessDialogKey(keyData);
        }
    }
}
