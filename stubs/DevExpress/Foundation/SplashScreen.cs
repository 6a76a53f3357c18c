// Stand-in for DevExpress.XtraSplashScreen: the default wait form is a small top-most WinForms window on the UI thread.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : System.ComponentModel.Component
    {
        static SplashScreenManager current;
        Form form; Label caption, description;
        public static SplashScreenManager Default => current;
        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public static void ShowDefaultWaitForm() => ShowDefaultWaitForm("Please Wait", "Loading ...");
        public static void ShowDefaultWaitForm(string caption, string description)
        {
            if (current == null) current = new SplashScreenManager();
            var c = current; OnUi(() => c.ShowForm(caption, description));
        }
        public static void CloseDefaultWaitForm() { var c = current; current = null; if (c != null) OnUi(c.CloseWait); }
        public static void CloseForm() => CloseDefaultWaitForm();
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (current == null && throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form is already closed.");
            CloseDefaultWaitForm();
        }
        public void SetWaitFormCaption(string text) => OnUi(() => { if (caption != null) { caption.Text = text; Refresh(); } });
        public void SetWaitFormDescription(string text) => OnUi(() => { if (description != null) { description.Text = text; Refresh(); } });

        static void OnUi(Action a)
        {
            var main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (main != null && !main.IsDisposed && main.InvokeRequired) main.Invoke(a); else a();
        }

        void ShowForm(string cap, string desc)
        {
            if (form == null || form.IsDisposed)
            {
                form = new Form { FormBorderStyle = FormBorderStyle.FixedSingle, ControlBox = false, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.CenterScreen, Size = new Size(300, 90), Text = "" };
                caption = new Label { Dock = DockStyle.Top, Height = 26, Font = new Font(Control.DefaultFont, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
                description = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                form.Controls.Add(description); form.Controls.Add(caption);
            }
            caption.Text = cap ?? ""; description.Text = desc ?? "";
            form.Show(); Refresh();
        }
        /// <summary>
        /// With the form on the UI thread, it repaints only while messages are pumped, so this
        /// DoEvents call is what shows new texts during a blocking load; DevExpress's wait form
        /// runs on its own thread and repaints by itself.
        /// </summary>
        void Refresh() { if (form != null && !form.IsDisposed) { form.Refresh(); Application.DoEvents(); } }
        void CloseWait() { if (form != null && !form.IsDisposed) { form.Close(); form.Dispose(); } form = null; }
    }
}
