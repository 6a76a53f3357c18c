/*
 * Manages the photos attached to a check action, along with this control's grid and button event
 * handlers. Photos live in the in-memory dtFile table, and add, replace and delete only change
 * rows there: a MODE column ("Add", "Replace", "Delete", or empty for a saved photo), a local path
 * and a thumbnail. Viewing reads local bytes for staged photos and downloads from Google Drive for
 * saved ones. The Drive helpers share a DriveService cached for DRIVE_CACHE_MINUTES, built from a
 * token fetched from a web API, plus a cached per-day folder id. Grid handlers keep row MODE in
 * step with edits, block editing of locked rows, and prompt about unsaved changes before the
 * master row moves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Google.Apis.Download;
using Google.Apis.Drive.v3;
using Google.Apis.Upload;
using RestSharp;

namespace bririTro.UX_CHECK
{
    public partial class CHECK_ACTION : DevExpress.XtraEditors.XtraUserControl
    {
        // ------------------------------------------------------------
        //  사진 저장 확정 — Insert / Update / Delete
        // ------------------------------------------------------------
        void PHOTO_ADD()
        {
            // 사진은 행이 만들어진 조치(→조치결과처리, 미확인 상태일 때만)에서 추가한다.
            if (!IS_PHOTO_EDITABLE(CURRENT_ACTION()))
            {
                XtraMessageBox.Show("사진을 등록할 수 있는 조치 행을 선택하세요.\n(승인·반려·삭제 표시된 조치는 변경할 수 없습니다.)",
                                   "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // New photos join the set identified by the selected action's PHOTO_KEY and the type
            // currently returned by PHOTO_TYPE(); both are stamped on every added row.
            string key = CURRENT_ACTION()["PHOTO_KEY"].ToString();
            string type = PHOTO_TYPE();

            using (var ofd = new System.Windows.Forms.OpenFileDialog())
            {
                ofd.Filter = PHOTO_FILTER;
                ofd.Multiselect = true;
                ofd.Title = "사진 선택";
                // Cancelling the dialog returns from the whole method, so PHOTO_CHANGED is not
                // called.
                if (ofd.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

                // Sequence numbers continue after the highest existing REF_SEQ for this key and
                // type, including rows of any MODE. For example, existing 1, 2 and 5 give new
                // files 6 and 7. With no rows, DefaultIfEmpty(0) makes the first one 1.
                int seq = dtFile.Rows.Cast<DataRow>()
                                .Where(f => f["PHOTO_KEY"].ToString() == key && f["REF_TYPE_CD"].ToString() == type)
                                .Select(f => ConvertX.ToInt32(f["REF_SEQ"])).DefaultIfEmpty(0).Max() + 1;

                var failed = new List<string>();
                DataRow last = null;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    // Each file is handled on its own. A too-large or unreadable file is recorded
                    // in failed and skipped, so the rest are still added.
                    foreach (string f in ofd.FileNames)
                    {
                        var fi = new System.IO.FileInfo(f);

                        if (fi.Length > MAX_FILE_SIZE)
                        {
                            failed.Add(fi.Name + " (용량 초과)");
                            continue;
                        }

                        // 원본을 메모리에 읽어 두고 파일은 바로 닫는다 (썸네일 저장 시 파일 잠금 방지)
                        Image thumb;
                        // Any exception from reading, decoding or thumbnailing lands in this catch
                        // and is reported as not an image. Only the thumbnail is kept; the full
                        // image is disposed by the using block.
                        try
                        {
                            using (Image orig = LOAD_IMAGE(System.IO.File.ReadAllBytes(fi.FullName)))
                                thumb = MAKE_THUMB(orig);
                        }
                        catch
                        {
                            failed.Add(fi.Name + " (이미지 아님)");
                            continue;
                        }

                        // The row exists only locally, so IDID is 0 and the Drive ids and paths
                        // are empty. LOCAL_PATH records where the full file is read from later.
                        // The ORG_* fields copy the current name and size.
                        DataRow row = dtFile.NewRow();
                        row["MODE"] = "Add";
                        row["IDID"] = 0L;
                        row["PHOTO_KEY"] = key;
                        row["REF_TYPE_CD"] = type;
                        row["REF_NB"] = "";
                        row["REF_SEQ"] = seq++;
                        row["FILE_NM"] = fi.Name;
                        row["FILE_PATH"] = "";
                        row["THUMB_PATH"] = "";
                        row["FILE_SIZE"] = fi.Length;
                        row["FOLDER_ID"] = "";
                        row["FILE_ID"] = "";
                        row["ORG_FILE_NM"] = fi.Name;
                        row["ORG_FILE_SIZE"] = fi.Length;
                        row["LOCAL_PATH"] = fi.FullName;
                        row["THUMB"] = thumb;
                        dtFile.Rows.Add(row);
                        // Called after the row is added so DISP_NM gets the add prefix along with
                        // MODE.
                        SET_PHOTO_MODE(row, "Add");
                        last = row;
                    }
                }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }

                // 추가된 마지막 사진으로 이동
                if (last != null)
                {
                    // Row handles are scanned rather than derived from the table position, because
                    // the grid's order or filter can differ from dtFile. If the row is not
                    // visible, focus stays where it was.
                    for (int i = 0; i < photoView.DataRowCount; i++)
                    {
                        if (photoView.GetDataRow(i) == last)
                        {
                            photoView.FocusedRowHandle = i;
                            break;
                        }
                    }
                }

                if (failed.Count > 0)
                    XtraMessageBox.Show("등록하지 못한 파일이 있습니다. (최대 " + 50 + "MB)\n" + string.Join("\n", failed),
                                        "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Runs once after the loop, even when every file failed.
            PHOTO_CHANGED();
        }

        void PHOTO_DELETE()
        {
            if (!IS_PHOTO_EDITABLE(CURRENT_ACTION())) return;

            DataRow r = photoView.GetFocusedDataRow();
            if (r == null) return;

            // Deleting undoes a staged change. An Add row is removed, a Replace row is restored
            // from its ORG_* fields, and a Delete mark is cleared. Only a row with any other MODE,
            // such as a saved photo, is marked Delete.
            switch (r["MODE"].ToString())
            {
                case "Add":           // 저장 전 추가 → 목록에서 제거
                    // The thumbnail reference is taken before the row is removed and disposed
                    // afterwards, once the row no longer holds it.
                    Image a = r["THUMB"] as Image;
                    dtFile.Rows.Remove(r);
                    a?.Dispose();
                    break;

                case "Replace":       // 저장 전 교체 → 원래 상태로 되돌림
                    Image b = r["THUMB"] as Image;
                    r["FILE_NM"] = r["ORG_FILE_NM"];
                    r["FILE_SIZE"] = r["ORG_FILE_SIZE"];
                    r["LOCAL_PATH"] = "";
                    r["THUMB"] = DBNull.Value;
                    b?.Dispose();
                    // This id is removed from thumbFailed before LOAD_THUMBS_ASYNC reloads
                    // thumbnails for this key and type, so the saved thumbnail can take the place
                    // of the discarded local one.
                    thumbFailed.Remove(ConvertX.ToInt64(r["IDID"]));
                    SET_PHOTO_MODE(r, "");
                    LOAD_THUMBS_ASYNC(r["PHOTO_KEY"].ToString(), r["REF_TYPE_CD"].ToString());
                    break;

                case "Delete":        // 저장 전 삭제 표시 취소
                    SET_PHOTO_MODE(r, "");
                    break;

                default:              // 저장된 사진 → 삭제 표시 (저장 시 DB 삭제 + 드라이브 이동)
                    SET_PHOTO_MODE(r, "Delete");
                    break;
            }
            PHOTO_CHANGED();
        }

        void PHOTO_REPLACE()
        {
            if (!IS_PHOTO_EDITABLE(CURRENT_ACTION())) return;

            DataRow r = photoView.GetFocusedDataRow();
            if (r == null) return;
            // A row marked Delete must first have the mark cleared with delete before it can be
            // replaced.
            if (r["MODE"].ToString() == "Delete")
            {
                XtraMessageBox.Show("삭제 대기 중인 사진은 교체할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (var ofd = new System.Windows.Forms.OpenFileDialog())
            {
                ofd.Filter = PHOTO_FILTER;
                ofd.Multiselect = false;
                ofd.Title = "교체할 사진 선택";
                if (ofd.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

                var fi = new System.IO.FileInfo(ofd.FileName);
                if (fi.Length > MAX_FILE_SIZE)
                {
                    XtraMessageBox.Show("파일 용량이 너무 큽니다. (최대 " + 50 + "MB)", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Image thumb;
                // The finally block restores the cursor even on the early return from the catch.
                try
                {
                    using (Image orig = LOAD_IMAGE(System.IO.File.ReadAllBytes(fi.FullName)))
                        thumb = MAKE_THUMB(orig);
                }
                catch
                {
                    XtraMessageBox.Show("이미지를 읽을 수 없습니다.\n" + fi.Name, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }

                // The old thumbnail is disposed only after the new one is in the row. ORG_FILE_NM
                // and ORG_FILE_SIZE are left alone, so PHOTO_DELETE can later restore them.
                Image old = r["THUMB"] as Image;
                r["FILE_NM"] = fi.Name;
                r["FILE_SIZE"] = fi.Length;
                r["LOCAL_PATH"] = fi.FullName;
                r["THUMB"] = thumb;
                old?.Dispose();
                // A staged Add stays Add because nothing saved exists yet to replace. A saved row,
                // or one already marked Replace, becomes Replace.
                SET_PHOTO_MODE(r, r["MODE"].ToString() == "Add" ? "Add" : "Replace");
            }
            PHOTO_CHANGED();
        }

        async Task PHOTO_VIEW()
        {
            DataRow r = photoView.GetFocusedDataRow();
            if (r == null) return;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Image img;
            try
            {
                // 새로 추가했거나 교체한 사진은 아직 로컬 파일 상태 → 로컬에서 읽는다
                string mode = r["MODE"].ToString();
                // Add and Replace rows read the file at LOCAL_PATH. Every other row is downloaded
                // by FILE_ID, which throws when the id is empty. Any failure is shown and returns
                // before a dialog opens.
                byte[] data = (mode == "Add" || mode == "Replace")
                            ? System.IO.File.ReadAllBytes(r["LOCAL_PATH"].ToString())
                            : await DRIVE_DOWNLOAD_ASYNC(r["FILE_ID"].ToString());
                img = LOAD_IMAGE(data);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("사진을 불러올 수 없습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            // The form and the picture control are disposed by the using blocks. img is disposed
            // explicitly after the modal dialog closes.
            using (var form = new DevExpress.XtraEditors.XtraForm())
            using (var pic = new DevExpress.XtraEditors.PictureEdit())
            {
                form.Text = r["FILE_NM"].ToString();
                form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                form.Size = new System.Drawing.Size(1000, 750);
                form.ShowIcon = false;
                form.ShowInTaskbar = false;
                form.MinimizeBox = false;

                pic.Dock = System.Windows.Forms.DockStyle.Fill;
                pic.Properties.ReadOnly = true;
                pic.Properties.ShowMenu = false;
                pic.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                pic.Image = img;

                form.Controls.Add(pic);
                form.ShowDialog(this.FindForm());
            }
            img.Dispose();
        }

        // 사진 행의 상태(MODE)와 표시명(DISP_NM)을 함께 맞춘다
        void SET_PHOTO_MODE(DataRow f, string mode)
        {
            // DISP_NM is built from the current FILE_NM, so this must be called after FILE_NM
            // changes, as PHOTO_REPLACE does. A mode other than the three shown gives the plain
            // name.
            f["MODE"] = mode;
            string n = f["FILE_NM"].ToString();
            f["DISP_NM"] = mode == "Add" ? "[추가] " + n
                         : mode == "Replace" ? "[교체] " + n
                         : mode == "Delete" ? "[삭제] " + n : n;
        }

        // 사진 파일 다루기
        static Image LOAD_IMAGE(byte[] data)
        {
            // Image.FromStream 은 스트림을 붙잡고 있으므로(파일을 잠금), 이미지와 스트림을
            // 모두 열어 둔 채 Bitmap 으로 복사해서 돌려준다. 화면 방향이 EXIF 로 돌아가 있으면
            // 바로잡는다(썸네일·원본 모두에 적용).
            using (var ms = new System.IO.MemoryStream(data))
            using (Image src = Image.FromStream(ms))
            {
                RotateFlipType rot = RotateFlipType.RotateNoneFlipNone;
                // Orientation values 2 to 8 map to the matching flip or rotation. Value 1, missing
                // tags and unknown values leave the image as is.
                if (src.PropertyIdList.Contains(0x0112))                     // EXIF Orientation
                {
                    switch (src.GetPropertyItem(0x0112).Value[0])
                    {
                        case 2: rot = RotateFlipType.RotateNoneFlipX; break;
                        case 3: rot = RotateFlipType.Rotate180FlipNone; break;
                        case 4: rot = RotateFlipType.Rotate180FlipX; break;
                        case 5: rot = RotateFlipType.Rotate90FlipX; break;
                        case 6: rot = RotateFlipType.Rotate90FlipNone; break;
                        case 7: rot = RotateFlipType.Rotate270FlipX; break;
                        case 8: rot = RotateFlipType.Rotate270FlipNone; break;
                    }
                }

                // The pixels are copied into a new Bitmap, and the rotation is applied to that
                // copy before it is returned.
                var bmp = new Bitmap(src);
                if (rot != RotateFlipType.RotateNoneFlipNone) bmp.RotateFlip(rot);
                return bmp;
            }
        }

        static Image MAKE_THUMB(Image src)
        {
            // The smaller of the two ratios makes the image fit both bounds while keeping its
            // aspect ratio. The ratio is capped at 1 so small images are never enlarged. For
            // example, with a 160×120 bound, a 4000×3000 photo scales by 0.04 to 160×120, while a
            // 100×50 image keeps its size.
            double rate = Math.Min((double)THUMB_WIDTH / src.Width, (double)THUMB_HEIGHT / src.Height);
            if (rate > 1) rate = 1;
            // Math.Max(1, …) keeps a very thin image from rounding to a zero dimension, which
            // Bitmap does not accept.
            int width = Math.Max(1, (int)Math.Round(src.Width * rate));
            int height = Math.Max(1, (int)Math.Round(src.Height * rate));

            var bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                g.DrawImage(src, 0, 0, width, height);
            }
            return bmp;
        }

        static byte[] TO_JPEG(Image img)
        {
            // Throws when no thumbnail is present. Otherwise the image is always encoded as JPEG,
            // whatever its source format.
            if (img == null) throw new Exception("썸네일이 없습니다.");
            using (var ms = new System.IO.MemoryStream())
            {
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        // ============================================================
        //  Google Drive 연동 (WEBAPI GET_TOKEN 의 액세스 토큰 사용)
        // ============================================================
        async Task<string> GET_TOKEN_ASYNC()
        {
            using (var client = new RestClient(TOKEN_API_URL))
            {
                // Calls the GET_TOKEN resource under TOKEN_API_URL and uses the raw response body,
                // trimmed, as the access token.
                var resp = await client.ExecuteAsync(new RestRequest("GET_TOKEN"));
                string token = (resp.Content ?? "").Trim();
                // A failed request, an empty body, or a body containing "Error" is treated as
                // failure, and the body text is included in the exception message.
                if ((!resp.IsSuccessful || token == "") || token.Contains("Error"))
                    throw new Exception("액세스 토큰을 가져오지 못했습니다.\n" + token);
                return token;
            }
        }

        async Task<DriveService> GET_DRIVE_ASYNC()
        {
            // The cached service is reused while it is younger than DRIVE_CACHE_MINUTES by the
            // local clock. After that a new token is fetched and a new service replaces the cached
            // one.
            if (driveService != null && (DateTime.Now - driveServiceAt).TotalMinutes < DRIVE_CACHE_MINUTES)
                return driveService;

            string token = await GET_TOKEN_ASYNC();
            var cred = Google.Apis.Auth.OAuth2.GoogleCredential.FromAccessToken(token);
            driveService = new DriveService(new Google.Apis.Services.BaseClientService.Initializer
            {
                HttpClientInitializer = cred,
                ApplicationName = "bririTro"
            });
            driveServiceAt = DateTime.Now;
            return driveService;
        }

        // 루트(Root)의 날짜 폴더(yyyyMMdd)를 찾고, 없으면 만든다
        async Task<string> GET_TODAY_FOLDER_ASYNC(DriveService service)
        {
            string today = DateTime.Now.ToString("yyyyMMdd");
            // The cached folder id is reused only for the same calendar day and only when it is
            // non-empty. On a new day the folder is looked up again.
            if (driveFolderDate == today && driveFolderId != "") return driveFolderId;

            var list = service.Files.List();
            // Looks for a non-trashed folder named with today's date directly under DRIVE_ROOT_ID.
            // Corpora "drive" with DriveId limits the search to that shared drive, and
            // SupportsAllDrives and IncludeItemsFromAllDrives are needed for shared-drive items.
            list.Q = "'" + DRIVE_ROOT_ID + "' in parents and name = '" + today
                   + "' and mimeType = 'application/vnd.google-apps.folder' and trashed = false";
            list.Corpora = "drive";
            list.DriveId = DRIVE_ROOT_ID;
            list.SupportsAllDrives = true;
            list.IncludeItemsFromAllDrives = true;
            list.Fields = "files(id, name)";
            // Only the first match is requested. If several folders share the name, whichever
            // Drive returns first is used.
            list.PageSize = 1;

            var found = await list.ExecuteAsync();
            string folderId = found.Files?.FirstOrDefault()?.Id;

            // When no folder is found, one is created under the root. Its id, or the found one, is
            // cached for later calls today.
            if (string.IsNullOrEmpty(folderId))
            {
                var meta = new Google.Apis.Drive.v3.Data.File
                {
                    Name = today,
                    MimeType = "application/vnd.google-apps.folder",
                    Parents = new List<string> { DRIVE_ROOT_ID }
                };
                var create = service.Files.Create(meta);
                create.SupportsAllDrives = true;
                create.Fields = "id";
                folderId = (await create.ExecuteAsync()).Id;
            }

            driveFolderDate = today;
            driveFolderId = folderId;
            return folderId;
        }

        // 파일 업로드 (원본/썸네일 공용). 드라이브에 올라간 fileId 반환
        async Task<string> DRIVE_UPLOAD_ASYNC(DriveService service, byte[] data, string name, string mime, string folderId)
        {
            var meta = new Google.Apis.Drive.v3.Data.File
            {
                Name = name,
                Parents = new List<string> { folderId }
            };
            using (var ms = new System.IO.MemoryStream(data))
            {
                // Creates the file with its content in the given folder. UploadAsync reports
                // failure through the returned status rather than by throwing, so the status is
                // checked explicitly.
                var req = service.Files.Create(meta, ms, mime);
                req.SupportsAllDrives = true;
                req.Fields = "id";
                var progress = await req.UploadAsync();
                if (progress.Status != UploadStatus.Completed)
                    throw new Exception("업로드 실패: " + (progress.Exception?.Message));
                // Because Fields is "id", the response body carries only the new file's id.
                if (req.ResponseBody == null)
                    throw new Exception("업로드 결과를 받지 못했습니다.");
                return req.ResponseBody.Id;
            }
        }

        // 기존 파일(fileId) 내용·파일명을 교체 (Replace)
        async Task DRIVE_REPLACE_ASYNC(DriveService service, string fileId, byte[] data, string name, string mime)
        {
            using (var ms = new System.IO.MemoryStream(data))
            {
                // Overwrites the content and name of the existing file id, so the id stays valid
                // for rows that store it. The response body is not read.
                var req = service.Files.Update(new Google.Apis.Drive.v3.Data.File { Name = name }, fileId, ms, mime);
                req.SupportsAllDrives = true;
                req.Fields = "id";
                var progress = await req.UploadAsync();
                if (progress.Status != UploadStatus.Completed)
                    throw new Exception("교체 실패: " + (progress.Exception?.Message));
            }
        }

        // 드라이브 파일 다운로드 → byte[]
        async Task<byte[]> DRIVE_DOWNLOAD_ASYNC(string fileId)
        {
            // Rows that were never uploaded have no FILE_ID, and they fail here with a readable
            // message.
            if (string.IsNullOrEmpty(fileId)) throw new Exception("드라이브 파일 정보가 없습니다.");

            var service = await GET_DRIVE_ASYNC();
            var req = service.Files.Get(fileId);
            req.SupportsAllDrives = true;

            using (var ms = new System.IO.MemoryStream())
            {
                // DownloadAsync fetches the file's content into the memory stream. A status other
                // than Completed is turned into an exception.
                var progress = await req.DownloadAsync(ms);
                if (progress.Status != DownloadStatus.Completed)
                    throw new Exception(progress.Exception?.Message ?? "다운로드 실패");
                return ms.ToArray();
            }
        }

        // 업로드 방식 표시명: 점검번호_조치번호_AF(또는 BF)_파일명
        string DRIVE_NAME(string checkNb, string refNb, string refType, string fileNm)
        {
            // For example, check number "C1", action "3", type REF_AF and file "a.png" give
            // "C1_3_AF_a.png". The thumbnail name would be "C1_3_AF_thumb_a.jpg", always with a
            // .jpg extension to match TO_JPEG.
            return checkNb + "_" + refNb + "_" + TYPE_TAG(refType) + "_" + fileNm;
        }
        string DRIVE_THUMB_NAME(string checkNb, string refNb, string refType, string fileNm)
        {
            return checkNb + "_" + refNb + "_" + TYPE_TAG(refType) + "_thumb_" + System.IO.Path.GetFileNameWithoutExtension(fileNm) + ".jpg";
        }
        /// <summary>
        /// Any type other than REF_AF, including an empty one, is tagged BF.
        /// </summary>
        static string TYPE_TAG(string refType) { return refType == REF_AF ? "AF" : "BF"; }

        // 같은 폴더에 새 파일명으로 다시 올릴 때의 경로(명칭만 환경에 맞게 변경)
        string REPLACE_PATH_NAME(string path, string fileNm)
        {
            // Keeps everything up to and including the last '/' and swaps the final segment. For
            // example, "a/b/old.jpg" with "new.jpg" gives "a/b/new.jpg". A null path or one
            // without a slash gives just fileNm.
            int i = (path ?? "").LastIndexOf('/');
            return i < 0 ? fileNm : path.Substring(0, i + 1) + fileNm;
        }

        string GET_MIME(string fileNm)
        {
            // The extension is lower-cased, so "photo.JPG" maps to image/jpeg. Unlisted extensions
            // fall back to application/octet-stream.
            switch (System.IO.Path.GetExtension(fileNm).ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg":
                    return "image/jpeg";
                case ".png":
                    return "image/png";
                case ".bmp":
                    return "image/bmp";
                case ".gif":
                    return "image/gif";
                default:
                    return "application/octet-stream";
            }
        }
        private void masterView_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Suppresses the prompt while the grids are being rebound.
            if (isBinding) return;

            CLOSE_DETAIL_EDITOR();

            if (!HAS_CHANGES()) return;

            // Yes saves, No discards the changes and lets the move go on, and Cancel blocks the
            // move.
            DialogResult ret = XtraMessageBox.Show(
                "저장하지 않은 조치내역이 있습니다.\n저장하시겠습니까?\n\n" +
                "예 : 저장   아니요 : 변경 폐기   취소 : 이동 취소",
                "확인", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (ret == DialogResult.Cancel)
            {
                e.Allow = false;
            }
            else if (ret == DialogResult.Yes)
            {
                // Yes also blocks the move: the save runs later through BeginInvoke, outside this
                // event, and any error is shown in a box. The user stays on the current row.
                e.Allow = false;

                BeginInvoke(new Action(async () =>
                {
                    try
                    {
                        await DATA_SAVE();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }));
            }
            else
            {
                // Rejects the pending changes in dtWorkSetSub and, if it exists, dtItem. e.Allow
                // is left as is, so the move proceeds.
                dtWorkSetSub.RejectChanges();
                dtItem?.RejectChanges();
            }
        }
        private void GRID_Enter(object sender, EventArgs e)
        {
            // lastFocusedView records which of the three grids last received focus.
            lastFocusedView = masterView;
        }

        private void GRIDDETAIL_Enter(object sender, EventArgs e)
        {
            lastFocusedView = detailView;
        }

        private void GRIDMATERIAL_Enter(object sender, EventArgs e)
        {
            lastFocusedView = itemView;
        }
        private void masterView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Detail rows are reloaded for the new master row unless the change comes from
            // rebinding.
            if (isBinding) return;
            LOAD_DETAIL();
        }

        private void detailView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (isBinding) return;
            // Changes to MODE itself are ignored, because this handler writes MODE.
            if (e.Column.FieldName == "MODE") return;

            DataRow r = detailView.GetDataRow(e.RowHandle);
            if (r == null) return;

            string mode = ConvertX.ToString(r["MODE"]);
            // An untouched row, or one marked Delete, becomes Edit. Add and Edit rows keep their
            // mode.
            if (mode == "" || mode == "Delete")
                r["MODE"] = "Edit";
        }

        private void detailView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (isBinding) return;
            SET_PHOTO_CONTEXT();
        }

        private void detailView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Fills only the unbound PHOTO_CNT column, and only when the grid reads a value.
            if (e.Column.FieldName != "PHOTO_CNT" || !e.IsGetData) return;

            var drv = e.Row as DataRowView;
            // Rows whose table has no PHOTO_KEY column get no count.
            if (drv == null || !drv.Row.Table.Columns.Contains("PHOTO_KEY")) return;

            int before, after, added, deleted;
            // 조치 행이 삭제 표시됐으면 사진은 모두 삭제 대상이다.
            COUNT_PHOTO(ConvertX.ToString(drv["PHOTO_KEY"]), null, ConvertX.ToString(drv["MODE"]) == "Delete",
                        out before, out after, out added, out deleted);
            // The cell shows text built from the four counts returned by COUNT_PHOTO.
            e.Value = PHOTO_COUNT_TEXT(before, after, added, deleted);
        }

        // 포커스 행이 바뀌면 추가/교체/삭제 버튼 활성 상태를 다시 맞춘다.
        private void photoView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            UPDATE_PHOTO_BUTTONS();
        }

        private async void photoView_ItemDoubleClick(object sender, DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemDoubleClickEventArgs e)
        {
            // The handler is async void, so it returns to the grid while the photo loads.
            await PHOTO_VIEW();
        }
        private void detailView_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataRow r = detailView.GetFocusedDataRow();
            if (r == null) return;

            string mode = ConvertX.ToString(r["MODE"]);
            string status = ConvertX.ToString(r["ACTION_STATUS_CD"]);

            // 확정/반려/삭제 행은 편집 금지
            if (mode == "Delete" || status == "CFM" || status == "RJT")
                e.Cancel = true;
        }
        private void itemView_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataRow r = itemView.GetFocusedDataRow();
            if (r == null) return;

            string mode = ConvertX.ToString(r["MODE"]);

            if (mode == "Delete")
            {
                e.Cancel = true;
                return;
            }

            // Editing is cancelled when the item's action, found by ACTION_KEY, is not editable.
            // The action key column itself can be changed only on rows still in Add mode.
            if (!IS_ITEM_EDITABLE(FIND_ACTION(r["ACTION_KEY"])))
                e.Cancel = true;
            else if (itemView.FocusedColumn == I_ACTION_KEY && mode != "Add")
                e.Cancel = true;
        }

        private void itemView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (isBinding) return;
            if (e.Column.FieldName == "MODE") return;

            DataRow r = itemView.GetDataRow(e.RowHandle);
            if (r == null) return;

            switch (e.Column.FieldName)
            {
                // Changing the action key copies ACTION_SEQ from the matching action row. If no
                // action matches, the old sequence stays.
                case "ACTION_KEY":
                    DataRow ar = FIND_ACTION(r["ACTION_KEY"]);
                    if (ar != null) r["ACTION_SEQ"] = ConvertX.ToInt32(ar["ACTION_SEQ"]);
                    break;
            }

            string mode = ConvertX.ToString(r["MODE"]);
            // Same MODE rule as the detail grid: an empty or Delete mode becomes Edit.
            if (mode == "" || mode == "Delete")
                r["MODE"] = "Edit";
        }

        // 물자 코드 찾기 버튼
        private void RI_ITEM_CD_ButtonClick(object sender,
                                            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ITEM_SELECT(itemView.GetFocusedDataRow());
        }

        // 버튼
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            DATA_ADD();
        }

        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }

        private async void BTN_SAVE_Click(object sender, EventArgs e)
        {
            await DATA_SAVE();
        }

        private void BTN_RESET_Click(object sender, EventArgs e)
        {
            DATA_RESET();
        }

        private void BTN_CONFIRM_Click(object sender, EventArgs e)
        {
            ACTION_CONFIRM();
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        private void BTN_PRINT_Click(object sender, EventArgs e)
        {
            TO_PRINT();
        }
        private void BTN_PHOTO_ADD_Click(object sender, EventArgs e)
        {
            PHOTO_ADD();
        }

        private void BTN_PHOTO_REPLACE_Click(object sender, EventArgs e)
        {
            PHOTO_REPLACE();
        }

        private void BTN_PHOTO_DEL_Click(object sender, EventArgs e)
        {
            PHOTO_DELETE();
        }

        private async void BTN_PHOTO_VIEW_Click(object sender, EventArgs e)
        {
            await PHOTO_VIEW();
        }

        private void RG_PHOTO_TYPE_EditValueChanged(object sender, EventArgs e)
        {
            SET_PHOTO_CONTEXT();
        }

        // 엔터키
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the search box runs the same refresh as the select button.
            if (e.KeyCode == Keys.Return)
                DATA_REFLASH();
        }

        // 상태 콤보 선택 제한
        private void RI_STATUS_EditValueChanging(object sender,
                                                 DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue == null) return;

            // Single quotes are doubled so the value is read as a literal in the DataTable filter
            // expression.
            DataRow[] sr = dtStatus.Select("Value = '" + ConvertX.ToString(e.NewValue).Replace("'", "''") + "'");

            // The change is cancelled only when a matching status row exists and its SELECTABLE
            // flag is false. Values with no row in dtStatus are allowed.
            if (sr.Length > 0 && !(bool)sr[0]["SELECTABLE"])
                e.Cancel = true;
        }
    }
}
