// Stand-in for DevExpress.XtraGrid.Views.Grid/BandedGrid/Tile/WinExplorer/Layout/Card (commercial): the grid views,
// their options, style/draw event args and hit info; all show through GridControl's DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
    }
    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public string CheckBoxSelectorField { get; set; } = "";
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }
    public class GridOptionsView : ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public bool ShowPreview { get; set; }
    }
    public class GridOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean AllowCsvFormat { get; set; }
        public DefaultBoolean AllowExcelFormat { get; set; }
        public DefaultBoolean CopyColumnHeaders { get; set; }
        public DevExpress.Export.ClipboardMode ClipboardMode { get; set; }
        public DevExpress.Export.PasteMode PasteMode { get; set; }
    }
    public class GridOptionsPrint : ColumnViewOptionsPrint { public bool EnableAppearanceEvenRow { get; set; } }
    public class GridOptionsCustomization { public bool AllowGroup { get; set; } = true; public bool AllowFilter { get; set; } = true; public bool AllowSort { get; set; } = true; }
    public class GridOptionsEditForm { public int PopupEditFormWidth { get; set; } = 600; }
    public class GridOptionsFilter : ColumnViewOptionsFilter { public DefaultBoolean AllowAutoFilterConditionChange { get; set; } }
    public class GridOptionsMenu { public bool ShowAutoFilterRowItem { get; set; } = true; }
    public class GridOptionsNavigation { public bool AutoFocusNewRow { get; set; } public bool EnterMoveNextColumn { get; set; } }
    public class GridOptionsFind : ColumnViewOptionsFind { }
    public class GridViewAppearances : BaseViewAppearanceCollection
    {
        public AppearanceObject Row => Get("Row");
        public AppearanceObject HeaderPanel => Get("HeaderPanel");
        public AppearanceObject FooterPanel => Get("FooterPanel");
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public class RowCellStyleEventArgs : EventArgs
    {
        /// <summary>
        /// The value argument is dropped and the class has no CellValue property, unlike
        /// DevExpress, where RowCellStyleEventArgs exposes the cell's value to the handler.
        /// </summary>
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object value) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(Graphics g, Rectangle bounds, AppearanceObject a, GridColumn column) : base(g, bounds, a) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(Graphics g, Rectangle bounds, int rowHandle) : base(g, bounds, null) { RowHandle = rowHandle; Info = new IndicatorObjectInfoArgs { IsRowIndicator = rowHandle >= 0 }; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
    }
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; } = "";
        public bool IsRowIndicator { get; set; }
    }

    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) : this() { GridControl = grid; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public override ColumnViewOptionsBehavior BehaviorOptions => OptionsBehavior;
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupFormat { get; set; }
        public int DetailHeight { get; set; } = 350;
        public int RowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int FooterPanelHeight { get; set; }
        internal override bool MultiSelect => OptionsSelection.MultiSelect;
        internal override bool CheckBoxSelect => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
        internal override string SelectorField => CheckBoxSelect && FindProperty(OptionsSelection.CheckBoxSelectorField) != null ? OptionsSelection.CheckBoxSelectorField : null;

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomSummaryEventHandler CustomSummaryCalculate;

        internal void RaiseStyles(int h, GridColumn c, AppearanceObject a)
        {
            if (Appearance.Row.Options.UseBackColor) a.BackColor = Appearance.Row.BackColor;
            if (Appearance.Row.Options.UseForeColor) a.ForeColor = Appearance.Row.ForeColor;
            // Odd rows get a fixed light color here, unlike DevExpress, where
            // EnableAppearanceOddRow applies the view's Appearance.OddRow settings; this
            // collection offers only Row, HeaderPanel and FooterPanel.
            if (OptionsView.EnableAppearanceOddRow && h % 2 == 1) a.BackColor = Color.FromArgb(245, 245, 250);
            RowStyle?.Invoke(this, new RowStyleEventArgs(h, a));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(h, c, a, GetRowCellValue(h, c)));
        }
        internal override object CustomSummary(GridSummaryItem item, string field)
        {
            if (CustomSummaryCalculate == null) return null;
            var e = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, item, CustomSummaryProcess.Start, -1) { GetValueHandler = GetRowCellValue };
            CustomSummaryCalculate(this, e);
            for (int h = 0; h < RowCount; h++) { e.RowHandle = h; e.FieldValue = GetRowCellValue(h, field); e.SummaryProcess = CustomSummaryProcess.Calculate; CustomSummaryCalculate(this, e); }
            e.SummaryProcess = CustomSummaryProcess.Finalize; e.RowHandle = GridControl.InvalidRowHandle;
            CustomSummaryCalculate(this, e);
            return e.TotalValue;
        }
        internal string IndicatorText(int h, Graphics g, Rectangle r)
        {
            if (CustomDrawRowIndicator == null) return null;
            var e = new RowIndicatorCustomDrawEventArgs(g, r, h);
            CustomDrawRowIndicator(this, e);
            return e.Info.DisplayText;
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var hi = new GridHitInfo();
            if (GridControl == null) return hi;
            var t = GridControl.HitTest(pt);
            hi.Column = t.Column;
            hi.RowHandle = t.RowHandle;
            // Hit areas come from the DataGridView's hit test in this stub, so GroupPanel, Footer,
            // RowFooter and FilterPanel are never reported, unlike DevExpress, which reports these
            // regions from its own layout.
            switch (t.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = t.Column == null ? GridHitTest.RowIndicator : GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = t.Column == null ? GridHitTest.ColumnPanel : GridHitTest.Column; hi.RowHandle = GridControl.InvalidRowHandle; break;
                case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.None: hi.HitTest = GridHitTest.EmptyRow; hi.RowHandle = GridControl.InvalidRowHandle; break;
                default: hi.HitTest = GridHitTest.None; break;
            }
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        /// <summary>
        /// These group methods do nothing in this stub, unlike DevExpress, where they expand or
        /// collapse group rows.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandGroupLevel(int level) { }
        public void BestFitColumns()
        {
            if (GridControl == null) return;
            using (var g = GridControl.CreateGraphics())
            {
                BeginUpdate();
                foreach (var c in VisibleColumnsOrdered().ToList())
                {
                    float w = TextRenderer.MeasureText(c.GetCaption(), GridControl.Font).Width + 16;
                    // At most 500 rows are measured, with fixed padding around the text, so wider
                    // cells further down keep the width chosen from the earlier rows; DevExpress
                    // measures all rows unless BestFitMaxRowCount limits them.
                    for (int h = 0; h < Math.Min(RowCount, 500); h++) w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(h, c), GridControl.Font).Width + 10);
                    c.Width = (int)w;
                }
                EndUpdate();
            }
        }
        public void BestFitColumns(bool fast) => BestFitColumns();
        public void CloseEditForm() { CloseEditor(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, RowIndicator, Column, ColumnPanel, EmptyRow, Footer, RowFooter, GroupPanel, FilterPanel }
    public class GridHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row;
        public bool InDataRow => InRow && RowHandle >= 0;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
    }
    public class GridViewInfo { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public int RowIndex { get; set; }
    }
    public class BandedGridColumnCollection : GridColumnCollection
    {
        public BandedGridColumnCollection(ColumnView view) : base(view) { }
        public new BandedGridColumn this[int index] => base[index] as BandedGridColumn;
        public new BandedGridColumn this[string fieldName] => base[fieldName] as BandedGridColumn;
        public void AddRange(BandedGridColumn[] columns) => base.AddRange(columns);
    }
    public class GridBandColumnCollection : List<BandedGridColumn> { }
    public class GridBand : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 75;
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FixedStyle Fixed { get; set; }
        public int RowCount { get; set; } = 1;
    }
    public class GridBandCollection : List<GridBand>
    {
        public void AddRange(GridBand[] bands) => base.AddRange(bands);
    }
    public class BandedGridView : GridView
    {
        public BandedGridView() { }
        public BandedGridView(GridControl grid) : this() { GridControl = grid; }
        protected override GridColumnCollection CreateColumnCollection() => new BandedGridColumnCollection(this);
        protected internal override GridColumn CreateColumn() => new BandedGridColumn();
        public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)base.Columns;
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
    public class AdvBandedGridView : BandedGridView { }
}

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewOptionsTiles
    {
        public bool AllowPressAnimation { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Padding GroupTextPadding { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; }
        public Padding ItemPadding { get; set; }
        public Size ItemSize { get; set; } = new Size(248, 120);
        public Orientation Orientation { get; set; }
        public Padding Padding { get; set; }
        public object LayoutMode { get; set; }
    }
    public class TileViewItemElementImageOptions
    {
        public object ImageAlignment { get; set; }
        public object ImageScaleMode { get; set; }
        public Size ImageSize { get; set; }
        public Image Image { get; set; }
        public object SvgImage { get; set; }
        public Point ImageLocation { get; set; }
    }
    public class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public string Text { get; set; }
        public object TextAlignment { get; set; }
        public Point TextLocation { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string Name { get; set; }
        public TileViewItemElementImageOptions ImageOptions { get; } = new TileViewItemElementImageOptions();
        /// <summary>
        /// Each read returns a new AppearanceObject, so settings made through this property are
        /// lost, unlike DevExpress, where an element keeps its own appearance.
        /// </summary>
        public AppearanceObject Appearance => new AppearanceObject();
    }
    public class TileViewItemElementCollection : List<TileViewItemElement> { }
    public class TileViewColumns
    {
        public GridColumn CheckedColumn { get; set; }
    }
    public class TileViewItem
    {
        internal TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Checked { get; set; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);
    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public class TileViewOptionsBehavior : ColumnViewOptionsBehavior { }
    public class TileViewOptionsSelection : ColumnViewOptionsSelection { public bool AllowMarqueeSelection { get; set; } }
    public class TileViewOptionsFind : ColumnViewOptionsFind { }
    public class TileView : ColumnView
    {
        public TileView() { }
        public TileView(GridControl grid) : this() { GridControl = grid; }
        protected internal override GridColumn CreateColumn() => new TileViewColumn();
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewOptionsBehavior OptionsBehavior { get; } = new TileViewOptionsBehavior();
        public override ColumnViewOptionsBehavior BehaviorOptions => OptionsBehavior;
        public TileViewOptionsSelection OptionsSelection { get; } = new TileViewOptionsSelection();
        public new TileViewOptionsFind OptionsFind => findOptions;
        readonly TileViewOptionsFind findOptions = new TileViewOptionsFind();
        public TileViewColumns ColumnSet { get; } = new TileViewColumns();
        public TileViewItemElementCollection TileTemplate { get; } = new TileViewItemElementCollection();
        public List<object> TileColumns { get; } = new List<object>();
        public List<object> TileRows { get; } = new List<object>();
        public List<object> TileSpans { get; } = new List<object>();
        public int DetailHeight { get; set; } = 350;
        public BaseViewAppearanceCollection Appearance { get; } = new BaseViewAppearanceCollection();
        internal override bool MultiSelect => OptionsSelection.MultiSelect;
        public event TileViewItemClickEventHandler ItemClick, ItemDoubleClick;
        internal override void OnItemDoubleClick(int h) { SetFocus(h, false); ItemDoubleClick?.Invoke(this, new TileViewItemClickEventArgs(new TileViewItem(h))); }
        internal override IEnumerable<GridColumn> DisplayColumns() { var t = TileTemplate.Select(e => e.Column).Where(c => c != null).Distinct().ToList(); return t.Count > 0 ? t : base.DisplayColumns(); }
    }
}

namespace DevExpress.XtraGrid.Views.Tile.ViewInfo { public class TileViewInfo { } }

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public enum WinExplorerViewStyle { Default, ExtraLarge, Large, Medium, Small, List, Tiles, Content }
    public class WinExplorerViewColumns
    {
        public GridColumn TextColumn { get; set; }
        public GridColumn LargeImageColumn { get; set; }
        public GridColumn MediumImageColumn { get; set; }
    }
    public class WinExplorerViewOptionsBehavior : ColumnViewOptionsBehavior { }
    public class WinExplorerViewOptionsView : ColumnViewOptionsView { public WinExplorerViewStyle Style { get; set; } }
    public class WinExplorerViewStyleOptions { public Size ImageSize { get; set; } }
    public class WinExplorerViewOptionsViewStyles
    {
        public WinExplorerViewStyleOptions Large { get; } = new WinExplorerViewStyleOptions();
        public WinExplorerViewStyleOptions Medium { get; } = new WinExplorerViewStyleOptions();
        public WinExplorerViewStyleOptions Small { get; } = new WinExplorerViewStyleOptions();
        public WinExplorerViewStyleOptions List { get; } = new WinExplorerViewStyleOptions();
        public WinExplorerViewStyleOptions Content { get; } = new WinExplorerViewStyleOptions();
        public WinExplorerViewStyleOptions Default { get; } = new WinExplorerViewStyleOptions();
    }
    public class WinExplorerViewOptionsSelection : ColumnViewOptionsSelection { public bool AllowMarqueeSelection { get; set; } }
    public class WinExplorerItemViewInfo { internal WinExplorerItemViewInfo(int h) { RowHandle = h; } public int RowHandle { get; } }
    public delegate void WinExplorerViewItemDoubleClickEventHandler(object sender, WinExplorerViewItemDoubleClickEventArgs e);
    public class WinExplorerViewItemDoubleClickEventArgs : EventArgs
    {
        /// <summary>
        /// Both arguments are discarded and no properties are exposed, unlike DevExpress, where
        /// handlers read the clicked item's info from these event args.
        /// </summary>
        public WinExplorerViewItemDoubleClickEventArgs(WinExplorerItemViewInfo info, MouseEventArgs e) { }
    }
    public class WinExplorerView : ColumnView
    {
        public WinExplorerView() { }
        public WinExplorerView(GridControl grid) : this() { GridControl = grid; }
        public WinExplorerViewColumns ColumnSet { get; } = new WinExplorerViewColumns();
        public WinExplorerViewOptionsBehavior OptionsBehavior { get; } = new WinExplorerViewOptionsBehavior();
        public override ColumnViewOptionsBehavior BehaviorOptions => OptionsBehavior;
        public WinExplorerViewOptionsView OptionsView { get; } = new WinExplorerViewOptionsView();
        public WinExplorerViewOptionsViewStyles OptionsViewStyles { get; } = new WinExplorerViewOptionsViewStyles();
        public WinExplorerViewOptionsSelection OptionsSelection { get; } = new WinExplorerViewOptionsSelection();
        internal override bool MultiSelect => OptionsSelection.MultiSelect;
        public event WinExplorerViewItemDoubleClickEventHandler ItemDoubleClick, ItemClick;
        internal override IEnumerable<GridColumn> DisplayColumns() { var t = new[] { ColumnSet.LargeImageColumn ?? ColumnSet.MediumImageColumn, ColumnSet.TextColumn }.Where(c => c != null).Distinct().ToList(); return t.Count > 0 ? t : base.DisplayColumns(); }
        internal override void OnItemDoubleClick(int h) { SetFocus(h, false); ItemDoubleClick?.Invoke(this, new WinExplorerViewItemDoubleClickEventArgs(new WinExplorerItemViewInfo(h), new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))); }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        public LayoutView(GridControl grid) : this() { GridControl = grid; }
    }
}
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { public class LayoutViewHitInfo { } }
namespace DevExpress.XtraGrid.Views.Card { public class CardView : ColumnView { } }
namespace DevExpress.XtraGrid.Menu { public class GridViewMenu { } }
namespace DevExpress.XtraGrid.Scrolling { public class ScrollInfo { } }
namespace DevExpress.XtraGrid.Views { }
