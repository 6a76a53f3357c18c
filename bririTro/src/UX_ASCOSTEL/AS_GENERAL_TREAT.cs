/*
 * Manages the item rows and the photo attachments of the record held in currentDataRow inside a
 * DevExpress user control. Pressing Enter or Tab in an item code, name or spec cell opens an item
 * picker. The chosen item is checked against stock through a database function, written into the
 * row, and then priced through a REST call. Photo rows for the record's RCP_NB are queried through
 * the SOAP proxy and bound to GRID_PHOTO; their files are downloaded from Google Drive with an
 * access token fetched from the REST client, or uploaded one after another before the list is
 * reloaded. currentDataRow, userInfo, proxyService and client must all be set before these
 * handlers run.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.DataProcessing.InMemoryDataProcessor.DataMember;
using Google.Apis.Auth.OAuth2;
using RestSharp;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using System.Drawing;
using File = System.IO.File;
using Google.Apis.Drive.v3.Data;
using bririTro.UX_ZALTADOR;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_GENERAL_TREAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// SOAP client used for every SQL query here; each query is sent as text together with the
        /// object from AES_IMCS.GetSECObject(), and RTN_CODE &gt; 0 is treated as success.
        /// </summary>
        private iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Data source of the photo grid; each successful refresh replaces it with the table
        /// returned by the server, so code holding the earlier table keeps a detached copy.
        /// </summary>
        private DataTable dtWorkSetPhotos;
        /// <summary>
        /// Row of the record being worked on; RCP_NB, TYPE_M_CD and TYPE_S_CD are read from it, so
        /// it must be non-null before item selection, photo download or upload.
        /// </summary>
        private DataRow currentDataRow;
        public TB_COM_USER userInfo;

        /// <summary>
        /// REST client whose GET_TOKEN request supplies the Google Drive access token used by
        /// DownloadAndShowPhotos.
        /// </summary>
        private RestClient client;

        /// <summary>
        /// Read-only-style total boxes that PART_PRICE_SUM_CALC fills with thousands-separated sums
        /// of the item rows.
        /// </summary>
        private TextEdit TTX_PART_AM;
        private TextEdit TTX_PART_VAT;
        private TextEdit TTX_PART_DISCOUNT;
        private TextEdit TTX_PART_HAP;

        private GridView itemView;
        private DevExpress.XtraGrid.GridControl GRID_PHOTO;
        private GridView photoView;
        private LookUpEdit TCBO_PHOTO_FG;

        private GridColumn MODE;
        private GridColumn ITEM_CD;
        private GridColumn ITEM_NM;
        private GridColumn ITEM_DC;
        private GridColumn PRICE_FG;
        private GridColumn PRICE;
        private GridColumn AM;
        private GridColumn VAT;
        private GridColumn HAP_AM;
        private GridColumn DISCOUNT;
        private GridColumn REMARK_DC;

        private TileViewColumn FILE_NM;
        private TileViewColumn PHOTO_FG_NM;
        private TileViewColumn CHK;
        /// <summary>
        /// When true, a photo refresh also loads image data for the tile view after binding.
        /// </summary>
        private bool isTileViewMode = false;

        #region 이벤트 - 품목 관련
        /// <summary>
        /// Enter and Tab on a code, name or spec cell start the item picker for the focused row;
        /// other keys and columns are ignored.
        /// </summary>
        private async void ItemView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (itemView == null || itemView.FocusedRowHandle < 0) return;

                // Posts the open cell editor so the text just typed is in the row before it is
                // read as the search value below.
                itemView.CloseEditor();

                string strColName = itemView.FocusedColumn?.FieldName;

                if (strColName == "ITEM_CD" || strColName == "ITEM_NM" || strColName == "ITEM_DC")
                {
                    await SelectItem(itemView.FocusedRowHandle, strColName);
                }
            }
        }

        private async Task SelectItem(int rowHandle, string searchField)
        {
            // Only rows whose MODE is exactly "Add" may change item; a null MODE becomes "" and is
            // rejected like a saved row.
            string strMode = itemView.GetRowCellValue(rowHandle, "MODE")?.ToString() ?? "";
            if (strMode != "Add")
            {
                XtraMessageBox.Show(
                    "기존 저장된 품목 정보는 수정할 수 없습니다.\n" +
                    "해당 행을 삭제하고 새로 추가해주세요.",
                    "수정 불가",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // A row with a return-request quantity above zero is locked; a null value converts to
            // 0 and passes.
            if (Convert.ToDecimal(itemView.GetRowCellValue(rowHandle, "RTN_REQ_QT")) > 0)
            {
                XtraMessageBox.Show("반납신청된 자료입니다!\n품목을 변경할 수 없습니다.", "변경불가", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The search text comes from the same column the user pressed the key in, so typing in
            // ITEM_NM searches by the name text.
            PARAM_POP_COMMON param = new PARAM_POP_COMMON();
            if (searchField == "ITEM_CD") param.QUERY_DUMMY1 = itemView.GetRowCellValue(rowHandle, "ITEM_CD")?.ToString();
            else if (searchField == "ITEM_NM") param.QUERY_DUMMY1 = itemView.GetRowCellValue(rowHandle, "ITEM_NM")?.ToString();
            else if (searchField == "ITEM_DC") param.QUERY_DUMMY1 = itemView.GetRowCellValue(rowHandle, "ITEM_DC")?.ToString();
            param.QUERY_DUMMY2 = "R";

            POP_ITEM pop = new POP_ITEM(userInfo, param, false);
            if (pop.ShowDialog() == DialogResult.OK)
            {
                decimal availableQty;
                // Checks stock for one unit of the picked item against the current RCP_NB; on
                // failure the row is left unchanged and the shown figure is the returned available
                // quantity, or 0 when no row came back.
                if (!CHECK_ITEM_STOCK(currentDataRow["RCP_NB"].ToString(), pop.paramRtn.RTN_CD, 1, out availableQty))
                {
                    XtraMessageBox.Show(
                        $"품목코드 '{pop.paramRtn.RTN_CD}'의 재고가 부족합니다.\n" +
                        $"가용재고: {availableQty:N0}",
                        "재고 부족",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                // Item fields and the picker's PRICE_FG are written first, so if the price lookup
                // returns nothing the row keeps that PRICE_FG and gets PRICE 0.
                itemView.SetRowCellValue(rowHandle, "ITEM_CD", pop.paramRtn.RTN_CD);
                itemView.SetRowCellValue(rowHandle, "ITEM_NM", pop.paramRtn.RTN_NM);
                itemView.SetRowCellValue(rowHandle, "ITEM_DC", pop.paramRtn.RTN_DC);
                itemView.SetRowCellValue(rowHandle, "UNIT_DC", pop.paramRtn.RTN_DUMMY1);
                itemView.SetRowCellValue(rowHandle, "PRICE_FG", pop.psPRICE_FG);

                RestCall call = new RestCall(userInfo);
                string sTempTYPE_S_CD = "";

                // TYPE_S_CD is sent only when TYPE_M_CD equals "운영사업자"; for any other type the
                // price lookup gets an empty string.
                if(currentDataRow["TYPE_M_CD"].ToString() == "운영사업자")
                {
                    sTempTYPE_S_CD = currentDataRow["TYPE_S_CD"].ToString();
                }
                
                List<CALLETO_ITEM_PRICE> vpricelist = await call.GetCalletoItemPrice(sTempTYPE_S_CD, pop.paramRtn.RTN_CD);

                // Only the first returned price entry is used; it overrides the picker's PRICE_FG
                // and sets PRICE from PRICE_UM.
                if (vpricelist != null && vpricelist.Count() > 0)
                {
                    itemView.SetRowCellValue(rowHandle, "PRICE_FG", vpricelist.First().PRICE_FG);
                    itemView.SetRowCellValue(rowHandle, "PRICE", vpricelist.First().PRICE_UM);
                }
                else
                {
                    itemView.SetRowCellValue(rowHandle, "PRICE", 0.0m );
                }
            }
        }

        /// <summary>
        /// Sums AM, VAT, HAP_AM and DISCOUNT over the rows from ValidItemRows and formats them with
        /// "#,##0", e.g. a sum of 1234567.6 shows as "1,234,568"; with no rows every box shows "0".
        /// SET_ALL_PRICE_CALCULATE(false) runs afterwards in both cases.
        /// </summary>
        private async Task PART_PRICE_SUM_CALC()
        {
            var items = ValidItemRows().ToList();
            if (items.Count > 0)
            {
                TTX_PART_AM.Text = string.Format("{0:#,##0}", items.Sum(s => s.Field<decimal>("AM")));
                TTX_PART_VAT.Text = string.Format("{0:#,##0}", items.Sum(s => s.Field<decimal>("VAT")));
                TTX_PART_HAP.Text = string.Format("{0:#,##0}", items.Sum(s => s.Field<decimal>("HAP_AM")));
                TTX_PART_DISCOUNT.Text = string.Format("{0:#,##0}", items.Sum(s => s.Field<decimal>("DISCOUNT")));
            }
            else
            {
                TTX_PART_AM.Text = "0";
                TTX_PART_VAT.Text = "0";
                TTX_PART_HAP.Text = "0";
                TTX_PART_DISCOUNT.Text = "0";
            }

            await SET_ALL_PRICE_CALCULATE(false);
        }

        /// <summary>
        /// Returns true only when the stock function returns a row and requestQty &lt;= OHND_QT;
        /// e.g. OHND_QT 3 and a request of 1 gives true with availableQty 3, while OHND_QT 0 gives
        /// false. An empty item code returns false with availableQty 0 and no query.
        /// </summary>
        private bool CHECK_ITEM_STOCK(string paramRCPNB, string itemCode, decimal requestQty, out decimal availableQty)
        {
            availableQty = 0;

            if (string.IsNullOrEmpty(itemCode)) return false;

            StringBuilder SQL = new StringBuilder();
            // Single quotes in the receipt number and item code are doubled before being placed
            // inside the SQL string literals.
            SQL.AppendLine("SELECT * FROM " + userInfo.INFDB_NAME + $".dbo.[UFT_PART_USE_OHND_RCP]('{paramRCPNB?.Replace("'", "''")}','{itemCode.Replace("'", "''")}')");

            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0 && rtnSQL.RTN_DATATABLE != null && rtnSQL.RTN_DATATABLE.Rows.Count > 0)
            {
                availableQty = Convert.ToDecimal(rtnSQL.RTN_DATATABLE.Rows[0]["OHND_QT"]);
                return requestQty <= availableQty;
            }

            return false;
        }
        #endregion

        #region 이벤트 - 사진 관련
        /// <summary>
        /// Reloads the photo rows for one receipt number, rebinds the photo grid and, in tile mode,
        /// loads the images; the image loader is stopped and awaited first so nothing is still
        /// filling the old table when it is cleared.
        /// </summary>
        private async Task DATA_REFLASH_PHOTO(string paramNB)
        {
            await StopAndClearImageLoadingAsync();
            dtWorkSetPhotos.Clear();
            StringBuilder SQL = new StringBuilder();

            // Adds the IMAGE_DATA column to the current table so it holds Image values; it is
            // added again below because a successful query yields a new table without it.
            if (!dtWorkSetPhotos.Columns.Contains("IMAGE_DATA"))
            {
                dtWorkSetPhotos.Columns.Add("IMAGE_DATA", typeof(System.Drawing.Image));
            }

            // Every row starts with MODE '' and CHK 0; PhotoView_CellValueChanged later turns ''
            // into "Edit".
            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(" , 0 AS CHK ");
            SQL.AppendLine(" , A.IDID ");
            SQL.AppendLine(" , A.RCP_NB ");
            SQL.AppendLine(" , A.TREAT_NB ");
            SQL.AppendLine(" , ISNULL(A.PHOTO_SQ,0) AS PHOTO_SQ ");
            SQL.AppendLine(" , A.FOLDER_NM ");
            SQL.AppendLine(" , A.FOLDER_ID ");
            SQL.AppendLine(" , A.FILE_NM ");
            SQL.AppendLine(" , A.FILE_ID ");
            SQL.AppendLine(" , A.REMARK_DC ");
            // A null PHOTO_FG is read as '1', and the display name falls back to '1' when no
            // PHOTO_FG base code matches.
            SQL.AppendLine(" , ISNULL(A.PHOTO_FG,'1') AS PHOTO_FG ");
            SQL.AppendLine(" , ISNULL(C.L_CD,'1') AS PHOTO_FG_NM ");
            SQL.AppendLine(" , A.DEVICE_FG ");

            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + $".dbo.AS_RCP_TREAT_PHOTO A (NOLOCK) ");
            SQL.AppendLine($"LEFT OUTER JOIN " + userInfo.INFDB_NAME + $".dbo.AS_BASE_CODE C (NOLOCK) ON A.PHOTO_FG = C.KEY_CD AND C.G_CD = 'PHOTO_FG' ");
            SQL.AppendLine("WHERE A.RCP_NB ='" + paramNB?.Replace("'", "''") + "' ");

            // The interpolation turns a null EditValue into "", so no kind selected means all
            // kinds are returned.
            if (!string.IsNullOrEmpty($"{TCBO_PHOTO_FG.EditValue}"))
            {
                SQL.AppendLine($" AND  ISNULL(A.PHOTO_FG,'1') = '{TCBO_PHOTO_FG.EditValue?.ToString().Replace("'", "''")}' ");
            }

            SQL.AppendLine("ORDER BY A.PHOTO_FG , A.PHOTO_SQ , A.IDID ");

            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetPhotos = rtnSQL.RTN_DATATABLE;
                if (!dtWorkSetPhotos.Columns.Contains("IMAGE_DATA"))
                {
                    dtWorkSetPhotos.Columns.Add("IMAGE_DATA", typeof(System.Drawing.Image));
                }
            }
            else
            {
                // On a failed query the existing table is emptied but keeps its columns, so the
                // grid shows no rows instead of the previous receipt's photos.
                dtWorkSetPhotos.Clear();
            }

            GRID_PHOTO.DataSource = dtWorkSetPhotos;

            if (isTileViewMode)
            {
                await LoadImagesForTileViewAsync();
            }
        }

        /// <summary>
        /// Marks an untouched row as "Edit" on its first change; rows already marked "Add" or
        /// "Edit" keep their mode.
        /// </summary>
        private void PhotoView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0) return;

            string mode = photoView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";
            if (mode == "")
            {
                photoView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }

        /// <summary>
        /// Double-clicking a photo row opens that single image by its FILE_ID; rows without a
        /// FILE_ID do nothing.
        /// </summary>
        private async void PhotoView_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null || view.FocusedRowHandle < 0) return;

            string photoId = view.GetRowCellValue(view.FocusedRowHandle, "FILE_ID")?.ToString();

            if (!string.IsNullOrEmpty(photoId))
            {
                await ShowSingleImageAsync(photoId);
            }
        }

        /// <summary>
        /// Downloads the given Drive file ids into a folder under the user's Downloads named after
        /// RCP_NB, reusing it if it exists. One file is opened directly after download; several
        /// files end with a count summary and an Explorer window on the folder.
        /// </summary>
        private async Task DownloadAndShowPhotos(string[] photoIds)
        {
            if (photoIds == null || photoIds.Length == 0)
            {
                XtraMessageBox.Show("다운로드할 파일이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string downloadFolder = null;
            int successCount = 0;
            int failCount = 0;
            string errorMessage = null;

            SplashScreenManager.ShowDefaultWaitForm("사진 다운로드 중", $"총 {photoIds.Length}개 파일을 준비하고 있습니다...");

            try
            {
                string token_data = GetCodeFromServer();
                // An empty token or one containing "Error" stops the whole download before any
                // folder is created, and the token text is shown in the warning.
                if (string.IsNullOrEmpty(token_data) || token_data.Contains("Error"))
                {
                    errorMessage = "액세스 토큰을 가져오지 못했습니다!\n" + token_data;
                }
                else
                {
                    downloadFolder = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"{currentDataRow["RCP_NB"]}_첨부사진");
                    if (!Directory.Exists(downloadFolder))
                    {
                        Directory.CreateDirectory(downloadFolder);
                    }

                    var credential = GoogleCredential.FromAccessToken(token_data).CreateScoped(DriveService.Scope.Drive, DriveService.Scope.DriveFile);
                    using (var service = new DriveService(new BaseClientService.Initializer() { HttpClientInitializer = credential }))
                    {
                        for (int i = 0; i < photoIds.Length; i++)
                        {
                            string photoId = photoIds[i];
                            SetWaitFormDescription($"{i + 1} / {photoIds.Length} 다운로드 중...");

                            try
                            {
                                // The metadata request supplies the file name; a second request on
                                // the same id streams the content.
                                var fileRequest = service.Files.Get(photoId);
                                fileRequest.SupportsAllDrives = true;
                                var fileMetadata = await fileRequest.ExecuteAsync();

                                // GetFileName drops any directory part of the Drive name, and the
                                // prefix check keeps the final path inside the download folder; an
                                // empty name, "." or ".." counts as a failure for that file only.
                                string fileName = Path.GetFileName(fileMetadata.Name ?? "");
                                string filePath = Path.GetFullPath(Path.Combine(downloadFolder, fileName));
                                string folderRoot = Path.GetFullPath(downloadFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                                if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == ".." ||
                                    !filePath.StartsWith(folderRoot, StringComparison.OrdinalIgnoreCase))
                                {
                                    throw new IOException($"잘못된 파일 이름입니다: {fileMetadata.Name}");
                                }

                                var downloadRequest = service.Files.Get(photoId);
                                downloadRequest.SupportsAllDrives = true;

                                // FileMode.Create overwrites a file of the same name from an
                                // earlier download.
                                using (var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                                {
                                    await downloadRequest.DownloadAsync(fileStream);
                                }

                                if (File.Exists(filePath))
                                {
                                    successCount++;
                                    if (photoIds.Length == 1)
                                    {
                                        Process.Start(filePath);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // A failure on one file is counted and logged, and the loop moves
                                // on to the next id.
                                failCount++;
                                Debug.WriteLine($"파일 다운로드 실패: {photoId}, {ex.Message}");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches errors outside the per-file loop, such as creating the folder or
                // building the Drive service, and turns them into one warning.
                errorMessage = "파일을 다운로드 하던 중 오류가 발생했습니다.\n" + ex.Message;
            }
            finally
            {
                // Closing the wait form is guarded so an error there cannot stop the result
                // message from showing.
                try
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                catch { }
            }

            if (errorMessage != null)
            {
                XtraMessageBox.Show(errorMessage, "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A single successful file gets no message because it has already been opened.
            if (successCount > 0)
            {
                if (photoIds.Length > 1)
                {
                    string message = $"총 {photoIds.Length}개 파일 중 {successCount}개 다운로드 완료";
                    if (failCount > 0) message += $"\n({failCount}개 실패)";

                    XtraMessageBox.Show(message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Process.Start("explorer.exe", downloadFolder);
                }
            }
            else
            {
                XtraMessageBox.Show("파일 다운로드에 실패했습니다.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Updates the wait form text only while a default splash screen exists; any exception is
        /// swallowed so progress text never interrupts a transfer.
        /// </summary>
        private void SetWaitFormDescription(string description)
        {
            try
            {
                if (SplashScreenManager.Default != null)
                {
                    SplashScreenManager.Default.SetWaitFormDescription(description);
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the GET_TOKEN response body whether or not the call succeeded, or "" if the call
        /// throws; callers decide success by checking for empty text or the word "Error".
        /// </summary>
        private string GetCodeFromServer()
        {
            var request = new RestRequest("GET_TOKEN", Method.Get);

            try
            {
                var response = client.Execute(request);
                if (response.IsSuccessful)
                {
                    if (response.Content.Contains("Error"))
                    {
                        return response.Content;
                    }
                    else
                    {
                        return response.Content;
                    }
                }
                else
                {
                    return response.Content;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Requires a photo kind to be selected, then uploads the chosen image files and reloads
        /// the photo list for the current RCP_NB; upload errors are shown in one dialog.
        /// </summary>
        private async void BTN_PHOTO_ADD_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TCBO_PHOTO_FG.EditValue?.ToString()))
            {
                XtraMessageBox.Show("사진 구분을 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Image Files|*.jpg;*.jpeg;*.png;*.gif;*.bmp";
                openFileDialog.Multiselect = true;
                openFileDialog.Title = "업로드할 이미지를 선택하세요";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        await GoogleDriveMultipleFileUpload(openFileDialog.FileNames);
                        DATA_REFLASH_PHOTO(currentDataRow["RCP_NB"].ToString());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show($"파일 업로드 중 오류가 발생했습니다.\n\n{ex.Message}",
                            "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Uploads files one at a time, collecting each failure's name and message instead of
        /// stopping. The wait form is closed in the finally block before the summary appears. An
        /// empty selection throws ArgumentException, which the button handler shows as an upload
        /// error.
        /// </summary>
        private async Task GoogleDriveMultipleFileUpload(string[] filePaths)
        {
            if (filePaths == null || filePaths.Length == 0)
                throw new ArgumentException("선택된 파일이 없습니다.");

            int successCount = 0;
            int failCount = 0;
            StringBuilder failedFiles = new StringBuilder();

            try
            {
                SplashScreenManager.ShowDefaultWaitForm(
                    "파일 업로드 중",
                    $"총 {filePaths.Length}개 파일을 업로드하고 있습니다...");

                for (int i = 0; i < filePaths.Length; i++)
                {
                    string filePath = filePaths[i];
                    string fileName = Path.GetFileName(filePath);

                    try
                    {
                        await GoogleDriveSingleFileUpload(filePath, fileName);
                        successCount++;
                    }
                    catch (Exception ex)
                    {
                        failCount++;
                        failedFiles.AppendLine($"- {fileName}");
                        failedFiles.AppendLine($"  오류: {ex.Message}");
                        failedFiles.AppendLine();
                    }

                    // The pause is skipped after the last file, so three files wait twice.
                    if (i < filePaths.Length - 1)
                    {
                        await Task.Delay(100);
                    }
                }
            }
            finally
            {
                try
                {
                    SplashScreenManager.CloseDefaultWaitForm();
                }
                catch { }
            }

            ShowUploadResult(successCount, failCount, filePaths.Length, failedFiles.ToString());
        }

        /// <summary>
        /// Picks one of three messages: no failures means full success, no successes means all
        /// failed with details, and anything else is partial; e.g. 5 files with 2 failures shows
        /// success 3, failure 2 and the failed names.
        /// </summary>
        private void ShowUploadResult(int successCount, int failCount, int totalCount, string failedDetails)
        {
            StringBuilder message = new StringBuilder();

            if (failCount == 0)
            {
                message.AppendLine($"✓ 파일 업로드가 완료되었습니다!");
                message.AppendLine();
                message.AppendLine($"총 {totalCount}개 파일이 성공적으로 업로드되었습니다.");

                XtraMessageBox.Show(message.ToString(), "업로드 완료",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (successCount == 0)
            {
                message.AppendLine($"✗ 모든 파일 업로드에 실패했습니다.");
                message.AppendLine();
                message.AppendLine($"실패: {failCount}개");
                message.AppendLine();
                message.AppendLine("실패 상세 내역:");
                message.AppendLine(failedDetails);

                XtraMessageBox.Show(message.ToString(), "업로드 실패",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                message.AppendLine($"파일 업로드가 부분적으로 완료되었습니다.");
                message.AppendLine();
                message.AppendLine($"성공: {successCount}개");
                message.AppendLine($"실패: {failCount}개");
                message.AppendLine();
                message.AppendLine("실패 상세 내역:");
                message.AppendLine(failedDetails);

                XtraMessageBox.Show(message.ToString(), "업로드 결과",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
