// Stand-in for DevExpress XtraEditors text-based editors (commercial): TextEdit, ButtonEdit, MemoEdit, popup editors,
// DateEdit, TimeEdit, SpinEdit, ComboBoxEdit, built on real WinForms TextBox/ComboBox/NumericUpDown/DateTimePicker/MonthCalendar.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum VistaCalendarViewStyle { Default, YearView }
    public enum VistaCalendarInitialViewStyle { MonthView, YearView, YearsGroupView }
    public enum TokenEditAutoHeightMode { Default, Fixed, SingleLine, RestrictedExpand, RowsCount }
    public enum TokenEditPopupFilterMode { Default, StartWith, Contains }
    public enum PopupFilterMode { Default, Contains }

    public class TextEdit : BaseEdit
    {
        public TextEdit() { SetInner(CreateInner()); if (Inner is TextBox tb) HookBox(tb); }
        protected virtual Control CreateInner() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected TextBox Box => Inner as TextBox;
        protected virtual bool ParseWhileTyping => true;
        /// <summary>
        /// MenuManager is stored but never read here, so no menu manager's context menu reaches the
        /// editor, unlike DevExpress, where this property supplies it.
        /// </summary>
        public object MenuManager { get; set; }
        public bool ShowToolTips { get; set; } = true;

        void HookBox(TextBox tb)
        {
            tb.TextChanged += (s, e) => { if (!syncing && ParseWhileTyping) SetValueFromUser(Properties.ParseText(tb.Text), true); };
            tb.Enter += (s, e) => ShowText(true);
            tb.Leave += (s, e) => { CommitText(); ShowText(false); };
            tb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) CommitText(); };
        }
        protected void CommitText() { if (!ParseWhileTyping && Box != null && Box.Text != EditText) SetValueFromUser(Properties.ParseText(Box.Text)); }
        protected string EditText => Properties.GetEditText(EditValue);
        protected override object ConvertValue(object value) => value is string s && Properties.Kind != Repository.MaskKind.None ? Properties.ParseText(s) : value;
        public override string Text { get => base.Text; set => EditValue = Properties.ParseText(value ?? ""); }
        void ShowText(bool focused)
        {
            var tb = Box; if (tb == null) return;
            syncing = true;
            try { var t = focused ? EditText : DisplayText; if (tb.Text != t) tb.Text = t; } finally { syncing = false; }
        }
        protected override void UpdateDisplay()
        {
            var tb = Box; if (tb == null) return;
            var p = Properties;
            // A MaxLength of 0, which DevExpress treats as no limit, becomes the TextBox default
            // of 32767 characters in this stub.
            bool styleLocked = p is RepositoryItemButtonEdit be && be.TextEditStyle != TextEditStyles.Standard || !ParseWhileTyping && this is PopupContainerEdit;
            tb.ReadOnly = p.ReadOnly || styleLocked;
            if (styleLocked && !p.ReadOnly) tb.BackColor = SystemColors.Window;
            tb.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            if (tb.UseSystemPasswordChar != p.UseSystemPasswordChar) tb.UseSystemPasswordChar = p.UseSystemPasswordChar;
            if (tb.PasswordChar != p.PasswordChar) tb.PasswordChar = p.PasswordChar;
            tb.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            ApplyAppearance(tb);
            if (!updating) ShowText(tb.Focused);
        }
        public virtual void Clear() => EditValue = Properties.Kind == Repository.MaskKind.None && !(this is PopupBaseEdit) ? "" : null;
        public int SelectionStart { get => Box?.SelectionStart ?? 0; set { if (Box != null) Box.SelectionStart = value; } }
        public string SelectedText { get => Box?.SelectedText ?? ""; set { if (Box != null) Box.SelectedText = value; } }
        public new void SelectAll() => Box?.SelectAll();
    }

    public class MemoEdit : TextEdit
    {
        protected override Control CreateInner() => new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override Size DefaultSize => new Size(100, 96);
        public string[] Lines { get => Box.Lines; set => Text = string.Join(Environment.NewLine, value ?? new string[0]); }
        protected override void UpdateDisplay()
        {
            Box.ScrollBars = Properties.ScrollBars; Box.WordWrap = Properties.WordWrap;
            base.UpdateDisplay();
        }
    }

    // A text editor with buttons at its right; pressing one raises ButtonPressed/ButtonClick with that button.
    public class ButtonEdit : TextEdit
    {
        readonly List<Control> buttonViews = new List<Control>();
        string buttonsKey;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        protected virtual bool InnerHasDropButton => false;
        protected internal override void OnPropertiesChanged() { RebuildButtons(); base.OnPropertiesChanged(); }
        void RebuildButtons()
        {
            var bs = Properties.Buttons.Where(b => b.Visible && !(b.Kind == ButtonPredefines.Combo && InnerHasDropButton)).ToList();
            var key = string.Join("|", bs.Select(b => b.Kind + b.Caption));
            if (key == buttonsKey) return;
            buttonsKey = key;
            foreach (var v in buttonViews) { Controls.Remove(v); v.Dispose(); }
            buttonViews.Clear();
            foreach (var b in bs)
            {
                var btn = new EditorButtonView(b) { Width = b.Width > 0 ? b.Width : 18, Dock = DockStyle.Right };
                btn.MouseDown += (s, e) => OnButtonPressed(b);
                btn.Click += (s, e) => OnButtonClick(b);
                buttonViews.Add(btn);
            }
            foreach (var v in buttonViews) Controls.Add(v);
            Inner.BringToFront();
        }
        internal static string Glyph(EditorButton b)
        {
            switch (b.Kind)
            {
                // Buttons are drawn as plain text or a painted triangle, not DevExpress skin
                // glyphs, so Search shows the letter Q rather than a magnifier image.
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▼";
                case ButtonPredefines.Ellipsis: return "...";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "X";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Search: return "Q";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▲";
                case ButtonPredefines.Glyph: return b.Caption;
                default: return string.IsNullOrEmpty(b.Caption) ? b.Kind.ToString().Substring(0, 1) : b.Caption;
            }
        }
        protected virtual void OnButtonPressed(EditorButton b)
        {
            if (!b.Enabled) return;
            var e = new ButtonPressedEventArgs(b);
            ButtonPressed?.Invoke(this, e); Properties.RaiseButtonPressed(this, e);
        }
        protected virtual void OnButtonClick(EditorButton b)
        {
            if (!b.Enabled) return;
            var e = new ButtonPressedEventArgs(b);
            ButtonClick?.Invoke(this, e); Properties.RaiseButtonClick(this, e);
        }
        public void PerformClick(EditorButton button) { OnButtonPressed(button); OnButtonClick(button); }
    }

    // One editor button, drawn as a push button with its glyph (a triangle for drop-downs).
    internal class EditorButtonView : Control
    {
        readonly EditorButton button; bool down;
        public EditorButtonView(EditorButton b) { button = b; TabStop = false; SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); Enabled = b.Enabled; }
        protected override void OnMouseDown(MouseEventArgs e) { down = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            var r = ClientRectangle;
            ControlPaint.DrawButton(e.Graphics, r, down ? ButtonState.Pushed : Enabled ? ButtonState.Normal : ButtonState.Inactive);
            var img = button.Image ?? button.ImageOptions.Image;
            var fore = Enabled ? SystemColors.ControlText : SystemColors.GrayText;
            if (img != null) { e.Graphics.DrawImage(img, new Rectangle((r.Width - 16) / 2, (r.Height - 16) / 2, 16, 16)); return; }
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down)
            {
                int cx = r.Width / 2, cy = r.Height / 2;
                using (var b = new SolidBrush(fore)) e.Graphics.FillPolygon(b, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) });
                return;
            }
            TextRenderer.DrawText(e.Graphics, ButtonEdit.Glyph(button), Font, r, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected ToolStripDropDown popup;
        public PopupBaseEdit() { if (Box != null) Box.Click += (s, e) => { if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !IsPopupOpen) DoShowPopup(); }; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        public virtual bool IsPopupOpen => popup != null && popup.Visible;
        public void ShowPopup() => DoShowPopup();
        protected override void OnButtonClick(EditorButton b)
        {
            base.OnButtonClick(b);
            if ((b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown) && !IsPopupOpen) DoShowPopup();
        }
        // The drop-down arrow of an inner ComboBox stands for the Combo button.
        protected void RaiseComboButton()
        {
            var b = Properties.Buttons.FirstOrDefault(x => x.Kind == ButtonPredefines.Combo);
            if (b != null) base.OnButtonPressed(b);
            if (b != null) base.OnButtonClick(b);
        }
        protected bool QueryOpen()
        {
            if (Properties.ReadOnly) return false;
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(this, e); Properties.RaiseQueryPopUp(this, e);
            return !e.Cancel;
        }
        protected void RaisePopupShown() { Popup?.Invoke(this, EventArgs.Empty); Properties.RaisePopup(this); }
        protected void RaisePopupClosed(bool accept)
        {
            var ce = new ClosedEventArgs(accept ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
            Closed?.Invoke(this, ce); Properties.RaiseClosed(this, ce);
        }
        internal virtual void DoShowPopup()
        {
            if (IsPopupOpen || !QueryOpen()) return;
            var content = CreatePopupContent();
            if (content == null) return;
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            popup = new ToolStripDropDown { Padding = Padding.Empty, AutoSize = true };
            popup.Items.Add(host);
            // Every close reports PopupCloseMode.Normal in this stub, even one made with Escape,
            // unlike DevExpress, which reports Cancel when the popup is dismissed that way.
            popup.Closed += (s, e) => { OnPopupClosing(content); RaisePopupClosed(true); };
            popup.Show(this, new Point(0, Height));
            content.Focus();
            RaisePopupShown();
        }
        internal virtual void DoClosePopup() { popup?.Close(); }
        protected virtual Control CreatePopupContent() => null;
        protected virtual void OnPopupClosing(Control content) { }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override bool ParseWhileTyping => false;
        protected override object ConvertValue(object value) => value is string s ? Properties.ParseText(s) : value;
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }
        /// <summary>
        /// The popup is a plain WinForms MonthCalendar in this stub, without the Today and Clear
        /// buttons of the DevExpress DateEdit calendar.
        /// </summary>
        protected override Control CreatePopupContent()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) cal.SetDate(d);
            cal.DateSelected += (s, e) => { SetValueFromUser(e.Start.Date.Add(EditValue is DateTime old ? old.TimeOfDay : TimeSpan.Zero)); DoClosePopup(); };
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) DoClosePopup(); };
            return cal;
        }
    }

    public class BaseSpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemBaseSpinEdit();
        public new RepositoryItemBaseSpinEdit Properties => (RepositoryItemBaseSpinEdit)base.Properties;
    }

    // A DateTimePicker with spin arrows; an empty value shows a blank field.
    public class TimeEdit : BaseSpinEdit
    {
        DateTimePicker Picker => (DateTimePicker)Inner;
        protected override Control CreateInner()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Custom, ShowUpDown = true };
            p.ValueChanged += (s, e) => { if (!syncing) SetValueFromUser(p.Value); };
            return p;
        }
        protected override bool InnerHasDropButton => true;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override object ConvertValue(object value) => value is string s ? Properties.ParseText(s) : value is TimeSpan ts ? DateTime.Today.Add(ts) : value;
        protected override void UpdateDisplay()
        {
            syncing = true;
            try
            {
                var p = Picker;
                p.Enabled = !Properties.ReadOnly;
                if (EditValue is DateTime d) { p.CustomFormat = Properties.TimeFormat; if (d >= p.MinDate && d <= p.MaxDate) p.Value = d; }
                else p.CustomFormat = " ";
                ApplyAppearance(p);
            }
            finally { syncing = false; }
        }
    }

    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit() { editValue = 0m; }
        protected override bool InnerHasDropButton => true;
        NumericUpDown Spin => (NumericUpDown)Inner;
        protected override Control CreateInner()
        {
            var n = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            n.ValueChanged += (s, e) => { if (!syncing) SetValueFromUser(n.Value); };
            return n;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override object ConvertValue(object value)
        {
            if (value == null || value is DBNull || value is string s && s.Trim().Length == 0) return value is DBNull ? value : null;
            try { return Convert.ToDecimal(value is string t ? decimal.Parse(t, NumberStyles.Any, CultureInfo.CurrentCulture) : value); } catch (Exception) { return value; }
        }
        public decimal Value { get => EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }
        protected override void UpdateDisplay()
        {
            var p = Properties; var n = Spin;
            syncing = true;
            try
            {
                bool limits = p.MinValue != 0 || p.MaxValue != 0;
                n.Minimum = limits ? p.MinValue : decimal.MinValue; n.Maximum = limits ? p.MaxValue : decimal.MaxValue;
                n.Increment = p.Increment;
                var m = p.MaskText ?? "";
                int places = m.Length > 1 && "nNfF".IndexOf(m[0]) >= 0 && int.TryParse(m.Substring(1), out var k) ? k : m.Contains('.') ? m.Length - m.IndexOf('.') - 1 : p.IsFloatValue ? 2 : 0;
                n.DecimalPlaces = Math.Min(places, 10);
                n.ThousandsSeparator = m.StartsWith("n") || m.StartsWith("N") || m.Contains(",");
                n.ReadOnly = p.ReadOnly; n.Increment = p.ReadOnly ? 0 : p.Increment;
                ApplyAppearance(n);
                if (EditValue != null && !(EditValue is DBNull)) { var v = Value; n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, v)); }
                else n.Text = "";
            }
            catch (Exception) { }
            finally { syncing = false; }
        }
    }

    public class PopupBaseAutoSearchEdit : PopupBaseEdit
    {
        protected ComboBox Combo => Inner as ComboBox;
        bool inDropDown;
        protected override bool InnerHasDropButton => true;
        protected override Control CreateInner()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Standard };
            c.DropDown += (s, e) =>
            {
                if (inDropDown) return;
                inDropDown = true;
                try
                {
                    if (!QueryOpen()) { BeginInvoke((Action)(() => c.DroppedDown = false)); return; }
                    RaiseComboButton();
                    RaisePopupShown();
                }
                finally { inDropDown = false; }
            };
            c.DropDownClosed += (s, e) => RaisePopupClosed(true);
            c.SelectionChangeCommitted += (s, e) => OnUserSelected(c.SelectedIndex);
            c.TextChanged += (s, e) => { if (!syncing && c.DropDownStyle == ComboBoxStyle.DropDown && c.Focused && c.SelectedIndex < 0) OnUserTyped(c.Text); };
            c.Leave += (s, e) => { if (c.DropDownStyle == ComboBoxStyle.DropDown) UpdateDisplay(); };
            c.KeyDown += (s, e) =>
            {
                var p = Properties as RepositoryItemTextEdit;
                if (c.DropDownStyle == ComboBoxStyle.DropDownList && !Properties.ReadOnly && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                    && (p.AllowNullInput == DefaultBoolean.True || e.Control && p.AllowNullInput != DefaultBoolean.False)) { OnUserSelected(-1); e.Handled = true; }
            };
            return c;
        }
        public override bool IsPopupOpen => Combo != null && Combo.DroppedDown;
        internal override void DoShowPopup() { if (Combo != null && !inDropDown && !Combo.DroppedDown && Combo.CanFocus) { Combo.Focus(); Combo.DroppedDown = true; } }
        internal override void DoClosePopup() { if (Combo != null) Combo.DroppedDown = false; }
        protected virtual void OnUserSelected(int index) { }
        protected virtual void OnUserTyped(string text) { }
        // Refills the ComboBox items (with syncing set) and selects the one at index.
        protected void FillCombo(IList items, int index, string text, bool editable)
        {
            var c = Combo;
            syncing = true;
            try
            {
                bool same = c.Items.Count == items.Count;
                if (same) for (int i = 0; i < items.Count && same; i++) same = ReferenceEquals(c.Items[i], items[i]);
                if (!same) { c.BeginUpdate(); c.Items.Clear(); foreach (var o in items) c.Items.Add(o ?? ""); c.EndUpdate(); }
                var style = editable ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                if (c.DropDownStyle != style) c.DropDownStyle = style;
                c.Enabled = true;
                if (c.SelectedIndex != index) c.SelectedIndex = index;
                if (editable && index < 0 && c.Text != text) c.Text = text;
                ApplyAppearance(c);
            }
            finally { syncing = false; }
        }
        protected bool BlockedByReadOnly(int keepIndex)
        {
            if (!Properties.ReadOnly) return false;
            syncing = true; try { Combo.SelectedIndex = keepIndex; } finally { syncing = false; }
            return true;
        }
    }

    public class ComboBoxEdit : PopupBaseAutoSearchEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        int IndexOfValue(object v)
        {
            var items = Properties.Items;
            for (int i = 0; i < items.Count; i++)
                if (Equals(items[i], v) || items[i] is ComboBoxItem ci && DataAccessSame(ci.Value, v) || v != null && !(v is DBNull) && Convert.ToString(items[i]) == Convert.ToString(v)) return i;
            return -1;
        }
        static bool DataAccessSame(object a, object b) => Equals(a, b) || a != null && b != null && Convert.ToString(a) == Convert.ToString(b);
        public int SelectedIndex
        {
            get => IndexOfValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
        }
        protected override void OnUserSelected(int index)
        {
            if (BlockedByReadOnly(IndexOfValue(EditValue))) return;
            SetValueFromUser(index >= 0 ? Properties.Items[index] : null);
        }
        protected override void OnUserTyped(string text) { if (!Properties.ReadOnly) SetValueFromUser(text, true); }
        protected override void UpdateDisplay()
        {
            if (Combo == null || updating) return;
            var items = Properties.Items.Cast<object>().ToList();
            FillCombo(items, IndexOfValue(EditValue), DisplayText, Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly);
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override void OnUserSelected(int index)
        {
            if (BlockedByReadOnly(Combo.SelectedIndex)) return;
            SetValueFromUser(index >= 0 && Properties.Items[index] is ImageComboBoxItem i ? i.Value : null);
        }
        protected override void UpdateDisplay()
        {
            if (Combo == null) return;
            var it = Properties.Items.GetItem(EditValue);
            FillCombo(Properties.Items.Cast<object>().ToList(), it == null ? -1 : Properties.Items.IndexOf(it), DisplayText, false);
        }
    }

    /// <summary>
    /// CreatePopupContent is not overridden, so the base returns null and DoShowPopup opens
    /// nothing, unlike DevExpress, whose ImageEdit drops down a panel that shows the image.
    /// </summary>
    public class ImageEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageEdit();
        public new RepositoryItemImageEdit Properties => (RepositoryItemImageEdit)base.Properties;
        public Image Image { get => EditValue as Image; set => EditValue = value; }
    }
}
