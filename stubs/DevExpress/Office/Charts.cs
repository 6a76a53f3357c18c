// Stand-in for DevExpress.XtraCharts (called members only): series, points, views, axes and legend are kept as
// plain objects and drawn through ZedGraph 5.2.1 (a ZedGraphControl inside ChartControl), rebuilt before each paint.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using ZedGraph;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, Line, Point, Area, Pie, Doughnut, Spline }
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }
    public enum ChartAnimationMode { OnLoad, OnDataChanged, OnError, Disabled }
    public enum CrosshairLabelMode { ShowCommonForArgument, ShowForEachSeries, ShowForNearestSeries }
    public enum DateTimeGridAlignment { Auto, Day, Week, Month, Quarter, Year }
    public enum DateTimeMeasureUnit { Day, Week, Month, Quarter, Year }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum LegendMarkerMode { Marker, CheckBox, CheckBoxAndMarker, None }
    public enum MarkerKind { Square, Diamond, Triangle, Circle, Cross, Star }
    public enum ScaleMode { Automatic, Continuous, Manual }

    public class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class AxisTitle { public string Text { get; set; } public StringAlignment Alignment { get; set; } = StringAlignment.Center; public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default; }
    public class AxisLabelResolveOverlappingOptions { public bool AllowRotate { get; set; } public bool AllowStagger { get; set; } }
    public class AxisLabel { public string TextPattern { get; set; } public AxisLabelResolveOverlappingOptions ResolveOverlappingOptions { get; } = new AxisLabelResolveOverlappingOptions(); }
    public class GridLines { public bool Visible { get; set; } = true; }
    public class NumericScaleOptions { public bool AutoGrid { get; set; } = true; public ScaleMode ScaleMode { get; set; } }
    public class DateTimeScaleOptions { public bool AutoGrid { get; set; } = true; public DateTimeMeasureUnit MeasureUnit { get; set; } public DateTimeGridAlignment GridAlignment { get; set; } }
    public class VisualRange { public bool Auto { get; set; } = true; public string MinValueSerializable { get; set; } public string MaxValueSerializable { get; set; } }
    public class WholeRange : VisualRange
    {
        public object MinValue { get; private set; }
        public object MaxValue { get; private set; }
        public void SetMinMaxValues(object min, object max) { MinValue = min; MaxValue = max; Auto = false; }
    }

    public class AxisBase : ChartElement
    {
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisLabel Label { get; } = new AxisLabel();
        public GridLines GridLines { get; } = new GridLines();
        public string VisibleInPanesSerializable { get; set; }
        public VisualRange VisualRange { get; } = new VisualRange();
        public WholeRange WholeRange { get; } = new WholeRange();
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public bool Visible { get; set; } = true;
    }
    public class AxisXBase : AxisBase { }
    public class AxisYBase : AxisBase { }
    public class AxisX : AxisXBase { }
    public class AxisY : AxisYBase { }
    public class SecondaryAxisY : AxisYBase
    {
        public SecondaryAxisY() { }
        public SecondaryAxisY(string name) { Name = name; }
        public string Name { get; set; }
        public int AxisID { get; set; }
    }
    public class SecondaryAxisYCollection : List<SecondaryAxisY>
    {
        public new void AddRange(IEnumerable<SecondaryAxisY> axes) => base.AddRange(axes);
    }

    public class Diagram : ChartElement { }
    public class SimpleDiagram : Diagram { }
    public class XYDiagram2D : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public bool Rotated { get; set; }
    }
    public class XYDiagram : XYDiagram2D { }

    public class RectangularBorder { public Color Color { get; set; } public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default; public int Thickness { get; set; } = 1; }
    public class FillStyle2D { public FillMode FillMode { get; set; } }
    public class Marker { public MarkerKind Kind { get; set; } = MarkerKind.Circle; public int Size { get; set; } = 6; }

    public class SeriesViewBase : ChartElement { public Color Color { get; set; } = Color.Empty; }
    public class BarSeriesView : SeriesViewBase
    {
        public double BarWidth { get; set; } = 0.6;
        public RectangularBorder Border { get; } = new RectangularBorder();
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
    }
    public class SideBySideBarSeriesView : BarSeriesView { }
    public class StackedBarSeriesView : BarSeriesView { }
    public class PointSeriesViewBase : SeriesViewBase { public string AxisYName { get; set; } }
    public class LineSeriesView : PointSeriesViewBase
    {
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
        public Marker LineMarkerOptions { get; } = new Marker();
    }
    public class PieSeriesView : SeriesViewBase { }
    public class DoughnutSeriesView : PieSeriesView { }

    public class SeriesLabelBase : ChartElement { public string TextPattern { get; set; } }
    public class PointSeriesLabel : SeriesLabelBase { }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }
    public class PieSeriesLabel : SeriesLabelBase { }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { ArgumentValue = argument; Values = values ?? new double[0]; }
        public SeriesPoint(object argument, params object[] values) : this(argument, values.Select(v => ChartControl.ToDouble(v)).ToArray()) { }
        internal object ArgumentValue;
        public string Argument => ChartControl.Text(ArgumentValue, null);
        public double NumericalArgument => ChartControl.ToDouble(ArgumentValue);
        public DateTime DateTimeArgument => ArgumentValue is DateTime d ? d : DateTime.MinValue;
        public double[] Values { get; set; } = new double[0];
        public object Tag { get; set; }
        public Series Series { get; internal set; }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        public new void AddRange(IEnumerable<SeriesPoint> points) => base.AddRange(points);
    }

    public class ValueDataMemberCollection : List<string>
    {
        public void AddRange(params string[] members) => base.AddRange(members);
    }

    public class SeriesBase : ChartElement
    {
        public string Name { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public string ValueDataMembersSerializable
        {
            get => string.Join(";", ValueDataMembers);
            set { ValueDataMembers.Clear(); if (!string.IsNullOrEmpty(value)) ValueDataMembers.AddRange(value.Split(';')); }
        }
        public ScaleType ArgumentScaleType { get; set; } = ScaleType.Auto;
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ToolTipEnabled { get; set; } = DefaultBoolean.Default;
        public SeriesLabelBase Label { get; set; } = new PointSeriesLabel();
        public SeriesViewBase View { get; set; } = new SideBySideBarSeriesView();
        public bool Visible { get; set; } = true;
    }

    public class Series : SeriesBase
    {
        public Series() { }
        public Series(string name, ViewType viewType)
        {
            Name = name;
            switch (viewType)
            {
                case ViewType.StackedBar: View = new StackedBarSeriesView(); break;
                // Point, Area and Spline series all get a LineSeriesView in this stub and are
                // drawn as lines with markers, whereas DevExpress gives them PointSeriesView,
                // AreaSeriesView and SplineSeriesView.
                case ViewType.Line: case ViewType.Point: case ViewType.Area: case ViewType.Spline: View = new LineSeriesView(); break;
                case ViewType.Pie: View = new PieSeriesView(); break;
                case ViewType.Doughnut: View = new DoughnutSeriesView(); break;
                default: View = new SideBySideBarSeriesView(); break;
            }
        }
        public int SeriesID { get; set; }
        public object DataSource { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public object Tag { get; set; }
        internal List<SeriesPoint> Shown = new List<SeriesPoint>();
    }

    public class SeriesCollection : List<Series>
    {
        internal ChartControl Owner;
        public Series this[string name] => this.FirstOrDefault(s => s.Name == name);
        public new void Add(Series s) { base.Add(s); Owner?.Changed(); }
        public new void AddRange(IEnumerable<Series> s) { base.AddRange(s); Owner?.Changed(); }
        public new void Clear() { base.Clear(); Owner?.Changed(); }
    }

    public class LegendTitle { public string Text { get; set; } public StringAlignment Alignment { get; set; } public bool Visible { get; set; } }
    // Setting what the chart draws of its legend redraws the chart.
    public class Legend
    {
        internal ChartControl Owner;
        DefaultBoolean visibility = DefaultBoolean.Default;
        bool visible = true;
        LegendAlignmentHorizontal alignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
        LegendAlignmentVertical alignmentVertical = LegendAlignmentVertical.Top;
        public DefaultBoolean Visibility { get => visibility; set { visibility = value; Owner?.Changed(); } }
        public bool Visible { get => visible; set { visible = value; Owner?.Changed(); } }
        public LegendAlignmentHorizontal AlignmentHorizontal { get => alignmentHorizontal; set { alignmentHorizontal = value; Owner?.Changed(); } }
        public LegendAlignmentVertical AlignmentVertical { get => alignmentVertical; set { alignmentVertical = value; Owner?.Changed(); } }
        public LegendDirection Direction { get; set; }
        public LegendMarkerMode MarkerMode { get; set; }
        public bool UseCheckBoxes { get; set; }
        public LegendTitle Title { get; } = new LegendTitle();
    }

    public class ChartTitle : ChartElement { public string Text { get; set; } public bool Visible { get; set; } = true; public Font Font { get; set; } }
    public class ChartTitleCollection : List<ChartTitle> { }

    public class CrosshairOptions
    {
        public CrosshairLabelMode CrosshairLabelMode { get; set; }
        public bool ShowOnlyInFocusedPane { get; set; }
        public Color ArgumentLineColor { get; set; }
        public bool ShowArgumentLine { get; set; }
    }
    public class ToolTipOptions { public bool ShowForPoints { get; set; } = true; public bool ShowForSeries { get; set; } }

    public class CrosshairLabelElement { public string Text { get; set; } }
    public class CrosshairAxisLabelOptions { public bool Visible { get; set; } = true; }
    public class CrosshairElement
    {
        public Series Series { get; internal set; }
        public SeriesPoint SeriesPoint { get; internal set; }
        public CrosshairLabelElement LabelElement { get; } = new CrosshairLabelElement();
    }
    public class CrosshairElementGroup { public List<CrosshairElement> CrosshairElements { get; } = new List<CrosshairElement>(); }
    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        public List<CrosshairElementGroup> CrosshairElementGroups { get; } = new List<CrosshairElementGroup>();
        public CrosshairAxisLabelOptions CrosshairAxisLabelOptions { get; } = new CrosshairAxisLabelOptions();
    }
    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);

    public class ChartHitInfo
    {
        public SeriesPoint SeriesPoint { get; internal set; }
        public Series Series { get; internal set; }
        public bool InSeries => Series != null;
    }

    public class ChartControl : Control, ISupportInitialize
    {
        sealed class Surface : ZedGraphControl
        {
            internal ChartControl Owner;
            protected override void OnPaint(PaintEventArgs e) { Owner.Build(); base.OnPaint(e); }
        }

        /// <summary>
        /// Zooming and panning stay off here whatever the diagram's EnableAxisXScrolling,
        /// EnableAxisXZooming and related flags say, unlike DevExpress, which lets the user scroll
        /// and zoom an axis when those flags are set.
        /// </summary>
        readonly Surface zg = new Surface { Dock = DockStyle.Fill, IsShowContextMenu = false, IsEnableHZoom = false, IsEnableVZoom = false, IsEnableWheelZoom = false, IsEnableHPan = false, IsEnableVPan = false };
        readonly ToolTip tip = new ToolTip();
        Diagram diagram;
        string lastTip;
        static readonly Color[] Palette = { Color.FromArgb(91, 155, 213), Color.FromArgb(237, 125, 49), Color.FromArgb(165, 165, 165), Color.FromArgb(255, 192, 0), Color.FromArgb(68, 114, 196), Color.FromArgb(112, 173, 71), Color.FromArgb(38, 68, 120), Color.FromArgb(158, 72, 14) };

        public ChartControl()
        {
            zg.Owner = this;
            Series = new SeriesCollection { Owner = this };
            Legend.Owner = this;
            Controls.Add(zg);
            zg.Click += (s, e) => OnClick(e);
            zg.DoubleClick += (s, e) => OnDoubleClick(e);
            zg.MouseClick += (s, e) => OnMouseClick(e);
            zg.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            zg.MouseDown += (s, e) => OnMouseDown(e);
            zg.MouseUp += (s, e) => OnMouseUp(e);
            zg.MouseMove += (s, e) => { OnMouseMove(e); Hover(e.Location); };
        }

        public void BeginInit() { }
        public void EndInit() { }

        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public object DataSource { get; set; }
        public Diagram Diagram { get => diagram ?? (diagram = new XYDiagram()); set => diagram = value; }
        public Legend Legend { get; } = new Legend();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public ToolTipOptions ToolTipOptions { get; } = new ToolTipOptions();
        public DefaultBoolean CrosshairEnabled { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ToolTipEnabled { get; set; } = DefaultBoolean.Default;
        public ChartAnimationMode AnimationStartMode { get; set; }
        public RectangularBorder BorderOptions { get; } = new RectangularBorder();
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;

        internal void Changed() => zg.Invalidate();
        public void RefreshData() { Build(); zg.Invalidate(); }
        public override void Refresh() { RefreshData(); base.Refresh(); }

        internal static double ToDouble(object v)
        {
            if (v == null || v is DBNull) return 0;
            if (v is DateTime d) return d.ToOADate();
            try { return Convert.ToDouble(v, CultureInfo.CurrentCulture); } catch { return 0; }
        }

        internal static string Text(object v, string format)
        {
            if (v == null || v is DBNull) return "";
            if (!string.IsNullOrEmpty(format) && v is IFormattable f) return f.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        // "{A}", "{V:#,##0}", "{VP:P1}", "{S}" as in the callers' text patterns.
        internal static string Pattern(string pattern, SeriesPoint p, Series s, double percent)
        {
            if (string.IsNullOrEmpty(pattern)) pattern = "{V}";
            return Regex.Replace(pattern, @"\{(A|V|VP|S)(?::([^}]*))?\}", m =>
            {
                string fmt = m.Groups[2].Success ? m.Groups[2].Value : null;
                switch (m.Groups[1].Value.ToUpperInvariant())
                {
                    case "A": return Text(p.ArgumentValue, fmt);
                    case "V": return Text(p.Values.Length > 0 ? p.Values[0] : 0, fmt);
                    case "VP": return Text(percent, fmt ?? "P0");
                    default: return s?.Name ?? "";
                }
            }, RegexOptions.IgnoreCase);
        }

        static IEnumerable<object> Rows(object source)
        {
            if (source is DataSet ds) source = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is DataTable dt) source = dt.DefaultView;
            if (source is IListSource ls) source = ls.GetList();
            if (source is IEnumerable e) foreach (var o in e) yield return o;
        }

        static object Field(object row, string member)
        {
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(member) ? v[member] : null;
            if (row is DataRow r) return r.Table.Columns.Contains(member) ? r[member] : null;
            return TypeDescriptor.GetProperties(row)[member]?.GetValue(row);
        }

        void Resolve(Series s)
        {
            var src = s.DataSource ?? DataSource;
            if (src != null && !string.IsNullOrEmpty(s.ArgumentDataMember) && s.ValueDataMembers.Count > 0)
                s.Shown = Rows(src).Select(r => new SeriesPoint(Field(r, s.ArgumentDataMember), s.ValueDataMembers.Select(m => ToDouble(Field(r, m))).ToArray()) { Tag = r, Series = s }).ToList();
            else { s.Shown = s.Points.ToList(); s.Shown.ForEach(p => p.Series = s); }
            if (s.ArgumentScaleType == ScaleType.DateTime || s.ArgumentScaleType == ScaleType.Numerical)
                s.Shown = s.Shown.OrderBy(p => ToDouble(p.ArgumentValue)).ToList();
        }

        internal void Build() { Build(zg.GraphPane); }

        void Build(GraphPane pane)
        {
            pane.CurveList.Clear(); pane.GraphObjList.Clear();
            // All visible titles are joined into the single pane title and ChartTitle.Font is not
            // applied, unlike DevExpress, which draws each title separately in its own font.
            var title = Titles.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)).Select(t => t.Text).ToList();
            pane.Title.Text = string.Join("\n", title); pane.Title.IsVisible = title.Count > 0;
            pane.Legend.IsVisible = Legend.Visible && Legend.Visibility != DefaultBoolean.False;
            // Only left, bottom and right legend positions exist here: Top and Center alignments
            // fall back to the right side, and Direction, MarkerMode and UseCheckBoxes are
            // ignored, whereas DevExpress honours all of them, including legend check boxes that
            // show or hide series.
            pane.Legend.Position = Legend.AlignmentHorizontal == LegendAlignmentHorizontal.Left || Legend.AlignmentHorizontal == LegendAlignmentHorizontal.LeftOutside ? LegendPos.Left
                : Legend.AlignmentVertical == LegendAlignmentVertical.Bottom || Legend.AlignmentVertical == LegendAlignmentVertical.BottomOutside ? LegendPos.Bottom : LegendPos.Right;
            var series = Series.Where(s => s.Visible).ToList();
            series.ForEach(Resolve);
            var pie = series.FirstOrDefault(s => s.View is PieSeriesView);
            int colorIndex = 0;
            // When any visible series has a pie view, only the first such series is drawn and
            // every other series is skipped, whereas DevExpress draws each pie series as its own
            // pie.
            if (pie != null)
            {
                pane.XAxis.IsVisible = pane.YAxis.IsVisible = pane.Y2Axis.IsVisible = false;
                double total = pie.Shown.Sum(p => p.Values.FirstOrDefault());
                foreach (var p in pie.Shown)
                {
                    double v = p.Values.FirstOrDefault();
                    var slice = pane.AddPieSlice(v, Palette[colorIndex++ % Palette.Length], 0, Pattern(pie.Label?.TextPattern ?? "{A}", p, pie, total == 0 ? 0 : v / total));
                    slice.LabelType = PieLabelType.Name;
                    slice.Tag = p;
                }
                pane.AxisChange();
                return;
            }
            var xy = Diagram as XYDiagram2D ?? new XYDiagram();
            pane.XAxis.IsVisible = pane.YAxis.IsVisible = true;
            var args = new List<object>(); var keys = new Dictionary<string, int>();
            foreach (var s in series) foreach (var p in s.Shown) { string k = Text(p.ArgumentValue, null); if (!keys.ContainsKey(k)) { keys[k] = args.Count; args.Add(p.ArgumentValue); } }
            if (series.Any(s => s.ArgumentScaleType == ScaleType.DateTime || s.ArgumentScaleType == ScaleType.Numerical))
            {
                args = args.OrderBy(ToDouble).ToList(); keys.Clear();
                for (int i = 0; i < args.Count; i++) keys[Text(args[i], null)] = i;
            }
            // Arguments always sit on an evenly spaced text axis here, one slot per distinct
            // argument at x = 1, 2, 3 and so on, so numeric and DateTime arguments lose their
            // spacing, whereas DevExpress places them proportionally on a continuous scale.
            pane.XAxis.Type = AxisType.Text;
            // Only the X axis label pattern is applied; AxisY.Label.TextPattern is never used,
            // unlike DevExpress, where it formats the Y axis labels.
            pane.XAxis.Scale.TextLabels = args.Select(a => Pattern(xy.AxisX.Label.TextPattern ?? "{A}", new SeriesPoint(a, 0.0), null, 0)).ToArray();
            pane.XAxis.Title.Text = xy.AxisX.Title.Text ?? ""; pane.XAxis.Title.IsVisible = xy.AxisX.Title.Visibility == DefaultBoolean.True;
            pane.YAxis.Title.Text = xy.AxisY.Title.Text ?? ""; pane.YAxis.Title.IsVisible = xy.AxisY.Title.Visibility == DefaultBoolean.True;
            pane.XAxis.MajorGrid.IsVisible = false;
            pane.YAxis.MajorGrid.IsVisible = true;
            pane.Y2Axis.IsVisible = false;
            pane.YAxis.Scale.MinAuto = pane.YAxis.Scale.MaxAuto = true;
            // Only WholeRange is applied to the Y axis; VisualRange and the diagram's Rotated flag
            // are ignored, whereas DevExpress uses VisualRange for the visible part of the axis
            // and Rotated to swap the axes.
            if (!xy.AxisY.WholeRange.Auto && xy.AxisY.WholeRange.MinValue != null) { pane.YAxis.Scale.Min = ToDouble(xy.AxisY.WholeRange.MinValue); pane.YAxis.Scale.Max = ToDouble(xy.AxisY.WholeRange.MaxValue); }
            pane.BarSettings.Type = series.Any(s => s.View is StackedBarSeriesView) ? BarType.Stack : BarType.Cluster;
            foreach (var s in series)
            {
                var y = Enumerable.Repeat(PointPair.Missing, args.Count).ToArray();
                var byIndex = new SeriesPoint[args.Count];
                // Only the first value of each point is plotted, even when ValueDataMembers lists
                // more, unlike DevExpress, whose multi-value views use the further values.
                foreach (var p in s.Shown) { int i = keys[Text(p.ArgumentValue, null)]; y[i] = p.Values.FirstOrDefault(); byIndex[i] = p; }
                var x = Enumerable.Range(1, args.Count).Select(i => (double)i).ToArray();
                Color color = s.View?.Color.IsEmpty == false ? s.View.Color : Palette[colorIndex % Palette.Length];
                colorIndex++;
                CurveItem curve;
                if (s.View is LineSeriesView lv)
                {
                    var line = pane.AddCurve(s.Name ?? "", x, y, color, lv.MarkerVisibility == DefaultBoolean.False ? SymbolType.None : Symbol(lv.LineMarkerOptions.Kind));
                    line.Symbol.Size = lv.LineMarkerOptions.Size; line.Symbol.Fill = new Fill(color); line.Line.Width = 2;
                    // Every matched secondary axis shares the one ZedGraph Y2 axis, the last match
                    // setting its title and range, and bar series never move to a secondary axis;
                    // DevExpress draws each secondary Y axis separately and lets bar views use one
                    // too.
                    var axis = xy.SecondaryAxesY.FirstOrDefault(a => !string.IsNullOrEmpty(lv.AxisYName) && a.Name == lv.AxisYName);
                    if (axis != null)
                    {
                        line.IsY2Axis = true; pane.Y2Axis.IsVisible = true;
                        pane.Y2Axis.Title.Text = axis.Title.Text ?? ""; pane.Y2Axis.Title.IsVisible = axis.Title.Visibility == DefaultBoolean.True;
                        pane.Y2Axis.Scale.MinAuto = pane.Y2Axis.Scale.MaxAuto = true;
                        if (!axis.WholeRange.Auto && axis.WholeRange.MinValue != null) { pane.Y2Axis.Scale.Min = ToDouble(axis.WholeRange.MinValue); pane.Y2Axis.Scale.Max = ToDouble(axis.WholeRange.MaxValue); }
                    }
                    curve = line;
                }
                else
                {
                    // BarWidth, FillStyle and the border's Visibility and Thickness are not
                    // applied here, whereas DevExpress uses them to size, fill and outline the
                    // bars.
                    var bar = pane.AddBar(s.Name ?? "", x, y, color);
                    bar.Bar.Fill = new Fill(color);
                    if (s.View is BarSeriesView bv && !bv.Border.Color.IsEmpty) bar.Bar.Border.Color = bv.Border.Color;
                    curve = bar;
                }
                curve.Tag = byIndex;
                if (s.LabelsVisibility == DefaultBoolean.True)
                    for (int i = 0; i < args.Count; i++)
                        if (byIndex[i] != null)
                        {
                            var t = new TextObj(Pattern(s.Label?.TextPattern, byIndex[i], s, 0), x[i], y[i], CoordType.AxisXYScale, AlignH.Center, AlignV.Bottom);
                            t.FontSpec.Border.IsVisible = false; t.FontSpec.Fill.IsVisible = false; t.FontSpec.Size = 9;
                            if (curve.IsY2Axis) t.Location.CoordinateFrame = CoordType.AxisXY2Scale;
                            t.IsClippedToChartRect = true;
                            pane.GraphObjList.Add(t);
                        }
            }
            pane.AxisChange();
        }

        static SymbolType Symbol(MarkerKind k)
        {
            switch (k)
            {
                case MarkerKind.Square: return SymbolType.Square;
                case MarkerKind.Diamond: return SymbolType.Diamond;
                case MarkerKind.Triangle: return SymbolType.Triangle;
                case MarkerKind.Cross: return SymbolType.XCross;
                case MarkerKind.Star: return SymbolType.Star;
                default: return SymbolType.Circle;
            }
        }

        public ChartHitInfo CalcHitInfo(Point point) => CalcHitInfo(point, false);
        public ChartHitInfo CalcHitInfo(Point point, bool useFocusedPane)
        {
            var info = new ChartHitInfo();
            if (zg.GraphPane.CurveList.Count == 0) Build();
            if (zg.GraphPane.FindNearestPoint(point, out CurveItem curve, out int index))
            {
                if (curve?.Tag is SeriesPoint[] pts && index >= 0 && index < pts.Length) info.SeriesPoint = pts[index];
                else if (curve?.Tag is SeriesPoint sp) info.SeriesPoint = sp;
                info.Series = info.SeriesPoint?.Series;
            }
            return info;
        }
        public ChartHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        void Hover(Point location)
        {
            if (CrosshairEnabled == DefaultBoolean.False) return;
            // The crosshair here is a tooltip for the single nearest point whatever
            // CrosshairLabelMode says, whereas DevExpress can list every series' value at the
            // hovered argument when the mode is ShowCommonForArgument.
            var hit = CalcHitInfo(location);
            string text = null;
            if (hit.SeriesPoint != null)
            {
                var e = new CustomDrawCrosshairEventArgs();
                var g = new CrosshairElementGroup(); e.CrosshairElementGroups.Add(g);
                var el = new CrosshairElement { Series = hit.Series, SeriesPoint = hit.SeriesPoint };
                el.LabelElement.Text = $"{hit.Series?.Name}: {Text(hit.SeriesPoint.Values.FirstOrDefault(), "#,##0.##")}";
                g.CrosshairElements.Add(el);
                CustomDrawCrosshair?.Invoke(this, e);
                text = hit.SeriesPoint.Argument + "\n" + string.Join("\n", g.CrosshairElements.Select(c => c.LabelElement.Text));
            }
            if (text == lastTip) return;
            lastTip = text;
            if (text == null) tip.Hide(zg); else tip.Show(text, zg, location.X + 12, location.Y + 12);
        }

        public Image CreateImage(int width, int height)
        {
            var pane = zg.GraphPane;
            var old = pane.Rect;
            pane.Rect = new RectangleF(0, 0, width, height);
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); Build(pane); pane.AxisChange(g); pane.Draw(g); }
            pane.Rect = old;
            return bmp;
        }

        Size ImageSize => new Size(Width > 50 ? Width : 800, Height > 50 ? Height : 500);

        public void ExportToImage(string filePath, ImageFormat format) { using (var img = CreateImage(ImageSize.Width, ImageSize.Height)) img.Save(filePath, format); }
        public void ExportToImage(Stream stream, ImageFormat format) { using (var img = CreateImage(ImageSize.Width, ImageSize.Height)) img.Save(stream, format); }

        // Writes the points as a table (argument column, one column per series) with the chart picture beside it.
        public void ExportToXlsx(string filePath) => ExportToXlsx(filePath, null);
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options)
        {
            Build();
            var series = Series.Where(s => s.Visible).ToList();
            var args = new List<string>();
            foreach (var s in series) foreach (var p in s.Shown) if (!args.Contains(p.Argument)) args.Add(p.Argument);
            var rows = new List<object[]> { new object[] { "" }.Concat(series.Select(s => (object)s.Name)).ToArray() };
            foreach (var a in args)
                rows.Add(new object[] { a }.Concat(series.Select(s => { var p = s.Shown.FirstOrDefault(q => q.Argument == a); return p == null ? null : (object)p.Values.FirstOrDefault(); })).ToArray());
            DevExpress.XtraPrinting.TableExport.WriteXlsx(filePath, rows, options ?? new DevExpress.XtraPrinting.XlsxExportOptions { ShowGridLines = true });
            using (var wb = new ClosedXML.Excel.XLWorkbook(filePath))
            using (var img = CreateImage(ImageSize.Width, ImageSize.Height))
            using (var ms = new MemoryStream())
            {
                img.Save(ms, ImageFormat.Png); ms.Position = 0;
                var ws = wb.Worksheet(1);
                ws.AddPicture(ms, ClosedXML.Excel.Drawings.XLPictureFormat.Png).MoveTo(ws.Cell(1, series.Count + 3));
                wb.Save();
            }
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraCharts.Native { public class StandInNamespaceO { } }
namespace DevExpress.XtraCharts.Printing { public class StandInNamespaceO { } }
namespace DevExpress.Charts.Native { public class StandInNamespaceO { } }
namespace DevExpress.Charts.Model { public class ResolveOverlappingOptions { } }
