/*
 * Shows a modal error dialog for an ErrorReportManager. It lets the user attach one image and send
 * a report for the given user. Load fills the read-only memo from the manager's summary and shows
 * the check icon when a screenshot path is already set. The image can come from a capture of the
 * first open form, a file picker, a file drop or a Ctrl+V paste; each of these overwrites
 * LastScreenshotPath, and the last one wins. Report copies the typed remark into the manager
 * before sending. Closing the dialog clears the path again.
 */
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace bririTro.UX_COM
{
    public partial class ErrorShowBox : DirectXForm
    {
        /// <summary>
        /// The user is only passed through to SendErrorReport; the dialog never reads it.
        /// </summary>
        private readonly TB_COM_USER _user;
        /// <summary>
        /// Shared with the caller when one is supplied, so attachments and the remark are written
        /// into the caller's object, not a copy.
        /// </summary>
        private ErrorReportManager _errorReportManager;
        /// <summary>
        /// Re-entry guard for the awaited send; a second click during the await returns at once.
        /// </summary>
        private bool _isReporting = false;
        public ErrorShowBox(TB_COM_USER user, ErrorReportManager paramError = null)
        {
            InitializeComponent();
            _user = user;

            // paramError가 null이면 새로 생성
            if (paramError != null)
            {
                _errorReportManager = paramError;
            }
            else
            {
                // Without a caller-supplied manager, the dialog starts from cleared data plus a
                // placeholder message. That message is non-empty, so Load takes the summary branch
                // rather than the literal fallback.
                _errorReportManager = new ErrorReportManager();
                _errorReportManager.ClearErrorData();
                _errorReportManager.ErrorMessage = "자동 집계된 오류내역이 없습니다.";
            }
        }
        private void ErrorShowBox_Load(object sender, EventArgs e)
        {
            //오류내역

            if (!string.IsNullOrEmpty(_errorReportManager.ErrorMessage))
            {
                // The summary is used only when ErrorMessage has text; a supplied manager with a
                // null or empty message falls through to the fixed fallback text below.
                TXT_RESULT.Text = _errorReportManager.GetErrorSummary();
            }
            else
            {
                TXT_RESULT.Text = "자동 집계된 오류내역이 없습니다.";
            }
            // Gives the check icon its starting state; every attach path later sets it visible,
            // and FormClosed resets the path so the next dialog opened on the same manager starts
            // hidden.
            SVG_CHECK.Visible = !string.IsNullOrEmpty(_errorReportManager.LastScreenshotPath);
            // The page name is appended in parentheses; a null or empty ErrorPage yields just the
            // title followed by empty parentheses.
            this.Text = "오류" + $"({_errorReportManager.ErrorPage})";


        }
        private void BtnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private async void BTN_REPORT_Click(object sender, EventArgs e)
        {
            if (_isReporting) return;
            try
            {
                _isReporting = true;
                BTN_REPORT.Enabled = false;

                // The remark must be copied before the send, because the manager only sees the
                // memo's text through this property.
                _errorReportManager.ErrorRemark = TXT_DETAIL_DC.Text;

                // The await yields to the message loop, which is why the flag and the disabled
                // button are needed to stop duplicate sends.
                var result = await _errorReportManager.SendErrorReport(_user);
                XtraMessageBox.Show($"오류 보고서가 전송되었습니다.\n\n서버 응답: {result}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // On success the dialog closes with OK; on failure the exception message is shown
                // and the form stays open so the user can retry.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception reportEx)
            {
                XtraMessageBox.Show($"오류 보고서 전송에 실패했습니다.\n{reportEx.Message}",
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block runs on both outcomes, so a failed send leaves the button
                // enabled again.
                _isReporting = false;
                BTN_REPORT.Enabled = true;
            }
        }

        public static void Show(TB_COM_USER user, ErrorReportManager lastError)
        {
            // The using block disposes the form after the modal loop ends, so callers get no
            // DialogResult back from this helper.
            using (var form = new ErrorShowBox(user, lastError))
            {
                form.ShowDialog();
            }
        }

        private void BTN_CLOSE_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Returns a new bitmap of the first open form's screen area; the caller owns and must
        /// dispose it.
        /// </summary>
        private Bitmap CaptureMainForm()
        {
            // 메인폼 찾기
            var mainForm = Application.OpenForms[0];
            // The dialog is parked far off-screen so that CopyFromScreen grabs only what lies
            // beneath it, not the dialog itself.
            var originalLocation = this.Location; // 원래 위치 저장
            this.Location = new Point(-10000, -10000); // 화면 밖으로 이동
            // Pumping messages and then waiting 100 ms gives the windows below time to repaint
            // before the pixels are copied.
            Application.DoEvents(); // UI 업데이트 강제
            System.Threading.Thread.Sleep(100); // 화면 이동 완료 대기

            try
            {
                // 메인폼 전체 캡처
                var bounds = mainForm.Bounds;
                // The bitmap matches the form's outer bounds, title bar and border included, since
                // Bounds is in screen coordinates.
                var screenshot = new Bitmap(bounds.Width, bounds.Height);
                using (var graphics = Graphics.FromImage(screenshot))
                {
                    graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                return screenshot;
            }
            finally
            {
                // The location is put back in finally, so a failed capture still returns the
                // dialog to where it was.
                this.Location = originalLocation; // 원래 위치로 복원
            }
        }

        /// <summary>
        /// Captures, then opens a modal preview whose buttons close it, save the image as PNG and
        /// attach it, or retake the capture.
        /// </summary>
        private void BTN_SHOT_Click(object sender, EventArgs e)
        {
            try
            {
                var mainForm = Application.OpenForms[0];
                if (mainForm == null)
                {
                    XtraMessageBox.Show("메인 화면을 찾을 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // 메인폼 캡처
                using (var screenshot = CaptureMainForm())
                {
                    // 미리보기 폼 생성
                    using (var screenshotForm = new XtraForm())
                    {
                        screenshotForm.Text = "스크린샷";
                        screenshotForm.StartPosition = FormStartPosition.CenterScreen;
                        screenshotForm.Size = new Size(1024, 768);
                        screenshotForm.Icon = this.Icon;

                        // The preview shows the same bitmap the using block owns; no copy is made
                        // at this point.
                        var pictureEdit = new PictureEdit
                        {
                            Dock = DockStyle.Fill,
                            Properties = { SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom },
                            Image = screenshot
                        };

                        var bottomPanel = new PanelControl
                        {
                            Dock = DockStyle.Bottom,
                            Height = 40,
                            Padding = new Padding(5)
                        };

                        var closeButton = new SimpleButton
                        {
                            Text = "닫기",
                            Dock = DockStyle.Right,
                            Width = 100,
                            Margin = new Padding(5)
                        };
                        closeButton.Click += (s, args) => screenshotForm.Close();

                        var saveButton = new SimpleButton
                        {
                            Text = "저장",
                            Dock = DockStyle.Right,
                            Width = 100,
                            Margin = new Padding(5)
                        };
                        // Only a confirmed save attaches the image; cancelling the file dialog
                        // leaves both the attachment and the preview unchanged.
                        saveButton.Click += async (s, args) =>
                        {
                            try
                            {
                                using (var saveDialog = new SaveFileDialog())
                                {
                                    saveDialog.Filter = "PNG 이미지|*.png";
                                    saveDialog.FileName = $"Screenshot_{DateTime.Now:yyyyMMdd_HHmmss}.png";

                                    if (saveDialog.ShowDialog() == DialogResult.OK)
                                    {
                                        // A fresh Bitmap is built from the shown image and saved,
                                        // then disposed by the using block, leaving the displayed
                                        // image to be released separately.
                                        using (var bitmap = new Bitmap(pictureEdit.Image))
                                        {
                                            bitmap.Save(saveDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                                        }
                                        pictureEdit.Image?.Dispose();
                                        pictureEdit.Image = null;
                                        // The property is found by its name string at run time; if
                                        // that name matched nothing, GetProperty would return null
                                        // and SetValue would throw, which the catch turns into an
                                        // error box.
                                        _errorReportManager.GetType().GetProperty("LastScreenshotPath")
                                            .SetValue(_errorReportManager, saveDialog.FileName);

                                        SVG_CHECK.Visible = true;
                                        XtraMessageBox.Show("스크린샷이 저장되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        screenshotForm.Close();
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show($"스크린샷 저장 중 오류가 발생했습니다.\n{ex.Message}",
                                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        };

                        // The retake button is added last, and with right docking the last added
                        // control sits furthest left, so the order reads retake, save, close.
                        var shotagainButton = new SimpleButton
                        {
                            Text = "다시 찍기",
                            Dock = DockStyle.Right,
                            Width = 100,
                            Margin = new Padding(5)
                        };
                        shotagainButton.Click += (s, args) =>
                        {
                            try
                            {
                                // The preview is hidden first, so the capture does not include it;
                                // CaptureMainForm then moves this dialog away as well.
                                screenshotForm.Hide();
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(100);

                                using (var newScreenshot = CaptureMainForm())
                                {
                                    pictureEdit.Image?.Dispose();
                                    // The capture is copied into a new Bitmap because the using
                                    // block disposes newScreenshot when it ends.
                                    pictureEdit.Image = new Bitmap(newScreenshot);
                                }

                                screenshotForm.Show();
                            }
                            catch (Exception ex)
                            {
                                // The preview is shown again before the error box, so a failed
                                // capture does not leave it hidden.
                                screenshotForm.Show();
                                XtraMessageBox.Show($"스크린샷 캡처 중 오류가 발생했습니다.\n{ex.Message}",
                                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        };

                        // With right docking, later additions sit further left, which sets the
                        // button order on screen.
                        bottomPanel.Controls.Add(closeButton);
                        bottomPanel.Controls.Add(saveButton);
                        bottomPanel.Controls.Add(shotagainButton);

                        screenshotForm.Controls.Add(pictureEdit);
                        screenshotForm.Controls.Add(bottomPanel);
                        screenshotForm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"스크린샷 캡처 중 오류가 발생했습니다.\n{ex.Message}",
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void DragEnterEvent(object sender, DragEventArgs e)
        {
            // Only file drops get the copy effect; text or other data is refused, so DragDrop is
            // not raised for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void DragDropEvent(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var files = (string[])e.Data.GetData(DataFormats.FileDrop);
                var imageExtensions = new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" };

                // Each dropped file is checked in turn; for example, dropping a.png then b.txt
                // attaches a.png and then shows the unsupported warning for b.txt. With several
                // images the last one stays attached, and one message appears per file.
                foreach (var file in files)
                {
                    // Lower-casing makes the check case-insensitive, so PHOTO.JPG gives .jpg and
                    // passes; a name with no extension gives an empty string and is rejected.
                    var extension = System.IO.Path.GetExtension(file).ToLower();
                    if (imageExtensions.Contains(extension))
                    {
                        _errorReportManager.GetType().GetProperty("LastScreenshotPath")
                            .SetValue(_errorReportManager, file);

                        SVG_CHECK.Visible = true;
                        XtraMessageBox.Show("이미지가 첨부되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        XtraMessageBox.Show("지원하지 않는 이미지 형식입니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void BTN_FILE_Click(object sender, EventArgs e)
        {
            try
            {
                using (var openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "이미지 파일|*.jpg;*.jpeg;*.png;*.gif;*.bmp";
                    openFileDialog.Title = "이미지 파일 선택";
                    // Multiselect is off, so FileName holds exactly one path. The extension is
                    // still checked because the user can type a name or switch to a listing of all
                    // files.
                    openFileDialog.Multiselect = false;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        var selectedFile = openFileDialog.FileName;
                        var extension = System.IO.Path.GetExtension(selectedFile).ToLower();
                        var imageExtensions = new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" };

                        if (imageExtensions.Contains(extension))
                        {
                            _errorReportManager.GetType().GetProperty("LastScreenshotPath")
                                .SetValue(_errorReportManager, selectedFile);

                            SVG_CHECK.Visible = true;
                            XtraMessageBox.Show("이미지가 첨부되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            XtraMessageBox.Show("지원하지 않는 이미지 형식입니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"이미지 파일 선택 중 오류가 발생했습니다.\n{ex.Message}",
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+V reaches this handler even while a memo has
        /// focus. Any other key is ignored.
        /// </summary>
        private void ErrorShowBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.V)
                {
                    // A bitmap on the clipboard takes priority over a copied file list.
                    if (Clipboard.ContainsImage())
                    {
                        // 이미지가 있는 경우
                        var tempPath = System.IO.Path.Combine(
                            System.IO.Path.GetTempPath(),
                            $"Screenshot_{DateTime.Now:yyyyMMdd_HHmmss}.png"
                        );

                        using (var image = Clipboard.GetImage())
                        {
                            if (image != null)
                            {
                                // The pasted image exists only in memory, so it is written to disk
                                // first; LastScreenshotPath has to hold a file path.
                                image.Save(tempPath, System.Drawing.Imaging.ImageFormat.Png);

                                _errorReportManager.GetType().GetProperty("LastScreenshotPath")
                                    .SetValue(_errorReportManager, tempPath);

                                SVG_CHECK.Visible = true;
                                XtraMessageBox.Show("이미지가 첨부되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    else if (Clipboard.ContainsFileDropList())
                    {
                        // 파일이 복사된 경우
                        var fileList = Clipboard.GetFileDropList();
                        // Only the first entry of the copied file list is considered; the other
                        // entries are ignored.
                        if (fileList.Count > 0)
                        {
                            var file = fileList[0];
                            var extension = System.IO.Path.GetExtension(file).ToLower();
                            var imageExtensions = new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp" };

                            if (imageExtensions.Contains(extension))
                            {
                                _errorReportManager.GetType().GetProperty("LastScreenshotPath")
                                    .SetValue(_errorReportManager, file);

                                SVG_CHECK.Visible = true;
                                XtraMessageBox.Show("이미지가 첨부되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                XtraMessageBox.Show("지원하지 않는 이미지 형식입니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    else
                    {
                        // Reached on Ctrl+V with text or nothing image-like on the clipboard,
                        // including a paste meant for the remark memo.
                        XtraMessageBox.Show("클립보드에 이미지나 이미지 파일이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"클립보드 처리 중 오류가 발생했습니다.\n{ex.Message}",
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ErrorShowBox_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The path is reset on close because the manager can outlive this dialog. Without the
            // reset, the next dialog would load with the check icon shown and the old attachment
            // still in place.
            _errorReportManager.GetType().GetProperty("LastScreenshotPath")
                            .SetValue(_errorReportManager, "");
        }

    }
}
