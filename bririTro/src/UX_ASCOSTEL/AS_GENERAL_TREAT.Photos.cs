/*
 * Uploads local photos into a Google Drive folder named for today's date and records each upload
 * as a row in AS_RCP_TREAT_PHOTO. It also lets the user browse those photos in a grid that
 * switches between a list view and a tile view filled with downloaded images.
 * GoogleDriveSingleFileUpload, GoogleDriveTodayFolderCreate and LoadImagesForTileViewAsync each
 * build their own DriveService from the access token returned by GetCodeFromServer. Each rejects a
 * token that contains "Error", and the last two also reject an empty one. The upload path depends
 * on googledrive_today_folder_id, which the folder method fills on first use so later uploads
 * reuse it. Tile loading and photo download coordinate through isLoadingImages,
 * _isPhotoDownloading and loadImagesCts, so each blocks the other's buttons while it runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using System.Diagnostics;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using Google.Apis.Upload;
using System.IO;
using System.Collections.Generic;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_GENERAL_TREAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Runs in stages: check the file, ensure today's folder, get a token, upload, then insert
        /// the DB row. Each stage rethrows its failure with its own prefix, and the outer catch
        /// adds the file name in brackets. A caller therefore gets one message naming both the file
        /// and the stage that failed. Only the message text is carried forward; no InnerException
        /// is attached.
        /// </summary>
        async Task GoogleDriveSingleFileUpload(string filePath, string fileName)
        {
            // Declared outside the try so the outer finally can dispose them, whichever stage
            // failed.
            DriveService service = null;
            FileStream stream = null;

            try
            {
                if (!File.Exists(filePath))
                {
                    throw new Exception("파일을 찾을 수 없습니다: " + filePath);
                }

                FileInfo fileInfo = new FileInfo(filePath);
                // The limit is 50 * 1024 * 1024 = 52,428,800 bytes. The reported size uses integer
                // division, so a 52,500,000-byte file is rejected but shown as 50MB (52,500,000 /
                // 1,048,576 = 50.07, truncated to 50).
                if (fileInfo.Length > 50 * 1024 * 1024)
                {
                    throw new Exception($"파일 크기가 너무 큽니다. (최대 50MB)\n현재 크기: {fileInfo.Length / (1024 * 1024)}MB");
                }

                // The folder is created lazily. GoogleDriveTodayFolderCreate shows its own message
                // box and returns without setting the id when the token fails, so the re-check
                // below turns that case into an exception.
                if (string.IsNullOrEmpty(googledrive_today_folder_id))
                {
                    try
                    {
                        await GoogleDriveTodayFolderCreate();
                        if (string.IsNullOrEmpty(googledrive_today_folder_id))
                        {
                            throw new Exception("구글 드라이브 폴더 ID를 생성하지 못했습니다.");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The "no folder id" exception thrown just above is caught here too, so
                        // its message ends up wrapped with both texts.
                        throw new Exception("구글 드라이브 폴더 생성 실패: " + ex.Message);
                    }
                }

                string token_data = string.Empty;
                try
                {
                    // A fresh token is fetched even if folder creation has just fetched one.
                    token_data = GetCodeFromServer();
                    if (string.IsNullOrEmpty(token_data))
                    {
                        throw new Exception("서버에서 빈 토큰을 반환했습니다.");
                    }
                    // Any token text containing the substring "Error" is treated as an error
                    // report from the server rather than a token.
                    if (token_data.Contains("Error"))
                    {
                        throw new Exception("토큰 오류: " + token_data);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("액세스 토큰 가져오기 실패: " + ex.Message);
                }

                GoogleCredential xCred;
                try
                {
                    xCred = GoogleCredential.FromAccessToken(token_data)
                        .CreateScoped(DriveService.Scope.Drive, DriveService.Scope.DriveFile);

                    service = new DriveService(new BaseClientService.Initializer()
                    {
                        HttpClientInitializer = xCred,
                    });
                }
                catch (Exception ex)
                {
                    throw new Exception("구글 드라이브 서비스 초기화 실패: " + ex.Message);
                }

                // Parents puts the upload inside today's folder. Only FILE_ID and FOLDER_ID from
                // this upload are stored in the DB.
                var fileMetadata = new Google.Apis.Drive.v3.Data.File()
                {
                    Name = fileName,
                    Parents = new List<string>() { googledrive_today_folder_id },
                    DriveId = "YOUR_SHARED_DRIVE_ID"
                };

                Google.Apis.Drive.v3.Data.File uploadedFile = null;
                try
                {
                    // FileShare.Read lets other readers keep the file open while the upload reads
                    // it.
                    stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);

                    var request = service.Files.Create(fileMetadata, stream, "*/*");
                    request.Fields = "id";
                    // SupportsAllDrives lets the request target a parent folder on a shared drive;
                    // SupportsTeamDrives is the older name of the same flag.
                    request.SupportsAllDrives = true;
                    request.SupportsTeamDrives = true;

                    // UploadAsync reports failure through the returned progress rather than by
                    // throwing, so the status must be checked explicitly.
                    var uploadResult = await request.UploadAsync();

                    if (uploadResult.Status != UploadStatus.Completed)
                    {
                        throw new Exception($"업로드 상태 오류: {uploadResult.Status}\n{uploadResult.Exception?.Message}");
                    }

                    // ResponseBody holds the created file (here only its id) once the upload
                    // completes.
                    uploadedFile = request.ResponseBody;

                    if (uploadedFile == null)
                    {
                        throw new Exception("업로드 완료 후 파일 정보를 받지 못했습니다.");
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("구글 드라이브 업로드 실패: " + ex.Message);
                }
                finally
                {
                    // Closes the file right after the upload. The outer finally repeats this for
                    // paths that never reached here, and a second Close/Dispose on a FileStream
                    // has no effect.
                    if (stream != null)
                    {
                        stream.Close();
                        stream.Dispose();
                    }
                }

                try
                {
                    // Values are embedded directly as text literals, with single quotes doubled by
                    // SqlText.
                    StringBuilder SQL = new StringBuilder();
                    SQL.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO ");
                    SQL.AppendLine("( RCP_NB ");
                    SQL.AppendLine(", TREAT_NB ");
                    SQL.AppendLine(", PHOTO_SQ ");
                    SQL.AppendLine(", FOLDER_NM ");
                    SQL.AppendLine(", FOLDER_ID ");
                    SQL.AppendLine(", FILE_NM ");
                    SQL.AppendLine(", FILE_ID ");
                    SQL.AppendLine(", REMARK_DC ");
                    SQL.AppendLine(", PHOTO_FG ");
                    SQL.AppendLine(", INSRT_RESNO ");
                    SQL.AppendLine(", INSRT_DT ");
                    SQL.AppendLine(", DEVICE_FG ");
                    SQL.AppendLine(" ) VALUES  ");
                    SQL.AppendLine($" ( '{SqlText(currentDataRow["RCP_NB"])}' ");
                    SQL.AppendLine($" , '{SqlText(currentDataRow["RCP_NB"])}' ");
                    // PHOTO_SQ is numbered per RCP_NB and PHOTO_FG inside the same statement. With
                    // existing values 1, 2 and 3 the new row gets 4; with no rows, ISNULL turns
                    // the NULL max into 0, giving 1.
                    SQL.AppendLine($" , (SELECT ISNULL(MAX(PHOTO_SQ), 0) + 1 FROM {userInfo.INFDB_NAME}.dbo.AS_RCP_TREAT_PHOTO WHERE RCP_NB = '{SqlText(currentDataRow["RCP_NB"])}' AND PHOTO_FG = '{SqlText(TCBO_PHOTO_FG.EditValue)}') ");
                    // FOLDER_NM is today's date in the same yyyyMMdd form that
                    // GoogleDriveTodayFolderCreate uses as the folder name.
                    SQL.AppendLine($" , '{DateTime.Now:yyyyMMdd}' ");
                    SQL.AppendLine($" , '{SqlText(googledrive_today_folder_id)}' ");
                    // The file name is escaped inline the same way SqlText would escape it.
                    SQL.AppendLine($" , '{fileName.Replace("'", "''")}' ");
                    SQL.AppendLine($" , '{SqlText(uploadedFile.Id)}' ");
                    SQL.AppendLine($" , '' ");
                    SQL.AppendLine($" , '{SqlText(TCBO_PHOTO_FG.EditValue)}' ");
                    SQL.AppendLine($" , '{SqlText(userInfo.RESNO)}' ");
                    SQL.AppendLine($" , GETDATE() ");
                    SQL.AppendLine($" , 'WINDOWS' ");
                    SQL.AppendLine(" ) ; ");

                    // Any RTN_CODE of zero or below is treated as a failed insert.
                    var rtn = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());

                    if (rtn.RTN_CODE <= 0)
                    {
                        throw new Exception($"DB 저장 실패\n코드: {rtn.RTN_CODE}\n메시지: {rtn.RTN_MESSAGE}\n상세: {rtn.RTN_DETAIL}");
                    }
                }
                catch (Exception ex)
                {
                    // At this point the Drive file already exists but has no DB row. The Drive id
                    // is put in the message so the orphaned file can be found.
                    throw new Exception("DB 저장 실패 (구글 드라이브 업로드는 완료됨)\nFile ID: " + uploadedFile.Id + "\n오류: " + ex.Message);
                }
            }
            catch (Exception ex)
            {
                // Every failure leaves the method through this line, prefixed with the file name.
                throw new Exception($"[{fileName}] " + ex.Message);
            }
            finally
            {
                // Each cleanup call is wrapped separately so that a failure while cleaning up
                // cannot replace the exception already propagating.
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

        // SQL 문자열 값 이스케이프
        private static string SqlText(object value)
        {
            // Convert.ToString returns an empty string for null and for DBNull, so those values
            // become '' in the SQL.
            return Convert.ToString(value).Replace("'", "''");
        }

        // 구글드라이브 폴더 만들기
        async Task GoogleDriveTodayFolderCreate()
        {
            // Looks in the shared drive root for a folder whose name contains today's date. It
            // reuses an exact-name match, otherwise it creates the folder. Either way it stores
            // the id in googledrive_today_folder_id. When the token fails it shows a message and
            // returns, leaving the field unchanged.
            string token_data = GetCodeFromServer();

            if (token_data.Contains("Error") || token_data.Length <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("엑세스토큰을 가져오지 못했습니다!\n" + token_data, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                GoogleCredential xCred = GoogleCredential.FromAccessToken(token_data).CreateScoped(DriveService.Scope.Drive, DriveService.Scope.DriveFile);

                DriveService service = new DriveService(new BaseClientService.Initializer()
                {
                    HttpClientInitializer = xCred,
                });

                var request = service.Files.List();
                request.PageSize = 10;
                // "contains" also matches folders whose names only include today's date string,
                // such as the date plus a suffix. That is why the exact-name test below decides
                // whether to reuse or create.
                request.Q = $"parents = 'YOUR_SHARED_DRIVE_ID' and mimeType = 'application/vnd.google-apps.folder' and name contains '{DateTime.Now:yyyyMMdd}' ";
                request.Fields = "files(id, name)";
                request.SupportsAllDrives = true;
                request.IncludeItemsFromAllDrives = true;

                var results = await request.ExecuteAsync();

                if (results.Files != null && results.Files.AsEnumerable().Where(w => w.Name == $"{DateTime.Now:yyyyMMdd}").Count() > 0)
                {
                    googledrive_today_folder_id = results.Files.AsEnumerable().First().Id;
                }
                else
                {
                    var fileMetadata = new Google.Apis.Drive.v3.Data.File()
                    {
                        Name = $"{DateTime.Now:yyyyMMdd}",
                        Parents = new List<string>() { "YOUR_SHARED_DRIVE_ID" },
                        MimeType = "application/vnd.google-apps.folder",
                        DriveId = "YOUR_SHARED_DRIVE_ID"
                    };

                    // Execute is the synchronous call, so folder creation blocks the calling
                    // thread until Drive answers.
                    var requestfolder = service.Files.Create(fileMetadata);
                    requestfolder.Fields = "id , name";
                    requestfolder.SupportsAllDrives = true;
                    var file = requestfolder.Execute();
                    // A null id is stored as "", which GoogleDriveSingleFileUpload treats as
                    // "folder not created".
                    googledrive_today_folder_id = file.Id ?? "";
                }
            }
        }

        /// <summary>
        /// Refuses to start while a download or a tile load is in progress. It collects the FILE_ID
        /// of each checked row (CHK == 1) that has a non-empty id, then hands them to
        /// DownloadAndShowPhotos.
        /// </summary>
        async void BTN_PHOTO_DOWNLOAD_Click(object sender, EventArgs e)
        {
            // ✨ 중복 실행 방지
            if (_isPhotoDownloading) return;

            // ✅ 타일뷰 로딩 중이면 안전하게 처리
            if (isLoadingImages)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "이미지를 불러오는 중입니다. 잠시 후 다시 시도해주세요.",
                    "알림",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            // 선택된 사진 ID 수집
            var fileIds = dtWorkSetPhotos
                .AsEnumerable()
                .Where(row => row.Field<int>("CHK") == 1)
                .Select(row => row.Field<string>("FILE_ID"))
                .Where(id => !string.IsNullOrEmpty(id))
                .ToArray();

            // Checked rows whose FILE_ID is empty are already filtered out, so this also covers
            // "only rows without ids checked".
            if (fileIds.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "다운로드할 사진을 선택하세요.",
                    "알림",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // ✨ 다운로드 중 플래그 설정 및 버튼 비활성화
            _isPhotoDownloading = true;
            // BTN_SWITCH is disabled as well, because a view switch would start or stop tile
            // loading in the middle of a download.
            BTN_PHOTO_DOWNLOAD.Enabled = false;
            BTN_SWITCH.Enabled = false;

            try
            {
                // The finally block re-enables both buttons and clears the flag even when the
                // download throws.
                await DownloadAndShowPhotos(fileIds);
            }
            finally
            {
                // ✨ 다운로드 완료 후 버튼 다시 활성화
                BTN_PHOTO_DOWNLOAD.Enabled = true;
                BTN_SWITCH.Enabled = true;
                _isPhotoDownloading = false;
            }
        }

        // ✅ 타일뷰 전환 버튼 - 안전한 처리
        async void BTN_SWITCH_Click(object sender, EventArgs e)
        {
            // ✨ 다운로드 중이면 전환 불가
            if (_isPhotoDownloading) return;

            // 로딩 중일 때 버튼 클릭하면 강제로 리스트뷰로 전환
            if (isLoadingImages)
            {
                // A click during loading always cancels it and lands in list view, whatever
                // isTileViewMode held.
                await StopAndClearImageLoadingAsync();
                GRID_PHOTO.MainView = photoView;
                BTN_SWITCH.Text = "타일뷰 전환";
                isTileViewMode = false;
                GRID_PHOTO.RefreshDataSource();
                return;
            }

            // Outside of loading, each click flips between the two views.
            isTileViewMode = !isTileViewMode;

            if (isTileViewMode)
            {
                // 타일뷰로 전환
                GRID_PHOTO.MainView = tileView;
                BTN_SWITCH.Text = "리스트뷰 전환";
                LBL_INFO.Visible = true;

                // 캐시된 이미지가 있으면 재사용
                if (imageCache.Count == 0 || !IsImagesLoaded())
                {
                    // Images are reloaded from Drive when the cache is empty or any row lacks
                    // IMAGE_DATA; otherwise cached images are copied back into the rows.
                    await LoadImagesForTileViewAsync();
                }
                else
                {
                    // ApplyCachedImages only writes into the DataTable, so the grid must be
                    // refreshed to redraw the tiles.
                    ApplyCachedImages();
                    GRID_PHOTO.RefreshDataSource();
                }
            }
            else
            {
                // 리스트뷰로 전환
                await StopAndClearImageLoadingAsync();
                // Loading is stopped before the view swap, so no loader writes rows while the list
                // view takes over.
                GRID_PHOTO.MainView = photoView;
                BTN_SWITCH.Text = "타일뷰 전환";
                LBL_INFO.Visible = false;
                GRID_PHOTO.RefreshDataSource();
            }
        }

        // 이미지가 로드되었는지 확인
        private bool IsImagesLoaded()
        {
            // An empty or missing table counts as "not loaded", which sends the switch to
            // LoadImagesForTileViewAsync; that method then returns at once.
            if (dtWorkSetPhotos == null || dtWorkSetPhotos.Rows.Count == 0)
                return false;

            foreach (DataRow row in dtWorkSetPhotos.Rows)
            {
                // A single row without an image is enough to force a full reload.
                if (row["IMAGE_DATA"] == DBNull.Value || row["IMAGE_DATA"] == null)
                    return false;
            }
            return true;
        }

        // 캐시된 이미지 적용
        private void ApplyCachedImages()
        {
            if (dtWorkSetPhotos == null || dtWorkSetPhotos.Rows.Count == 0)
                return;

            foreach (DataRow row in dtWorkSetPhotos.Rows)
            {
                // Rows whose id is not in the cache keep whatever IMAGE_DATA they already have.
                string fileId = row["FILE_ID"]?.ToString();
                if (!string.IsNullOrEmpty(fileId) && imageCache.ContainsKey(fileId))
                {
                    row["IMAGE_DATA"] = imageCache[fileId];
                }
            }
        }

        // 타일뷰를 위한 이미지 로딩 (안전하게 처리)
        private async Task LoadImagesForTileViewAsync()
        {
            // 이중 로딩 방지 체크
            lock (loadingLock)
            {
                // The test and the set happen under one lock, so two concurrent callers cannot
                // both start a load.
                if (isLoadingImages)
                    return;
                isLoadingImages = true;
            }

            // The flag has to be cleared on this early return, or every later load and both button
            // guards would stay blocked.
            if (dtWorkSetPhotos == null || dtWorkSetPhotos.Rows.Count == 0)
            {
                lock (loadingLock)
                {
                    isLoadingImages = false;
                }
                return;
            }

            // 기존 작업 취소
            loadImagesCts?.Cancel();
            // The token is copied to a local, so replacing loadImagesCts in a later call does not
            // change which token this run checks.
            loadImagesCts = new CancellationTokenSource();
            var cancellationToken = loadImagesCts.Token;

            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Progress Form 생성 및 표시
                progressForm = new POP_PROGRESS();
                // Cancelling from the progress window takes effect between batches and inside the
                // per-row downloads that receive the token.
                progressForm.CancelRequested += (s, e) =>
                {
                    CancelImageLoading();
                };
                progressForm.Show(this);

                // 전체 이미지 로딩 진행률 업데이트
                progressForm.UpdateProgress(0, dtWorkSetPhotos.Rows.Count);

                // 액세스 토큰 가져오기
                string token_data = GetCodeFromServer();
                // Returning here still runs the finally block, which closes the progress window,
                // restores the cursor and clears the loading flag.
                if (token_data.Contains("Error") || token_data.Length <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "액세스 토큰을 가져오지 못했습니다!\n" + token_data,
                        "경고",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                GoogleCredential xCred = GoogleCredential.FromAccessToken(token_data)
                    .CreateScoped(DriveService.Scope.Drive, DriveService.Scope.DriveFile);

                DriveService service = new DriveService(new BaseClientService.Initializer()
                {
                    HttpClientInitializer = xCred,
                });

                // DataRow 리스트로 변환
                var allRows = dtWorkSetPhotos.Rows.Cast<DataRow>().ToList();

                int totalCount = dtWorkSetPhotos.Rows.Count;
                int loadedCount = 0;

                // 병렬로 이미지 처리 (배치 단위)
                const int batchSize = 5;
                // Rows are processed in batches of five. For 23 rows the batches start at 0, 5,
                // 10, 15 and 20, the last holding 3 rows, and loadedCount steps 5, 10, 15, 20, 23.
                for (int i = 0; i < allRows.Count; i += batchSize)
                {
                    if (cancellationToken.IsCancellationRequested)
                        break;

                    var batch = allRows.Skip(i).Take(batchSize).ToList();

                    // 배치 내 작업들을 병렬로 처리
                    var tasks = batch.Select(row => LoadImagesAsync(row, service, cancellationToken));
                    // Each batch is fully awaited before the next begins, so at most five
                    // downloads run at once.
                    await Task.WhenAll(tasks);

                    // 진행률 업데이트
                    loadedCount += batch.Count;
                    if (progressForm != null && !progressForm.IsDisposed)
                    {
                        progressForm.Invoke(new Action(() =>
                        {
                            progressForm.UpdateProgress(loadedCount, totalCount);
                        }));
                    }

                    // 10개마다 리프레시
                    if (loadedCount % 10 == 0 && !cancellationToken.IsCancellationRequested)
                    {
                        // The grid refreshes when loadedCount is a multiple of 10. With 23 rows
                        // that happens at 10 and 20; the last 3 rows appear only through the final
                        // refresh below.
                        await Task.Run(() =>
                        {
                            this.Invoke(new Action(() =>
                            {
                                try
                                {
                                    GRID_PHOTO.RefreshDataSource();
                                }
                                catch { }
                            }));
                        });
                    }
                }

                // 완료 후 최종 리프레시
                if (!cancellationToken.IsCancellationRequested)
                {
                    // The final refresh is skipped after cancellation. The cancel path in
                    // StopAndClearImageLoadingAsync, or the view switch, handles the grid then.
                    this.Invoke(new Action(() =>
                    {
                        try
                        {
                            GRID_PHOTO.RefreshDataSource();
                        }
                        catch { }
                    }));
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation mostly ends the loop through the token check instead; this catch
                // covers an OperationCanceledException that escapes the batch awaits.
                Debug.WriteLine("이미지 로딩이 취소되었습니다.");
            }
            catch (Exception ex)
            {
                this.Invoke(new Action(() =>
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "이미지 로딩 중 오류가 발생했습니다.\n" + ex.Message,
                        "오류",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }));
            }
            finally
            {
                // Progress Form 닫기
                try
                {
                    // progressForm is a field, so it is nulled inside the invoke. If the window is
                    // already disposed, Invoke throws and the empty catch ignores it.
                    progressForm?.Invoke(new Action(() =>
                    {
                        progressForm?.Close();
                        progressForm = null;
                    }));
                }
                catch { }

                this.Cursor = Cursors.Default;

                // Cleared last so that no new load can start while this one is still tearing down.
                lock (loadingLock)
                {
                    isLoadingImages = false;
                }
            }
        }

        // 구글 드라이브에서 이미지 다운로드
        private async Task<Image> DownloadImageFromDriveAsync(DriveService service, string fileId, CancellationToken cancellationToken)
        {
            try
            {
                // Downloads the whole file into memory and decodes it. It returns null on
                // cancellation, on any exception, and when the download ends with a status other
                // than Completed.
                var request = service.Files.Get(fileId);
                request.SupportsAllDrives = true;

                using (var stream = new MemoryStream())
                {
                    // DownloadAsync reports most failures through the returned status rather than
                    // by throwing.
                    var progress = await request.DownloadAsync(stream, cancellationToken);

                    if (progress.Status == Google.Apis.Download.DownloadStatus.Completed)
                    {
                        stream.Position = 0;
                        using (var temp = Image.FromStream(stream))
                        {
                            // EXIF 방향 정보를 읽어서 이미지 회전
                            FixImageOrientation(temp);
                            // GDI+ needs the source stream to stay open for an image loaded with
                            // Image.FromStream. Copying into a new Bitmap makes the result
                            // independent of the MemoryStream that is disposed here.
                            return new Bitmap(temp);
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                return null;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("이미지 다운로드 실패: " + fileId + ", " + ex.Message);
            }

            return null;
        }

        // 이미지 EXIF 방향 정보 읽기 및 회전
        private void FixImageOrientation(Image img)
        {
            // EXIF 방향 태그 ID: 274
            if (!img.PropertyIdList.Contains(274))
                return;

            var propertyItem = img.GetPropertyItem(274);
            // Only the first byte of the tag value is read as the orientation.
            int orientation = propertyItem.Value[0];

            // EXIF 방향 값에 따라 이미지 회전
            switch (orientation)
            {
                // Values 2–8 each map to one RotateFlip call. A value of 1, or any value outside
                // 1–8, leaves the image unchanged.
                case 2:
                    img.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    break;
                case 3:
                    img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
                case 4:
                    img.RotateFlip(RotateFlipType.Rotate180FlipX);
                    break;
                case 5:
                    img.RotateFlip(RotateFlipType.Rotate90FlipX);
                    break;
                case 6:
                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
                case 7:
                    img.RotateFlip(RotateFlipType.Rotate270FlipX);
                    break;
                case 8:
                    img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
            }

            propertyItem.Value[0] = 1;
        }

        // 이미지 리사이즈
        private Image ResizeImage(Image imgToResize, int maxWidth, int maxHeight)
        {
            // Scales by the smaller of the two ratios, keeping the aspect ratio, and can enlarge
            // as well as shrink. For example, 4000x3000 into 200x200 gives ratios 0.05 and 0.0667,
            // so the factor is 0.05 and the result is 200x150. 100x50 into 200x200 gives factor 2
            // and a 200x100 result.
            if (imgToResize == null)
                return null;

            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercentW = ((float)maxWidth / (float)sourceWidth);
            float nPercentH = ((float)maxHeight / (float)sourceHeight);
            float nPercent = Math.Min(nPercentW, nPercentH);

            // The casts truncate. A 1x1000 image into 200x200 gives a factor of 0.2 and a width of
            // 0, and new Bitmap(0, 200) then throws ArgumentException.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            // The caller owns the returned bitmap; the source image is left undisposed.
            Bitmap b = new Bitmap(destWidth, destHeight);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.CompositingQuality = CompositingQuality.HighQuality;
                g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            }

            return b;
        }

        // 이미지 확대 보기 (더블클릭)
        private async void tileView_ItemDoubleClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // The file id is read from the focused row handle. A negative handle, meaning no data
            // row, shows nothing.
            if (e.Item == null) return;

            int rowHandle = tileView.FocusedRowHandle;
            if (rowHandle < 0) return;

            string fileId = tileView.GetRowCellValue(rowHandle, "FILE_ID")?.ToString();

            if (!string.IsNullOrEmpty(fileId))
            {
                await ShowSingleImageAsync(fileId);
            }
        }

        // 단일 이미지 보기
        private async Task ShowSingleImageAsync(string fileId)
        {
            // 커서 변경
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // 확대 버전 이미지 다운로드
                Image displayImage = await DownloadFullSizeImageAsync(fileId);

                // A null result from DownloadFullSizeImageAsync shows a warning instead of the
                // viewer.
                if (displayImage != null)
                {
                    // 다이얼로그로 이미지 보기
                    using (var imageForm = new Form())
                    {
                        // 파일 이름 찾기
                        string fileName = dtWorkSetPhotos.AsEnumerable()
                            .Where(r => r.Field<string>("FILE_ID") == fileId)
                            .Select(r => r.Field<string>("FILE_NM"))
                            .FirstOrDefault();

                        imageForm.Text = fileName ?? "이미지 보기";
                        imageForm.Size = new Size(800, 600);
                        imageForm.StartPosition = FormStartPosition.CenterParent;
                        imageForm.FormBorderStyle = FormBorderStyle.Sizable;

                        var pictureBox = new PictureBox
                        {
                            Dock = DockStyle.Fill,
                            Image = displayImage,
                            SizeMode = PictureBoxSizeMode.Zoom,
                            BackColor = Color.Black
                        };

                        imageForm.Controls.Add(pictureBox);
                        // ShowDialog blocks until the window closes. The image is then disposed
                        // explicitly, because disposing the form does not dispose a PictureBox's
                        // Image.
                        imageForm.ShowDialog(this);

                        displayImage.Dispose();
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "이미지를 불러올 수 없습니다.",
                        "알림",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "이미지를 표시할 수 없습니다.\n" + ex.Message,
                    "오류",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // The cursor is restored here on every path, including failures and the null-image
                // case.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
