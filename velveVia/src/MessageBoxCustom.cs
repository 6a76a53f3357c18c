/*
 * Shows a library message box whose standard buttons can carry captions chosen by the caller. The
 * MessageBoxButtons value is turned into an explicit list of DialogResult buttons, and a Showing
 * handler renames them just before display. Captions left null or empty keep their default text.
 * The result is the DialogResult of the button the user clicked.
 */
using System.Windows.Forms;

using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;

namespace velveVia
{
    public static class MessageBoxCustom
    {
        /// <summary>
        /// Each text parameter renames only the button for its own result. One that names a button
        /// outside the chosen set, such as yesText with OK, has no effect.
        /// </summary>
        public static DialogResult ShowCustom(
            string text,
            string caption,
            MessageBoxButtons buttons,
            string okText = null,
            string yesText = null,
            string noText = null,
            string cancelText = null,
            string retryText = null,
            string abortText = null,
            string ignoreText = null)
        {
            var args = new XtraMessageBoxArgs();
            args.Caption = caption;
            args.Text = text;

            // The order in each array is the order the buttons appear. Any value not listed here,
            // such as a cast integer, falls back to a single OK button.
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    break;
                case MessageBoxButtons.OKCancel:
                    args.Buttons = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
                    break;
                case MessageBoxButtons.YesNo:
                    args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No };
                    break;
                case MessageBoxButtons.YesNoCancel:
                    args.Buttons = new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    break;
                case MessageBoxButtons.RetryCancel:
                    args.Buttons = new DialogResult[] { DialogResult.Retry, DialogResult.Cancel };
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    args.Buttons = new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                    break;
                default:
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    break;
            }

            // Renaming happens in this handler, when the box is about to appear and e.Buttons
            // holds the created buttons.
            args.Showing += (s, e) =>
            {
                var msgButtons = e.Buttons;
                if (msgButtons != null)
                {
                    // The null check skips results whose button is not in the chosen set, and the
                    // empty check keeps default captions.
                    if (msgButtons[DialogResult.OK] != null && !string.IsNullOrEmpty(okText))
                        msgButtons[DialogResult.OK].Text = okText;

                    if (msgButtons[DialogResult.Yes] != null && !string.IsNullOrEmpty(yesText))
                        msgButtons[DialogResult.Yes].Text = yesText;

                    if (msgButtons[DialogResult.No] != null && !string.IsNullOrEmpty(noText))
                        msgButtons[DialogResult.No].Text = noText;

                    if (msgButtons[DialogResult.Cancel] != null && !string.IsNullOrEmpty(cancelText))
                        msgButtons[DialogResult.Cancel].Text = cancelText;

                    if (msgButtons[DialogResult.Retry] != null && !string.IsNullOrEmpty(retryText))
                        msgButtons[DialogResult.Retry].Text = retryText;

                    if (msgButtons[DialogResult.Abort] != null && !string.IsNullOrEmpty(abortText))
                        msgButtons[DialogResult.Abort].Text = abortText; 

                    if (msgButtons[DialogResult.Ignore] != null && !string.IsNullOrEmpty(ignoreText))
                        msgButtons[DialogResult.Ignore].Text = ignoreText;
                }
            };

            // This waits until the box is closed and then returns the result of the clicked
            // button.
            return XtraMessageBox.Show(args);
        }
    }
}
