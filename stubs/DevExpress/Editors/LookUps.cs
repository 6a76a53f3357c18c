// Stand-in for DevExpress XtraEditors look-up editors (commercial): LookUpEdit, SearchLookUpEdit
// (a WinForms ComboBox listing the DataSource rows; EditValue is the value member, the text the display member; with
// EditValueType ValueList a list of the picked rows' values),
// CheckedComboBoxEdit and TokenEdit (a CheckedListBox popup; EditValue is the CSV of the checked values).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseAutoSearchEdit
    {
        sealed class Row { public object Data; public string Text; public override string ToString() => Text; }
        List<Row> rows = new List<Row>();
        object cachedSource; IList cachedList; int cachedCount = -1; string cachedMembers;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        public event EventHandler<PopupSelectionChangedEventArgs> SelectionChanged;

        List<Row> Rows()
        {
            var p = Properties;
            var list = p.GetRows();
            var members = p.DisplayMember + "|" + p.ValueMember;
            if (!ReferenceEquals(cachedSource, p.DataSource) || !ReferenceEquals(list, cachedList) || list.Count != cachedCount || members != cachedMembers)
            {
                rows = list.Cast<object>().Select(r => new Row { Data = r, Text = p.RowText(r) }).ToList();
                cachedSource = p.DataSource; cachedList = list; cachedCount = list.Count; cachedMembers = members;
            }
            return rows;
        }
        public int ItemIndex
        {
            get => Properties.GetIndexByKeyValue(EditValue);
            set => EditValue = value < 0 ? null : Properties.GetKeyValue(value);
        }
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public override void RefreshEditValue() { cachedCount = -1; UpdateDisplay(); }
        public virtual void Clear() => EditValue = null;
        public override string Text
        {
            get => DisplayText;
            set { var row = string.IsNullOrEmpty(value) ? null : Properties.GetDataSourceRowByDisplayValue(value); EditValue = row == null ? null : EditData.GetValue(row, Properties.ValueMember); }
        }
        protected override void OnUserSelected(int index)
        {
            if (BlockedByReadOnly(ItemIndex)) return;
            var r = Rows();
            var v = index >= 0 && index < r.Count ? EditData.GetValue(r[index].Data, Properties.ValueMember) : null;
            // ValueList: each pick ticks or unticks its row in the list of chosen values
            if (Properties.EditValueType == LookUpEditValueType.ValueList && v != null)
            {
                var l = (EditValue as IList)?.Cast<object>().ToList() ?? new List<object>();
                if (l.RemoveAll(x => EditData.Same(x, v)) == 0) l.Add(v);
                v = l.Count == 0 ? null : l;
            }
            SetValueFromUser(v);
            SelectionChanged?.Invoke(this, new PopupSelectionChangedEventArgs());
        }
        protected override void UpdateDisplay()
        {
            if (Combo == null) return;
            var r = Rows();
            int index = Properties.GetIndexByKeyValue(EditValue);
            FillCombo(r, index, DisplayText, false);
            SetupColumns();
        }
        bool drawHooked;
        // The ComboBox is drawn by us: the edit area shows the display text (or NullText in gray), and with more than one
        // visible column the drop-down list draws each row's columns side by side.
        void SetupColumns()
        {
            var cols = VisibleColumns();
            var c = Combo;
            if (!drawHooked) { drawHooked = true; c.DrawMode = DrawMode.OwnerDrawFixed; c.DrawItem += DrawRow; }
            var w = Properties.PopupWidth > 0 ? Properties.PopupWidth : cols.Count > 1 ? cols.Sum(x => x.width) : 0;
            c.DropDownWidth = Math.Max(Math.Max(1, Width), w);
            c.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
        }
        internal virtual List<(string field, string caption, int width, Func<object, string> format)> VisibleColumns()
        {
            var l = new List<(string, string, int, Func<object, string>)>();
            // Column captions are carried along but never drawn, so this stub's drop-down has no
            // header row, unlike the DevExpress LookUpEdit popup, which shows column headers by
            // default.
            if (Properties is RepositoryItemLookUpEdit le)
                foreach (var col in le.Columns) if (col.Visible) { l.Add((col.FieldName, col.Caption, Math.Max(40, col.Width * 4), v => col.Format(v))); }
            return l;
        }
        void DrawRow(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            bool selected = (e.State & DrawItemState.Selected) != 0;
            var fore = selected ? SystemColors.HighlightText : Enabled ? e.ForeColor : SystemColors.GrayText;
            var flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            if (e.Index < 0 || e.Index >= rows.Count)
            {
                if ((e.State & DrawItemState.ComboBoxEdit) != 0 && (EditValue == null || EditValue is DBNull))
                    TextRenderer.DrawText(e.Graphics, Properties.NullText ?? "", e.Font, e.Bounds, selected ? fore : SystemColors.GrayText, flags);
                return;
            }
            var row = rows[e.Index];
            var cols = VisibleColumns();
            if ((e.State & DrawItemState.ComboBoxEdit) != 0 || cols.Count < 2) { TextRenderer.DrawText(e.Graphics, (e.State & DrawItemState.ComboBoxEdit) != 0 ? DisplayText : row.Text, e.Font, e.Bounds, fore, flags); return; }
            int x = e.Bounds.X;
            foreach (var col in cols)
            {
                var rect = new Rectangle(x, e.Bounds.Y, col.width, e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, col.format(EditData.GetValue(row.Data, col.field)), e.Font, rect, fore, flags);
                x += col.width;
            }
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        public object CascadingOwner { get; set; }
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
        /// <summary>
        /// Every grid view column gets a fixed 100-pixel width and plain Convert.ToString text in
        /// this stub, ignoring the column's own width and display format, which the DevExpress grid
        /// popup honours.
        /// </summary>
        internal override List<(string field, string caption, int width, Func<object, string> format)> VisibleColumns()
            => Properties.ViewColumns().Select(c => (c.field, c.caption, 100, (Func<object, string>)(v => Convert.ToString(v)))).ToList();
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }


    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
    }

    // Shared by CheckedComboBoxEdit and TokenEdit: a read-only text of the chosen items and a checked-list popup.
    internal static class CheckPopup
    {
        public static CheckedListBox Create(Control owner, IEnumerable<(object value, string text, bool isChecked)> items, int rows)
        {
            var clb = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            foreach (var i in items) clb.Items.Add(i.text ?? Convert.ToString(i.value), i.isChecked);
            clb.Size = new Size(Math.Max(owner.Width, 120), Math.Max(1, Math.Min(clb.Items.Count, rows)) * (clb.ItemHeight + 2) + 6);
            return clb;
        }
    }

    public class CheckedComboBoxEdit : PopupContainerEdit
    {
        public CheckedComboBoxEdit() { Box.Click += (s, e) => { if (!IsPopupOpen) DoShowPopup(); }; editValue = ""; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override bool ParseWhileTyping => false;
        protected override object ConvertValue(object value) => value is IEnumerable e && !(value is string) && Properties.EditValueType != LookUpEditValueType.ValueList ? Properties.MakeValue(e.Cast<object>()) : value;
        public override string Text { get => DisplayText; set => EditValue = value; }
        protected override void UpdateDisplay() { base.UpdateDisplay(); if (Box != null) { Box.ReadOnly = true; if (!Properties.ReadOnly) Box.BackColor = SystemColors.Window; } }
        protected override void OnEditValueChanged() { ApplyValueToItems(); base.OnEditValueChanged(); }
        internal void ApplyValueToItems()
        {
            var vals = EditData.SplitCsv(EditValue).ToList();
            foreach (var i in Properties.Items) i.CheckState = vals.Any(v => EditData.Same(i.Value, v)) ? CheckState.Checked : CheckState.Unchecked;
        }
        public void SetEditValue(object value) => EditValue = value;
        public override void RefreshEditValue() => EditValue = Properties.MakeValue(Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value));
        public override void Clear() => EditValue = null;
        protected override Control CreatePopupContent() => CheckPopup.Create(this, Properties.Items.Select(i => (i.Value, i.ToString(), i.CheckState == CheckState.Checked)), Properties.DropDownRows);
        /// <summary>
        /// Every close of the popup writes the ticks back here, since this stub's popup has no OK
        /// or Cancel buttons, whereas the DevExpress CheckedComboBoxEdit popup shows them by
        /// default and a Cancel close drops the changes.
        /// </summary>
        protected override void OnPopupClosing(Control content)
        {
            if (Properties.ReadOnly || !(content is CheckedListBox clb)) return;
            for (int i = 0; i < clb.Items.Count && i < Properties.Items.Count; i++) Properties.Items[i].CheckState = clb.GetItemCheckState(i);
            SetValueFromUser(Properties.MakeValue(Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value)));
        }
    }

    public class TokenEdit : PopupBaseEdit
    {
        public TokenEdit() { Box.Click += (s, e) => { if (!IsPopupOpen) DoShowPopup(); }; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTokenEdit();
        public new RepositoryItemTokenEdit Properties => (RepositoryItemTokenEdit)base.Properties;
        protected override bool ParseWhileTyping => false;
        protected override object ConvertValue(object value) => value is IEnumerable e && !(value is string) && Properties.EditValueType != LookUpEditValueType.ValueList ? Properties.MakeValue(e.Cast<object>()) : value;
        public override string Text { get => DisplayText; set => EditValue = value; }
        public override string DisplayText => EditValue == null || EditValue is DBNull ? "" : Properties.TextOf(EditValue);
        /// <summary>
        /// The text box is made read-only, so tokens can only be picked from the popup list in this
        /// stub, whereas the DevExpress TokenEdit lets the user type into the box to find and add
        /// tokens.
        /// </summary>
        protected override void UpdateDisplay() { base.UpdateDisplay(); if (Box != null) { Box.ReadOnly = true; if (!Properties.ReadOnly) Box.BackColor = SystemColors.Window; } }
        protected override Control CreatePopupContent()
        {
            var sel = EditData.SplitCsv(EditValue, Properties.Sep).ToList();
            return CheckPopup.Create(this, Properties.Entries().Select(x => (x.value, x.text, sel.Any(v => EditData.Same(x.value, v)))), 7);
        }
        protected override void OnPopupClosing(Control content)
        {
            if (Properties.ReadOnly || !(content is CheckedListBox clb)) return;
            var e = Properties.Entries();
            SetValueFromUser(Properties.MakeValue(clb.CheckedIndices.Cast<int>().Where(i => i < e.Count).Select(i => e[i].value)));
        }
    }
}
