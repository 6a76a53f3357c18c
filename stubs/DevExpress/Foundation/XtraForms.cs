// Stand-in for DevExpress.XtraEditors forms (XtraForm, XtraUserControl, DirectXForm, XtraMessageBox, XtraInputBox,
// WindowsFormsSettings) on plain WinForms. A test can set XtraMessageBox.NextResult (or XtraInputBox.NextResult)
// to answer the next box, or XtraMessageBox.Answer to answer every box (text, caption), without showing a window.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        Icon icon;
        internal Form Owner;
        public Icon Icon { get => icon; set { icon = value; if (Owner != null && value != null) Owner.Icon = value; } }
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public bool ShowIcon { get => Owner?.ShowIcon ?? true; set { if (Owner != null) Owner.ShowIcon = value; } }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    /// <summary>
    /// Appearance, LookAndFeel and the IconOptions images other than Icon are only stored; nothing
    /// paints the form with them, whereas DevExpress skins the form accordingly.
    /// </summary>
    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions { Owner = this }; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
    public class DirectXForm : XtraForm
    {
        public Control.ControlCollection ChildControls => Controls;
    }
    public class DirectXFormContainerControl : Panel { }

    public static class WindowsFormsSettings
    {
        public static TouchUIMode TouchUIMode { get; set; }
        public static DefaultBoolean CompactUIMode { get; set; }
        public static DefaultBoolean AllowDpiScale { get; set; }
        public static Font DefaultFont { get; set; } = Control.DefaultFont;
        /// <summary>
        /// SetDPIAware and EnableFormSkins do nothing, while DevExpress's versions make the process
        /// DPI-aware and give forms skinned title bars; the other settings here are only stored.
        /// </summary>
        public static void SetDPIAware() { }
        public static void EnableFormSkins() { }
    }

    public class XtraMessageBoxButtons
    {
        readonly Dictionary<DialogResult, Button> map = new Dictionary<DialogResult, Button>();
        internal void Add(DialogResult r, Button b) => map[r] = b;
        public Button this[DialogResult r] => map.TryGetValue(r, out var b) ? b : null;
    }
    public class XtraMessageShowingArgs : EventArgs
    {
        internal XtraMessageShowingArgs(Form form, XtraMessageBoxButtons buttons) { Form = form; Buttons = buttons; }
        public Form Form { get; }
        public XtraMessageBoxButtons Buttons { get; }
    }
    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex)
        { Owner = owner; Text = text; Caption = caption; Buttons = buttons; Icon = icon; DefaultButtonIndex = defaultButtonIndex; }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; } = "";
        public string Caption { get; set; } = "";
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public event EventHandler<XtraMessageShowingArgs> Showing;
        internal void RaiseShowing(XtraMessageShowingArgs e) => Showing?.Invoke(this, e);
    }

    public static class XtraMessageBox
    {
        public static DialogResult? NextResult { get; set; }
        public static Func<string, string, DialogResult?> Answer { get; set; }
        public static string LastText { get; private set; }
        public static string LastCaption { get; private set; }
        /// <summary>
        /// Never read, nor is XtraMessageBoxArgs.AllowHtmlText, so the text shows its tags as plain
        /// characters, where DevExpress can render HTML formatting.
        /// </summary>
        public static DefaultBoolean AllowHtmlText { get; set; }

        public static DialogResult Show(string text) => Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        public static DialogResult Show(string text, string caption) => Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(null, text, caption, buttons, MessageBoxIcon.None);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(null, text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => Show(null, text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => Show(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => Show(owner, text, caption, buttons, MessageBoxIcon.None);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        /// <summary>
        /// The icon argument is dropped here, and Show(args) ignores args.Icon, so no icon ever
        /// appears, unlike DevExpress's message box.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            var args = new XtraMessageBoxArgs { Owner = owner, Text = text, Caption = caption, Buttons = ToResults(buttons) };
            args.DefaultButtonIndex = defaultButton == MessageBoxDefaultButton.Button2 ? 1 : defaultButton == MessageBoxDefaultButton.Button3 ? 2 : 0;
            return Show(args);
        }

        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            LastText = args.Text; LastCaption = args.Caption;
            if (NextResult.HasValue) { var r = NextResult.Value; NextResult = null; return r; }
            var a = Answer?.Invoke(args.Text, args.Caption);
            if (a.HasValue) return a.Value;
            using (var f = new XtraForm { Text = args.Caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink })
            {
                var label = new Label { Text = args.Text ?? "", AutoSize = true, MaximumSize = new Size(600, 0), Margin = new Padding(16) };
                var bar = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill, Margin = new Padding(8) };
                var table = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Dock = DockStyle.Fill };
                table.Controls.Add(label); table.Controls.Add(bar);
                var buttons = new XtraMessageBoxButtons();
                var results = args.Buttons ?? new[] { DialogResult.OK };
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    var b = new Button { Text = ButtonText(results[i]), DialogResult = results[i], AutoSize = true };
                    bar.Controls.Add(b); buttons.Add(results[i], b);
                    if (i == args.DefaultButtonIndex) f.AcceptButton = b;
                }
                if (Array.IndexOf(results, DialogResult.Cancel) >= 0) f.CancelButton = buttons[DialogResult.Cancel];
                else if (results.Length == 1) f.CancelButton = buttons[results[0]];
                f.Controls.Add(table);
                args.RaiseShowing(new XtraMessageShowingArgs(f, buttons));
                var owner = (args.Owner as Control)?.FindForm() ?? args.Owner as Form;
                return owner != null && owner.Visible && !owner.IsDisposed ? f.ShowDialog(owner) : f.ShowDialog();
            }
        }

        static DialogResult[] ToResults(MessageBoxButtons b)
        {
            switch (b)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                default: return new[] { DialogResult.OK };
            }
        }
        static string ButtonText(DialogResult r) => r == DialogResult.OK ? "OK" : r.ToString();
    }

    public static class XtraInputBox
    {
        public static string NextResult { get; set; }
        public static string Show(string prompt, string title, string defaultResponse)
        {
            if (NextResult != null) { var r = NextResult; NextResult = null; return r; }
            using (var f = new XtraForm { Text = title ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(400, 130) })
            {
                var label = new Label { Text = prompt ?? "", Location = new Point(12, 12), Size = new Size(376, 40) };
                var box = new TextBox { Text = defaultResponse ?? "", Location = new Point(12, 56), Width = 376 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(232, 92) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(313, 92) };
                f.Controls.AddRange(new Control[] { label, box, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                return f.ShowDialog() == DialogResult.OK ? box.Text : "";
            }
        }
    }
}
