/*
 * Shows a spreadsheet for editing or printing, saves it to disk or to Google Drive, and lets the
 * user pull photos stored on Google Drive into the active worksheet. On Load it opens the workbook
 * path passed in the parameter object, can show a print preview, deletes that file, and only then
 * creates the REST client that every Google Drive operation needs to get its access token. The
 * active worksheet's name serves as the receipt number: it keys the database check before an
 * upload, the database update after it, the photo query, and the folder for downloaded originals.
 * Photos go from a database query into a DataTable, from Drive into cached thumbnails in a gallery
 * inside a flyout, and from the gallery by drag and drop into pictures placed around the active
 * cell. Database reads and writes go through the SOAP proxy, with SQL text built by string
 * concatenation.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Http;
using Google.Apis.Services;
using Google.Apis.Upload;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// Hosts a SpreadsheetControl under a toolbar of print, load, save, photo and cloud-upload
    /// buttons, with a photo gallery flyout over the sheet; callers hand in everything through the
    /// constructor arguments, and the Load handler fills the sheet.
    /// </summary>
    public class POP_EXCELVIEWEREDIT : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Input from the caller: QUERY_DUMMY1 holds a workbook file path that is loaded and then
        /// deleted on Load, QUERY_DUMMY2 set to "VIEW" requests a print preview, and
        /// RTN_DATAROW_LIST supplies the receipt rows used for the save name and for cloud
        /// downloads.
        /// </summary>
        public PARAM_POP_COMMON paramRtn;
        /// <summary>
        /// SOAP proxy for every database read and write here; the constructor sets its endpoint
        /// from the user's SOAP URL.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Supplies the SOAP and REST base URLs and the database name that prefixes every table in
        /// the SQL text.
        /// </summary>
        public TB_COM_USER userInfo;
        /// <summary>
        /// Photo rows for the active sheet's receipt number; DATA_REFLASH_PHOTO replaces it with
        /// each query result and LoadPhotosToGallery reads it.
        /// </summary>
        private DataTable dtWorkSetPhotos;
        /// <summary>
        /// REST client for the token endpoint; it stays null until the end of the Load handler, so
        /// GetCodeFromServer cannot work before Load has run.
        /// </summary>
        private RestClient client;
        /// <summary>
        /// When true, Load hides the photo load and cloud upload buttons; the other buttons stay
        /// visible.
        /// </summary>
        private bool isReadOnly;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_PRINT;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl SHEET_CONTROLLER;
        private DevExpress.XtraEditors.SimpleButton BTN_OPEN;
        private DevExpress.XtraEditors.SimpleButton BTN_UPLOAD;
        private DevExpress.XtraEditors.SimpleButton BTN_PHOTO_LOAD;
        private DevExpress.Utils.FlyoutPanel FP_PHOTO;
        private DevExpress.XtraBars.Ribbon.GalleryControl GALLERY;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.SimpleButton BTN_LIST_CLOSE;
        private DevExpress.XtraEditors.SimpleButton BTN_GENERATE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Set while LoadPhotosToGallery runs, so a second call made during its awaits returns at
        /// once instead of filling the gallery twice.
        /// </summary>
        private bool isLoadingImages = false;
        /// <summary>
        /// Single wait dialog shared by the photo loading steps; ShowLoadingOverlay alone creates
        /// and disposes it.
        /// </summary>
        private WaitDialogForm waitDialog = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the arguments and points the SOAP proxy at the user's SOAP URL. The REST client
        /// is not created here but at the end of Load. dtWorkSetPhotos starts as an empty table
        /// with no columns until the first photo query replaces it.
        /// </summary>
        public POP_EXCELVIEWEREDIT(
            TB_COM_USER paramUserInfo,
            PARAM_POP_COMMON paramParam,
            bool readOlny)
        {
            InitializeComponent();
            paramRtn = paramParam;
            userInfo = paramUserInfo;
            isReadOnly = readOlny;

            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            dtWorkSetPhotos = new DataTable();
        }

        /// <summary>
        /// The order of steps matters: the workbook is loaded, gridlines are hidden on all its
        /// sheets, the optional preview is shown, and only then is the source file deleted, because
        /// LoadDocument must read the file before it is removed.
        /// </summary>
        private void POP_EXCELVIEWEREDIT_Load(object sender, EventArgs e)
        {
            #region excel_save_check
            // A null or empty path leaves the control with its own blank document.
            if (paramRtn.QUERY_DUMMY1 != null && paramRtn.QUERY_DUMMY1 != "")
            {
                SHEET_CONTROLLER.LoadDocument(paramRtn.QUERY_DUMMY1);
            }

            var worksheets = SHEET_CONTROLLER.Document.Worksheets;
            // Hides gridlines only on the sheets present after loading; sheets added later, such
            // as those from CLOUD_FILE_DOWN, keep the default.
            foreach (var ws in worksheets)
            {
                ws.ActiveView.ShowGridlines = false;
            }
            // With QUERY_DUMMY2 equal to "VIEW", the sheet control is wrapped in a printable link
            // and its preview opens before the form finishes loading; any exception here is
            // discarded and loading continues.
            if (paramRtn.QUERY_DUMMY2 == "VIEW")
            {
                try
                {
                    // 인쇄 시스템 생성
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink link = new PrintableComponentLink(ps);
                    link.Component = SHEET_CONTROLLER;

                    link.ShowPreview();
                }
                catch (Exception)
                {

                }
            }

            // Deletes the file passed in QUERY_DUMMY1 once its content is in the control; later
            // saves and uploads write new files instead of this one.
            if (paramRtn.QUERY_DUMMY1 != null && paramRtn.QUERY_DUMMY1 != "")
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(paramRtn.QUERY_DUMMY1);

                if (fi.Exists)
                { fi.Delete(); }
            }

            BTN_PHOTO_LOAD.Visible = !isReadOnly;
            BTN_UPLOAD.Visible = !isReadOnly;

            #endregion
            // REST API 클라이언트 초기화
            client = new RestClient(userInfo.SERVICE_URL_REST + "api/");
        }

        /// <summary>
        /// For each receipt row, downloads the Drive file whose id is in T_RPT_ID to
        /// Downloads\&lt;RCP_NB&gt;.xlsx, reads it into a hidden SpreadsheetControl, deletes the
        /// download, and copies its first sheet into a new sheet of the visible workbook named
        /// after RCP_NB. Example: rows with RCP_NB "R1" and "R2" add sheets "R1" and "R2" in that
        /// order. Being async void, it cannot be awaited by callers; the wait cursor set before the
        /// loop is restored after the last row.
        /// </summary>
        private async void CLOUD_FILE_DOWN()
        {
            this.Cursor = Cursors.WaitCursor;
            foreach (DataRow loop in paramRtn.RTN_DATAROW_LIST)
            {

                #region file_download
                // EXCEL_CLOUD_DOWNLOAD contains no await, so the download has finished before this
                // line continues; the returned local path is what LoadDocument reads next.
                string stream = await EXCEL_CLOUD_DOWNLOAD(string.Format("{0}", loop["RCP_NB"]), string.Format("{0}", loop["T_RPT_ID"]), string.Format("{0}.xlsx", loop["RCP_NB"]));

                #region sheet_create
                // A separate control keeps the downloaded workbook from replacing the visible
                // document; only its first sheet is taken from it.
                SpreadsheetControl spreadsheetSource = new SpreadsheetControl();
                spreadsheetSource.LoadDocument(stream);

                // The file is removed right after loading, so nothing stays in the Downloads
                // folder for this row.
                System.IO.FileInfo fi = new System.IO.FileInfo(stream);

                if (fi.Exists)
                { fi.Delete(); }

                Worksheet worksheetSource = spreadsheetSource.Document.Worksheets[0]; // 원본 시트

                // The new sheet is named with the receipt number, which BTN_UPLOAD_Click later
                // reads back as rcp_nb.
                Worksheet worksheetDest = SHEET_CONTROLLER.Document.Worksheets.Add(string.Format("{0}", loop["RCP_NB"])); // 대상 시트
                // Scale 1 together with FitToPage and FitToWidth 1 shrinks printed output to one
                // page width; the page height setting is left at its default.
                worksheetDest.PrintOptions.Scale = 1;
                worksheetDest.PrintOptions.FitToPage = true;
                worksheetDest.PrintOptions.FitToWidth = 1;

                // 전체 복사 메서드 (서식 포함)
                worksheetDest.CopyFrom(worksheetSource);

                #endregion

                #endregion
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the control's own print preview for the current document; any failure is reported
        /// in a dialog and the form stays open.
        /// </summary>
        private void BTN_PRINT_Click(object sender, EventArgs e)
        {
            try
            {
                SHEET_CONTROLLER.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Print error: " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a default file name from the first receipt row and writes the whole workbook,
        /// with all its sheets, to the chosen path.
        /// </summary>
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            try
            {
                string sheetname = "";
                // With no sheets nothing is offered for saving and an error dialog is shown
                // instead.
                if (SHEET_CONTROLLER.Document.Worksheets.Count > 0)
                {
                    // Only the first row of RTN_DATAROW_LIST is used, even when several receipts
                    // were passed in.
                    DataRow dr = paramRtn.RTN_DATAROW_LIST[0];
                    // string.Format turns both null and DBNull into an empty string, so either
                    // makes TYPE_S_CD count as missing and METHOD_S_CD is used. Example: TYPE_S_CD
                    // empty, METHOD_S_CD "M1", RCP_NB "R100", ADDRESS_DETAIL_DC "A", CUST_NM "C"
                    // gives "M1_접수번호_R100_A_C".
                    if (string.IsNullOrEmpty(string.Format("{0}", dr["TYPE_S_CD"])))
                    {
                        sheetname = string.Format("{0}_접수번호_{1}_{2}_{3}", dr["METHOD_S_CD"], dr["RCP_NB"], dr["ADDRESS_DETAIL_DC"], dr["CUST_NM"]);
                    }
                    else
                    {
                        sheetname = string.Format("{0}_접수번호_{1}_{2}_{3}", dr["TYPE_S_CD"], dr["RCP_NB"], dr["ADDRESS_DETAIL_DC"], dr["CUST_NM"]);
                    }
                    using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                    {
                        saveFileDialog.Filter = "Excel Files|*.xlsx;*.xls|All Files|*.*";
                        saveFileDialog.DefaultExt = ".xlsx";
                        saveFileDialog.FilterIndex = 1;

                        saveFileDialog.FileName = sheetname + "";

                        // The document is written in the Xlsx format whichever filter the user
                        // picked.
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            ((DevExpress.Spreadsheet.ISpreadsheetComponent)SHEET_CONTROLLER.Document).SaveDocument(saveFileDialog.FileName, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                            XtraMessageBox.Show("파일이 성공적으로 저장되었습니다.", "저장 완료",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("저장할 시트가 없습니다.", "Error",
                               MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Save error: " + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// CreateNewDocument runs first so the picked file replaces the current workbook; sheets
        /// added earlier, including downloaded ones, are gone afterwards.
        /// </summary>
        private void BTN_OPEN_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "Excel Files|*.xlsx;*.xls|CSV Files|*.csv|All Files|*.*";
                    openFileDialog.FilterIndex = 1;
                    openFileDialog.Multiselect = false;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        SHEET_CONTROLLER.CreateNewDocument();
                        SHEET_CONTROLLER.LoadDocument(openFileDialog.FileName);
                        XtraMessageBox.Show("File loaded successfully!", "Success",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error opening file: " + ex.Message, "Error",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region 클라우드

        /// <summary>
        /// Gets a token through GetCodeFromServer, builds a Drive service from it, downloads the
        /// file with id file_id into memory and writes it to the Downloads folder as fileName. It
        /// returns that path, or null after a warning when no token came back. With no await
        /// inside, the whole method runs synchronously before its task is returned.
        /// </summary>
        private async Task<string> EXCEL_CLOUD_DOWNLOAD(string RCP_NB, string file_id, string fileName)
        {

            // 2. 로컬 서버에서 엑세스 토큰 요청
            string token_data = GetCodeFromServer();

            // 에러 확인
            if (token_data.Contains("Error") || token_data.Length <= 0)
            {
                XtraMessageBox.Show("엑세스 토큰을 가져오지 못했습니다!\n" + token_data, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            // 엑세스 토큰으로 자격 증명을 만든다.
            GoogleCredential xCred = GoogleCredential.FromAccessToken(token_data)
            .CreateScoped(new[] { DriveService.Scope.Drive, DriveService.Scope.DriveFile });

            // Google Drive Service 생성
            var service = new DriveService(new Google.Apis.Services.BaseClientService.Initializer
            {
                HttpClientInitializer = xCred
            });

            // SupportsAllDrives lets Get find files stored in a shared drive, not only in the
            // user's own drive.
            var request = service.Files.Get(file_id);
            request.SupportsAllDrives = true; //[Added to support for Shared Drive]

            using (var rstream = new MemoryStream())
            {
                rstream.Position = 0;
                // Download is a blocking call and leaves the stream position at the end of the
                // data.
                request.Download(rstream);

                // File.Create truncates an existing file of the same name, so downloading the same
                // receipt again replaces the earlier copy.
                using (var fs = File.Create(Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), fileName ?? "")))
                {
                    // The rewind is needed because the download left the position at the end;
                    // without it CopyTo would write an empty file.
                    rstream.Position = 0;
                    rstream.CopyTo(fs);
                }
            }
            // Rebuilt the same way as the path above, so it names the file just written.
            return Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), fileName ?? "");
        }

        /// <summary>
        /// After a Yes answer, copies only the active sheet into a new workbook, saves it to
        /// Downloads as &lt;sheet name&gt;.xlsx and uploads it, but only when the sheet name exists
        /// as a receipt number in AS_RCP. Example: active sheet "R100" gives Downloads\R100.xlsx, a
        /// Drive file named "R100.xlsx", and an update of the AS_RCP_TREAT rows with RCP_NB 'R100'.
        /// </summary>
        private async void BTN_UPLOAD_Click(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("해당 Excel 파일을 클라우드에 저장하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                try
                {
                    string excelFullName = "";
                    string sheetNamePureName = "";
                    string rcp_nb = "";

                    var activeSheet = SHEET_CONTROLLER.ActiveWorksheet;  // 현재 시트

                    // A new control starts with one default sheet, which CopyFrom overwrites with
                    // the active sheet's cells and formatting, so no other sheet goes into the
                    // upload.
                    SpreadsheetControl spreadsheet = new SpreadsheetControl();

                    spreadsheet.Document.Worksheets[0].CopyFrom(activeSheet);

                    sheetNamePureName = SHEET_CONTROLLER.ActiveWorksheet.Name + ".xlsx";
                    rcp_nb = SHEET_CONTROLLER.ActiveWorksheet.Name ?? "";

                    // The sheet name doubles as the receipt number; sheets added by
                    // CLOUD_FILE_DOWN carry RCP_NB names, and any name with no matching AS_RCP row
                    // is refused with a warning.
                    if (CHECK_REAL_RCP_NB_SHEET(rcp_nb) > 0)
                    {
                        excelFullName = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), sheetNamePureName ?? "");
                        spreadsheet.SaveDocument(excelFullName ?? "", DevExpress.Spreadsheet.DocumentFormat.Xlsx);

                        // Awaiting here keeps exceptions from the upload inside this handler's try
                        // block and its error dialog.
                        await GoogleDriveFileUpload(excelFullName, sheetNamePureName, rcp_nb);
                    }
                    else
                    {
                        XtraMessageBox.Show("없는 접수번호 시트는 클라우드에 업로드 할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("Save error: " + ex.Message, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Returns 1 when the SOAP query succeeds (RTN_CODE above 0) and finds at least one AS_RCP
        /// row with this RCP_NB, and 0 in every other case: a failed call, a null table or no rows.
        /// </summary>
        private int CHECK_REAL_RCP_NB_SHEET(string pSheetName)
        {
            int rtn_val = 0;

            StringBuilder SQL = new StringBuilder();

            // Single quotes in the name are doubled so the value stays one SQL literal; example:
            // O'K becomes 'O''K'. NOLOCK lets SQL Server read without waiting on row locks.
            SQL.AppendLine("SELECT RCP_NB FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP (NOLOCK) WHERE RCP_NB = '" + (ConvertX.ToString(pSheetName) ?? "").Replace("'", "''") + "' ");


            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                if (rtnSQL.RTN_DATATABLE != null)
                {
                    if (rtnSQL.RTN_DATATABLE.Rows.Count > 0)
                    {
                        rtn_val = 1;
                    }
                    else
                    {
                        rtn_val = 0;
                    }
                }
                else
                {
                    rtn_val = 0;
                }
            }
            else
            {
                rtn_val = 0;
            }

            return rtn_val;
        }

        /// <summary>
        /// Gets a token, builds a Drive service, creates a Drive file named pure_name from the
        /// local file at filePath in the folder and shared drive set in the metadata, then marks
        /// the receipt as reported in AS_RCP_TREAT with the new file's id. Files.Create makes a new
        /// file on every call, so uploading the same sheet again leaves the earlier Drive file in
        /// place and RPT_ID then points to the newest one.
        /// </summary>
        public async Task GoogleDriveFileUpload(string filePath, string pure_name, string rcp_nb)
        {
            // Id of the Drive folder given as the only parent of the uploaded file.
            string googledrive_excel_folder_id = "YOUR_DRIVE_FOLDER_ID";// 엑셀

            // 구글 드라이브에 존재하는 확인
            StringBuilder checkmes = new StringBuilder();

            // 2. 로컬 서버에서 엑세스 토큰 요청
            string token_data = GetCodeFromServer();

            // 에러 확인
            if (token_data.Contains("Error") || token_data.Length <= 0)
            {
                XtraMessageBox.Show("엑세스토큰을 가져오지 못했습니다!\n" + token_data, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 엑세스 토큰으로 자격 증명을 만든다.
            GoogleCredential xCred = GoogleCredential.FromAccessToken(token_data)
            .CreateScoped(new[] { DriveService.Scope.Drive, DriveService.Scope.DriveFile });

            // Google Drive Service 생성
            var service = new DriveService(new Google.Apis.Services.BaseClientService.Initializer
            {
                HttpClientInitializer = xCred
            });

            // 3. 업로드 파일의 메타데이터 설정
            var fileMetadata = new Google.Apis.Drive.v3.Data.File
            {
                Name = pure_name, // 클라우드에 나타나는 파일명 : test.txt
                Parents = new List<string> { googledrive_excel_folder_id }, // 대상 폴더.
                DriveId = "YOUR_SHARED_DRIVE_ID" // 임시 엑세스 토큰을 사용해서 공유 드라이브를 업로드 시킬때는 반드시 DriveId를 넣어서 공유 드라이브에 업로드 시켜줘야 한다.
            };

            // 4. 파일 업로드 요청
            FilesResource.CreateMediaUpload request;

            // 5. 파일 스트림 생성
            using (var stream = new FileStream(filePath, FileMode.Open))
            {
                // 6. 업로드 요청 생성
                request = service.Files.Create(fileMetadata, stream, "*/*"); // 파일 메타 데이터와 파일 스트림을 넘긴다.
                // Asking only for "id" keeps the response to the file id, which is all the
                // database update below needs.
                request.Fields = "id";
                // Both flags let the create call target a shared drive; SupportsTeamDrives is the
                // older name of the same option.
                request.SupportsAllDrives = true;
                request.SupportsTeamDrives = true;
                // 7. 업로드 실행
                request.Upload(); // 이 메서드는 구글 드라이브에 파일을 업로드하고, 업로드된 파일의 메타데이터를 응답으로 반환합니다.
            }

            // 8. 업로드 완료 후 파일 메타데이터를 확인
            var file = request.ResponseBody;

            // ResponseBody stays null when the upload did not complete, so that case goes to the
            // failure dialog and the database is not touched.
            if (file != null)
            {
                StringBuilder SQL = new StringBuilder();

                // Sets RPT_YN to 1 and stores the Drive file id on every AS_RCP_TREAT row of this
                // receipt; the N prefix makes the id a Unicode literal, and quotes in both values
                // are doubled.
                SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT ");
                SQL.AppendLine("SET  RPT_YN = 1 ");
                SQL.AppendLine(" ,   RPT_ID = N'" + (file.Id ?? "").Replace("'", "''") + "' ");
                SQL.AppendLine("WHERE RCP_NB = '" + (rcp_nb ?? "").Replace("'", "''") + "' ");
                SQL.AppendLine(";");

                RTNSQL rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());

                // A non-positive RTN_CODE means the update failed; its code, message and detail
                // are shown.
                if (rtnSQL.RTN_CODE <= 0)
                {
                    XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                XtraMessageBox.Show("클라우드에 업로드 했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                checkmes.AppendLine("업로드 실패");

                XtraMessageBox.Show(checkmes.ToString(), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Runs the same steps as GoogleDriveFileUpload, including Files.Create, so it also creates
        /// a new Drive file and overwrites RPT_ID; only the titles and icons of its dialogs differ.
        /// </summary>
        public async Task GoogleDriveFileUpdate(string filePath, string pure_name, string rcp_nb)
        {
            string googledrive_excel_folder_id = "YOUR_DRIVE_FOLDER_ID";// 엑셀

            // 구글 드라이브에 존재하는 확인
            StringBuilder checkmes = new StringBuilder();

            // 2. 로컬 서버에서 엑세스 토큰 요청
            string token_data = GetCodeFromServer();

            // 에러 확인
            if (token_data.Contains("Error") || token_data.Length <= 0)
            {
                XtraMessageBox.Show("엑세스토큰을 가져오지 못했습니다!\n" + token_data, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 엑세스 토큰으로 자격 증명을 만든다.
            GoogleCredential xCred = GoogleCredential.FromAccessToken(token_data)
            .CreateScoped(new[] { DriveService.Scope.Drive, DriveService.Scope.DriveFile });

            // Google Drive Service 생성
            var service = new DriveService(new Google.Apis.Services.BaseClientService.Initializer
            {
                HttpClientInitializer = xCred
            });

            // 3. 업로드 파일의 메타데이터 설정
            var fileMetadata = new Google.Apis.Drive.v3.Data.File
            {
                Name = pure_name, // 클라우드에 나타나는 파일명 : test.txt
                Parents = new List<string> { googledrive_excel_folder_id }, // 대상 폴더.
                DriveId = "YOUR_SHARED_DRIVE_ID" // 임시 엑세스 토큰을 사용해서 공유 드라이브를 업로드 시킬때는 반드시 DriveId를 넣어서 공유 드라이브에 업로드 시켜줘야 한다.
            };

            // 4. 파일 업로드 요청
            FilesResource.CreateMediaUpload request;

            // 5. 파일 스트림 생성
            using (var stream = new FileStream(filePath, FileMode.Open))
            {
                // 6. 업로드 요청 생성
                request = service.Files.Create(fileMetadata, stream, "*/*"); // 파일 메타 데이터와 파일 스트림을 넘긴다.
                request.Fields = "id";
                request.SupportsAllDrives = true;
                request.SupportsTeamDrives = true;
                // 7. 업로드 실행
                request.Upload(); // 이 메서드는 구글 드라이브에 파일을 업로드하고, 업로드된 파일의 메타데이터를 응답으로 반환합니다.
            }

            // 8. 업로드 완료 후 파일 메타데이터를 확인
            var file = request.ResponseBody;

            if (file != null)
            {
                StringBuilder SQL = new StringBuilder();

                SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT ");
                SQL.AppendLine("SET  RPT_YN = 1 ");
                SQL.AppendLine(" ,   RPT_ID = N'" + (file.Id ?? "").Replace("'", "''") + "' ");
                SQL.AppendLine("WHERE RCP_NB = '" + (rcp_nb ?? "").Replace("'", "''") + "' ");
                SQL.AppendLine(";");

                RTNSQL rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());

                if (rtnSQL.RTN_CODE <= 0)
                {
                    XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                XtraMessageBox.Show("클라우드에 업로드 했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                checkmes.AppendLine("업로드 실패");

                XtraMessageBox.Show(checkmes.ToString(), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Sends GET api/GET_TOKEN and returns the response body as it is, on success and failure
        /// alike, or an empty string when the call throws. Callers treat a body containing "Error"
        /// or an empty string as no token and anything else as a Drive access token. It relies on
        /// the client created at the end of Load.
        /// </summary>
        private string GetCodeFromServer()
        {
            var request = new RestRequest("GET_TOKEN", RestSharp.Method.Get);

            try
            {

                var response = client.Execute(request);
                if (response.IsSuccessful)
                {
                    //토큰을 받으니 리턴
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

        #endregion

        #region 사진첨부
        /// <summary>
        /// Toggles the photo flyout; the awaited work is done in ToggleListPopup.
        /// </summary>
        private async void BTN_PHOTO_LOAD_Click(object sender, EventArgs e)
        {
            ToggleListPopup();
        }

        /// <summary>
        /// Closes the flyout if it is open; otherwise loads the photos of the receipt named by the
        /// active sheet and shows the flyout only after every thumbnail has been fetched. Any
        /// exception restores the cursor and is shown in a dialog.
        /// </summary>
        private async void ToggleListPopup()
        {
            if (FP_PHOTO == null) return;

            // HandleCreated 보장
            if (!this.IsHandleCreated) { var h = this.Handle; }
            // Reading Handle forces the window handle to exist, which ShowPopup and HidePopup
            // need; the form gets the same treatment just above.
            if (!FP_PHOTO.IsHandleCreated) { var h = FP_PHOTO.Handle; }

            // The designer already sets this form as owner; this restores it if it was cleared.
            if (FP_PHOTO.OwnerControl == null)
            {
                FP_PHOTO.OwnerControl = this;
            }

            if (FP_PHOTO.IsPopupOpen)
            {
                FP_PHOTO.HidePopup();
            }
            else
            {
                try
                {
                    // ★ 팝업을 열기 전에 데이터 로딩과 다운로드 완료까지 대기
                    await DATA_REFLASH_PHOTO(SHEET_CONTROLLER.ActiveWorksheet.Name ?? "");

                    // ★ 모든 사진 다운로드 및 갤러리 로딩 완료 후에 팝업 표시
                    FP_PHOTO.ShowPopup();
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    XtraMessageBox.Show("팝업 표시 중 오류: " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void BTN_LIST_CLOSE_Click(object sender, EventArgs e)
        {
            if (FP_PHOTO.IsPopupOpen)
            {
                FP_PHOTO.HidePopup();
            }
        }

        /// <summary>
        /// Queries AS_RCP_TREAT_PHOTO for one receipt number, joined to AS_BASE_CODE under group
        /// PHOTO_FG for the category name, then rebuilds the gallery from the result; a failed
        /// query empties both the table and the gallery.
        /// </summary>
        private async Task DATA_REFLASH_PHOTO(string paramNB)
        {
            dtWorkSetPhotos.Clear();
            StringBuilder SQL = new StringBuilder();

            // MODE and CHK are constant columns added to every row; rows come back ordered by
            // PHOTO_FG, then PHOTO_SQ, then IDID, and the grouping later keeps that order inside
            // each category.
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
            SQL.AppendLine(" , ISNULL(A.PHOTO_FG,'1') AS PHOTO_FG ");
            SQL.AppendLine(" , ISNULL(C.L_CD,'1') AS PHOTO_FG_NM ");
            SQL.AppendLine(" , A.DEVICE_FG ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_PHOTO A (NOLOCK) ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_CODE C (NOLOCK) ON A.PHOTO_FG = C.KEY_CD AND C.G_CD = 'PHOTO_FG' ");
            SQL.AppendLine("WHERE A.RCP_NB ='" + (paramNB ?? "").Replace("'", "''") + "' ");
            SQL.AppendLine(" AND  C.G_CD ='PHOTO_FG' ");
            SQL.AppendLine("ORDER BY A.PHOTO_FG , A.PHOTO_SQ , A.IDID ");

            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                // The result table replaces the field object rather than filling it, so its
                // columns are whatever the query returned.
                dtWorkSetPhotos = rtnSQL.RTN_DATATABLE;
                // 갤러리 로딩 완료까지 대기
                await LoadPhotosToGallery();
            }
            else
            {
                dtWorkSetPhotos.Clear();
                ClearGallery();
            }
        }

        /// <summary>
        /// Removes every group, and with them all items, including images added by
        /// BTN_GENERATE_Click.
        /// </summary>
        private void ClearGallery()
        {
            GALLERY.Gallery.Groups.Clear();
        }

        // 갤러리 로딩
        private async Task LoadPhotosToGallery()
        {
            // Builds one gallery group per photo category and one item per photo whose thumbnail
            // could be fetched. The flag blocks reentry and is cleared in finally, which also runs
            // after the early returns below.
            if (isLoadingImages) return;
            isLoadingImages = true;

            // 로딩 오버레이 표시
            ShowLoadingOverlay(true, "사진을 불러오는 중...");

            try
            {
                ClearGallery();

                // An empty or missing table leaves the gallery cleared and the overlay closed.
                if (dtWorkSetPhotos == null || dtWorkSetPhotos.Rows.Count == 0)
                {
                    ShowLoadingOverlay(false);
                    return;
                }

                // Groups on code and name together, with a null name falling back to the caption
                // "기타". OrderBy compares PhotoFg as strings, so codes "1", "10", "2" come out in
                // that order, not numerically.
                var groupedPhotos = dtWorkSetPhotos.AsEnumerable()
                    .GroupBy(row => new
                    {
                        PhotoFg = row.Field<string>("PHOTO_FG"),
                        PhotoFgNm = row.Field<string>("PHOTO_FG_NM") ?? "기타"
                    })
                    .OrderBy(g => g.Key.PhotoFg);

                // Google Drive Service 초기화 (한 번만)
                string token_data = GetCodeFromServer();
                // One token and one Drive service serve every download in the loop; a missing
                // token stops the whole load after the gallery has already been cleared.
                if (token_data.Contains("Error") || token_data.Length <= 0)
                {
                    XtraMessageBox.Show("액세스 토큰을 가져오지 못했습니다!\n" + token_data, "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ShowLoadingOverlay(false);
                    return;
                }

                GoogleCredential xCred = GoogleCredential.FromAccessToken(token_data)
                .CreateScoped(new[] { DriveService.Scope.Drive, DriveService.Scope.DriveFile });

                var service = new DriveService(new Google.Apis.Services.BaseClientService.Initializer
                {
                    HttpClientInitializer = xCred
                });

                // The total counts all rows, including ones skipped later for having no FILE_ID.
                int totalCount = dtWorkSetPhotos.Rows.Count;
                int loadedCount = 0;

                foreach (var group in groupedPhotos)
                {
                    // A group is added before its photos load, so a category whose downloads all
                    // fail still appears, empty.
                    var galleryGroup = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
                    galleryGroup.Caption = group.Key.PhotoFgNm;

                    // UI 스레드에서 안전하게 추가
                    GALLERY.Gallery.Groups.Add(galleryGroup);

                    foreach (var row in group)
                    {
                        try
                        {
                            // The counter moves before the FILE_ID check, so skipped rows still
                            // advance the progress count; example: three rows with one blank id
                            // end at 3/3.
                            loadedCount++;
                            ShowLoadingOverlay(true, $"사진을 불러오는 중... ({loadedCount}/{totalCount})");

                            string fileId = row["FILE_ID"]?.ToString();
                            string fileName = row["FILE_NM"]?.ToString();
                            string remarkDc = row["REMARK_DC"]?.ToString();

                            // Rows without a Drive file id cannot be downloaded and get no item.
                            if (string.IsNullOrEmpty(fileId))
                            {
                                continue;
                            }

                            // Drive에서 이미지 다운로드
                            System.Drawing.Image thumbnail = await DownloadThumbnailFromDrive(service, fileId, fileName);

                            // A null thumbnail means the download or decoding failed; the row is
                            // then left out without a message.
                            if (thumbnail != null)
                            {
                                var item = new DevExpress.XtraBars.Ribbon.GalleryItem();
                                item.Image = thumbnail;
                                item.Caption = !string.IsNullOrEmpty(remarkDc) ? remarkDc : fileName;
                                item.Description = fileName;
                                // The tag carries the Drive id and name used by double-click
                                // download and drag and drop; DataRow keeps the source row.
                                item.Tag = new PhotoItemData()
                                {
                                    FileId = fileId,
                                    FileName = fileName,
                                    RemarkDc = remarkDc,
                                    DataRow = row
                                };

                                // UI 스레드에서 안전하게 추가
                                galleryGroup.Items.Add(item);
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine($"이미지 로드 실패: {ex.Message}");
                        }

                        // UI 응답성 유지
                        await Task.Delay(10);
                    }
                }

                ShowLoadingOverlay(false);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("사진을 불러오는 중 오류가 발생했습니다.\n" + ex.Message, "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                ShowLoadingOverlay(false);
            }
            finally
            {
                isLoadingImages = false;
            }
        }
        // Google Drive에서 썸네일 다운로드
        private async Task<System.Drawing.Image> DownloadThumbnailFromDrive(DriveService service, string fileId, string fileName)
        {
            // Returns a 450-pixel-wide thumbnail for a Drive file, taken from a day-scoped disk
            // cache in the temp folder when possible, otherwise by downloading the full file and
            // shrinking it. Every failure is written to debug output and yields null.
            try
            {
                // 임시 폴더 설정 및 오래된 파일 정리
                string tempFolder = Path.Combine(Path.GetTempPath(), "iMCS_PhotoCache");
                // Each call also sweeps the cache: any file whose creation date or last-write date
                // is before today is deleted. Example: a file created yesterday and rewritten
                // today is still deleted because its creation date is old. Files that cannot be
                // deleted, such as ones still open, are skipped.
                if (!Directory.Exists(tempFolder)) 
                {
                    Directory.CreateDirectory(tempFolder);
                }
                else
                {
                    try
                    {
                        // ★ 오늘 날짜가 아닌 파일은 자동으로 삭제 (어제 파일 삭제)
                        DateTime today = DateTime.Today;
                        DirectoryInfo dirInfo = new DirectoryInfo(tempFolder);
                    
                        foreach (FileInfo file in dirInfo.GetFiles()) 
                        {
                            // 파일 생성 시간 또는 수정 시간 중 하나라도 오늘이 아니면 삭제
                            if (file.CreationTime.Date < today || file.LastWriteTime.Date < today)
                            {
                                try 
                                { 
                                    file.Delete(); 
                                } 
                                catch 
                                {
                                    // 파일이 사용 중이면 삭제 실패 (무시)
                                }
                            }
                        }
                    }
                    catch 
                    {
                        // 파일 정리 실패해도 계속 진행
                    }
                }

                // The cache name is the Drive id, an underscore and the bare file name, so two
                // photos with the same name but different ids do not collide; GetPathInFolder
                // throws for an unusable name, and the outer catch turns that into null.
                string tempFilePath = GetPathInFolder(tempFolder, $"{fileId}_{Path.GetFileName(fileName ?? "")}");

                // ★ 1. 캐시된 파일이 있으면 바로 로드 (오늘 다운로드한 파일)
                if (File.Exists(tempFilePath))
                {
                    try
                    {
                        // Image.FromFile keeps the file open while the image lives, which is why
                        // the sweep above may fail to delete cached files still shown in the
                        // gallery.
                        return System.Drawing.Image.FromFile(tempFilePath);
                    }
                    catch
                    {
                        // 파일이 손상되었으면 삭제하고 다시 다운로드
                        File.Delete(tempFilePath);
                    }
                }

                // ★ 2. 드라이브에서 다운로드
                var downloadRequest = service.Files.Get(fileId);
                // SupportsAllDrives is needed for files stored in shared drives.
                downloadRequest.SupportsAllDrives = true;

                using (MemoryStream memStream = new MemoryStream())
                {
                    // The whole original file is read into memory before shrinking; a zero-length
                    // result falls through to the final null.
                    await downloadRequest.DownloadAsync(memStream);

                    if (memStream.Length > 0)
                    {
                        memStream.Position = 0;
                        System.Drawing.Image originalImage = System.Drawing.Image.FromStream(memStream);
                        // The thumbnail is a separate bitmap, so the decoded original can be
                        // disposed below without affecting it.
                        System.Drawing.Image thumbnail = CreateThumbnail(originalImage, 450); 

                        // ★ 3. 오늘 날짜로 임시 폴더에 저장 (다운로드 횟수 최소화)
                        try 
                        { 
                            // Always written as JPEG whatever the original format; a failed save
                            // only means the photo is downloaded again next time.
                            thumbnail.Save(tempFilePath, System.Drawing.Imaging.ImageFormat.Jpeg); 
                        } 
                        catch
                        {
                            // 저장 실패해도 이미지는 반환
                        }
                        
                        originalImage.Dispose();
                        return thumbnail;
                    }
                }
            }
            catch (Exception ex)
            {
                // 로그 기록만 하고 null 반환 (UI 방해 없음)
                System.Diagnostics.Debug.WriteLine($"썸네일 다운로드 실패: {fileId}, {ex.Message}");
            }

            return null;
        }

        /// <summary>
        /// Scales to the target width keeping the aspect ratio and truncating the height. Example:
        /// 4032x3024 at 450 gives ratio 0.1116 and height 337; 1800x1200 gives 300. Images narrower
        /// than the target are enlarged. An image so wide that its height truncates to 0 makes the
        /// Bitmap constructor throw, which DownloadThumbnailFromDrive catches. A null image gives
        /// null.
        /// </summary>
        private System.Drawing.Image CreateThumbnail(System.Drawing.Image originalImage, int targetWidth)
        {
            if (originalImage == null) return null;

            // 비율 계산
            float ratio = (float)targetWidth / (float)originalImage.Width;
            int targetHeight = (int)(originalImage.Height * ratio);
            int desiredWidth = targetWidth;

            Bitmap destBitmap = new Bitmap(desiredWidth, targetHeight);

            // Bicubic interpolation with the high-quality smoothing, pixel offset and compositing
            // settings gives a smooth downscale instead of a jagged one.
            using (Graphics g = Graphics.FromImage(destBitmap))
            {
                // ★ 고품질 렌더링 설정
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

                // 이미지를 부드럽게 리샘플링하며 그림
                g.DrawImage(originalImage, 0, 0, desiredWidth, targetHeight);
            }

            return destBitmap;
        }

        /// <summary>
        /// Show creates a WaitDialogForm only when none is live, so repeated show calls keep the
        /// dialog already open; hide closes, disposes and clears the field so the next show builds
        /// a new one.
        /// </summary>
        private void ShowLoadingOverlay(bool show, string message = "처리 중...")
        {
            if (show)
            {
                if (waitDialog == null || waitDialog.IsDisposed)
                {
                    waitDialog = new WaitDialogForm(message, "잠시만 기다려주세요...");
                }
            }
            else
            {
                if (waitDialog != null && !waitDialog.IsDisposed)
                {
                    waitDialog.Close();
                    waitDialog.Dispose();
                    waitDialog = null;
                }
            }
        }
        // 갤러리 아이템 우클릭 시 이미지 편집
        private void GALLERY_Gallery_ItemRightClick(object sender, GalleryItemClickEventArgs e)
        {
            // Opens the library's image editor on the item's picture; on OK the edited image
            // replaces only the gallery copy, not the Drive file or the cached thumbnail.
            using (PictureEdit pe = new PictureEdit())
            {
                pe.Image = e.Item.ImageOptions.Image;
                if (pe.ShowImageEditorDialog() == DialogResult.OK)
                {
                    e.Item.ImageOptions.Image = pe.Image;
                }
            }
        }

        // 갤러리 아이템 더블클릭 시 원본 이미지 표시
        private async void GALLERY_Gallery_ItemDoubleClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // Only items carrying a PhotoItemData tag can be opened; the full-size file is
            // downloaded, not the thumbnail.
            var itemTag = (e.Item?.Tag as PhotoItemData);
            if (itemTag != null)
            {
                await DownloadAndShowOriginalPhoto(itemTag.FileId, itemTag.FileName);
            }
        }

        private async Task DownloadAndShowOriginalPhoto(string fileId, string fileName)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                string token_data = GetCodeFromServer();
                if (token_data.Contains("Error") || token_data.Length <= 0)
                {
                    XtraMessageBox.Show("액세스 토큰을 가져오지 못했습니다!\n" + token_data, "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // 다운로드 폴더 생성
                string downloadFolder = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    SHEET_CONTROLLER.ActiveWorksheet.Name + "_첨부사진"
                );

                if (!Directory.Exists(downloadFolder))
                {
                    Directory.CreateDirectory(downloadFolder);
                }

                GoogleCredential xCred = GoogleCredential.FromAccessToken(token_data)
                .CreateScoped(new[] { DriveService.Scope.Drive, DriveService.Scope.DriveFile });

                var service = new DriveService(new Google.Apis.Services.BaseClientService.Initializer
                {
                    HttpClientInitializer = xCred
                });

                // GetPathInFolder keeps only the name part and throws for an empty name, so the
                // download lands inside that folder.
                string filePath = GetPathInFolder(downloadFolder, fileName);
                var downloadRequest = service.Files.Get(fileId);
                downloadRequest.SupportsAllDrives = true;

                using (var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                {
                    await downloadRequest.DownloadAsync(fileStream);
                }

                // 다운로드된 파일을 기본 뷰어로 열기
                if (File.Exists(filePath))
                {
                    System.Diagnostics.Process.Start(filePath);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("파일을 다운로드 하던 중 오류가 발생했습니다.\n" + ex.Message, "경고", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        // PhotoItemData 헬퍼 클래스
        private class PhotoItemData
        {
            /// <summary>
            /// Attached to each gallery item's Tag; FileId holds a Drive id for loaded photos and
            /// the generated name for composed images.
            /// </summary>
            public string FileId { get; set; }
            public string FileName { get; set; }
            public string RemarkDc { get; set; }
            public DataRow DataRow { get; set; }
        }

        /// <summary>
        /// Resolves a file name inside a folder. Only the name part of fileName is kept, and the
        /// result must lie under the folder and be longer than the folder path, so an empty name or
        /// ".." throws IOException. Example: folder C:\Temp with "..\x\a.jpg" gives C:\Temp\a.jpg,
        /// while ".." resolves to C:\ and is refused. The prefix test ignores case.
        /// </summary>
        private static string GetPathInFolder(string folder, string fileName)
        {
            // Ending the base with exactly one separator stops C:\Temp from matching a sibling
            // such as C:\Temp2 in the prefix test.
            string baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseFull, Path.GetFileName(fileName ?? "")));
            if (fullPath.Length <= baseFull.Length || !fullPath.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("잘못된 파일 이름입니다: " + fileName);
            }
            return fullPath;
        }

        /// <summary>
        /// Case-insensitive extension check; example: photo.JPG matches, while a name with no
        /// extension does not.
        /// </summary>
        private bool IsImageFile(string filePath)
        {
            string[] imageExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif" };
            string ext = Path.GetExtension(filePath).ToLower();
            return imageExtensions.Contains(ext);
        }

        /// <summary>
        /// Adds each image file as a picture anchored at a cell, starting at the active cell and
        /// filling three per row, two columns apart; a file that fails shows its own error and the
        /// rest continue. Example: active cell B5 (row 4, column 1) puts images at B5, D5, F5, then
        /// the fourth at B6.
        /// </summary>
        private void ImportPictureFilesAtPositionSync(List<string> fileNames, Point dropPosition)
        {

            try
            {
                SplashScreenManager.ShowDefaultWaitForm("이미지 업로드 중", "이미지 처리중...");
                // 현재 시트 가져오기
                IWorkbook workbook = SHEET_CONTROLLER.Document;
                Worksheet worksheet = workbook.Worksheets.ActiveWorksheet;

                // 현재 선택된 셀 가져오기
                Cell activeCell = SHEET_CONTROLLER.ActiveCell;
                int startRow = activeCell.RowIndex;
                int startCol = activeCell.ColumnIndex;

                int currentRow = startRow;
                int currentCol = startCol;
                int imagesPerRow = 3; // 한 줄에 3개씩
                int imagesCount = 0;

                // 각 이미지 파일 처리
                foreach (string fileName in fileNames)
                {
                    try
                    {
                        // 3개마다 줄바꿈
                        if (imagesCount > 0 && imagesCount % imagesPerRow == 0)
                        {
                            currentRow += 1;
                            currentCol = startCol;
                        }

                        // 현재 위치의 셀
                        Cell targetCell = worksheet.Cells[currentRow, currentCol];

                        // 이미지 추가
                        DevExpress.Spreadsheet.Picture picture = worksheet.Pictures.AddPicture(
                            fileName,
                            targetCell);

                        // 다음 열로 이동 (2열씩 건너뛰기)
                        currentCol += 2;
                        imagesCount++;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("이미지 삽입 중 오류 발생 " +
                                     Path.GetFileName(fileName) + ": " + ex.Message,
                                     "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseDefaultWaitForm();
                XtraMessageBox.Show("이미지 삽입 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SplashScreenManager.CloseDefaultWaitForm();
            }
        }

        /// <summary>
        /// Starts a copy drag carrying the item's image in the Bitmap format and, when tagged, its
        /// file name under the custom "FileName" format read by panel2_DragDrop; items with no
        /// image start no drag.
        /// </summary>
        private void GALLERY_Gallery_DragItemStart(object sender, GalleryDragItemStartEventArgs e)
        {
            if (e.Item?.Image != null)
            {
                DataObject dragData = new DataObject();
                dragData.SetData(DataFormats.Bitmap, e.Item.Image);

                var itemTag = e.Item.Tag as PhotoItemData;
                if (itemTag != null)
                {
                    dragData.SetData("FileName", itemTag.FileName);
                }

                GALLERY.DoDragDrop(dragData, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Accepts a bitmap outright, or a file list when at least one file has an image extension;
        /// anything else shows the no-drop cursor.
        /// </summary>
        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Bitmap))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var obj = e.Data.GetData(DataFormats.FileDrop);
                if (obj is string[] files)
                {
                    bool hasImageFile = files.Any(file => IsImageFile(file));
                    e.Effect = hasImageFile ? DragDropEffects.Copy : DragDropEffects.None;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Bitmap drops are written as a JPEG in the temp folder and inserted at the active cell;
        /// file drops insert only their image files. Placement always starts at the active cell,
        /// not at the drop point.
        /// </summary>
        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            // The image comes from the custom "OriginalImage" format when present, otherwise from
            // Bitmap; GALLERY_Gallery_DragItemStart sets only Bitmap and FileName, so gallery
            // drags insert the thumbnail.
            if (e.Data.GetDataPresent(DataFormats.Bitmap))
            {
                // 원본 System.Drawing.Image 사용
                System.Drawing.Image sourceImage = e.Data.GetDataPresent("OriginalImage")
                    ? (System.Drawing.Image)e.Data.GetData("OriginalImage")
                    : (System.Drawing.Image)e.Data.GetData(DataFormats.Bitmap);

                string tempPath = Path.GetTempPath();
                string fileName = "temp_gallery_image.jpg"; // 임시 파일명

                // The item's file name replaces the default one; dropping the same name again
                // overwrites the earlier temp file.
                if (e.Data.GetDataPresent("FileName"))
                {
                    fileName = e.Data.GetData("FileName") as string;
                }

                // GetPathInFolder keeps the dropped name inside the temp folder and throws on an
                // empty name.
                string fullPath = GetPathInFolder(tempPath, fileName);

                // 원본 이미지를 그대로 저장
                sourceImage.Save(fullPath, System.Drawing.Imaging.ImageFormat.Jpeg);

                ImportPictureFilesAtPositionSync(new List<string> { fullPath }, System.Drawing.Point.Empty);
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var obj = e.Data.GetData(DataFormats.FileDrop);
                if (obj is string[] files)
                {
                    // Non-image files in a mixed drop are skipped without notice; only a drop with
                    // no image files at all gets the message.
                    var imageFiles = files.Where(file => IsImageFile(file)).ToList();
                    if (imageFiles.Count > 0)
                    {
                        ImportPictureFilesAtPositionSync(imageFiles, System.Drawing.Point.Empty);
                    }
                    else
                    {
                        XtraMessageBox.Show("이미지 파일만 드롭할 수 있습니다.", "알림",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Sends up to six checked gallery images to POP_PHOTOEDIT and, when that dialog returns OK
        /// with an Image in RTN_obj, adds the result to a gallery group with a constant caption,
        /// creating the group the first time. Example: eight checked items send the first six in
        /// GetCheckedItems order; two checked items leave slots 2 to 5 null.
        /// </summary>
        private void BTN_GENERATE_Click(object sender, EventArgs e)
        {
            // 팝업 파라미터
            PARAM_POP_COMMON paramPop = new PARAM_POP_COMMON();

            // 여러 개 선택된 사진 가져오기
            List<GalleryItem> checkedItems = GALLERY.Gallery.GetCheckedItems();

            // ★ 중요: Graphics 에러 방지를 위해 배열을 만들어서 하나씩 복사(Clone)해서 보냅니다.
            // 팝업창을 닫을 때 원본 갤러리 이미지가 Dispose 되는 것을 막기 위함입니다.
            System.Drawing.Image[] paramImage = new System.Drawing.Image[6];

            for (int i = 0; i < 6; i++)
            {
                // Each image is copied into a new Bitmap, so the gallery's own image stays valid
                // even if the dialog disposes what it received.
                if (i < checkedItems.Count && checkedItems[i].ImageOptions.Image != null)
                {
                    // Clone해서 보냄
                    paramImage[i] = new System.Drawing.Bitmap(checkedItems[i].ImageOptions.Image);
                }
                else
                {
                    paramImage[i] = null; // 체크되지 않은 슬롯
                }
            }

            paramPop.RTN_obj = paramImage;

            using (POP_PHOTOEDIT popForm = new POP_PHOTOEDIT(userInfo, paramPop))
            {
                if (popForm.ShowDialog() == DialogResult.OK)
                {
                    // RTN_obj is read as a single Image; if the array or anything else is left
                    // there, the cast below gives null and an error is shown.
                    if (paramPop.RTN_obj != null)
                    {
                        try
                        {

                            // Six characters drawn from 62 letters and digits form a random suffix
                            // for the generated name, which also serves as FileId because the
                            // image has no Drive file.
                            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
                            Random random = new Random();

                            string result = new string(Enumerable.Repeat(chars, 6)
                                .Select(s => s[random.Next(s.Length)]).ToArray());

                            string fileName = "생성된_사진_" + result;

                            // 결과값 캐스팅 및 Null 체크

                            System.Drawing.Image compositeImage = paramPop.RTN_obj as System.Drawing.Image;

                            if (compositeImage == null)
                            {
                                XtraMessageBox.Show("생성된 이미지가 유효하지 않습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // 갤러리 추가 로직
                            System.Drawing.Image imageForGallery = new System.Drawing.Bitmap(compositeImage);

                            // The group is looked up by caption text, so all generated images
                            // share one group until ClearGallery removes it on the next photo
                            // load.
                            DevExpress.XtraBars.Ribbon.GalleryItemGroup generatedGroup = null;
                            foreach (DevExpress.XtraBars.Ribbon.GalleryItemGroup existingGroup in GALLERY.Gallery.Groups)
                            {
                                if (existingGroup.Caption == "생성된 사진")
                                {
                                    generatedGroup = existingGroup;
                                    break;
                                }
                            }

                            if (generatedGroup == null)
                            {
                                generatedGroup = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
                                generatedGroup.Caption = "생성된 사진";

                                GALLERY.SuspendLayout();
                                try
                                {
                                    GALLERY.Gallery.Groups.Add(generatedGroup);
                                }
                                finally
                                {
                                    GALLERY.ResumeLayout();
                                }
                            }

                            var galleryItem = new DevExpress.XtraBars.Ribbon.GalleryItem();
                            galleryItem.ImageOptions.Image = imageForGallery;
                            galleryItem.Caption = "생성된 사진";
                            galleryItem.Description = fileName;
                            galleryItem.Tag = new PhotoItemData()
                            {
                                FileId = fileName,
                                FileName = fileName,
                                RemarkDc = fileName,
                                DataRow = null
                            };

                            // BeginUpdate and EndUpdate batch the item change into a single
                            // redraw.
                            GALLERY.Gallery.BeginUpdate();
                            try
                            {
                                generatedGroup.Items.Add(galleryItem);
                            }
                            finally
                            {
                                GALLERY.Gallery.EndUpdate();
                            }

                            GALLERY.Refresh();

                            XtraMessageBox.Show("사진이 생성되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("사진 생성 중 오류가 발생했습니다.\n" + ex.Message + "\n\n" + ex.StackTrace, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws each item's check context button with the item's current Checked state.
        /// </summary>
        private void GALLERY_Gallery_ContextButtonCustomize(object sender, GalleryContextButtonCustomizeEventArgs e)
        {
            CheckContextButton check = e.Item as CheckContextButton;
            if (check != null)
                check.Checked = e.GalleryItem.Checked;
        }

        /// <summary>
        /// Copies the check button's state onto the gallery item, which is what GetCheckedItems in
        /// BTN_GENERATE_Click reads.
        /// </summary>
        private void GALLERY_Gallery_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            CheckContextButton check = e.Item as CheckContextButton;
            if (check != null)
            {
                check.Checked = check.Checked;
                GalleryItem item = e.DataItem as GalleryItem;
                if (item != null) item.Checked = check.Checked;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer-created components, then the form and its controls through the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top toolbar panel and a fill panel holding the sheet and the photo
        /// flyout. The gallery shows 4 columns of 150x150 stretched images and allows item drag,
        /// multiple checks and one check context button. The fill panel accepts drops and routes
        /// them to panel2_DragEnter and panel2_DragDrop, while the sheet control has AllowDrop off.
        /// The Load handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_EXCELVIEWEREDIT));
            DevExpress.Utils.CheckContextButton checkContextButton1 = new DevExpress.Utils.CheckContextButton();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.BTN_PHOTO_LOAD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_UPLOAD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_OPEN = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PRINT = new DevExpress.XtraEditors.SimpleButton();
            this.FP_PHOTO = new DevExpress.Utils.FlyoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BTN_GENERATE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_LIST_CLOSE = new DevExpress.XtraEditors.SimpleButton();
            this.GALLERY = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.SHEET_CONTROLLER = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FP_PHOTO)).BeginInit();
            this.FP_PHOTO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GALLERY)).BeginInit();
            this.GALLERY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.Controls.Add(this.BTN_PHOTO_LOAD);
            this.panel1.Controls.Add(this.BTN_UPLOAD);
            this.panel1.Controls.Add(this.BTN_OPEN);
            this.panel1.Controls.Add(this.BTN_SAVE);
            this.panel1.Controls.Add(this.BTN_PRINT);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1025, 35);
            this.panel1.TabIndex = 0;
            // BTN_PHOTO_LOAD
            this.BTN_PHOTO_LOAD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PHOTO_LOAD.ImageOptions.SvgImage")));
            this.BTN_PHOTO_LOAD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PHOTO_LOAD.Location = new System.Drawing.Point(335, 4);
            this.BTN_PHOTO_LOAD.Name = "BTN_PHOTO_LOAD";
            this.BTN_PHOTO_LOAD.Size = new System.Drawing.Size(104, 29);
            this.BTN_PHOTO_LOAD.TabIndex = 5;
            this.BTN_PHOTO_LOAD.Text = "사진 불러오기";
            this.BTN_PHOTO_LOAD.Click += new System.EventHandler(this.BTN_PHOTO_LOAD_Click);
            // BTN_UPLOAD
            this.BTN_UPLOAD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_UPLOAD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BTN_UPLOAD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_UPLOAD.ImageOptions.SvgImage")));
            this.BTN_UPLOAD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_UPLOAD.Location = new System.Drawing.Point(919, 4);
            this.BTN_UPLOAD.Name = "BTN_UPLOAD";
            this.BTN_UPLOAD.Size = new System.Drawing.Size(101, 29);
            this.BTN_UPLOAD.TabIndex = 4;
            this.BTN_UPLOAD.Text = "클라우드 저장";
            this.BTN_UPLOAD.Click += new System.EventHandler(this.BTN_UPLOAD_Click);
            // BTN_OPEN
            this.BTN_OPEN.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_OPEN.ImageOptions.SvgImage")));
            this.BTN_OPEN.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_OPEN.Location = new System.Drawing.Point(115, 4);
            this.BTN_OPEN.Name = "BTN_OPEN";
            this.BTN_OPEN.Size = new System.Drawing.Size(104, 29);
            this.BTN_OPEN.TabIndex = 2;
            this.BTN_OPEN.Text = "PC 파일 로드";
            this.BTN_OPEN.Click += new System.EventHandler(this.BTN_OPEN_Click);
            // BTN_SAVE
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(225, 4);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(104, 29);
            this.BTN_SAVE.TabIndex = 1;
            this.BTN_SAVE.Text = "PC 저 장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // BTN_PRINT
            this.BTN_PRINT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PRINT.ImageOptions.SvgImage")));
            this.BTN_PRINT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PRINT.Location = new System.Drawing.Point(5, 4);
            this.BTN_PRINT.Name = "BTN_PRINT";
            this.BTN_PRINT.Size = new System.Drawing.Size(104, 29);
            this.BTN_PRINT.TabIndex = 0;
            this.BTN_PRINT.Text = "인   쇄";
            this.BTN_PRINT.Click += new System.EventHandler(this.BTN_PRINT_Click);
            // FP_PHOTO
            this.FP_PHOTO.Controls.Add(this.labelControl1);
            this.FP_PHOTO.Controls.Add(this.BTN_GENERATE);
            this.FP_PHOTO.Controls.Add(this.BTN_LIST_CLOSE);
            this.FP_PHOTO.Controls.Add(this.GALLERY);
            this.FP_PHOTO.Location = new System.Drawing.Point(450, 0);
            this.FP_PHOTO.Name = "FP_PHOTO";
            this.FP_PHOTO.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
            this.FP_PHOTO.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Bottom;
            this.FP_PHOTO.OptionsButtonPanel.ShowButtonPanel = true;
            this.FP_PHOTO.OwnerControl = this;
            this.FP_PHOTO.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.FP_PHOTO.Size = new System.Drawing.Size(575, 670);
            this.FP_PHOTO.TabIndex = 6;
            // labelControl1
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(75, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(398, 11);
            this.labelControl1.TabIndex = 253;
            this.labelControl1.Text = "우클릭으로 사진 편집, 더블 클릭으로 사진 확대, 드래그로 엑셀양식에 사진 추가";
            // BTN_GENERATE
            this.BTN_GENERATE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_GENERATE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_GENERATE.ImageOptions.SvgImage")));
            this.BTN_GENERATE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_GENERATE.Location = new System.Drawing.Point(486, 4);
            this.BTN_GENERATE.Name = "BTN_GENERATE";
            this.BTN_GENERATE.Size = new System.Drawing.Size(84, 22);
            this.BTN_GENERATE.TabIndex = 252;
            this.BTN_GENERATE.Text = "사진 생성";
            this.BTN_GENERATE.Click += new System.EventHandler(this.BTN_GENERATE_Click);
            // BTN_LIST_CLOSE
            this.BTN_LIST_CLOSE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_LIST_CLOSE.ImageOptions.SvgImage")));
            this.BTN_LIST_CLOSE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_LIST_CLOSE.Location = new System.Drawing.Point(4, 4);
            this.BTN_LIST_CLOSE.Name = "BTN_LIST_CLOSE";
            this.BTN_LIST_CLOSE.Size = new System.Drawing.Size(65, 22);
            this.BTN_LIST_CLOSE.TabIndex = 251;
            this.BTN_LIST_CLOSE.Text = "닫기";
            this.BTN_LIST_CLOSE.Click += new System.EventHandler(this.BTN_LIST_CLOSE_Click);
            // GALLERY
            this.GALLERY.Controls.Add(this.galleryControlClient1);
            this.GALLERY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GALLERY.Gallery.AllowItemDrag = true;
            this.GALLERY.Gallery.ColumnCount = 4;
            checkContextButton1.Id = new System.Guid("8159aad2-8c6f-402c-a11c-0fa54f3f25fe");
            checkContextButton1.Name = "checkContextButton1";
            this.GALLERY.Gallery.ContextButtons.Add(checkContextButton1);
            this.GALLERY.Gallery.ImageSize = new System.Drawing.Size(150, 150);
            this.GALLERY.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.Multiple;
            this.GALLERY.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.GALLERY.Gallery.ShowItemText = true;
            this.GALLERY.Gallery.ItemRightClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.GALLERY_Gallery_ItemRightClick);
            this.GALLERY.Gallery.DragItemStart += new DevExpress.XtraBars.Ribbon.Gallery.GalleryDragItemStartEventHandler(this.GALLERY_Gallery_DragItemStart);
            this.GALLERY.Gallery.ContextButtonCustomize += new DevExpress.XtraBars.Ribbon.Gallery.GalleryContextButtonCustomizeEventHandler(this.GALLERY_Gallery_ContextButtonCustomize);
            this.GALLERY.Gallery.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.GALLERY_Gallery_ContextButtonClick);
            this.GALLERY.Gallery.ItemDoubleClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.GALLERY_Gallery_ItemDoubleClick);
            this.GALLERY.Location = new System.Drawing.Point(0, 30);
            this.GALLERY.Name = "GALLERY";
            this.GALLERY.Size = new System.Drawing.Size(575, 640);
            this.GALLERY.TabIndex = 0;
            this.GALLERY.Text = "galleryControl1";
            // galleryControlClient1
            this.galleryControlClient1.GalleryControl = this.GALLERY;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(554, 636);
            // panel2
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.FP_PHOTO);
            this.panel2.Controls.Add(this.SHEET_CONTROLLER);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1025, 670);
            this.panel2.TabIndex = 1;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
            // SHEET_CONTROLLER
            this.SHEET_CONTROLLER.AllowDrop = false;
            this.SHEET_CONTROLLER.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SHEET_CONTROLLER.Location = new System.Drawing.Point(5, 2);
            this.SHEET_CONTROLLER.Name = "SHEET_CONTROLLER";
            this.SHEET_CONTROLLER.Size = new System.Drawing.Size(1015, 666);
            this.SHEET_CONTROLLER.TabIndex = 0;
            this.SHEET_CONTROLLER.Text = "SHEET_CONTROLLER";
            // POP_EXCELVIEWEREDIT
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1025, 705);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "POP_EXCELVIEWEREDIT";
            this.Text = "스프레드시트 뷰어";
            this.Load += new System.EventHandler(this.POP_EXCELVIEWEREDIT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FP_PHOTO)).EndInit();
            this.FP_PHOTO.ResumeLayout(false);
            this.FP_PHOTO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GALLERY)).EndInit();
            this.GALLERY.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
