// Stand-in for DevExpress.XtraEditors.Repository and .Mask (commercial): the settings objects behind each editor,
// which also turn values into display text (formats, masks, lookups, check values).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; }
    }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public void Set(string name, object value) => values[name] = value;
        public object Get(string name) => values.TryGetValue(name, out var v) ? v : null;
        public T Get<T>(string name) => values.TryGetValue(name, out var v) && v is T t ? t : default;
        public string MaskExpression { get => Get("mask") as string; set => Set("mask", value); }
        public Type MaskManagerType { get => Get("MaskManagerType") as Type; set => Set("MaskManagerType", value); }
        public void Configure<T>() => MaskManagerType = typeof(T);
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum LookUpEditValueType { CSVString, ValueList, Numeric }
    public enum CalendarView { Default, Classic, ClassicNew, Vista, TouchUI, Fluent }
    public enum GridLookUpViewType { Default, GridView, TileView, Tile, BandedView, AdvBandedView, LayoutView, WinExplorerView, CardView }

    internal enum MaskKind { None, Numeric, Date }

    // Reads rows and member values from a DataTable/DataView/list data source.
    internal static class EditData
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) return new object[0];
            if (dataSource is DataTable t) return t.DefaultView;
            if (dataSource is DataSet ds) return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : (IList)new object[0];
            if (dataSource is IListSource ls) return ls.GetList();
            if (dataSource is IList l) return l;
            if (dataSource is IEnumerable e) return e.Cast<object>().ToList();
            return new object[0];
        }
        public static object GetValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }
        public static bool Same(object a, object b)
        {
            if (a is DBNull) a = null; if (b is DBNull) b = null;
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
        }
        public static IEnumerable<string> Columns(object dataSource)
        {
            var list = GetList(dataSource);
            if (list is ITypedList tl) return tl.GetItemProperties(null).Cast<PropertyDescriptor>().Select(p => p.Name);
            if (list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]).Cast<PropertyDescriptor>().Select(p => p.Name);
            return new string[0];
        }
        public static IEnumerable<string> SplitCsv(object value, char sep = ',')
        {
            if (value == null || value is DBNull) return new string[0];
            if (value is IEnumerable en && !(value is string)) return en.Cast<object>().Select(o => Convert.ToString(o).Trim());
            return Convert.ToString(value).Split(sep).Select(s => s.Trim()).Where(s => s.Length > 0);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public bool UseMaskAsDisplayFormat { get => Mask.UseMaskAsDisplayFormat; set => Mask.UseMaskAsDisplayFormat = value; }
        int maxLength; char passwordChar; bool useSystemPasswordChar;
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; Changed(); } }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; Changed(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool UseReadOnlyAppearance { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public Padding Padding { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AutoSelectAllOnFocus { get; set; }
        public HorzAlignment TextAlignment { get; set; }
        public DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        protected override BaseEdit CreateEditorInstance() => new TextEdit();

        internal string MaskText => !string.IsNullOrEmpty(MaskSettings.MaskExpression) ? MaskSettings.MaskExpression : Mask.EditMask;
        internal virtual MaskKind Kind
        {
            get
            {
                var mt = MaskSettings.MaskManagerType?.Name ?? "";
                if (mt.Contains("Numeric") || Mask.MaskType == MaskType.Numeric) return MaskKind.Numeric;
                if (mt.Contains("Date") || Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret) return MaskKind.Date;
                var m = MaskText;
                if (string.IsNullOrEmpty(m) || Mask.MaskType != MaskType.None && mt.Length == 0 && Mask.MaskType != MaskType.Numeric) return MaskKind.None;
                if (System.Text.RegularExpressions.Regex.IsMatch(m, @"^([nNfFcCpPdD]\d*|[#,0.]+)$") && !(m == "d" || m == "D")) return MaskKind.Numeric;
                if (System.Text.RegularExpressions.Regex.IsMatch(m, "yy|MM|dd|HH|mm")) return MaskKind.Date;
                return MaskKind.None;
            }
        }
        // Turns text typed by the user (or set through Text) into the value the mask stands for.
        internal virtual object ParseText(string text)
        {
            switch (Kind)
            {
                case MaskKind.Numeric:
                    if (string.IsNullOrWhiteSpace(text)) return null;
                    return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? d : (object)text;
                case MaskKind.Date:
                    if (string.IsNullOrWhiteSpace(text)) return null;
                    return ParseDate(text, MaskText) ?? (object)text;
            }
            return text;
        }
        internal static DateTime? ParseDate(string text, string format)
        {
            if (!string.IsNullOrEmpty(format) && format.Length > 1 && DateTime.TryParseExact(text.Trim(), format, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out var t)) return t;
            foreach (var f in new[] { "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM", "yyyyMM", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "HH:mm", "HH:mm:ss" })
                if (DateTime.TryParseExact(text.Trim(), f, CultureInfo.InvariantCulture, DateTimeStyles.None, out t)) return t;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out t) ? t : (DateTime?)null;
        }
        internal object Coerce(object v)
        {
            if (v is string s && Kind != MaskKind.None) return ParseText(s);
            return v;
        }
        protected override string FormatValue(object v)
        {
            if (v == null || v is DBNull || v is string s0 && s0.Length == 0 && Kind != MaskKind.None) return NullText ?? "";
            v = Coerce(v);
            if (UseMaskAsDisplayFormat && !string.IsNullOrEmpty(MaskText) && v is IFormattable)
                return new FormatInfo { FormatString = MaskText, FormatType = Kind == MaskKind.Date ? FormatType.DateTime : FormatType.Numeric }.GetDisplayText(v);
            if (v is string s && DisplayFormat.FormatType == FormatType.Numeric && decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) v = d;
            return base.FormatValue(v);
        }
        // Text shown while the editor has focus.
        internal virtual string GetEditText(object v)
        {
            if (v == null || v is DBNull) return "";
            v = Coerce(v);
            if (!string.IsNullOrEmpty(EditFormat.FormatString)) return EditFormat.GetDisplayText(v);
            if (!string.IsNullOrEmpty(MaskText) && v is IFormattable && Kind != MaskKind.None) return new FormatInfo { FormatString = MaskText }.GetDisplayText(v);
            return GetDisplayText(v);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t) { Mask.EditMask = t.Mask.EditMask; Mask.MaskType = t.Mask.MaskType; Mask.UseMaskAsDisplayFormat = t.Mask.UseMaskAsDisplayFormat; MaxLength = t.MaxLength; }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical; bool wordWrap = true;
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; Changed(); } }
        public bool WordWrap { get => wordWrap; set { wordWrap = value; Changed(); } }
        public Padding TextPadding { get; set; }
        public bool AcceptsTab { get; set; }
        public bool AcceptsReturn { get; set; } = true;
        public int LinesCount { get; set; }
        protected override BaseEdit CreateEditorInstance() => new MemoEdit();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => Changed(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; Changed(); } }
        public bool ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object s, ButtonPressedEventArgs e) => ButtonClick?.Invoke(s, e);
        internal void RaiseButtonPressed(object s, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(s, e);
        protected override BaseEdit CreateEditorInstance() => new ButtonEdit();
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
        public bool ImmediatePopup { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public ResizeMode PopupResizeMode { get; set; }
        public BlobCloseButtonStyle CloseUpKey { get; set; }
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        public event CloseUpEventHandler CloseUp;
        public event CancelEventHandler QueryCloseUp;
        internal void RaiseQueryPopUp(object s, CancelEventArgs e) => QueryPopUp?.Invoke(s, e);
        internal void RaisePopup(object s) => Popup?.Invoke(s, EventArgs.Empty);
        internal void RaiseClosed(object s, ClosedEventArgs e) => Closed?.Invoke(s, e);
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) => CloseUp?.Invoke(s, e);
        protected override BaseEdit CreateEditorInstance() => new PopupBaseEdit();
    }
    public enum ResizeMode { Default, FrameResize, LiveResize }
    public enum BlobCloseButtonStyle { None, Caption, Glyph }

    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
        public bool CaseSensitiveSearch { get; set; }
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
    {
        ComboBoxItemCollection items;
        public RepositoryItemComboBox() { Items.Changed += (s, e) => Changed(); }
        public ComboBoxItemCollection Items => items ??= CreateItems();
        protected virtual ComboBoxItemCollection CreateItems() => new ComboBoxItemCollection();
        public bool Sorted { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool UseCtrlScroll { get; set; }
        public bool HighlightedItemStyle { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object s) { SelectedIndexChanged?.Invoke(s, EventArgs.Empty); SelectedValueChanged?.Invoke(s, EventArgs.Empty); }
        protected override BaseEdit CreateEditorInstance() => new ComboBoxEdit();
        protected override string FormatValue(object v) => v is ComboBoxItem ci ? ci.ToString() : base.FormatValue(v);
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        protected override ComboBoxItemCollection CreateItems() => new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        protected override BaseEdit CreateEditorInstance() => new ImageComboBoxEdit();
        protected override string FormatValue(object v)
        {
            var i = Items.GetItem(v is DBNull ? null : v);
            return i != null ? i.Description : base.FormatValue(v);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
            Mask.EditMask = "d"; Mask.MaskType = MaskType.DateTime;
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public CalendarView CalendarView { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime NullDate { get; set; }
        public bool ShowToday { get; set; } = true;
        public DefaultBoolean ShowClear { get; set; }
        public DateOnError DateOnError { get; set; }
        internal override MaskKind Kind => MaskKind.Date;
        protected override BaseEdit CreateEditorInstance() => new DateEdit();
        internal override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var f = !string.IsNullOrEmpty(EditFormat.FormatString) && EditFormat.FormatString.Length > 1 ? EditFormat.FormatString : MaskText;
            return ParseDate(text, f) ?? (object)null;
        }
        internal string DateFormat => UseMaskAsDisplayFormat && MaskText.Length > 0 ? MaskText : DisplayFormat.FormatString;
    }
    public enum DateOnError { Today, NullDate, Undo }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public SpinStyles SpinStyle { get; set; }
        public bool AllowMouseWheelSpin { get; set; } = true;
    }
    public enum SpinStyles { Vertical, Horizontal }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        decimal min, max; bool isFloat;
        public decimal MinValue { get => min; set { min = value; Changed(); } }
        public decimal MaxValue { get => max; set { max = value; Changed(); } }
        public decimal Increment { get; set; } = 1m;
        public bool IsFloatValue { get => isFloat; set { isFloat = value; Changed(); } }
        internal override MaskKind Kind => MaskKind.Numeric;
        protected override BaseEdit CreateEditorInstance() => new SpinEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T";
            EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "T";
            Mask.EditMask = "T"; Mask.MaskType = MaskType.DateTime;
        }
        public TimeEditStyle TimeEditStyle { get; set; }
        public DefaultBoolean ShowMeridian { get; set; }
        internal override MaskKind Kind => MaskKind.Date;
        internal string TimeFormat { get { var f = UseMaskAsDisplayFormat && MaskText.Length > 0 ? MaskText : DisplayFormat.FormatString; return f == "T" || string.IsNullOrEmpty(f) ? "HH:mm:ss" : f == "t" ? "HH:mm" : f; } }
        internal override object ParseText(string text) => string.IsNullOrWhiteSpace(text) ? null : ParseDate(text, TimeFormat) ?? (object)null;
        protected override BaseEdit CreateEditorInstance() => new TimeEdit();
    }
    public enum TimeEditStyle { SpinButtons, TouchUI }

    // Settings shared by LookUpEdit and SearchLookUpEdit: data source, value/display members, row look-ups.
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; Changed(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Changed(); } }
        public SearchMode SearchMode { get; set; }
        public int PopupWidth { get; set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public BestFitMode BestFitMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public LookUpEditValueType EditValueType { get; set; }
        public HeaderClickMode HeaderClickMode { get; set; }
        public DefaultBoolean ShowNullValuePrompt { get; set; }
        public DevExpress.XtraEditors.PopupFilterMode PopupFilterMode { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal bool RaiseProcessNewValue(object s, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(s, e); return e.Handled; }

        public IList GetRows() => EditData.GetList(DataSource);
        public int GetIndexByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return -1;
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (EditData.Same(EditData.GetValue(rows[i], ValueMember), keyValue)) return i;
            return -1;
        }
        public object GetDataSourceRowByKeyValue(object keyValue) { int i = GetIndexByKeyValue(keyValue); return i < 0 ? null : GetRows()[i]; }
        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            foreach (var r in GetRows()) if (EditData.Same(EditData.GetValue(r, DisplayMember), displayValue)) return r;
            return null;
        }
        public object GetDataSourceRowByIndex(int index) { var rows = GetRows(); return index >= 0 && index < rows.Count ? rows[index] : null; }
        public object GetKeyValue(int index) => EditData.GetValue(GetDataSourceRowByIndex(index), ValueMember);
        public object GetDisplayValueByKeyValue(object keyValue) => EditData.GetValue(GetDataSourceRowByKeyValue(keyValue), DisplayMember);
        public object GetKeyValueByDisplayValue(object displayValue) => EditData.GetValue(GetDataSourceRowByDisplayValue(displayValue), ValueMember);
        public object GetKeyValueByDisplayText(string displayText) => GetKeyValueByDisplayValue(displayText);
        public object GetDataSourceValue(string fieldName, int rowIndex) => EditData.GetValue(GetDataSourceRowByIndex(rowIndex), fieldName);
        public object GetDataSourceValue(object keyValue, string fieldName) => EditData.GetValue(GetDataSourceRowByKeyValue(keyValue), fieldName);
        internal string RowText(object row) => FormatDisplayValue(EditData.GetValue(row, DisplayMember));
        internal virtual string FormatDisplayValue(object v) => Convert.ToString(v);
        protected override string FormatValue(object v)
        {
            if (v == null || v is DBNull) return NullText ?? "";
            var row = GetDataSourceRowByKeyValue(v);
            return row == null ? "" : RowText(row);
        }
    }
    public enum HeaderClickMode { Sorting, AutoSearch }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns.Changed += (s, e) => Changed(); }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }
        public bool UseDropDownRowsAsMaxCount { get; set; }
        public bool ImmediatePopupLookUp { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Controls.CascadingOwnerSettings CascadingOwner { get; set; }
        internal override string FormatDisplayValue(object v)
        {
            var c = Columns[DisplayMember];
            return c != null ? c.Format(v) : base.FormatDisplayValue(v);
        }
        protected override BaseEdit CreateEditorInstance() => new LookUpEdit();
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (var n in EditData.Columns(DataSource)) Columns.Add(new LookUpColumnInfo(n, n));
        }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public object PopupView { get; set; }
        public GridLookUpViewType ViewType { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool ShowAddNewButton { get; set; }
        public DefaultBoolean ShowClearButton { get; set; }
        public bool PopupFindMode { get; set; }
        public object View => PopupView;
        public object GetRowByKeyValue(object keyValue) => GetDataSourceRowByKeyValue(keyValue);
        internal IEnumerable<(string field, string caption)> ViewColumns()
        {
            var list = new List<(string, string)>();
            try
            {
                if (PopupView != null)
                    foreach (dynamic c in (IEnumerable)((dynamic)PopupView).Columns)
                        if ((bool)c.Visible) list.Add(((string)c.FieldName, (string)c.Caption));
            }
            catch (Exception) { list.Clear(); }
            return list;
        }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        protected override BaseEdit CreateEditorInstance() => new SearchLookUpEdit();
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        protected override BaseEdit CreateEditorInstance() => new GridLookUpEdit();
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public bool ShowPopupCloseButton { get; set; } = true;
        public object PopupControl { get; set; }
    }

    // Items checked in a popup; EditValue is the CSV of the checked values ("a, b").
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
        object dataSource; string displayMember = "", valueMember = "";
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed += (s, e) => Changed(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource { get => dataSource; set { dataSource = value; LoadItems(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; LoadItems(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; LoadItems(); } }
        public char SeparatorChar { get; set; } = ',';
        public bool SelectAllItemVisible { get; set; } = true;
        public string SelectAllItemCaption { get; set; }
        public LookUpEditValueType EditValueType { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool ShowButtons { get; set; } = true;
        public bool ShowAllItemVisible { get; set; }
        public bool IncrementalSearch { get; set; }
        public bool ForceUpdateEditValue { get; set; }
        public DevExpress.XtraEditors.Controls.SearchMode SearchMode { get; set; }
        void LoadItems()
        {
            if (dataSource == null) { Changed(); return; }
            Items.BeginUpdate();
            Items.Clear();
            foreach (var r in EditData.GetList(dataSource))
                Items.Add(new CheckedListBoxItem(EditData.GetValue(r, valueMember), Convert.ToString(EditData.GetValue(r, displayMember))));
            Items.EndUpdate();
        }
        internal string Separator => SeparatorChar + " ";
        internal object MakeValue(IEnumerable<object> values)
        {
            var l = values.ToList();
            if (EditValueType == LookUpEditValueType.ValueList) return l;
            return l.Count == 0 ? "" : string.Join(Separator, l.Select(v => Convert.ToString(v)));
        }
        internal string TextOf(object value)
        {
            var parts = EditData.SplitCsv(value, SeparatorChar).Select(s => { foreach (var i in Items) if (EditData.Same(i.Value, s)) return i.ToString(); return s; });
            return string.Join(Separator, parts);
        }
        protected override string FormatValue(object v) => v == null || v is DBNull || v is string s && s.Length == 0 ? NullText ?? "" : TextOf(v);
        protected override BaseEdit CreateEditorInstance() => new CheckedComboBoxEdit();
    }

    public class RepositoryItemTokenEdit : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; Changed(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Changed(); } }
        public List<string> Separators { get; } = new List<string>();
        public TokenEditAutoHeightMode AutoHeightMode { get; set; }
        public int MaxExpandLines { get; set; }
        public TokenEditPopupFilterMode PopupFilterMode { get; set; }
        public LookUpEditValueType EditValueType { get; set; }
        public TokenEditCheckMode EditMode { get; set; }
        public int DropDownRowCount { get; set; } = 7;
        public TokenEditTokenCollection Tokens { get; } = new TokenEditTokenCollection();
        internal char Sep => Separators.Count > 0 && Separators[0].Length > 0 ? Separators[0][0] : ',';
        internal List<(object value, string text)> Entries()
        {
            var l = new List<(object, string)>();
            if (dataSource != null) foreach (var r in EditData.GetList(dataSource)) l.Add((EditData.GetValue(r, valueMember), Convert.ToString(EditData.GetValue(r, displayMember))));
            else foreach (var t in Tokens) l.Add((t.Value, t.Description));
            return l;
        }
        internal object MakeValue(IEnumerable<object> values)
        {
            var l = values.ToList();
            if (EditValueType == LookUpEditValueType.ValueList) return l;
            return l.Count == 0 ? "" : string.Join(Sep + " ", l.Select(v => Convert.ToString(v)));
        }
        internal string TextOf(object value)
        {
            var e = Entries();
            return string.Join(Sep + " ", EditData.SplitCsv(value, Sep).Select(s => { foreach (var x in e) if (EditData.Same(x.value, s)) return x.text; return s; }));
        }
        protected override string FormatValue(object v) => v == null || v is DBNull ? NullText ?? "" : TextOf(v);
        protected override BaseEdit CreateEditorInstance() => new TokenEdit();
    }
    public enum TokenEditCheckMode { Default, Token, Manual }
    public class TokenEditToken
    {
        public TokenEditToken() { }
        public TokenEditToken(string description, object value) { Description = description; Value = value; }
        public string Description { get; set; }
        public object Value { get; set; }
    }
    public class TokenEditTokenCollection : System.Collections.ObjectModel.Collection<TokenEditToken>
    {
        public void AddToken(string description, object value) => Add(new TokenEditToken(description, value));
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public int RadioGroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object s) { CheckedChanged?.Invoke(s, EventArgs.Empty); CheckStateChanged?.Invoke(s, EventArgs.Empty); }
        internal CheckState StateOf(object v)
        {
            if (EditData.Same(v, ValueChecked)) return CheckState.Checked;
            if (EditData.Same(v, ValueUnchecked)) return CheckState.Unchecked;
            if (v is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            return NullStyle == StyleIndeterminate.Unchecked ? CheckState.Unchecked : CheckState.Indeterminate;
        }
        internal object ValueOf(CheckState s) => s == CheckState.Checked ? ValueChecked : s == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        protected override string FormatValue(object v)
        {
            var s = StateOf(v);
            var t = s == CheckState.Checked ? DisplayValueChecked : s == CheckState.Unchecked ? DisplayValueUnchecked : DisplayValueGrayed;
            return t ?? (s == CheckState.Checked ? "Checked" : s == CheckState.Unchecked ? "Unchecked" : "");
        }
        protected override BaseEdit CreateEditorInstance() => new CheckEdit();
    }
    public class CheckBoxOptions
    {
        public DevExpress.XtraEditors.Controls.CheckBoxStyle Style { get; set; }
        public Color SvgColorChecked { get; set; }
        public Color SvgColorUnchecked { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => Changed(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public bool EnableFocusRect { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
        protected override string FormatValue(object v) { int i = Items.GetItemIndexByValue(v); return i < 0 ? "" : Items[i].Description; }
        protected override BaseEdit CreateEditorInstance() => new RadioGroup();
    }
    public enum RadioGroupItemsLayout { Default, Flow, Column }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; Changed(); } }
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public DefaultBoolean ShowCameraMenuItem { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; }
        public DefaultBoolean AllowScrollViaMouseDrag { get; set; }
        public bool AllowZoom { get; set; }
        public int ZoomPercent { get; set; } = 100;
        public DevExpress.Utils.HorzAlignment PictureAlignment { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public object OptionsMask { get; set; }
        protected override string FormatValue(object v) => "";
        protected override BaseEdit CreateEditorInstance() => new PictureEdit();
    }
    public enum PictureStoreMode { Default, Image, ByteArray }

    public class RepositoryItemBlobBaseEdit : RepositoryItemPopupBase { }
    public class RepositoryItemImageEdit : RepositoryItemBlobBaseEdit
    {
        public PictureSizeMode SizeMode { get; set; }
        protected override string FormatValue(object v) => "";
        protected override BaseEdit CreateEditorInstance() => new ImageEdit();
    }

    public class RepositoryItemBaseProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
    }
    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        int min, max = 100;
        public int Minimum { get => min; set { min = value; Changed(); } }
        public int Maximum { get => max; set { max = value; Changed(); } }
        public int Step { get; set; } = 10;
        protected override BaseEdit CreateEditorInstance() => new ProgressBarControl();
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event DevExpress.XtraEditors.Controls.OpenLinkEventHandler OpenLink;
        public bool SingleClick { get; set; }
        public string Caption { get; set; }
    }

    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public RepositoryItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer c) { c?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum CheckBoxStyle { Default, CheckBox, Radio, SvgCheckBox1, SvgToggle1, SvgStar1, SvgHeart1, SvgFlag1 }
    public class CascadingOwnerSettings { }
    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object link) { EditValue = link; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
