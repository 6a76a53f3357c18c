// Stand-in for DevExpress XtraEditors (commercial): CheckEdit, RadioGroup, PictureEdit, ProgressBarControl,
// CheckedListBoxControl on real WinForms CheckBox/RadioButton/PictureBox/ProgressBar/CheckedListBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseCheckEdit : BaseEdit { }

    public class CheckEdit : BaseCheckEdit
    {
        readonly CheckBox box = new CheckBox { AutoSize = false };
        public CheckEdit()
        {
            editValue = false;
            SetInner(box);
            box.CheckStateChanged += (s, e) => { if (!syncing) SetValueFromUser(Properties.ValueOf(box.CheckState)); };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged;
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        public CheckState CheckState { get => Properties.StateOf(EditValue); set => EditValue = Properties.ValueOf(value); }
        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
        }
        protected override void UpdateDisplay()
        {
            syncing = true;
            try
            {
                box.Text = Properties.Caption; box.AutoCheck = !Properties.ReadOnly;
                box.CheckState = Properties.StateOf(EditValue);
                ApplyAppearance(box);
            }
            finally { syncing = false; }
        }
    }

    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel = new TableLayoutPanel();
        public RadioGroup() { SetInner(panel); }
        protected override Size DefaultSize => new Size(100, 96);
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public int SelectedIndex { get => Properties.Items.GetItemIndexByValue(EditValue); set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        string key;
        protected override void UpdateDisplay()
        {
            var items = Properties.Items;
            var k = string.Join("|", items.Select(i => i.Description)) + Properties.Columns;
            syncing = true;
            try
            {
                if (k != key)
                {
                    key = k;
                    panel.Controls.Clear();
                    int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, items.Count);
                    panel.ColumnCount = cols; panel.RowCount = (items.Count + cols - 1) / cols;
                    panel.ColumnStyles.Clear();
                    for (int c = 0; c < cols; c++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
                    for (int i = 0; i < items.Count; i++)
                    {
                        int idx = i;
                        var rb = new RadioButton { Text = items[i].Description, AutoSize = true, Enabled = items[i].Enabled, Tag = idx };
                        rb.CheckedChanged += (s, e) => { if (!syncing && rb.Checked && !Properties.ReadOnly) SetValueFromUser(Properties.Items[idx].Value); };
                        panel.Controls.Add(rb, i % cols, i / cols);
                    }
                }
                int sel = SelectedIndex;
                foreach (RadioButton rb in panel.Controls) { rb.Checked = (int)rb.Tag == sel; rb.AutoCheck = !Properties.ReadOnly; }
                ApplyAppearance(panel);
            }
            finally { syncing = false; }
        }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox();
        public PictureEdit()
        {
            SetInner(box);
            // The context menu offers only Load, Save and Clear in this stub, whereas the
            // DevExpress PictureEdit menu also has Cut, Copy and Paste.
            var menu = new ContextMenuStrip();
            menu.Items.Add("Load...", null, (s, e) => LoadImage());
            menu.Items.Add("Save...", null, (s, e) => SaveImage());
            menu.Items.Add("Clear", null, (s, e) => { if (!Properties.ReadOnly) SetValueFromUser(null); });
            menu.Opening += (s, e) => e.Cancel = !Properties.ShowMenu;
            box.ContextMenuStrip = menu;
        }
        protected override Size DefaultSize => new Size(100, 96);
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image
        {
            get => EditValue as Image ?? (EditValue is byte[] b && b.Length > 0 ? Image.FromStream(new MemoryStream(b)) : null);
            set => EditValue = value;
        }
        void LoadImage()
        {
            if (Properties.ReadOnly) return;
            using (var d = new OpenFileDialog { Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All|*.*" })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) SetValueFromUser(Image.FromStream(new MemoryStream(File.ReadAllBytes(d.FileName))));
        }
        void SaveImage()
        {
            var img = Image; if (img == null) return;
            using (var d = new SaveFileDialog { Filter = "PNG|*.png", DefaultExt = "png" })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) img.Save(d.FileName, System.Drawing.Imaging.ImageFormat.Png);
        }
        // A dialog to turn or flip the picture; OK keeps the edited picture.
        public DialogResult ShowImageEditorDialog()
        {
            var src = Image; if (src == null) return DialogResult.Cancel;
            var work = new Bitmap(src);
            using (var f = new Form { Text = "Image Editor", Size = new Size(800, 600), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, ShowInTaskbar = false })
            {
                var pic = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Image = work };
                var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                void Turn(RotateFlipType t) { work.RotateFlip(t); pic.Image = work; pic.Invalidate(); }
                var left = new Button { Text = "Rotate Left" }; left.Click += (s, e) => Turn(RotateFlipType.Rotate270FlipNone);
                var right = new Button { Text = "Rotate Right" }; right.Click += (s, e) => Turn(RotateFlipType.Rotate90FlipNone);
                var flip = new Button { Text = "Flip" }; flip.Click += (s, e) => Turn(RotateFlipType.RotateNoneFlipX);
                bar.Controls.AddRange(new Control[] { cancel, ok, flip, right, left });
                f.Controls.Add(pic); f.Controls.Add(bar);
                f.AcceptButton = ok; f.CancelButton = cancel;
                var r = f.ShowDialog(FindForm());
                if (r == DialogResult.OK) Image = work;
                return r;
            }
        }
        protected override void UpdateDisplay()
        {
            try { box.Image = Image; } catch (Exception) { box.Image = null; }
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                // Squeeze is drawn as Zoom here, so a picture smaller than the box is enlarged,
                // whereas DevExpress Squeeze keeps a small picture at its own size and only
                // shrinks one that does not fit.
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: box.SizeMode = PictureBoxSizeMode.Normal; break;
            }
            ApplyAppearance(box);
        }
    }

    public class ProgressBarBaseControl : BaseEdit { }

    public class ProgressBarControl : ProgressBarBaseControl
    {
        readonly ProgressBar bar = new ProgressBar();
        public ProgressBarControl() { editValue = 0; SetInner(bar); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position { get => EditValue == null || EditValue is DBNull ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        protected override void UpdateDisplay()
        {
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum); bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            int p = 0; try { p = Position; } catch (Exception) { }
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, p));
        }
    }

    public class BaseListBoxControl : BaseControl { }
    public class BaseCheckedListBoxControl : BaseListBoxControl { }

    public class CheckedListBoxControl : BaseCheckedListBoxControl
    {
        readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        bool syncing;
        object dataSource; string displayMember = "", valueMember = "";
        public CheckedListBoxControl()
        {
            Controls.Add(list);
            Items.Changed += (s, e) => Rebuild();
            list.ItemCheck += (s, e) =>
            {
                if (syncing || e.Index >= Items.Count) return;
                Items[e.Index].CheckState = e.NewValue;
            };
            list.DoubleClick += (s, e) => OnDoubleClick(e);
            list.Click += (s, e) => OnClick(e);
        }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public int ItemCount => Items.Count;
        public CheckedItemCollection CheckedItems => new CheckedItemCollection(Items.Where(i => i.CheckState == CheckState.Checked));
        public int SelectedIndex { get => list.SelectedIndex; set => list.SelectedIndex = value; }
        public bool GetItemChecked(int index) => Items[index].CheckState == CheckState.Checked;
        public object GetItemValue(int index) => Items[index].Value;
        public object DataSource { get => dataSource; set { dataSource = value; LoadItems(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; LoadItems(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; LoadItems(); } }
        void LoadItems()
        {
            if (dataSource == null) return;
            Items.BeginUpdate(); Items.Clear();
            foreach (var r in EditData.GetList(dataSource)) Items.Add(new CheckedListBoxItem(EditData.GetValue(r, valueMember), Convert.ToString(EditData.GetValue(r, displayMember))));
            Items.EndUpdate();
        }
        public override void Refresh() { Rebuild(); base.Refresh(); }
        void Rebuild()
        {
            syncing = true;
            try
            {
                list.BeginUpdate(); list.Items.Clear();
                // An item's Enabled flag is not passed on to the list, so a disabled item can
                // still be ticked in this stub, unlike the DevExpress control, which keeps
                // disabled items from being checked.
                foreach (var i in Items) list.Items.Add(i.ToString(), i.CheckState);
                list.EndUpdate();
            }
            finally { syncing = false; }
        }
        public class CheckedItemCollection : List<CheckedListBoxItem>
        {
            public CheckedItemCollection(IEnumerable<CheckedListBoxItem> items) : base(items) { }
        }
    }
}

