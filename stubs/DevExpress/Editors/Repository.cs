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
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public void Set(string name, object value) => values[name] = value;
        internal object Get(string name) => values.TryGetValue(name, out var v) ? v : null;
        internal string MaskExpression { get => Get("mask") as string; set => Set("mask", value); }
        internal Type MaskManagerType { get => Get("MaskManagerType") as Type; set => Set("MaskManagerType", value); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum LookUpEditValueType { CSVString, ValueList, Numeric }
    public enum CalendarView { Default, ClassicNew, Vista }
    public enum GridLookUpViewType { Default, TileView, Tile }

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
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool UseReadOnlyAppearance { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public Padding Padding { get; set; }
        public HorzAlignment TextAlignment { get; set; }
        protected override BaseEdit CreateEditorInstance() => new TextEdit();

        internal string MaskText => !string.IsNullOrEmpty(MaskSettings.MaskExpression) ? MaskSettings.MaskExpression : Mask.EditMask;
        /// <summary>
        /// In this stub the kind of mask is guessed from the name of MaskSettings.MaskManagerType
        /// or from the mask text alone. "n2" or "#,0.00" count as numeric, text containing "yy",
        /// "MM", "dd", "HH" or "mm" counts as a date, and a bare "d" or "D" is neither. DevExpress
        /// instead takes the kind from the Mask.MaskType property, which this stub does not have,
        /// so there an EditMask with MaskType left at None applies no mask at all.
        /// </summary>
        internal virtual MaskKind Kind
        {
            get
            {
                var mt = MaskSettings.MaskManagerType?.Name ?? "";
                if (mt.Contains("Numeric")) return MaskKind.Numeric;
                if (mt.Contains("Date")) return MaskKind.Date;
                var m = MaskText;
                if (string.IsNullOrEmpty(m)) return MaskKind.None;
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
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical; bool wordWrap = true;
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; Changed(); } }
        public bool WordWrap { get => wordWrap; set { wordWrap = value; Changed(); } }
        public Padding TextPadding { get; set; }
        protected override BaseEdit CreateEditorInstance() => new MemoEdit();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => Changed(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; Changed(); } }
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
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        internal void RaiseQueryPopUp(object s, CancelEventArgs e) => QueryPopUp?.Invoke(s, e);
        internal void RaisePopup(object s) => Popup?.Invoke(s, EventArgs.Empty);
        internal void RaiseClosed(object s, ClosedEventArgs e) => Closed?.Invoke(s, e);
        protected override BaseEdit CreateEditorInstance() => new PopupBaseEdit();
    }

    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase
    {
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
    {
        ComboBoxItemCollection items;
        public RepositoryItemComboBox() { Items.Changed += (s, e) => Changed(); }
        public ComboBoxItemCollection Items => items ??= CreateItems();
        protected virtual ComboBoxItemCollection CreateItems() => new ComboBoxItemCollection();
        public bool AutoComplete { get; set; } = true;
        protected override BaseEdit CreateEditorInstance() => new ComboBoxEdit();
        protected override string FormatValue(object v) => v is ComboBoxItem ci ? ci.ToString() : base.FormatValue(v);
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        protected override ComboBoxItemCollection CreateItems() => new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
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
            Mask.EditMask = "d";
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public CalendarView CalendarView { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        internal override MaskKind Kind => MaskKind.Date;
        protected override BaseEdit CreateEditorInstance() => new DateEdit();
        internal override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var f = !string.IsNullOrEmpty(EditFormat.FormatString) && EditFormat.FormatString.Length > 1 ? EditFormat.FormatString : MaskText;
            return ParseDate(text, f) ?? (object)null;
        }
        protected override string FormatValue(object v) => v is DateTime d && d == DateTime.MinValue ? NullText ?? "" : base.FormatValue(v);
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
    }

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
            Mask.EditMask = "T";
        }
        internal override MaskKind Kind => MaskKind.Date;
        internal string TimeFormat { get { var f = UseMaskAsDisplayFormat && MaskText.Length > 0 ? MaskText : DisplayFormat.FormatString; return f == "T" || string.IsNullOrEmpty(f) ? "HH:mm:ss" : f == "t" ? "HH:mm" : f; } }
        internal override object ParseText(string text) => string.IsNullOrWhiteSpace(text) ? null : ParseDate(text, TimeFormat) ?? (object)null;
        protected override BaseEdit CreateEditorInstance() => new TimeEdit();
    }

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
        public LookUpEditValueType EditValueType { get; set; }
        public DevExpress.XtraEditors.PopupFilterMode PopupFilterMode { get; set; }

        public IList GetRows() => EditData.GetList(DataSource);
        IList indexedList; string indexedMember; int indexedCount = -1; Dictionary<string, int> index;
        // Row index by key (as invariant text), rebuilt when the list, its length or its contents change.
        public int GetIndexByKeyValue(object keyValue)
        {
            if (keyValue is IList l && !(keyValue is string)) keyValue = l.Count > 0 ? l[0] : null;
            if (keyValue == null || keyValue is DBNull) return -1;
            var rows = GetRows();
            if (!ReferenceEquals(rows, indexedList) || rows.Count != indexedCount || indexedMember != ValueMember || index == null)
            {
                if (indexedList is IBindingList ob) ob.ListChanged -= OnListChanged;
                index = new Dictionary<string, int>();
                for (int i = 0; i < rows.Count; i++) { var k = Convert.ToString(EditData.GetValue(rows[i], ValueMember), CultureInfo.InvariantCulture); if (!index.ContainsKey(k)) index[k] = i; }
                indexedList = rows; indexedCount = rows.Count; indexedMember = ValueMember;
                if (rows is IBindingList nb) nb.ListChanged += OnListChanged;
            }
            return index.TryGetValue(Convert.ToString(keyValue, CultureInfo.InvariantCulture), out var n) ? n : -1;
        }
        void OnListChanged(object sender, ListChangedEventArgs e) => index = null;
        public object GetDataSourceRowByKeyValue(object keyValue) { int i = GetIndexByKeyValue(keyValue); return i < 0 ? null : GetRows()[i]; }
        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            foreach (var r in GetRows()) if (EditData.Same(EditData.GetValue(r, DisplayMember), displayValue)) return r;
            return null;
        }
        public object GetKeyValue(int index) { var rows = GetRows(); return index >= 0 && index < rows.Count ? EditData.GetValue(rows[index], ValueMember) : null; }
        internal string RowText(object row) => FormatDisplayValue(EditData.GetValue(row, DisplayMember));
        internal virtual string FormatDisplayValue(object v) => Convert.ToString(v);
        protected override string FormatValue(object v)
        {
            if (v == null || v is DBNull) return NullText ?? "";
            if (v is IList l && !(v is string)) return string.Join(", ", l.Cast<object>().Select(FormatValue));
            var row = GetDataSourceRowByKeyValue(v);
            return row == null ? "" : RowText(row);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns.Changed += (s, e) => Changed(); }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        internal override string FormatDisplayValue(object v)
        {
            var c = Columns[DisplayMember];
            return c != null ? c.Format(v) : base.FormatDisplayValue(v);
        }
        protected override BaseEdit CreateEditorInstance() => new LookUpEdit();
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public object PopupView { get; set; }
        public GridLookUpViewType ViewType { get; set; }
        public object View => PopupView;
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


    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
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
        public LookUpEditValueType EditValueType { get; set; }
        public int DropDownRows { get; set; } = 7;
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
        internal string Separator => ", ";
        internal object MakeValue(IEnumerable<object> values)
        {
            var l = values.ToList();
            if (EditValueType == LookUpEditValueType.ValueList) return l;
            return l.Count == 0 ? "" : string.Join(Separator, l.Select(v => Convert.ToString(v)));
        }
        internal string TextOf(object value)
        {
            var parts = EditData.SplitCsv(value).Select(s => { foreach (var i in Items) if (EditData.Same(i.Value, s)) return i.ToString(); return s; });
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
        internal char Sep => Separators.Count > 0 && Separators[0].Length > 0 ? Separators[0][0] : ',';
        internal List<(object value, string text)> Entries()
        {
            var l = new List<(object, string)>();
            foreach (var r in EditData.GetList(dataSource)) l.Add((EditData.GetValue(r, valueMember), Convert.ToString(EditData.GetValue(r, displayMember))));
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

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object s) => CheckedChanged?.Invoke(s, EventArgs.Empty);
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
            var t = s == CheckState.Checked ? DisplayValueChecked : s == CheckState.Unchecked ? DisplayValueUnchecked : null;
            return t ?? (s == CheckState.Checked ? "Checked" : s == CheckState.Unchecked ? "Unchecked" : "");
        }
        protected override BaseEdit CreateEditorInstance() => new CheckEdit();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => Changed(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        protected override string FormatValue(object v) { int i = Items.GetItemIndexByValue(v); return i < 0 ? "" : Items[i].Description; }
        protected override BaseEdit CreateEditorInstance() => new RadioGroup();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; Changed(); } }
        public bool ShowMenu { get; set; } = true;
        protected override string FormatValue(object v) => "";
        protected override BaseEdit CreateEditorInstance() => new PictureEdit();
    }

    public class RepositoryItemBlobBaseEdit : RepositoryItemPopupBase { }
    public class RepositoryItemImageEdit : RepositoryItemBlobBaseEdit
    {
        public PictureSizeMode SizeMode { get; set; }
        protected override string FormatValue(object v) => "";
        protected override BaseEdit CreateEditorInstance() => new ImageEdit();
    }

    public class RepositoryItemBaseProgressBar : RepositoryItem
    {
    }
    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        int min, max = 100;
        public int Minimum { get => min; set { min = value; Changed(); } }
        public int Maximum { get => max; set { max = value; Changed(); } }
        public int Step { get; set; } = 10;
        protected override BaseEdit CreateEditorInstance() => new ProgressBarControl();
    }



}
