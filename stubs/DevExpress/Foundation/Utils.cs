// Stand-in for DevExpress.Utils (appearance, formats, tooltips, images): only what the program uses, on WinForms/System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, NoWrap, Wrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            var f = FormatString;
            if (string.IsNullOrEmpty(f) || FormatType == FormatType.None && !(value is IFormattable)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (f.Contains("{")) return string.Format(Format ?? CultureInfo.CurrentCulture, f, value);
                if (value is IFormattable fm) return fm.ToString(f, Format ?? CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
        public void Assign(FormatInfo info) { FormatType = info.FormatType; FormatString = info.FormatString; Format = info.Format; }
        public void Reset() { FormatType = FormatType.None; FormatString = ""; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public class AppearanceObject
    {
        Color back, back2, fore, border; Font font;
        public AppearanceObject() : this(new AppearanceOptions()) { }
        protected AppearanceObject(AppearanceOptions options) { Options = options; }
        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => back; set { back = value; Options.UseBackColor = true; } }
        public Color BackColor2 { get => back2; set { back2 = value; } }
        public Color ForeColor { get => fore; set { fore = value; Options.UseForeColor = true; } }
        public Color BorderColor { get => border; set { border = value; Options.UseBorderColor = true; } }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = true; } }
        public Image Image { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public float FontSizeDelta { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public void Reset() { back = back2 = fore = border = Color.Empty; font = null; }
        public void Assign(AppearanceObject a)
        {
            back = a.back; back2 = a.back2; fore = a.fore; border = a.border; font = a.font; Image = a.Image; FontStyleDelta = a.FontStyleDelta;
            Options.UseBackColor = a.Options.UseBackColor; Options.UseForeColor = a.Options.UseForeColor; Options.UseFont = a.Options.UseFont;
            Options.UseTextOptions = a.Options.UseTextOptions; Options.UseBorderColor = a.Options.UseBorderColor; Options.UseImage = a.Options.UseImage;
            TextOptions.HAlignment = a.TextOptions.HAlignment; TextOptions.VAlignment = a.TextOptions.VAlignment; TextOptions.WordWrap = a.TextOptions.WordWrap; TextOptions.Trimming = a.TextOptions.Trimming;
        }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
        public AppearanceObjectEx() : base(new AppearanceOptionsEx()) { }
        public new AppearanceOptionsEx Options => (AppearanceOptionsEx)base.Options;
    }
    public class AppearanceOptionsEx : AppearanceOptions { }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class BaseToolTipItem { }
    public class ToolTipItemImageOptions
    {
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public Image Image { get; set; }
    }
    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; } = "";
        public DefaultBoolean AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
    }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }
    public class ToolTipItemCollection : List<BaseToolTipItem> { }
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; }
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) parts.Add(System.Text.RegularExpressions.Regex.Replace(t.Text, "<[^>]+>", ""));
            return string.Join(Environment.NewLine, parts);
        }
    }

    /// <summary>
    /// Only joins a container and shows no tooltips, whereas DevExpress's controller displays the
    /// tooltips of the controls it is attached to.
    /// </summary>
    public class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
    }

    public class ImageCollection : Component
    {
        readonly List<Image> images = new List<Image>();
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public List<Image> Images => images;
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// Stored and never read, so images serialized into the stream never reach Images, unlike
        /// DevExpress, which loads them from it.
        /// </summary>
        public object ImageStream { get; set; }
        public void AddImage(Image image) => images.Add(image);
    }

    public class SvgImageCollection : Component, ISupportInitialize
    {
        readonly List<KeyValuePair<string, Svg.SvgImage>> items = new List<KeyValuePair<string, Svg.SvgImage>>();
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        public void Add(string key, Svg.SvgImage image) => items.Add(new KeyValuePair<string, Svg.SvgImage>(key, image));
        /// <summary>
        /// Only records the Uri; DevExpress loads the SVG resource at that address into the image.
        /// </summary>
        public void Add(string key, string uri) => Add(key, new Svg.SvgImage { Uri = uri });
        public IEnumerable<string> Keys { get { foreach (var kv in items) yield return kv.Key; } }
        public int Count => items.Count;
        public Svg.SvgImage this[string key] { get { foreach (var kv in items) if (kv.Key == key) return kv.Value; return null; } }
        public Svg.SvgImage this[int index] => items[index].Value;
        public Size ImageSize { get; set; } = new Size(16, 16);
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DxImageUri { public string Uri { get; set; } = ""; }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
    }

    public class WaitDialogForm : Form
    {
        readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        public WaitDialogForm(string caption, string title)
        {
            Text = title; label.Text = caption; Controls.Add(label);
            FormBorderStyle = FormBorderStyle.FixedToolWindow; StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(300, 100); ShowInTaskbar = false; TopMost = true;
            Show(); Application.DoEvents();
        }
        public string Caption { get => label.Text; set { label.Text = value; Application.DoEvents(); } }
        public void SetCaption(string caption) => Caption = caption;
    }

    public enum BeakPanelBeakLocation { Default, Left, Top, Right, Bottom }
    public enum FlyoutPanelButtonPanelLocation { Top, Bottom }
    public class FlyoutPanelOptions
    {
        public Win.PopupToolWindowAnchor AnchorType { get; set; }
        public Point Location { get; set; }
        public bool CloseOnOuterClick { get; set; }
    }
    public class FlyoutPanelBeakPanelOptions
    {
        public BeakPanelBeakLocation BeakLocation { get; set; }
        public bool CloseOnOuterClick { get; set; }
        public Win.PopupToolWindowAnimation AnimationType { get; set; }
    }
    public class FlyoutPanelButtonOptions
    {
        public bool ShowButtonPanel { get; set; }
        public FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; }
    }

    public class FlyoutPanel : Panel, ISupportInitialize
    {
        public FlyoutPanel() { Visible = false; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelBeakPanelOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakPanelOptions();
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();
        public Control OwnerControl { get; set; }
        public bool IsPopupOpen { get; private set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event EventHandler Shown, Hidden;
        /// <summary>
        /// Places the panel by docking it to an edge of the owner with no animation, where
        /// DevExpress can slide or fade it in; beak options, CloseOnOuterClick and the button panel
        /// have no effect, and TopLeft and Center leave the location as it was. For example, Bottom
        /// with a 400x300 owner and a 60-high panel gives bounds 0, 240, 400, 60.
        /// </summary>
        public void ShowPopup()
        {
            var owner = OwnerControl ?? Parent;
            if (owner != null && Parent == null) owner.Controls.Add(this);
            if (owner != null && Parent == owner)
            {
                var a = Options.AnchorType; var w = owner.ClientSize;
                if (a == Win.PopupToolWindowAnchor.Bottom) Bounds = new Rectangle(0, w.Height - Height, w.Width, Height);
                else if (a == Win.PopupToolWindowAnchor.Top) Bounds = new Rectangle(0, 0, w.Width, Height);
                else if (a == Win.PopupToolWindowAnchor.Left) Bounds = new Rectangle(0, 0, Width, w.Height);
                else if (a == Win.PopupToolWindowAnchor.Right) Bounds = new Rectangle(w.Width - Width, 0, Width, w.Height);
                else if (a == Win.PopupToolWindowAnchor.TopRight) Location = new Point(Math.Max(0, w.Width - Width), 0);
                else if (a == Win.PopupToolWindowAnchor.Manual) Location = Options.Location;
            }
            Visible = true; BringToFront(); IsPopupOpen = true; Shown?.Invoke(this, EventArgs.Empty);
        }
        public void HidePopup() { HidePopup(false); }
        /// <summary>
        /// The immediate argument is ignored because nothing animates; in DevExpress it skips the
        /// hiding animation.
        /// </summary>
        public void HidePopup(bool immediate) { if (!IsPopupOpen && !Visible) return; Visible = false; IsPopupOpen = false; Hidden?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ContextItem
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public ContextItemAlignment Alignment { get; set; }
    }
    public enum ContextItemAlignment { TopNear, TopFar, BottomNear, BottomFar, Center }
    public class CheckContextButton : ContextItem { public bool Checked { get; set; } }
    public class ContextItemCollection : List<ContextItem> { }
    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextItem item, object dataItem) { Item = item; DataItem = dataItem; }
        public ContextItem Item { get; }
        public object DataItem { get; }
    }
    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
}

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { Manual, Top, Bottom, Left, Right, TopRight, TopLeft, Center }
    public enum PopupToolWindowAnimation { Slide, Fade }
}
namespace DevExpress.Utils.Controls { public enum ExpandButtonMode { Normal, Inverted } }
namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, Squeeze, MiddleCenter, TopLeft }
}
namespace DevExpress.Utils.Html { public class HtmlTemplate { public string Template { get; set; } = ""; public string Styles { get; set; } = ""; } }
namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}
namespace DevExpress.Utils.Svg
{
    [System.Serializable]
    public class SvgImage
    {
        public string Uri { get; set; }
    }
}
