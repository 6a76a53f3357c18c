/*
 * Lets a user view and manage the photos attached to one receipt number, stored in Google Drive
 * and recorded in the AS_RCP_TREAT_PHOTO table. On load, the form queries the table for PHOTO_FG
 * '3' rows, downloads up to five images at a time with a cancellable progress popup, and sorts
 * them into a MESSAGE group (capped at three) and a general group. Users add local files by dialog
 * or drop, move items between groups by dragging, delete checked items, and upload new items.
 * Uploading sends each file to a dated Drive folder, inserts a table row, and reads back its IDID.
 * Every Drive call first fetches an access token from the REST service.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using Google.Apis.Drive.v3.Data;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraSplashScreen;
using RestSharp;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using bririTro.UX_ZALTADOR;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSUM_PHOTO : XtraForm
    {
        #region Variables
        /// <summary>
        /// Created in Load, so every database call in this form must run after Load; the endpoint
        /// comes from the user's SOAP service URL.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Supplies the service URLs, the database name used as a prefix in every SQL statement,
        /// and RESNO for the insert.
        /// </summary>
        public TB_COM_USER userInfo;
        /// <summary>
        /// Receipt number that scopes the photo query, the PHOTO_SQ subquery and the inserted
        /// RCP_NB and TREAT_NB values.
        /// </summary>
        public string baseRCP;
        /// <summary>
        /// Cleared at the start of each load and then replaced by the returned table when the query
        /// finds rows.
        /// </summary>
        private DataTable dtPhotoList;
        /// <summary>
        /// REST client rooted at SERVICE_URL_REST plus "api/", used only by GetCodeFromServer for
        /// the token request.
        /// </summary>
        private RestClient client;
        /// <summary>
        /// Exists only while LoadPhotosFromServer runs; the finally block disposes it and sets it
        /// to null, which is why the cancel paths use the null-conditional call.
        /// </summary>
        private CancellationTokenSource _downloadCancellation;

        // 갤러리 그룹 (MESSAGE는 최대 3장)
        private GalleryItemGroup _groupMessage;
        /// <summary>
        /// Receives all general photos, MESSAGE photos beyond the limit during load, and every file
        /// added locally.
        /// </summary>
        private GalleryItemGroup _groupGeneral;

        // 그룹간 드래그 상태
        private GalleryItem _dragItem;
        /// <summary>
        /// Group that held the dragged item when the mouse went down; a drop with this null is
        /// ignored, and a drop onto this same group does nothing.
        /// </summary>
        private GalleryItemGroup _dragSourceGroup;
        /// <summary>
        /// Client coordinates of the mouse-down, the centre of the rectangle the pointer must leave
        /// before a drag begins.
        /// </summary>
        private Point _dragStartPoint;
        /// <summary>
        /// Set when DoDragDrop starts so that further MouseMove events do not start a second drag.
        /// </summary>
        private bool _isDragging;

        /// <summary>
        /// Enforced in three places: load-time sorting, drop validation in DragOver, and the check
        /// in the drop handler.
        /// </summary>
        private const int MESSAGE_GROUP_MAX = 3;

        /// <summary>
        /// Cached Drive folder id for uploads; filled by GoogleDriveTodayFolderCreate on the first
        /// upload and reused by later uploads while the form stays open.
        /// </summary>
        private string googledrive_today_folder_id = string.Empty;
        #endregion

        #region 생성자
        /// <summary>
        /// Only stores the user and receipt; services and groups are built later in Load.
        /// </summary>
        public AS_MAINSUM_PHOTO(TB_COM_USER paramUserInfo, string paramRcp)
        {
            // Must run before anything touches the designer controls.
            InitializeComponent();
            userInfo = paramUserInfo;
            baseRCP = paramRcp;
        }
        #endregion

        #region 폼 로드
        /// <summary>
        /// Order matters here: the proxy and REST client must exist before LoadPhotosFromServer
        /// queries the database and requests a token, and the groups must exist before it clears
        /// and fills them.
        /// </summary>
        private void AS_MAINSUM_PHOTO_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Points the generated SOAP client at the per-user service address instead of its
            // configured default.
            proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);
            dtPhotoList = new DataTable();
            client = new RestClient(userInfo.SERVICE_URL_REST + "api/");

            // 그룹 초기화
            _groupMessage = new GalleryItemGroup { Caption = "📢 MESSAGE 사진" };
            _groupGeneral = new GalleryItemGroup { Caption = "📷 일반 사진" };

            // Adding MESSAGE first makes it the upper group in the gallery display.
            GALLERY.Gallery.Groups.Add(_groupMessage);
            GALLERY.Gallery.Groups.Add(_groupGeneral);
            // Turns captions on so the two groups are told apart; the designer leaves them off.
            GALLERY.Gallery.ShowGroupCaption = true;

            // The returned task is not awaited, so Load finishes first and the download continues
            // on the UI thread as each await resumes.
            LoadPhotosFromServer();
        }
        #endregion

        #region 서버에서 이미지 로드 (최대 5개 병렬 처리 + 프로그래스바)
        /// <summary>
        /// Flow: query rows, show progress, get a token, build a DriveService, download in
        /// parallel, then place the results into groups. Cancellation from the popup or the Close
        /// button ends in the OperationCanceledException handler, which clears both groups and
        /// disposes every image downloaded so far. Other failures show a message box. In every case
        /// the finally block disposes and clears the cancellation source.
        /// </summary>
        private async Task LoadPhotosFromServer()
        {
            // 프로그레스바 폼
            POP_PROGRESS progressForm = null;

            // 다운로드한 이미지 컬렉션 (폼 종료 후 Dispose용)
            var downloadedImages = new List<Image>();

            // 취소 토큰 생성
            _downloadCancellation = new CancellationTokenSource();

            // The progress form is shown only after rows are found, so the early returns before it
            // have nothing to close.
            try
            {
                // DB 먼저 체크
                dtPhotoList.Clear();

                // Selects every column this method and the tag objects need, including IDID for
                // later updates and deletes.
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("SELECT IDID");
                SQL.AppendLine(", RCP_NB");
                SQL.AppendLine(", TREAT_NB");
                SQL.AppendLine(", PHOTO_SQ");
                SQL.AppendLine(", FOLDER_NM");
                SQL.AppendLine(", FOLDER_ID");
                SQL.AppendLine(", FILE_NM");
                SQL.AppendLine(", FILE_ID");
                SQL.AppendLine(", REMARK_DC");
                SQL.AppendLine(", PHOTO_FG");
                SQL.AppendLine(", DEVICE_FG");
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO (NOLOCK)");
                // Single quotes are doubled to keep the receipt inside the literal, so O'Neil
                // becomes 'O''Neil'; only PHOTO_FG '3' rows belong to this screen.
                SQL.AppendLine($"WHERE RCP_NB = '{baseRCP?.Replace("'", "''")}' AND PHOTO_FG = '3'");
                SQL.AppendLine("ORDER BY RCP_NB, PHOTO_SQ");

                // Runs synchronously on the UI thread, so the form is unresponsive until the query
                // returns.
                RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

                // A failed query and an empty result are treated the same: the label is refreshed
                // and no download starts.
                if (rtnSQL.RTN_CODE <= 0 || rtnSQL.RTN_DATATABLE.Rows.Count == 0)
                {
                    UpdateCountLabel(0);
                    return;
                }

                // The data is projected below into an anonymous list so that the parallel tasks
                // only touch plain values, not DataRow objects.
                dtPhotoList = rtnSQL.RTN_DATATABLE;

                // PHOTO_FG == "3" 값들 리스트에 담기
                var photoDataList = dtPhotoList.AsEnumerable().Select((row, index) => new
                {
                    IDID = ConvertX.ToInt64(row["IDID"]),
                    FileId = row["FILE_ID"]?.ToString() ?? "",
                    FileName = row["FILE_NM"]?.ToString() ?? "",
                    RemarkDc = row["REMARK_DC"]?.ToString() ?? "",
                    Index = index
                }).ToList();

                // 프로그레스바 폼
                progressForm = new POP_PROGRESS();

                // 취소 버튼 클릭 시 처리
                progressForm.CancelRequested += (s, ev) =>
                {
                    // Cancelling the token makes pending semaphore waits throw and makes running
                    // tasks throw at their next check; downloads already inside PhotoGet still run
                    // to completion.
                    _downloadCancellation?.Cancel();
                };

                // Shown modeless and owned by this form, so the Close button on this form can
                // still be clicked.
                progressForm.Show(this);
                progressForm.UpdateProgress(0, photoDataList.Count);
                // Yields briefly so the popup can paint before the token request blocks the UI
                // thread.
                await Task.Delay(100);

                // 엑세스 토큰 가져오기
                string token_data = GetCodeFromServer();
                // The token endpoint returns its body even on failure, so an error is detected by
                // the word "Error" or by an empty string.
                if (token_data.Contains("Error") || token_data.Length <= 0)
                {
                    progressForm?.Close();
                    XtraMessageBox.Show("엑세스토큰을 가져오지 못했습니다!\n" + token_data, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Google Drive 서비스 초기화
                var xCred = GoogleCredential.FromAccessToken(token_data).CreateScoped(
                    new[] { DriveService.Scope.Drive, DriveService.Scope.DriveFile });

                // One service instance is shared by every parallel download in this load.
                var service = new DriveService(new BaseClientService.Initializer
                {
                    HttpClientInitializer = xCred,
                });

                // 기존 갤러리 클리어
                _groupMessage.Items.Clear();
                // The groups are emptied only after a valid token is in hand, so an earlier
                // failure leaves any previous items in place.
                _groupGeneral.Items.Clear();

                // 병렬 처리용 리스트와 카운터
                int progress = 0;
                // Both counters are guarded by lockObj, though every continuation here resumes on
                // the UI synchronization context.
                int total = photoDataList.Count;
                // Also guards downloadedImages, the list that the cancel path disposes.
                object lockObj = new object();

                // 병렬 처리 설정
                var semaphore = new SemaphoreSlim(5, 5); // 최대 5개 동시 처리

                // 병렬로 다운로드
                var downloadTasks = photoDataList.Select(async photoData =>
                {
                    // Rows whose task starts after cancellation return null without waiting on the
                    // semaphore.
                    if (_downloadCancellation.Token.IsCancellationRequested)
                        return null;

                    // Takes one of five slots; if the token is cancelled while waiting, this
                    // throws outside the try, so no Release runs for a slot that was never taken.
                    await semaphore.WaitAsync(_downloadCancellation.Token);

                    try
                    {
                        // Re-checks after the wait, because cancellation may have happened while
                        // the task was queued.
                        _downloadCancellation.Token.ThrowIfCancellationRequested();

                        // 이미지 다운로드
                        Image image = await PhotoGet(photoData.FileId, photoData.FileName, service);

                        // 다운로드된 Image 컬렉션에 추가
                        lock (lockObj)
                        {
                            // Recorded before the item is built, so a later cancellation can still
                            // dispose this full-size image.
                            downloadedImages.Add(image);
                        }

                        // GalleryItem 생성
                        GalleryItem item = new GalleryItem
                        {
                            Image = ResizeImage(image, 180, 160),
                            Caption = string.IsNullOrEmpty(photoData.RemarkDc)
                                ? photoData.FileName
                                : photoData.RemarkDc,
                            Description = photoData.FileName,
                            Tag = new PhotoTag
                            {
                                OriginalImage = image,
                                IDID = photoData.IDID,
                                FileId = photoData.FileId,
                                FileName = photoData.FileName,
                                RemarkDc = photoData.RemarkDc,
                                Index = photoData.Index,
                                IsNew = false
                            }
                        };

                        // 프로그레스 업데이트
                        lock (lockObj)
                        {
                            // Counts finished rows, successful or not, so the bar reaches total
                            // even when some downloads fail.
                            progress++;
                            progressForm?.UpdateProgress(progress, total);
                        }

                        // Task.WhenAll keeps the input order, so results stay in PHOTO_SQ order
                        // whichever download finishes first.
                        return item;
                    }
                    catch (OperationCanceledException)
                    {
                        // A cancelled download is not counted as progress.
                        return null;
                    }
                    catch
                    {
                        // 개별 실패는 무시하고 진행 상황만 업데이트
                        lock (lockObj)
                        {
                            // A failed download becomes a null result; it is counted here so the
                            // bar still advances.
                            progress++;
                            progressForm?.UpdateProgress(progress, total);
                        }
                        return null;
                    }
                    finally
                    {
                        // Runs for both success and failure inside the try, freeing the slot for
                        // the next waiting row.
                        semaphore.Release();
                    }
                }).ToList();

                // 모든 다운로드 완료 대기
                var results = await Task.WhenAll(downloadTasks);

                // ✅ 취소되었는지 체크
                _downloadCancellation.Token.ThrowIfCancellationRequested();

                // 성공한 항목만 그룹에 추가 (Gallery UI 업데이트)
                GALLERY.Gallery.BeginUpdate();
                try
                {
                    // Null results (failed or cancelled downloads) are skipped, so the gallery
                    // only holds images that decoded.
                    foreach (var item in results.Where(r => r != null))
                    {
                        PhotoTag tag = item.Tag as PhotoTag;
                        // Any REMARK_DC containing "MESSAGE" qualifies, for example "MESSAGE front
                        // door".
                        bool isMessage = tag?.RemarkDc?.Contains("MESSAGE") ?? false;

                        // With four MESSAGE rows, the first three by PHOTO_SQ fill the MESSAGE
                        // group and the fourth goes to the general group.
                        if (isMessage && _groupMessage.Items.Count < MESSAGE_GROUP_MAX)
                            _groupMessage.Items.Add(item);
                        else
                            _groupGeneral.Items.Add(item);
                    }
                }
                finally
                {
                    // Always ends the batch update, even if adding an item throws, so the gallery
                    // repaints.
                    GALLERY.Gallery.EndUpdate();
                }

                // 프로그레스바 폼 닫기
                if (progressForm != null && !progressForm.IsDisposed)
                    progressForm.Close();

                // 카운트 라벨 업데이트
                int successCount = results.Count(r => r != null);
                // The label is computed from the two groups, and the status text reports how many
                // results succeeded.
                UpdateCountLabel(successCount);
                SetStatus($"총 {successCount}개 이미지 로드 완료");
            }
            catch (OperationCanceledException)
            {
                // 취소 시 정리 상태 표시
                if (progressForm != null && !progressForm.IsDisposed)
                {
                    // Still open here because the cancel came from the popup or the Close button,
                    // not from the success path.
                    progressForm.SetStatusText("다운로드된 이미지를 정리하는 중...");
                    await Task.Delay(100);
                }

                // 혹시 그룹에 추가/참조된 항목 정리
                GALLERY.Gallery.BeginUpdate();
                try
                {
                    // Removes any items added before cancellation; their thumbnails are not
                    // disposed here, only the originals below.
                    _groupMessage.Items.Clear();
                    _groupGeneral.Items.Clear();
                }
                finally
                {
                    GALLERY.Gallery.EndUpdate();
                }

                // 이미 다운로드 된 Image들 Dispose
                foreach (var img in downloadedImages)
                {
                    // Each full-size original from a successful download is disposed; a failure on
                    // one does not stop the rest.
                    try { img?.Dispose(); }
                    catch { }
                }

                if (progressForm != null && !progressForm.IsDisposed)
                    progressForm.Close();

                // Status and label are reset so the form shows an empty gallery after a cancelled
                // load.
                SetStatus("다운로드 취소됨");
                UpdateCountLabel(0);
            }
            catch (Exception ex)
            {
                if (progressForm != null && !progressForm.IsDisposed)
                    progressForm.Close();

                XtraMessageBox.Show($"이미지 다운로드 중 오류가 발생했습니다.\n{ex.Message}",
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetStatus("오류 발생");
            }
            finally
            {
                // CancellationTokenSource Dispose
                _downloadCancellation?.Dispose();
                // Cleared so that a later Close click finds no source to cancel.
                _downloadCancellation = null;
            }
        }
        #endregion

        #region 갤러리 아이템 더블클릭 → 원본 이미지 보기
        /// <summary>
        /// Opens a modal window that shows the full-size image kept in the tag, not the 180x160
        /// thumbnail; items without a tag or image do nothing.
        /// </summary>
        private void GALLERY_Gallery_ItemDoubleClick(object sender, GalleryItemClickEventArgs e)
        {
            PhotoTag tag = e.Item?.Tag as PhotoTag;
            if (tag != null && tag.OriginalImage != null)
            {
                // Disposing the viewer also disposes the PictureBox, but the image stays owned by
                // the tag, so the gallery item keeps using it.
                using (Form imageViewer = new Form())
                {
                    imageViewer.Text = tag.FileName;
                    imageViewer.StartPosition = FormStartPosition.CenterParent;
                    imageViewer.Size = new Size(900, 700);

                    // Zoom mode keeps the aspect ratio as the 900x700 window is resized.
                    PictureBox pbViewer = new PictureBox
                    {
                        Dock = DockStyle.Fill,
                        Image = tag.OriginalImage,
                        SizeMode = PictureBoxSizeMode.Zoom
                    };

                    imageViewer.Controls.Add(pbViewer);
                    // Modal, with this form as owner, so the viewer centres over it and blocks it
                    // until closed.
                    imageViewer.ShowDialog(this);
                }
            }
        }
        #endregion

        #region 사진 추가 버튼
        /// <summary>
        /// Lets the user pick several image files; cancelling the dialog adds nothing.
        /// </summary>
        private void BTN_ADD_PHOTO_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "사진 선택";
                ofd.Multiselect = true;
                // Same extensions that IsImageFile accepts for drag-and-drop.
                ofd.Filter = "이미지 파일|*.jpg;*.jpeg;*.png;*.bmp;*.gif";

                if (ofd.ShowDialog() != DialogResult.OK)
                    return;

                // Shares all loading, size checks and error reporting with the drop path.
                AddPhotosToGallery(ofd.FileNames);
            }
        }
        #endregion

        #region 갤러리 드래그 이벤트
        /// <summary>
        /// Accepts a file drop as Copy if at least one file has an image extension; anything else,
        /// including an internal item drag, gets None here, and DragOver sets the final effect.
        /// </summary>
        private void GALLERY_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                bool hasImages = files.Any(f => IsImageFile(f));
                // A mix of files passes here; non-images are filtered out on drop.
                e.Effect = hasImages ? DragDropEffects.Copy : DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Not wired to an event itself; it runs for external file drops passed on by
        /// GALLERY_InternalDragDrop.
        /// </summary>
        private void GALLERY_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
                return;

            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Drops with no image extensions at all are silently ignored.
            string[] imageFiles = files.Where(f => IsImageFile(f)).ToArray();

            if (imageFiles.Length == 0)
                return;

            AddPhotosToGallery(imageFiles);
        }

        /// <summary>
        /// The only DragDrop handler on the gallery: data with no GalleryItem is treated as a file
        /// drop, otherwise the item moves between groups. It checks the target group and the
        /// MESSAGE limit, moves the item, rewrites its REMARK_DC, writes it to the database for
        /// existing rows, then resets the drag state.
        /// </summary>
        private void GALLERY_InternalDragDrop(object sender, DragEventArgs e)
        {
            // 파일 드롭(외부)과 그룹 간 드래그 구분
            if (!e.Data.GetDataPresent(typeof(GalleryItem)))
            {
                // 외부 파일 드롭
                GALLERY_DragDrop(sender, e);
                return;
            }

            // ---- 그룹 간 드래그 처리 ----
            GalleryItem draggedItem = e.Data.GetData(typeof(GalleryItem)) as GalleryItem;
            // A missing source group, meaning the mouse-down did not land on an item, ends the
            // drop.
            if (draggedItem == null || _dragSourceGroup == null) return;

            // 드롭된 위치에서 대상 그룹 찾기
            GalleryControl gallery = sender as GalleryControl;
            // Drag coordinates are in screen space and must be converted before hit testing.
            Point client = gallery.PointToClient(new Point(e.X, e.Y));
            RibbonHitInfo hit = gallery.CalcHitInfo(client);

            GalleryItemGroup targetGroup = null;
            // A drop on an item counts as a drop into that item's group; a drop on empty group
            // space uses the group directly.
            if (hit.InGalleryItem && hit.GalleryItem != null)
                targetGroup = FindOwnerGroup(hit.GalleryItem);
            else if (hit.InGalleryGroup && hit.GalleryItemGroup != null)
                targetGroup = hit.GalleryItemGroup;

            // 대상 그룹이 없거나 같은 그룹이면 아무것도 안 함
            if (targetGroup == null || targetGroup == _dragSourceGroup)
                return;

            // MESSAGE 그룹 이동 시 최대 장수 제한 체크
            if (targetGroup == _groupMessage && _groupMessage.Items.Count >= MESSAGE_GROUP_MAX)
            {
                // Repeats the check DragOver already makes, as a guard for the drop itself.
                XtraMessageBox.Show(
                    $"MESSAGE 그룹은 최대 {MESSAGE_GROUP_MAX}장까지만 등록할 수 있습니다.",
                    "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 원본 그룹에서 제거하고 대상 그룹에 추가
            // 드래그 중 갤러리 업데이트를 중단해서 잔상 방지
            GALLERY.Gallery.BeginUpdate();
            try
            {
                // Remove then Add inside one batch update, so the item is never shown in both
                // groups or in neither.
                _dragSourceGroup.Items.Remove(draggedItem);
                targetGroup.Items.Add(draggedItem);
            }
            finally
            {
                GALLERY.Gallery.EndUpdate();
            }

            // REMARK_DC 업데이트 (MESSAGE 그룹이면 MESSAGE 포함, 아니면 제거)
            PhotoTag tag = draggedItem.Tag as PhotoTag;
            if (tag != null)
            {
                if (targetGroup == _groupMessage)
                {
                    // Prefixes rather than replaces, so "door" becomes "MESSAGE door", and a
                    // remark that already contains MESSAGE is left as is.
                    if (!tag.RemarkDc.Contains("MESSAGE"))
                        tag.RemarkDc = string.IsNullOrEmpty(tag.RemarkDc)
                            ? "MESSAGE"
                            : "MESSAGE " + tag.RemarkDc;
                }
                else
                {
                    // Removes every occurrence of MESSAGE and trims, so "MESSAGE door" goes back
                    // to "door".
                    tag.RemarkDc = tag.RemarkDc.Replace("MESSAGE", "").Trim();
                }

                // 기존 이미지(IsNew=false)이면 DB에도 업데이트
                if (!tag.IsNew && tag.IDID > 0)
                {
                    // Only rows that already exist in the table are updated; new local items carry
                    // the group at upload time instead.
                    UpdateRemarkDcInDB(tag.IDID, tag.RemarkDc);
                }
            }

            // Refreshes the label after the move; both group counts are read from the groups.
            UpdateCountLabel(_groupMessage.Items.Count + _groupGeneral.Items.Count);
            SetStatus($"사진을 [{targetGroup.Caption}] 그룹으로 이동했습니다.");

            // The drag state is reset only on a successful move; the early returns above leave it
            // set until the next mouse-down.
            _dragItem = null;
            _dragSourceGroup = null;
            _isDragging = false;
        }
        #endregion

        #region 사진 추가 (공통 메서드)
        /// <summary>
        /// Builds a thumbnail item for each file, in the general group, marked IsNew with its local
        /// path so the upload step can find it. A file that is too large or fails to load is listed
        /// and reported, and the others are still added.
        /// </summary>
        private void AddPhotosToGallery(string[] filePaths)
        {
            List<string> failedFiles = new List<string>();
            List<string> oversizedFiles = new List<string>();

            GALLERY.Gallery.BeginUpdate();
            try
            {
                foreach (string filePath in filePaths)
                {
                    try
                    {
                        // 파일 용량 체크 (50MB 제한)
                        FileInfo fileInfo = new FileInfo(filePath);
                        // The limit is 50 * 1024 * 1024 = 52,428,800 bytes, the same as in the
                        // upload step.
                        if (fileInfo.Length > 50 * 1024 * 1024)
                        {
                            // The size is shown in MB to one decimal, so a 62,914,560-byte file
                            // appears as "(60.0MB)".
                            oversizedFiles.Add($"{Path.GetFileName(filePath)} ({fileInfo.Length / 1048576.0:F1}MB)");
                            continue;
                        }

                        // Image.FromFile keeps the file open while the image lives; this original
                        // is kept in the tag for the viewer and released on delete.
                        Image original = Image.FromFile(filePath);
                        string fileName = Path.GetFileName(filePath);

                        GalleryItem item = new GalleryItem
                        {
                            Image = ResizeImage(original, 180, 160),
                            Caption = fileName,
                            Description = filePath,
                            Tag = new PhotoTag
                            {
                                OriginalImage = original,
                                FileId = "",
                                FileName = fileName,
                                RemarkDc = "",
                                LocalPath = filePath,
                                IsNew = true
                            }
                        };

                        // New photos always start in the general group; moving them to MESSAGE is
                        // a separate drag.
                        _groupGeneral.Items.Add(item);
                    }
                    catch
                    {
                        failedFiles.Add(Path.GetFileName(filePath));
                    }
                }
            }
            finally
            {
                GALLERY.Gallery.EndUpdate();
            }

            // For example, 5 files with 1 too large and 1 unreadable gives 3 added.
            int successCount = filePaths.Length - failedFiles.Count - oversizedFiles.Count;
            // The label reads both groups itself, so the total includes MESSAGE items as well.
            UpdateCountLabel(_groupGeneral.Items.Count);
            SetStatus($"{successCount}개 추가됨" +
                (oversizedFiles.Count > 0 ? $" (용량 초과 {oversizedFiles.Count}개)" : "") +
                (failedFiles.Count > 0 ? $" (실패 {failedFiles.Count}개)" : ""));

            if (oversizedFiles.Count > 0)
            {
                XtraMessageBox.Show(
                    $"50MB를 초과하는 파일은 업로드할 수 없습니다.\n\n{string.Join("\n", oversizedFiles)}",
                    "용량 초과", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (failedFiles.Count > 0)
            {
                XtraMessageBox.Show(
                    $"다음 파일을 불러올 수 없습니다.\n{string.Join("\n", failedFiles)}",
                    "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 이미지 파일 확인
        /// <summary>
        /// Matches by extension only, case-insensitive, without reading the file contents.
        /// </summary>
        private static bool IsImageFile(string filePath)
        {
            // Lowercasing makes ".JPG" and ".jpg" match alike.
            string ext = Path.GetExtension(filePath)?.ToLower();
            return ext == ".jpg" || ext == ".jpeg" || ext == ".png" ||
                   ext == ".bmp" || ext == ".gif";
        }
        #endregion

        #region 선택 삭제
        /// <summary>
        /// Deletes the checked items in both groups after confirmation. Database rows for existing
        /// photos are removed first in one statement; if that fails, nothing leaves the gallery.
        /// New, never-uploaded items are only removed locally.
        /// </summary>
        private void BTN_DELETE_PHOTO_Click(object sender, EventArgs e)
        {
            List<GalleryItem> checkedItems = new List<GalleryItem>();

            // Collects checked items from both groups, since ItemCheckMode allows checks across
            // all items.
            foreach (GalleryItem item in _groupMessage.Items.Concat(_groupGeneral.Items))
            {
                if (item.Checked)
                    checkedItems.Add(item);
            }

            if (checkedItems.Count == 0)
            {
                XtraMessageBox.Show("삭제할 사진을 선택해주세요.",
                    "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult result = XtraMessageBox.Show(
                $"{checkedItems.Count}개의 사진을 삭제하시겠습니까?",
                "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
                return;

            // Only items with a real IDID go to the database; new items are skipped here.
            List<long> deleteIDs = checkedItems
                .Where(i => (i.Tag as PhotoTag) != null && !(i.Tag as PhotoTag).IsNew && (i.Tag as PhotoTag).IDID > 0)
                .Select(i => (i.Tag as PhotoTag).IDID)
                .ToList();

            if (deleteIDs.Count > 0)
            {
                try
                {
                    StringBuilder SQL = new StringBuilder();
                    SQL.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO");
                    // Ids are numbers, so they are joined without quotes, for example "WHERE IDID
                    // IN (12,15)".
                    SQL.AppendLine($"WHERE IDID IN ({string.Join(",", deleteIDs)})");

                    // This removes only the table rows; the Drive files stay as they are.
                    RTNSQL rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());

                    // A non-positive return code stops the delete before any gallery item is
                    // touched.
                    if (rtnSQL.RTN_CODE <= 0)
                    {
                        XtraMessageBox.Show($"DB 삭제 중 오류가 발생했습니다.\n{rtnSQL.RTN_MESSAGE}",
                            "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show($"DB 삭제 중 오류가 발생했습니다.\n{ex.Message}",
                        "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Reached only when the database step succeeded or was not needed.
            GALLERY.Gallery.BeginUpdate();
            try
            {
                foreach (GalleryItem item in checkedItems)
                {
                    PhotoTag tag = item.Tag as PhotoTag;
                    // The full-size original is disposed, which for local files also releases the
                    // file handle held by Image.FromFile.
                    if (tag != null) tag.OriginalImage?.Dispose();

                    // Each item is removed from whichever group holds it.
                    if (_groupMessage.Items.Contains(item))
                        _groupMessage.Items.Remove(item);
                    else
                        _groupGeneral.Items.Remove(item);
                }
            }
            finally
            {
                GALLERY.Gallery.EndUpdate();
            }

            // Refreshes the label after removal.
            UpdateCountLabel(_groupMessage.Items.Count + _groupGeneral.Items.Count);
            SetStatus($"{checkedItems.Count}개 삭제 완료");
        }
        #endregion

        #region 업로드 버튼 → 멀티 업로드
        /// <summary>
        /// Uploads every item that is still new and has a local path, with MESSAGE items first in
        /// the order. Add and Upload stay disabled until the upload finishes, so the set cannot
        /// change mid-run; Delete and drag stay enabled.
        /// </summary>
        private async void BTN_UPLOAD_Click(object sender, EventArgs e)
        {
            // Already-uploaded items are excluded because the upload clears IsNew.
            List<GalleryItem> newItems = _groupMessage.Items.Concat(_groupGeneral.Items)
                .Where(i => (i.Tag as PhotoTag) != null && (i.Tag as PhotoTag).IsNew && !string.IsNullOrEmpty((i.Tag as PhotoTag).LocalPath))
                .ToList();

            if (newItems.Count == 0)
            {
                XtraMessageBox.Show("업로드할 새 사진이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Re-enabled in the finally block, even when the upload throws.
            BTN_UPLOAD.Enabled = false;
            BTN_ADD_PHOTO.Enabled = false;

            PROGRESS_UPLOAD.Properties.Minimum = 0;
            // One step per file, so the bar is full when the last file is done, success or
            // failure.
            PROGRESS_UPLOAD.Properties.Maximum = newItems.Count;
            PROGRESS_UPLOAD.EditValue = 0;

            try
            {
                // filePaths and newItems share indexes; GoogleDriveMultipleFileUpload pairs them
                // by position.
                string[] filePaths = newItems.Select(i => (i.Tag as PhotoTag).LocalPath).ToArray();
                await GoogleDriveMultipleFileUpload(filePaths, newItems);
            }
            finally
            {
                BTN_UPLOAD.Enabled = true;
                BTN_ADD_PHOTO.Enabled = true;
            }
        }
        #endregion

        #region 다중 파일 업로드
        /// <summary>
        /// Uploads files one after another, keeping a success and failure count, with the details
        /// of each failure. A failure on one file does not stop the rest. A wait form is shown for
        /// the whole run and closed in finally, then the status line and a result dialog report the
        /// totals.
        /// </summary>
        private async Task GoogleDriveMultipleFileUpload(string[] filePaths, List<GalleryItem> galleryItems)
        {
            int successCount = 0;
            int failCount = 0;
            StringBuilder failedFiles = new StringBuilder();

            try
            {
                // The wait form stays up while each file's token, folder and database calls run.
                SplashScreenManager.ShowDefaultWaitForm(
                    "파일 업로드 중",
                    $"총 {filePaths.Length}개 파일을 업로드하고 있습니다...");

                // Sequential on purpose: all files share the cached folder id, and each insert
                // computes PHOTO_SQ from the current maximum.
                for (int i = 0; i < filePaths.Length; i++)
                {
                    string filePath = filePaths[i];
                    string fileName = Path.GetFileName(filePath);
                    // The tag is updated in place by the single upload with FileId and IDID.
                    PhotoTag photoTag = galleryItems[i].Tag as PhotoTag;
                    // The group at upload time sets REMARK_DC, so a new item dragged into MESSAGE
                    // before upload is stored as "MESSAGE".
                    string remarkDc = _groupMessage.Items.Contains(galleryItems[i]) ? "MESSAGE" : "";

                    SetStatus($"업로드 중... ({i + 1}/{filePaths.Length}) {fileName}");

                    try
                    {
                        // Throws with the file name already in the message, which is then added to
                        // the failure details.
                        await GoogleDriveSingleFileUpload(filePath, fileName, photoTag, remarkDc);
                        // Clearing IsNew stops the next Upload click from sending this file again.
                        // IDID is read back after the insert, so later moves or deletes of this
                        // item reach the database.
                        photoTag.IsNew = false; // 업로드 완료 표시
                        successCount++;
                    }
                    catch (Exception ex)
                    {
                        // The item stays IsNew, so a later Upload click tries it again.
                        failCount++;
                        failedFiles.AppendLine($"- {fileName}");
                        failedFiles.AppendLine($"  오류: {ex.Message}");
                        failedFiles.AppendLine();
                    }

                    // Advances after each file, whether it succeeded or failed.
                    PROGRESS_UPLOAD.EditValue = i + 1;

                    // Short pause between files, skipped after the last one.
                    if (i < filePaths.Length - 1)
                        await Task.Delay(100);
                }
            }
            finally
            {
                // Closing errors are swallowed so they cannot hide the upload result.
                try { SplashScreenManager.CloseDefaultWaitForm(); } catch { }
            }

            // For example, 4 files with 1 failure reads "업로드 완료 (3/4)".
            SetStatus($"업로드 완료 ({successCount}/{filePaths.Length})");
            ShowUploadResult(successCount, failCount, filePaths.Length, failedFiles.ToString());
        }
        #endregion

        #region 개별 파일 업로드
        /// <summary>
        /// Uploads one file to the dated Drive folder, then inserts its table row and reads back
        /// the new IDID into the tag. The checks run in order: file exists, size limit, folder id
        /// (created on first use), fresh token. Any failure is rethrown with the file name in
        /// front, so the caller can list it.
        /// </summary>
        private async Task GoogleDriveSingleFileUpload(string filePath, string fileName, PhotoTag photoTag, string remarkDC)
        {
            DriveService service = null;
            FileStream stream = null;

            try
            {
                // The file may have been moved or deleted since it was added to the gallery.
                if (!System.IO.File.Exists(filePath))
                    throw new Exception($"파일을 찾을 수 없습니다: {filePath}");

                FileInfo fileInfo = new FileInfo(filePath);
                // Repeats the 50MB check from the add step, because the file may have grown since.
                if (fileInfo.Length > 50 * 1024 * 1024)
                    throw new Exception($"파일 크기가 너무 큽니다. (최대 50MB)\n현재 크기: {fileInfo.Length / (1024 * 1024)}MB");

                // Only the first upload in this form pays for the folder lookup or creation.
                if (string.IsNullOrEmpty(googledrive_today_folder_id))
                {
                    await GoogleDriveTodayFolderCreate();
                    if (string.IsNullOrEmpty(googledrive_today_folder_id))
                        throw new Exception("구글 드라이브 폴더 ID를 생성하지 못했습니다.");
                }

                // A new token is fetched for each file.
                string token_data = GetCodeFromServer();
                if (string.IsNullOrEmpty(token_data))
                    throw new Exception("서버에서 빈 토큰을 반환했습니다.");
                if (token_data.Contains("Error"))
                    throw new Exception($"토큰 오류: {token_data}");

                var xCred = GoogleCredential.FromAccessToken(token_data).CreateScoped(
                    new[] { DriveService.Scope.Drive, DriveService.Scope.DriveFile });

                service = new DriveService(new BaseClientService.Initializer
                {
                    HttpClientInitializer = xCred,
                });

                // The upload goes into the cached date folder.
                var fileMetadata = new Google.Apis.Drive.v3.Data.File()
                {
                    Name = fileName,
                    Parents = new List<string>() { googledrive_today_folder_id },
                    DriveId = "YOUR_SHARED_DRIVE_ID"
                };

                Google.Apis.Drive.v3.Data.File uploadedFile;

                try
                {
                    // Opened read-only with FileShare.Read, so it can be read while the gallery's
                    // Image.FromFile still holds the file.
                    stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);

                    // A generic content type is sent, whatever the image format.
                    var uploadRequest = service.Files.Create(fileMetadata, stream, "*/*");
                    // Only the new file's id is requested back, since that is all the insert uses.
                    uploadRequest.Fields = "id";
                    uploadRequest.SupportsAllDrives = true;
                    uploadRequest.SupportsTeamDrives = true;

                    // UploadAsync reports failure through its status rather than by throwing, so
                    // the status is checked below.
                    var uploadResult = await uploadRequest.UploadAsync();

                    if (uploadResult.Status != Google.Apis.Upload.UploadStatus.Completed)
                        throw new Exception($"업로드 상태 오류: {uploadResult.Status}\n{uploadResult.Exception?.Message}");

                    // ResponseBody holds the created file's metadata once the upload has
                    // completed.
                    uploadedFile = uploadRequest.ResponseBody;
                    if (uploadedFile == null)
                        throw new Exception("업로드 완료 후 파일 정보를 받지 못했습니다.");
                }
                finally
                {
                    // The stream is closed before the database work and set to null, so the outer
                    // finally does not close it again.
                    stream?.Close();
                    stream?.Dispose();
                    stream = null;
                }

                // The insert runs only after Drive reports completion, so a database failure
                // leaves an uploaded file with no row, as its error message says.
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO");
                SQL.AppendLine("( RCP_NB");
                SQL.AppendLine(", TREAT_NB");
                SQL.AppendLine(", PHOTO_SQ");
                SQL.AppendLine(", FOLDER_NM");
                SQL.AppendLine(", FOLDER_ID");
                SQL.AppendLine(", FILE_NM");
                SQL.AppendLine(", FILE_ID");
                SQL.AppendLine(", REMARK_DC");
                SQL.AppendLine(", PHOTO_FG");
                SQL.AppendLine(", INSRT_RESNO");
                SQL.AppendLine(", INSRT_DT");
                SQL.AppendLine(", DEVICE_FG");
                SQL.AppendLine(") VALUES");
                // The receipt number is written to both RCP_NB and TREAT_NB.
                SQL.AppendLine("( '" + baseRCP?.Replace("'", "''") + "'");
                SQL.AppendLine(", '" + baseRCP?.Replace("'", "''") + "'");
                // Next sequence per receipt: with existing PHOTO_SQ values 1 and 2 it inserts 3,
                // and the first photo gets 0 + 1 = 1.
                SQL.AppendLine(", (SELECT ISNULL(MAX(PHOTO_SQ), 0) + 1 FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO WHERE RCP_NB = '" + baseRCP?.Replace("'", "''") + "' AND PHOTO_FG = '3')");
                // FOLDER_NM holds today's date in yyyyMMdd form, matching the name of the folder
                // the file was placed in.
                SQL.AppendLine($", '{DateTime.Now:yyyyMMdd}'");
                // FOLDER_ID holds the cached folder id.
                SQL.AppendLine(", '" + googledrive_today_folder_id + "'");
                SQL.AppendLine(", '" + fileName.Replace("'", "''") + "'");
                // The Drive id stored here is what LoadPhotosFromServer later passes to PhotoGet.
                SQL.AppendLine(", '" + uploadedFile.Id + "'");
                SQL.AppendLine(", '" + remarkDC?.Replace("'", "''") + "'");
                SQL.AppendLine(", '3'");
                SQL.AppendLine(", '" + userInfo.RESNO + "'");
                SQL.AppendLine(", GETDATE()");
                SQL.AppendLine(", 'WINDOWS'");
                SQL.AppendLine(");");

                // The insert returns no id, so the IDID is read back by FILE_ID below.
                RTNSQL rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());

                // The message keeps the Drive file id, so the orphaned file can be found.
                if (rtnSQL.RTN_CODE <= 0)
                    throw new Exception($"DB 저장 실패 (구글 드라이브 업로드는 완료됨)\nFile ID: {uploadedFile.Id}\n코드: {rtnSQL.RTN_CODE}\n메시지: {rtnSQL.RTN_MESSAGE}");

                // Matches the new row by the Drive file id, which the insert has just written.
                RTNSQL rtnID = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(),
                    "SELECT IDID FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO (NOLOCK) WHERE FILE_ID = '" + uploadedFile.Id + "'");
                // If the lookup finds nothing, IDID stays 0; moves and deletes then skip the
                // database for this item.
                if (rtnID.RTN_CODE > 0 && rtnID.RTN_DATATABLE != null && rtnID.RTN_DATATABLE.Rows.Count > 0)
                    photoTag.IDID = ConvertX.ToInt64(rtnID.RTN_DATATABLE.Rows[0]["IDID"]);

                // 업로드 완료 후 FileId 업데이트
                photoTag.FileId = uploadedFile.Id;
            }
            catch (Exception ex)
            {
                // Adds the file name to every inner message, including token and folder errors.
                throw new Exception($"[{fileName}] {ex.Message}");
            }
            finally
            {
                // Also covers an exception thrown while the stream was open.
                if (stream != null)
                {
                    try { stream.Close(); } catch { }
                    try { stream.Dispose(); } catch { }
                }
                if (service != null)
                {
                    try { service.Dispose(); } catch { }
                }
            }
        }
        #endregion

        #region 구글드라이브 폴더 생성
        /// <summary>
        /// Finds a folder named with today's yyyyMMdd date and caches its id, or creates it when
        /// none exists. Only the folder id field is changed; a token failure throws to the caller.
        /// </summary>
        private async Task GoogleDriveTodayFolderCreate()
        {
            // Same failure rule as the other token callers: empty or containing "Error".
            string token_data = GetCodeFromServer();
            if (token_data.Contains("Error") || token_data.Length <= 0)
                throw new Exception("엑세스토큰을 가져오지 못했습니다!\n" + token_data);

            var xCred = GoogleCredential.FromAccessToken(token_data).CreateScoped(
                new[] { DriveService.Scope.Drive, DriveService.Scope.DriveFile });

            var service = new DriveService(new BaseClientService.Initializer
            {
                HttpClientInitializer = xCred,
            });

            // The list query is scoped to the shared drive parent and to folders only.
            FilesResource.ListRequest listRequest = service.Files.List();

            // Up to ten matching folders are returned, which is enough to find an exact name.
            listRequest.PageSize = 10;
            // Drive's "contains" also matches longer names, so an exact-name check follows.
            listRequest.Q = $"parents = 'YOUR_SHARED_DRIVE_ID' and mimeType = 'application/vnd.google-apps.folder' and name contains '{DateTime.Now:yyyyMMdd}'";
            listRequest.Fields = "files(id, name)";
            listRequest.SupportsAllDrives = true;
            listRequest.IncludeItemsFromAllDrives = true;

            var results = await listRequest.ExecuteAsync();

            // Only a folder whose name equals today's date, for example 20240131 for January 31
            // 2024, is reused.
            if (results.Files != null && results.Files.Any(f => f.Name == $"{DateTime.Now:yyyyMMdd}"))
            {
                googledrive_today_folder_id = results.Files.First(f => f.Name == $"{DateTime.Now:yyyyMMdd}").Id;
                return;
            }

            // Created inside the same parent the list query searched, so the next lookup finds it.
            var folderMetadata = new Google.Apis.Drive.v3.Data.File()
            {
                Name = $"{DateTime.Now:yyyyMMdd}",
                Parents = new List<string>() { "YOUR_SHARED_DRIVE_ID" },
                MimeType = "application/vnd.google-apps.folder",
                DriveId = "YOUR_SHARED_DRIVE_ID",
            };

            var folderRequest = service.Files.Create(folderMetadata);
            folderRequest.Fields = "id, name";
            folderRequest.SupportsAllDrives = true;

            // Runs synchronously, unlike the list request above.
            var folder = folderRequest.Execute();
            googledrive_today_folder_id = folder.Id;
        }
        #endregion

        #region 업로드 결과 표시
        /// <summary>
        /// Picks one of three dialogs by the counts: all succeeded, all failed, or partial.
        /// totalCount is at least 1, because the Upload handler returns earlier when there is
        /// nothing to send.
        /// </summary>
        private void ShowUploadResult(int successCount, int failCount, int totalCount, string failedDetails)
        {
            StringBuilder resultMessage = new StringBuilder();

            // No failures means full success; the failure details are not shown.
            if (failCount == 0)
            {
                resultMessage.AppendLine("✓ 파일 업로드가 완료되었습니다!");
                resultMessage.AppendLine();
                resultMessage.AppendLine($"총 {totalCount}개 파일이 성공적으로 업로드되었습니다.");

                XtraMessageBox.Show(resultMessage.ToString(), "업로드 완료",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (successCount == 0)
            {
                // Reached when failCount > 0 and successCount == 0.
                resultMessage.AppendLine("✗ 모든 파일 업로드에 실패했습니다.");
                resultMessage.AppendLine();
                resultMessage.AppendLine($"실패: {failCount}개");
                resultMessage.AppendLine();
                resultMessage.AppendLine("실패 상세 내역:");
                resultMessage.AppendLine(failedDetails);

                XtraMessageBox.Show(resultMessage.ToString(), "업로드 실패",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                resultMessage.AppendLine("파일 업로드가 부분적으로 완료되었습니다.");
                resultMessage.AppendLine();
                resultMessage.AppendLine($"성공: {successCount}개");
                resultMessage.AppendLine($"실패: {failCount}개");
                resultMessage.AppendLine();
                resultMessage.AppendLine("실패 상세 내역:");
                resultMessage.AppendLine(failedDetails);

                XtraMessageBox.Show(resultMessage.ToString(), "업로드 결과",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 취소 버튼
        /// <summary>
        /// Cancels any running download, then closes the form.
        /// </summary>
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            // 다운로드 중이면 취소
            _downloadCancellation?.Cancel();
            // The load's cancellation handler may still run its cleanup after this call.
            this.Close();
        }
        #endregion

        #region Rest API
        /// <summary>
        /// Requests GET_TOKEN under the api/ base and returns the response body as the token. A
        /// non-success response also returns its body, so callers check for "Error"; a thrown
        /// exception returns "", which callers also reject.
        /// </summary>
        private string GetCodeFromServer()
        {
            // A new request is built on each call; the access token is not cached.
            var request = new RestRequest("GET_TOKEN", Method.Get);

            try
            {
                // Synchronous call, so the UI thread waits for the response.
                RestResponse response = client.Execute(request);

                // Both branches return the content; the success flag does not change the result.
                if (response.IsSuccessful)
                {
                    return response.Content;
                }
                else
                {
                    return response.Content;
                }
            }
            catch
            {
                // An empty string fails the callers' length or IsNullOrEmpty checks.
                return "";
            }
        }
        #endregion

        #region Google Drive 이미지 다운로드
        /// <summary>
        /// Downloads a Drive file's bytes into memory and returns a decoded bitmap. The file name
        /// parameter is not used in the request.
        /// </summary>
        private async Task<Image> PhotoGet(string sFILE_ID, string sFILE_NM, DriveService service)
        {
            var request = service.Files.Get(sFILE_ID);
            request.SupportsAllDrives = true;

            using (MemoryStream rstream = new MemoryStream())
            {
                // A new MemoryStream already starts at position 0.
                rstream.Position = 0;
                await request.DownloadAsync(rstream);
                // Rewound so the Bitmap constructor decodes from the first byte.
                rstream.Position = 0;

                // GDI+ needs a stream-based Bitmap's stream to stay open for the image's lifetime,
                // so a copy is returned that no longer depends on the MemoryStream being disposed
                // here.
                using (Bitmap decoded = new Bitmap(rstream))
                    return new Bitmap(decoded);
            }
        }
        #endregion

        #region 이미지 리사이즈
        /// <summary>
        /// Fits the image inside width x height keeping its aspect ratio, centred on a white
        /// background, so every thumbnail is exactly the gallery's 180x160.
        /// </summary>
        private static Image ResizeImage(Image original, int width, int height)
        {
            Bitmap resized = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(resized))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                // Scale factors for each axis; the smaller one makes the whole image fit.
                float ratioX = (float)width / original.Width;
                float ratioY = (float)height / original.Height;
                // For a 900x600 photo: ratioX 0.2 and ratioY about 0.267, so ratio is 0.2 and the
                // drawn size is 180x120.
                float ratio = Math.Min(ratioX, ratioY);

                int newWidth = (int)(original.Width * ratio);
                int newHeight = (int)(original.Height * ratio);
                // Centres the scaled image: for 180x120 in 180x160, posX is 0 and posY is 20.
                int posX = (width - newWidth) / 2;
                int posY = (height - newHeight) / 2;

                // Fills the unused margins with white instead of a transparent background.
                g.Clear(Color.White);
                g.DrawImage(original, posX, posY, newWidth, newHeight);
            }
            return resized;
        }
        #endregion

        #region UI 헬퍼
        /// <summary>
        /// Builds the text from the live item counts of both groups and handles groups that are not
        /// yet created.
        /// </summary>
        private void UpdateCountLabel(int count)
        {
            int msgCount = _groupMessage?.Items.Count ?? 0;
            int genCount = _groupGeneral?.Items.Count ?? 0;
            // For example, 2 MESSAGE and 5 general photos read "총 7 장  (MESSAGE 2 / 일반 5)".
            LBL_COUNT.Text = $"총 {msgCount + genCount} 장  (MESSAGE {msgCount} / 일반 {genCount})";
        }

        /// <summary>
        /// Single status line in the bottom panel, used by load, add, move, delete and upload.
        /// </summary>
        private void SetStatus(string text)
        {
            LBL_STATUS.Text = text;
        }

        // GalleryItem이 속한 그룹 찾기
        private GalleryItemGroup FindOwnerGroup(GalleryItem item)
        {
            // Only the two groups created in Load are searched; an item in neither returns null.
            if (_groupMessage.Items.Contains(item)) return _groupMessage;
            if (_groupGeneral.Items.Contains(item)) return _groupGeneral;
            return null;
        }

        // REMARK_DC DB 업데이트 (그룹 이동 시)
        private void UpdateRemarkDcInDB(long idid, string remarkDc)
        {
            try
            {
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO");
                // The N prefix keeps the remark as Unicode text; quotes are doubled as in the
                // other statements.
                SQL.AppendLine($"SET REMARK_DC = N'{remarkDc.Replace("'", "''")}'");
                SQL.AppendLine($"WHERE IDID = {idid}");

                // The service's return code is not checked; only a thrown exception is reported to
                // the user.
                proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"DB 업데이트 중 오류가 발생했습니다.\n{ex.Message}",
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 그룹간 드래그 이벤트
        // 드래그 시작 감지
        private void GALLERY_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button can start a group-to-group drag.
            if (e.Button != MouseButtons.Left) return;

            GalleryControl gallery = sender as GalleryControl;
            // Hit testing uses the mouse-down point to see whether an item was pressed.
            RibbonHitInfo hit = gallery.CalcHitInfo(e.Location);

            if (hit.InGalleryItem && hit.GalleryItem != null)
            {
                // Remembers the pressed item, its group and the press point, for MouseMove and the
                // drop handler.
                _dragItem = hit.GalleryItem;
                _dragSourceGroup = FindOwnerGroup(_dragItem);
                _dragStartPoint = e.Location;
                _isDragging = false;
            }
            else
            {
                // A press on empty space clears the drag state, so a following move starts
                // nothing.
                _dragItem = null;
                _dragSourceGroup = null;
            }
        }

        // 드래그 감지 (일정 거리 이동 시작)
        private void GALLERY_MouseMove(object sender, MouseEventArgs e)
        {
            // A move starts a drag only while the left button is held after a press on an item.
            if (e.Button != MouseButtons.Left || _dragItem == null)
                return;

            Size dragThreshold = SystemInformation.DragSize;
            // Rectangle of the system drag size centred on the press point; with a 4x4 size and a
            // press at (100,50) it covers (98,48) to (102,52).
            Rectangle dragRect = new Rectangle(
                _dragStartPoint.X - dragThreshold.Width / 2,
                _dragStartPoint.Y - dragThreshold.Height / 2,
                dragThreshold.Width,
                dragThreshold.Height);

            // Starts once the pointer leaves that rectangle, and only once per press.
            if (!dragRect.Contains(e.Location) && !_isDragging)
            {
                // Set before DoDragDrop, which blocks until the drop ends, so nested move events
                // cannot start another drag.
                _isDragging = true;
                // GalleryItem 객체 자체를 DoDragDrop에 전달
                GALLERY.DoDragDrop(_dragItem, DragDropEffects.Move);
            }
        }

        // 드래그 중 (대상 그룹 미리보기)
        private void GALLERY_DragOver(object sender, DragEventArgs e)
        {
            // 파일 드롭(외부 파일)은 기존 동작 유지
            if (!e.Data.GetDataPresent(typeof(GalleryItem)))
            {
                // External file drags keep the same Copy or None rule as DragEnter.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                    bool hasImages = files.Any(f => IsImageFile(f));
                    e.Effect = hasImages ? DragDropEffects.Copy : DragDropEffects.None;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
                return;
            }

            GalleryControl gallery = sender as GalleryControl;
            // Same hit-test logic as the drop handler, so the effect shown matches what the drop
            // will do.
            Point client = gallery.PointToClient(new Point(e.X, e.Y));
            RibbonHitInfo hit = gallery.CalcHitInfo(client);

            GalleryItemGroup targetGroup = null;
            if (hit.InGalleryItem && hit.GalleryItem != null)
                targetGroup = FindOwnerGroup(hit.GalleryItem);
            else if (hit.InGalleryGroup && hit.GalleryItemGroup != null)
                targetGroup = hit.GalleryItemGroup;

            // No move onto empty space or into the item's own group.
            if (targetGroup == null || targetGroup == _dragSourceGroup)
            {
                e.Effect = DragDropEffects.None;
            }
            else if (targetGroup == _groupMessage && _groupMessage.Items.Count >= MESSAGE_GROUP_MAX)
            {
                // A full MESSAGE group refuses the drop while dragging, before the drop handler's
                // message box is needed.
                e.Effect = DragDropEffects.None; // 최대 장수 초과 시 드롭 불가
            }
            else
            {
                // Any other target is a valid move into the other group.
                e.Effect = DragDropEffects.Move;
            }
        }

        // 드래그가 갤러리 밖으로 나갔을 때
        private void GALLERY_DragLeave(object sender, EventArgs e)
        {
            // Allows a new drag later; the item and source group stay set until the next
            // mouse-down or a successful drop.
            _isDragging = false;
        }
        #endregion
    }
}
