/*
 * A WinForms user control that lists notices for a date range and search text, shows the focused
 * notice's title and body read-only, and lists that notice's attachments. Double-clicking an
 * attachment downloads it to the user's Downloads folder. On load it points the SOAP proxy at the
 * user's endpoint, restores both grid layouts, sets the default range, and runs the notice query.
 * Both queries are built as SQL text and run through DBDirectDataTableQuery. Moving focus in the
 * notice grid reloads the attachment grid, and sDownloadedFile carries the target path from the
 * double-click handler to the download callback.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro.UX_COM
{
    public partial class COM_NOTICE_READ : DevExpress.XtraEditors.XtraUserControl
    {
        //WCF proxy
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;

        //사용자 정보
        public TB_COM_USER userInfo = null;

        //grid workset
        public DataTable dtWorkSet = null;
        /// <summary>
        /// Holds the attachment rows of one notice and is replaced on every DATA_REFLASH_FILE call.
        /// </summary>
        public DataTable dtWorkSetFile = null;

        // GridColumMgtr 개체
        GridLayoutManager layoutManagerList = null;
        /// <summary>
        /// Each manager stores its layout under the type name plus "_list" or "_file", so the two
        /// grids keep separate saved layouts.
        /// </summary>
        GridLayoutManager layoutManagerFile = null;

        // 다운로드 파일명.
        string sDownloadedFile;

        /// <summary>
        /// Only stores the user; the proxy is created in Load, so the query methods must not run
        /// before Load.
        /// </summary>
        public COM_NOTICE_READ(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }

        #region "사용자 컨트롤 :: 이벤트"

        /// <summary>
		/// 페이지 로드시
		/// </summary>
		private void COM_NOTICE_READ_Load(object sender, EventArgs e)
        {
            //WCF 객체 설정
            this.proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Replaces any configured address with the user's SOAP service URL.
            this.proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // the name of the grid view
            layoutManagerList = new GridLayoutManager(this.masterView, this.GetType().Name + "_list");
            layoutManagerFile = new GridLayoutManager(this.fileView, this.GetType().Name + "_file");

            dtWorkSet = new DataTable();
            dtWorkSetFile = new DataTable();

            // Going through ToShortDateString drops the time part, so a load at 14:30 sets the
            // From box to midnight of the day six months earlier.
            DT_FROM.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-6).ToShortDateString());
            DT_TO.EditValue = Convert.ToDateTime(DateTime.Now.ToShortDateString());

            // load the layout
            layoutManagerList.LoadLayout();
            // Layouts are restored before COMBO_INIT binds data to the grids.
            layoutManagerFile.LoadLayout();

            //컨트롤 초기화
            COMBO_INIT();
        }

        #endregion


        #region "컨트롤 메소드 정의"

        /// <summary>
		/// 그리드의 변경된 컬럼 정보 저장.
		/// </summary>
		private void GRID_SAVE()
        {
            layoutManagerList.SaveLayout();
            layoutManagerFile.SaveLayout();
        }

        /// <summary>
		/// 그리드의 변경된 컬럼 정보 삭제.
		/// </summary>
		private void GRID_CLEAR()
        {
            layoutManagerList.ResetLayout();
            layoutManagerFile.ResetLayout();
        }

        /// <summary>
        /// 사용할 콤보박스 컬럼을 조회, 초기화한다.	
        /// </summary>
        private void COMBO_INIT()
        {
            /*data를 가져온다.*/
            DATA_REFLASH();
        }

        /// <summary>
        /// 그리드를 조회한다.
        /// </summary>
        private void DATA_REFLASH()
        {
            // Empties the old table before the query result replaces it.
            dtWorkSet.Clear();

            StringBuilder sQuery = new StringBuilder();
            sQuery.Clear();
            sQuery.AppendLine("SELECT  IDID");
            sQuery.AppendLine(" , A.NOTICE_TITLE ");
            sQuery.AppendLine(" , A.NOTICE_DC ");
            sQuery.AppendLine(" , A.INSRT_DT");
            sQuery.AppendLine(" , A.INSRT_RESNO ");
            sQuery.AppendLine(" , U.USER_NM ");
            sQuery.AppendLine(" , A.NOTICE_FILE_NB ");
            sQuery.AppendLine(" FROM " + userInfo.RefWebSiteURL + ".dbo.[YX$_NOTICE] A (NOLOCK) ");
            sQuery.AppendLine("   LEFT OUTER JOIN  " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER U (NOLOCK) ON A.INSRT_RESNO = U.RESNO ");
            sQuery.AppendLine(String.Format(" WHERE A.INSRT_DT >= '{0:yyyy-MM-dd}' ", DT_FROM.EditValue));
            // Adding one day and using "<" makes the upper bound exclusive, so the whole To day is
            // included: To day D matches rows up to, but not including, midnight of D+1.
            sQuery.AppendLine(String.Format(" AND   A.INSRT_DT < '{0:yyyy-MM-dd}' ", this.DT_TO.DateTime.AddDays(1)));
            sQuery.AppendLine(" AND   A.HIDDEN_YN = 'N' ");
            // Empty search text skips this filter. Otherwise the text is matched inside title or
            // body, with single quotes doubled so they stay literal in the SQL string.
            if (_CON_NOTICE_TITLE.Text.Length > 0)
            {
                sQuery.AppendLine(" AND ( ");
                sQuery.AppendLine("      A.NOTICE_TITLE  LIKE  '%" + _CON_NOTICE_TITLE.Text.Replace("'", "''") + "%'  ");
                sQuery.AppendLine("  OR  A.NOTICE_DC  LIKE  '%" + _CON_NOTICE_TITLE.Text.Replace("'", "''") + "%'  ");
                sQuery.AppendLine(" ) ");
            }
            sQuery.AppendLine(" ORDER BY A.INSRT_DT DESC ");

            // The returned table replaces dtWorkSet and may be null, which the check below
            // handles.
            dtWorkSet = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sQuery.ToString());
            GRID.DataSource = dtWorkSet;

            if (dtWorkSet != null && dtWorkSet.Rows.Count > 0)
            {
                // Loads attachments for the first row. DATA_REFLASH_FILE returns without querying
                // if the notice grid has no focused row.
                DATA_REFLASH_FILE(dtWorkSet.Rows[0]["NOTICE_FILE_NB"].ToString());
            }

            sQuery.Clear();
            sQuery = null;
        }

        /// <summary>
        /// 그리드를 조회한다.
        /// </summary>
        private void DATA_REFLASH_FILE(string pNOTICE_FILE_NB)
        {
            // A focused notice row is required even though the file number arrives as a parameter.
            int iSelectedRow = masterView.FocusedRowHandle;

            if (iSelectedRow < 0) return;

            dtWorkSetFile.Clear();

            StringBuilder sQuery = new StringBuilder();
            sQuery.Clear();
            sQuery.AppendLine("SELECT [NOTICE_FILE_NB] ");
            sQuery.AppendLine(",[NOTICE_FILE_SQ] ");
            sQuery.AppendLine(",[PURE_FILE_NM] ");
            sQuery.AppendLine(",[SERVER_FILE_PATH] ");
            sQuery.AppendLine(",[SERVER_FILE_NM_FULL] ");
            sQuery.AppendLine(",[SERVER_FILE_NM] ");
            sQuery.AppendLine(",EXT_DC ");
            sQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".[dbo].[YX$_NOTICE_FILE] (NOLOCK) ");
            // A null number is treated as empty and quotes are doubled before it is placed in the
            // literal.
            sQuery.AppendLine("WHERE NOTICE_FILE_NB = '" + (pNOTICE_FILE_NB ?? "").Replace("'", "''") + "' ");
            sQuery.AppendLine("ORDER BY NOTICE_FILE_NB , NOTICE_FILE_SQ");

            // The result replaces dtWorkSetFile and is bound directly to the file grid.
            dtWorkSetFile = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sQuery.ToString());
            GRID_FILE.DataSource = dtWorkSetFile;

            sQuery.Clear();
            sQuery = null;
        }

        private void masterView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int iSelectedRow = masterView.FocusedRowHandle;

            if (iSelectedRow < 0) return;

            // Copies the focused notice into the text boxes and locks them, so the control only
            // displays notices.
            TXT_NOTICE_DC.Text = masterView.GetRowCellValue(iSelectedRow, "NOTICE_DC").ToString();
            TXT_NOTICE_TITLE.Text = masterView.GetRowCellValue(iSelectedRow, "NOTICE_TITLE").ToString();
            TXT_NOTICE_TITLE.ReadOnly = true;
            TXT_NOTICE_DC.ReadOnly = true;

            // Each focus change reloads the attachment grid for the newly focused notice.
            DATA_REFLASH_FILE(masterView.GetRowCellValue(iSelectedRow, "NOTICE_FILE_NB").ToString());
        }

        #endregion

        private void _CON_NOTICE_TITLE_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 or Enter in the search box reruns the notice query.
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Return)
            {
                DATA_REFLASH();
            }
        }

        private void fileView_DoubleClick(object sender, EventArgs e)
        {
            // Reset first, so an early return leaves no earlier path for the completion callback
            // to open.
            sDownloadedFile = "";
            if (fileView == null || dtWorkSetFile.Rows.Count <= 0) return;

            var rowHandle = fileView.FocusedRowHandle;
            if (rowHandle < 0) return;

            WebClient client = new WebClient();
            string cPATH_FILE = "";

            // GetFileName keeps only the name part of the stored original file name.
            var targetFile = Path.GetFileName(fileView.GetRowCellValue(rowHandle, "PURE_FILE_NM").ToString());
            var targetServerFile = fileView.GetRowCellValue(rowHandle, "SERVER_FILE_NM").ToString();

            if (string.IsNullOrEmpty(targetFile)) return;

            FileInfo objFIlein = new FileInfo(KnownFolders.GetPath(KnownFolder.Downloads) + "\\" + targetFile);

            // An existing file of the same name is not overwritten; the new file gets a
            // "yyyyMMdd_HHmmss " prefix, so "a.pdf" becomes something like "<stamp> a.pdf".
            if (objFIlein.Exists)
            {
                cPATH_FILE = string.Format("{0}\\{1:yyyyMMdd_HHmmss} {2}", KnownFolders.GetPath(KnownFolder.Downloads), DateTime.Now, targetFile);
            }
            else
            {
                cPATH_FILE = KnownFolders.GetPath(KnownFolder.Downloads) + "\\" + targetFile;
            }

            objFIlein = null;

            string downloadDir = Path.GetFullPath(KnownFolders.GetPath(KnownFolder.Downloads)).TrimEnd(Path.DirectorySeparatorChar);
            // If the resolved path's folder is not exactly the Downloads folder (ignoring case),
            // the method returns without downloading.
            if (!string.Equals(Path.GetDirectoryName(Path.GetFullPath(cPATH_FILE)), downloadDir, StringComparison.OrdinalIgnoreCase)) return;

            sDownloadedFile = cPATH_FILE;

            // The file URL is the REST URL with its "velveViaWEBAPI_REST/" segment swapped for
            // "NOTICE_FILES/" plus the server file name.
            string fileUrl = userInfo.SERVICE_URL_REST.Replace("velveViaWEBAPI_REST/", "NOTICE_FILES/" + targetServerFile);
            client.DownloadFileCompleted += new AsyncCompletedEventHandler(fileDownloadCompleted);
            client.Credentials = CredentialCache.DefaultNetworkCredentials;
            // The download runs asynchronously and the handler returns at once.
            // fileDownloadCompleted reports the result.
            client.DownloadFileAsync(new Uri(fileUrl), cPATH_FILE);
        }

        void fileDownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // On cancellation or error, shows a failure message that includes the error text when
            // present, and opens nothing.
            if (e.Cancelled || e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("다운로드 실패" + (e.Error != null ? "\n" + e.Error.Message : ""), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // When CHK_RUN is checked, opens the downloaded file with its default program.
            // Otherwise only reports completion.
            if (CHK_RUN.Checked == true && sDownloadedFile != "")
            {
                System.Diagnostics.Process.Start(sDownloadedFile);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("다운로드 완료", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The search button runs the same query as F2 or Enter in the search box.
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }
    }
}
