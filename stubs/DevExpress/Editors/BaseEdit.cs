// Stand-in for DevExpress XtraEditors (commercial): base control, base editor, repository item, style controller on WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control, ISupportInitialize
    {
        /// <summary>
        /// This is only stored in the stub, so assigning a StyleController changes nothing, whereas
        /// DevExpress applies the controller's appearance and border settings to the control.
        /// </summary>
        public object StyleController { get; set; }
        string toolTip; System.Windows.Forms.ToolTip tip;
        public string ToolTip { get => toolTip; set { toolTip = value; tip ??= new System.Windows.Forms.ToolTip(); tip.SetToolTip(this, value); foreach (Control c in Controls) tip.SetToolTip(c, value); } }
        /// <summary>
        /// This is kept but never shown here, while DevExpress displays the SuperToolTip when the
        /// pointer rests on the control.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public new bool Focused => ContainsFocus;
        /// <summary>
        /// This is only stored, and the stub draws no border for any value, while DevExpress paints
        /// the editor border from this setting.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseEdit : BaseControl
    {
        RepositoryItem properties;
        protected object editValue;
        protected bool updating;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        protected Control Inner;
        protected bool syncing;

        public BaseEdit() { Size = DefaultSize; SetStyle(ControlStyles.Selectable, false); }
        protected override void Select(bool directed, bool forward) { if (Inner != null && Inner.CanSelect) Inner.Select(); else base.Select(directed, forward); }
        protected override Size DefaultSize => new Size(100, 20);
        // Puts the real WinForms control inside and passes its input events on as this editor's events.
        protected void SetInner(Control c)
        {
            Inner = c; c.Dock = DockStyle.Fill; Controls.Add(c); c.BringToFront();
            c.KeyDown += (s, e) => { OnKeyDown(e); Properties.RaiseKeyDown(this, e); };
            c.KeyUp += (s, e) => { OnKeyUp(e); Properties.RaiseKeyUp(this, e); };
            c.KeyPress += (s, e) => { OnKeyPress(e); Properties.RaiseKeyPress(this, e); };
            c.Click += (s, e) => { OnClick(e); Properties.RaiseClick(this, e); };
            c.DoubleClick += (s, e) => { OnDoubleClick(e); Properties.RaiseDoubleClick(this, e); };
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseClick += (s, e) => OnMouseClick(e);
            c.MouseMove += (s, e) => OnMouseMove(e);
            c.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            c.Enter += (s, e) => Properties.RaiseEnter(this, e);
            c.Leave += (s, e) => Properties.RaiseLeave(this, e);
            c.HandleCreated += (s, e) => { if (IsHandleCreated && !IsDisposed) BeginInvoke((Action)(() => PerformLayout())); };
        }
        public new bool Focus() => Inner != null && Inner.CanFocus ? Inner.Focus() : base.Focus();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (Inner != null && Inner.CanFocus) Inner.Focus(); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); Properties.RaiseValidating(this, e); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); UpdateDisplay(); }
        protected void ApplyAppearance(Control c)
        {
            var a = Properties.Appearance;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) c.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (a.Options.UseFont) c.Font = a.Font;
        }
        protected virtual object ConvertValue(object value) => value;
        protected override void Dispose(bool disposing) { if (disposing && properties != null && properties.OwnerEdit == this) properties.OwnerEdit = null; base.Dispose(disposing); }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties { get { if (properties == null) AttachProperties(CreateRepositoryItem()); return properties; } }
        internal void AttachProperties(RepositoryItem item) { properties = item; item.OwnerEdit = this; OnPropertiesChanged(); }
        protected internal virtual void OnPropertiesChanged() { UpdateDisplay(); }

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                value = ConvertValue(value);
                if (Equals(editValue, value)) { UpdateDisplay(); return; }
                var e = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, e);
                Properties.RaiseEditValueChanging(this, e);
                if (e.Cancel) { UpdateDisplay(); return; }
                editValue = e.NewValue;
                OnEditValueChanged();
            }
        }
        protected virtual void OnEditValueChanged()
        {
            UpdateDisplay();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this, EventArgs.Empty);
            OnTextChanged(EventArgs.Empty);
        }
        // Called by the inner WinForms control when the user changes the value.
        // typing: the inner text box keeps the text being typed instead of showing the formatted value.
        protected void SetValueFromUser(object value, bool typing = false)
        {
            if (updating) return;
            if (!typing) { EditValue = value; return; }
            updating = true;
            try { EditValue = value; } finally { updating = false; }
        }
        protected virtual void UpdateDisplay() { }

        public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }
        public virtual string DisplayText
        {
            get
            {
                string t = Properties.GetDisplayText(EditValue);
                if ((EditValue == null || EditValue is DBNull) && t == Properties.NullText) t = "";
                if (CustomDisplayText != null) { var e = new CustomDisplayTextEventArgs(EditValue, t); CustomDisplayText(this, e); t = e.DisplayText; }
                return t;
            }
        }
        public override string Text { get => DisplayText; set => EditValue = value; }
        public virtual void RefreshEditValue() => UpdateDisplay();
    }

    public class StyleController : Component, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object LookAndFeel { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ChangingEventArgs : CancelEventArgs
    {
        /// <summary>
        /// The oldValue argument is dropped here, so handlers cannot read the previous value,
        /// whereas the DevExpress class exposes it as OldValue.
        /// </summary>
        public ChangingEventArgs(object oldValue, object newValue) { NewValue = newValue; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string text) { Value = value; DisplayText = text; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
    public enum BorderStyles { Default, NoBorder, Simple }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public string Name { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        protected void Changed() { if (OwnerEdit != null && !OwnerEdit.IsDisposed) OwnerEdit.OnPropertiesChanged(); }
        /// <summary>
        /// This is only stored, and the stub never changes an editor's height from it, while in
        /// DevExpress a true value makes the editor compute its height to fit its content.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public object Tag { get; set; }
        public BaseEdit OwnerEdit { get; internal set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;

        internal void RaiseEditValueChanged(object s, EventArgs e) => EditValueChanged?.Invoke(s, e);
        internal void RaiseEditValueChanging(object s, ChangingEventArgs e) => EditValueChanging?.Invoke(s, e);
        internal void RaiseKeyDown(object s, KeyEventArgs e) => KeyDown?.Invoke(s, e);
        internal void RaiseKeyUp(object s, KeyEventArgs e) => KeyUp?.Invoke(s, e);
        internal void RaiseKeyPress(object s, KeyPressEventArgs e) => KeyPress?.Invoke(s, e);
        internal void RaiseClick(object s, EventArgs e) => Click?.Invoke(s, e);
        internal void RaiseDoubleClick(object s, EventArgs e) => DoubleClick?.Invoke(s, e);
        internal void RaiseEnter(object s, EventArgs e) => Enter?.Invoke(s, e);
        internal void RaiseLeave(object s, EventArgs e) => Leave?.Invoke(s, e);
        internal void RaiseValidating(object s, CancelEventArgs e) => Validating?.Invoke(s, e);

        // A new editor control that holds (shares) this item's settings and raises this item's events.
        public virtual BaseEdit CreateEditor() { var e = CreateEditorInstance(); e.AttachProperties(this); return e; }
        protected virtual BaseEdit CreateEditorInstance() => new BaseEdit();

        public virtual string GetDisplayText(object editValue)
        {
            string t = FormatValue(editValue);
            if (CustomDisplayText != null) { var e = new CustomDisplayTextEventArgs(editValue, t); CustomDisplayText(OwnerEdit ?? (object)this, e); t = e.DisplayText; }
            return t;
        }
        protected virtual string FormatValue(object v)
        {
            if (v == null || v is DBNull) return NullText ?? "";
            return DisplayFormat.FormatType != FormatType.None || !string.IsNullOrEmpty(DisplayFormat.FormatString) ? DisplayFormat.GetDisplayText(v) : Convert.ToString(v);
        }

        /// <summary>
        /// This is a shallow copy: the clone shares the original's DisplayFormat, EditFormat and
        /// Appearance objects and starts with the same event subscribers, while the DevExpress
        /// Clone copies the settings into a new, independent item.
        /// </summary>
        public virtual RepositoryItem Clone() { var c = (RepositoryItem)MemberwiseClone(); c.OwnerEdit = null; return c; }
        public void BeginInit() { }
        public void EndInit() => Changed();
        /// <summary>
        /// BeginUpdate does nothing here, so each property change that calls Changed still reaches
        /// the editor at once, whereas DevExpress holds change notifications from BeginUpdate until
        /// the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => Changed();
    }
}
