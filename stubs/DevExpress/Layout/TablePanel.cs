// Stand-in for DevExpress.Utils.Layout.TablePanel (called members only): a Panel that lays its controls out in
// rows/columns of absolute or relative sizes; each control fills its cell(s) less its Margin, keeping a smaller
// height vertically centred.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { AutoSize, Absolute, Relative }

    public class TablePanelColumn
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
        public TablePanelEntityStyle Style { get; set; }
        public float Width { get; set; }
    }

    public class TablePanelRow
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
        public TablePanelEntityStyle Style { get; set; }
        public float Height { get; set; }
    }

    public class TablePanelColumnCollection : List<TablePanelColumn> { public void AddRange(TablePanelColumn[] items) => base.AddRange(items); }
    public class TablePanelRowCollection : List<TablePanelRow> { public void AddRange(TablePanelRow[] items) => base.AddRange(items); }

    public class TablePanel : Panel, System.ComponentModel.ISupportInitialize
    {
        readonly Dictionary<Control, int[]> cells = new Dictionary<Control, int[]>();
        readonly Dictionary<Control, int> natural = new Dictionary<Control, int>();
        public TablePanelColumnCollection Columns { get; } = new TablePanelColumnCollection();
        public TablePanelRowCollection Rows { get; } = new TablePanelRowCollection();
        public new XtraEditors.Controls.BorderStyles BorderStyle
        {
            // Only NoBorder round-trips exactly in this stub: every other BorderStyles value is
            // stored as FixedSingle and reads back as Simple, unlike DevExpress, where the
            // property returns the value that was set.
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? XtraEditors.Controls.BorderStyles.NoBorder : XtraEditors.Controls.BorderStyles.Simple;
            set => base.BorderStyle = value == XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public void BeginInit() { }
        public void EndInit() => PerformLayout();
        int[] Cell(Control c) { if (!cells.TryGetValue(c, out var a)) cells[c] = a = new[] { 0, 0, 1, 1 }; return a; }
        public void SetColumn(Control control, int column) { Cell(control)[0] = column; PerformLayout(); }
        public void SetRow(Control control, int row) { Cell(control)[1] = row; PerformLayout(); }
        public void SetColumnSpan(Control control, int span) { Cell(control)[2] = Math.Max(1, span); PerformLayout(); }

        static int[] Sizes(IList<float> sizes, IList<bool> relative, int avail)
        {
            float abs = 0, rel = 0;
            for (int i = 0; i < sizes.Count; i++) if (relative[i]) rel += sizes[i]; else abs += sizes[i];
            float left = Math.Max(0, avail - abs); var pos = new int[sizes.Count + 1]; float p = 0;
            // AutoSize columns and rows count as absolute here and take their stored Width or
            // Height as a fixed size, whereas DevExpress TablePanel sizes them to fit their
            // content.
            for (int i = 0; i < sizes.Count; i++) { p += relative[i] ? (rel > 0 ? left * sizes[i] / rel : 0) : sizes[i]; pos[i + 1] = (int)Math.Round(p); }
            return pos;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Columns.Count == 0 || Rows.Count == 0) return;
            var area = DisplayRectangle;
            var xs = Sizes(Columns.Select(c => c.Width).ToList(), Columns.Select(c => c.Style == TablePanelEntityStyle.Relative).ToList(), area.Width);
            var ys = Sizes(Rows.Select(r => r.Height).ToList(), Rows.Select(r => r.Style == TablePanelEntityStyle.Relative).ToList(), area.Height);
            foreach (Control c in Controls)
            {
                if (!cells.TryGetValue(c, out var a)) continue;
                int c0 = Math.Min(a[0], Columns.Count - 1), c1 = Math.Min(c0 + a[2], Columns.Count), r0 = Math.Min(a[1], Rows.Count - 1), r1 = Math.Min(r0 + a[3], Rows.Count);
                var m = c.Margin;
                var cell = new Rectangle(area.X + xs[c0] + m.Left, area.Y + ys[r0] + m.Top, Math.Max(0, xs[c1] - xs[c0] - m.Horizontal), Math.Max(0, ys[r1] - ys[r0] - m.Vertical));
                if (!natural.TryGetValue(c, out int nh)) natural[c] = nh = c.Height;
                int h = Math.Min(nh, cell.Height);
                c.Bounds = new Rectangle(cell.X, cell.Y + (cell.Height - h) / 2, c.AutoSize ? c.Width : cell.Width, h);
            }
        }
    }
}
