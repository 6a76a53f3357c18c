// Stand-in for DevExpress.XtraEditors.Controls (commercial): editor buttons, items, columns, event args and enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Up, Down, OK, Ellipsis, Combo, Plus, Minus, Delete, DropDown, Search, Clear, SpinUp, SpinDown, QRCode }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum SearchMode { None, OnlyInPopup, AutoComplete, AutoFilter, AutoSearch, AutoSuggest }
    public enum StyleIndeterminate { Unchecked, Grayed, Inactive }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum PaintStyles { Default, Light }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) { Kind = kind; Caption = caption; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string ToolTip { get; set; }
        public int Width { get; set; } = -1;
        public Image Image { get; set; }
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Index => Collection?.IndexOf(this) ?? -1;
        internal EditorButtonCollection Collection;
        public override string ToString() => Caption;
    }
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler Changed;
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    public enum PopupCloseMode { Normal, Cancel }
    public class PopupSelectionChangedEventArgs : EventArgs { }
    public class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public override string ToString() => Convert.ToString(Value);
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : base(value) { }
        public CheckedListBoxItem(object value, bool isChecked) : base(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, CheckState state) : base(value) { CheckState = state; }
        public CheckedListBoxItem(object value, string description) : base(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState state) : base(value) { Description = description; CheckState = state; }
        public CheckedListBoxItem(object value, string description, CheckState state, bool enabled) : this(value, description, state) { Enabled = enabled; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() => string.IsNullOrEmpty(Description) ? Convert.ToString(Value) : Description;
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public event EventHandler Changed;
        int lockCount;
        public CheckedListBoxItem Add(object value) { var i = value as CheckedListBoxItem ?? new CheckedListBoxItem(value); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description) { var i = new CheckedListBoxItem(value, description); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, bool isChecked) { var i = new CheckedListBoxItem(value, isChecked); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description, CheckState state, bool enabled) { var i = new CheckedListBoxItem(value, description, state, enabled); base.Add(i); return i; }
        public void AddRange(CheckedListBoxItem[] items) { lockCount++; foreach (var i in items) base.Add(i); lockCount--; OnChanged(); }
        public void BeginUpdate() => lockCount++;
        public void EndUpdate() { lockCount--; OnChanged(); }
        void OnChanged() { if (lockCount == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ComboBoxItem
    {
        public ComboBoxItem() { }
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Convert.ToString(Value);
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler Changed;
        int lockCount;
        public void AddRange(object[] items) { lockCount++; foreach (var i in items) Add(i); lockCount--; OnChanged(); }
        public void AddRange(ICollection items) { lockCount++; foreach (var i in items) Add(i); lockCount--; OnChanged(); }
        public void BeginUpdate() => lockCount++;
        public void EndUpdate() { lockCount--; OnChanged(); }
        void OnChanged() { if (lockCount == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) : base(value) { }
        public ImageComboBoxItem(string description, object value) : base(value) { Description = description; }
        /// <summary>
        /// The image index argument is dropped in this stub, so the item keeps no image, whereas
        /// the DevExpress ImageComboBoxItem stores it in its ImageIndex property and shows that
        /// image beside the text.
        /// </summary>
        public ImageComboBoxItem(string description, object value, int imageIndex) : base(value) { Description = description; }
        public string Description { get; set; }
        public override string ToString() => Description ?? base.ToString();
    }
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public void AddRange(ImageComboBoxItem[] items) => base.AddRange(items);
        internal ImageComboBoxItem GetItem(object value) { foreach (var o in this) if (o is ImageComboBoxItem i && (Equals(i.Value, value) || Convert.ToString(i.Value) == Convert.ToString(value))) return i; return null; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler Changed;
        internal int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value) || Convert.ToString(this[i].Value) == Convert.ToString(value)) return i; return -1; }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) base.Add(i); }
        public void Add(object value, string description) => Add(new RadioGroupItem(value, description));
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { AllowSort = allowSort; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        internal string Format(object v) => string.IsNullOrEmpty(FormatString) ? Convert.ToString(v) : new FormatInfo { FormatType = FormatType, FormatString = FormatString }.GetDisplayText(v);
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public event EventHandler Changed;
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) base.Add(c); Changed?.Invoke(this, EventArgs.Empty); }
        public LookUpColumnInfo this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
        public LookUpColumnInfo Add(string fieldName, string caption) { var c = new LookUpColumnInfo(fieldName, caption); base.Add(c); return c; }
        protected override void InsertItem(int index, LookUpColumnInfo item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

}
