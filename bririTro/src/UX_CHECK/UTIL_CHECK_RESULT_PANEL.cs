/*
 * Provides the result-entry panel for one planned inspection line, keyed by contract number and
 * sequence. It loads a header, a checklist grid and the line's photos through SQL sent over the
 * SOAP proxy, lets the user enter measurements, OK/NG judgments and notes, and keeps photo adds,
 * replacements and deletions pending in memory. DATA_LOAD sets the keys and calls DATA_REFLASH,
 * which reads the header first (it fixes the item group the checklist query falls back on), then
 * the photo table, then the checklist, and finally filters photos to the focused item. A MODE
 * column on both tables tracks pending work, and nothing reaches the database until DATA_SAVE.
 * Saving sends the result rows and the plan line's completion flag in one SQL batch, then pushes
 * photo files to a dated folder on a Google Drive shared drive and records them in a second batch,
 * moving Drive files back out of the trash or into it if that batch fails.
 */
using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraPrinting;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Download;
using DriveData = Google.Apis.Drive.v3.Data;
using Google.Apis.Drive.v3;
using Google.Apis.Services;
using Google.Apis.Upload;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace bririTro.UX_CHECK
{
    /// <summary>
    /// 유틸리티점검 - 점검결과 입력 화면
    /// 계획품목(계약)별 점검항목 결과 입력 / 현장사진 첨부(구글 드라이브)
    /// </summary>
    public class UTIL_CHECK_RESULT_PANEL : DevExpress.XtraEditors.XtraUserControl
    {
        // =====================================================
        // 상수 (마스터 테이블 값)
        // =====================================================
        private const string NUMBERING_KEY = "CHKR"; // 결과번호 채번 키
        /// <summary>
        /// Spec type whose rows take only a manual OK/NG. Its measurement cell is locked,
        /// LOAD_RESULT shows its CHECK_VAL as null, and VAL_SQL stores 0 for it.
        /// </summary>
        private const string SPEC_TYPE_OKNG = "양불";  // 측정값 입력 없이 판정만 입력하는 기준유형

        // 자동판정 대상 기준유형
        private static readonly HashSet<string> AUTO_SPEC_TYPES
            = new HashSet<string>() { "이하~이상", "미만~초과", "이상", "초과", "이하", "미만", "일치" };

        /// <summary>
        /// Value of REF_TYPE_CD for photos attached to a check result; the photo queries in this
        /// class write and filter on the same literal 'RESULT'.
        /// </summary>
        private const string FILE_REF_TYPE = "RESULT";   // UTIL_CHECK_FILE.REF_TYPE_CD
        /// <summary>
        /// This is 20 × 1048576 bytes. PHOTO_ADD skips larger files and PHOTO_REPLACE rejects them,
        /// and both messages divide by 1048576 to show 20.
        /// </summary>
        private const long MAX_FILE_SIZE = 20971520L;    // 사진 1장 최대 20MB
        /// <summary>
        /// THUMB_W and THUMB_H bound the in-memory thumbnail box; MAKE_THUMB scales images down
        /// into it but never up.
        /// </summary>
        private const int THUMB_W = 240;                 // 썸네일 최대 폭
        private const int THUMB_H = 180;                 // 썸네일 최대 높이
        /// <summary>
        /// Open-dialog filter. GET_MIME maps exactly these extensions, and anything else would be
        /// uploaded as application/octet-stream.
        /// </summary>
        private const string PHOTO_FILTER = "이미지 파일|*.jpg;*.jpeg;*.png;*.bmp;*.gif";

        // 구글 드라이브 토큰 호출 URL
        private string TOKEN_API_URL => userInfo.SERVICE_URL_REST + "api/";

        /// <summary>
        /// Shared drive that holds one yyyyMMdd subfolder per day. It serves both as the parent in
        /// the folder query and as the DriveId for the corpora=drive search.
        /// </summary>
        private const string DRIVE_ROOT_ID = "YOUR_SHARED_DRIVE_ID"; // 공유 드라이브 루트 폴더 ID (하위에 날짜폴더)
        /// <summary>
        /// A DriveService built from one access token is reused for this many minutes before
        /// GET_DRIVE_ASYNC fetches a new token and builds a new client.
        /// </summary>
        private const int DRIVE_CACHE_MINUTES = 10;                  // 드라이브 서비스 인스턴스 재사용 시간

        // =====================================================
        // 서비스 / 인스턴스
        // =====================================================
        public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Replaced as a whole by each LOAD_RESULT. Each row's MODE ("" saved, "Add" not yet
        /// stored, "Edit" changed) decides between UPDATE and INSERT on save.
        /// </summary>
        public DataTable dtWorkSet;     // 점검항목 결과 (저장 대상 전체 테이블)
        /// <summary>
        /// Header query result from LOAD_HEADER; only its first row is read.
        /// </summary>
        public DataTable dtWorkSetSub;  // 증번호 계획서 상세 (헤더 정보용)
        /// <summary>
        /// Holds the photo rows of every check item of the line, shown through dvPhoto filtered to
        /// the focused item. The thumbnail Images in its THUMB column belong to this table and are
        /// disposed when it is replaced or the panel is disposed.
        /// </summary>
        public DataTable dtFile;        // 사진 목록
        /// <summary>
        /// Supplies the database name, the SOAP and REST base URLs, and the RESNO written into the
        /// audit columns.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;

        /// <summary>
        /// Saves and restores the masterView column layout under the panel's type name.
        /// </summary>
        private GridLayoutManager layoutManager;
        /// <summary>
        /// Cached Drive client. driveServiceAt records when it was built so that GET_DRIVE_ASYNC
        /// can apply the reuse window.
        /// </summary>
        private Google.Apis.Drive.v3.DriveService driveService;
        private DateTime driveServiceAt = DateTime.MinValue;
        /// <summary>
        /// The day-folder cache lets later uploads on the same date skip the Drive lookup.
        /// driveFolderDate also becomes the prefix of FILE_PATH for new photos, so it must be set
        /// by GET_TODAY_FOLDER_ASYNC before that path is built.
        /// </summary>
        private string driveFolderDate = "";   // 캐시된 날짜폴더 (yyyyMMdd)
        private string driveFolderId = "";     // 캐시된 날짜폴더 ID

        // 현재 조회 키
        private string contractNb = "";
        /// <summary>
        /// contractNb and contractSq together key every query; only DATA_LOAD sets them.
        /// </summary>
        private int contractSq = 0;
        /// <summary>
        /// Item group taken from the header. LOAD_RESULT uses it as the checklist group when no
        /// saved results exist yet.
        /// </summary>
        private string itemgrpCd = "";
        private string checkYn = "N";
        /// <summary>
        /// Set once by INIT, so repeated DATA_LOAD calls and the Load event don't recreate the
        /// proxy or reload the layout.
        /// </summary>
        private bool isInit = false;
        /// <summary>
        /// False until a checklist with rows is loaded. It gates the grid editors, the photo
        /// buttons, HAS_CHANGES and DATA_SAVE.
        /// </summary>
        private bool isEditable = false;   // 저장 가능 여부 (읽기전용 모드)
        /// <summary>
        /// While true, masterView_FocusedRowChanged does nothing. The photo filter and thumbnail
        /// load therefore run once after a rebind instead of on every intermediate focus change.
        /// </summary>
        private bool isBinding = false;    // 그리드 바인딩 중 이벤트 무시

        // 썸네일 다운로드 실패 목록 (반복 조회 방지)
        private readonly HashSet<long> thumbFailed = new HashSet<long>();
        // LOAD_THUMBS_ASYNC 진행 중 행 목록 (중복 실행 방지)
        private readonly HashSet<DataRow> thumbLoading = new HashSet<DataRow>();

        // =====================================================
        // 디자이너 컨트롤
        // =====================================================
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl LC_MAIN;
        private DevExpress.XtraEditors.TextEdit TX_CONTRACT;
        private DevExpress.XtraEditors.TextEdit TX_ITEM;
        private DevExpress.XtraEditors.TextEdit TX_LOC;
        private DevExpress.XtraEditors.TextEdit TX_PLAN_DT;
        private DevExpress.XtraEditors.TextEdit TX_ASSIGNEE;
        private DevExpress.XtraEditors.TextEdit TX_STATUS;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_NM;
        private DevExpress.XtraGrid.Columns.GridColumn SPEC_CHECK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn SPEC_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn SPEC_DC;
        private DevExpress.XtraGrid.Columns.GridColumn VAL_LOWER;
        private DevExpress.XtraGrid.Columns.GridColumn VAL_TARGET;
        private DevExpress.XtraGrid.Columns.GridColumn VAL_UPPER;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_VAL;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_GOODBAD_YN;
        private DevExpress.XtraGrid.Columns.GridColumn PHOTO_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_NB;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHECK_FINISHED_YN;
        private DevExpress.XtraGrid.Columns.GridColumn ACTION_YN;
        private DevExpress.XtraGrid.Columns.GridColumn ACTION_STATUS_CD;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_VAL;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox RI_GOODBAD;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_TEXT100;
        private DevExpress.XtraGrid.GridControl GRIDPHOTO;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView photoView;
        private DevExpress.XtraGrid.Columns.GridColumn PH_DISP_NM;
        private DevExpress.XtraGrid.Columns.GridColumn PH_THUMB;
        private DevExpress.XtraEditors.SimpleButton BTN_PHOTO_ADD;
        private DevExpress.XtraEditors.SimpleButton BTN_PHOTO_DEL;
        private DevExpress.XtraEditors.SimpleButton BTN_PHOTO_REPLACE;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem TX_CONTRACTitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ITEMitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_LOCitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_PLAN_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ASSIGNEEitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_STATUSitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup grpPhoto;
        private DevExpress.XtraLayout.LayoutControlItem BTN_PHOTO_ADDitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_PHOTO_DELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_PHOTO_REPLACEitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem GRIDPHOTOitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SAVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Raised after a save that got past validation and the result batch, including a save in
        /// which some photos failed.
        /// </summary>
        public event EventHandler ResultSaved;  // 저장 후 계획 목록(화면1) 재조회 요청

        /// <summary>
        /// Builds only the designer controls; the SOAP proxy, the tables and the layout are created
        /// later by INIT.
        /// </summary>
        public UTIL_CHECK_RESULT_PANEL(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            this.InitializeComponent();
            this.userInfo = paramUserInfo;
            // The current photo table's thumbnails and the cached Drive client are released here
            // because the Dispose override below disposes only the designer components.
            this.Disposed += delegate { DISPOSE_FILE_TABLE(dtFile); driveService?.Dispose(); };
        }

        private void UTIL_CHECK_RESULT_PANEL_Load(object sender, EventArgs e)
        {
            // The Load event is one of two entry points into INIT, the other being DATA_LOAD; the
            // isInit flag makes either order work.
            this.INIT();
        }

        private void INIT()
        {
            if (isInit)
                return;

            isInit = true;

            // The endpoint address is overridden with the user's SOAP URL, so one client
            // configuration can reach each user's server.
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");

            dtWorkSet = new DataTable();
            dtWorkSetSub = new DataTable();
            // Starts with an empty photo table so that dvPhoto and GRIDPHOTO have a data source
            // before any load.
            REPLACE_FILE_TABLE(CREATE_FILE_TABLE());

            layoutManager.LoadLayout();

            // The panel stays read-only until LOAD_RESULT binds a checklist that has rows.
            SET_EDITABLE(false);
        }

        // =====================================================
        // 데이터 조회 / 리프레시
        // =====================================================

        /// <summary>
        /// 계약/순번 기준 점검항목 결과 조회 (화면1에서 호출)
        /// </summary>
        public void DATA_LOAD(string paramContractNb, int paramContractSq)
        {
            // INIT comes first because a caller may invoke DATA_LOAD before the control's Load
            // event has fired.
            INIT();

            this.contractNb = paramContractNb ?? "";
            this.contractSq = paramContractSq;

            // Emptying the header, grid and photos first means a failed reload never leaves the
            // previous line on screen.
            CLEAR_VIEW();
            DATA_RESET();
            DATA_REFLASH();
        }

        /// <summary>저장되지 않은 변경 내용 존재 여부 (화면1 행 전환 확인용)</summary>
        public bool HAS_CHANGES()
        {
            // A read-only or unloaded panel has nothing unsaved.
            if (!isEditable || dtWorkSet == null)
                return false;

            // CloseEditor and UpdateCurrentRow push a value still being typed into its DataRow;
            // without them an open cell's edit would not be seen as a change.
            masterView.CloseEditor();
            masterView.UpdateCurrentRow();

            foreach (DataRow row in dtWorkSet.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                // A generated checklist row already carries MODE "Add", so it counts as a change
                // only once the user has entered something or queued a photo for it.
                string mode = row["MODE"].ToString();
                if (mode == "Edit")
                    return true;
                if (mode == "Add" && HAS_INPUT(row))
                    return true;
            }

            // Any photo row with a non-empty MODE is a pending Drive and database change.
            return (dtFile != null) && dtFile.Rows.Cast<DataRow>().Any(f => f["MODE"].ToString() != "");
        }

        /// <summary>현재 조건으로 점검항목 결과 + 사진 목록 리프레시</summary>
        public void DATA_REFLASH()
        {
            // Before DATA_LOAD has set a contract number there is nothing to query.
            if (string.IsNullOrEmpty(contractNb))
                return;

            // Focus is read before the grid is rebound so that RESTORE_FOCUS can return to the
            // same sequence number afterwards.
            int focusedSq = GET_FOCUSED_SQ();

            Cursor = Cursors.WaitCursor;
            try
            {
                // The header must load first because it sets itemgrpCd, which LOAD_RESULT uses
                // when no results exist yet. On failure the header load has already cleared the
                // view.
                if (!LOAD_HEADER())
                    return;

                // Files load before the checklist. When LOAD_RESULT binds the grid, the PHOTO_CNT
                // unbound column is then counted from the new photo table, not the old one.
                LOAD_FILES();
                LOAD_RESULT(focusedSq);
                // This step runs explicitly because FocusedRowChanged is ignored while LOAD_RESULT
                // binds.
                APPLY_PHOTO_FILTER();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>저장 (결과 → 사진 순)</summary>
        public async Task<bool> DATA_SAVE()
        {
            // Uses the same guard as HAS_CHANGES: a read-only or unloaded panel saves nothing.
            if (!isEditable || dtWorkSet == null)
                return false;

            masterView.CloseEditor();
            masterView.UpdateCurrentRow();

            // Builds three work lists: changed saved results, new results that have input, and
            // photo rows with a pending MODE.
            List<DataRow> editRows = dtWorkSet.Rows.Cast<DataRow>()
                .Where(r => r.RowState != DataRowState.Deleted && r["MODE"].ToString() == "Edit").ToList();
            List<DataRow> addRows = dtWorkSet.Rows.Cast<DataRow>()
                .Where(r => r.RowState != DataRowState.Deleted && r["MODE"].ToString() == "Add" && HAS_INPUT(r)).ToList();
            List<DataRow> photoRows = dtFile.Rows.Cast<DataRow>()
                .Where(f => f["MODE"].ToString() != "").ToList();

            if (editRows.Count == 0 && addRows.Count == 0 && photoRows.Count == 0)
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다."
                    , "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // 판정이 입력되지 않은 항목은 저장하지 않는다 (미점검 항목 발생 방지)
            List<string> noJudge = editRows.Concat(addRows)
                .Where(r => !IS_JUDGED(r)).Select(r => r["ITEMGRP_SQ"].ToString()).ToList();
            // All checks run before any write, so a rejected save changes nothing. For example, if
            // items 3 and 7 have only a note, the message lists "3, 7" and nothing is saved.
            if (noJudge.Count > 0)
            {
                XtraMessageBox.Show("판정이 입력되지 않은 항목은 저장할 수 없습니다."
                    + "\n순번: " + string.Join(", ", noJudge)
                    , "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // 추가/교체될 로컬 파일 존재 확인
            List<string> missing = photoRows
                .Where(f => (f["MODE"].ToString() == "Add" || f["MODE"].ToString() == "Replace")
                            && !File.Exists(f["LOCAL_PATH"].ToString()))
                .Select(f => f["LOCAL_PATH"].ToString()).ToList();
            // Add and Replace photos are read from disk again during the save, so their files are
            // checked now, before the result batch runs.
            if (missing.Count > 0)
            {
                XtraMessageBox.Show("원본 파일을 찾을 수 없습니다."
                    + "\n" + string.Join("\n", missing)
                    , "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Stays empty when every photo change went through.
            string photoError = "";
            Cursor = Cursors.WaitCursor;
            try
            {
                // Results are saved before photos because a new photo needs the CHECK_NB that
                // LOAD_CHECK_NB reads back from the database after this batch.
                if (editRows.Count > 0 || addRows.Count > 0)
                {
                    // If the result batch fails, the save stops here and no photo is touched.
                    if (!await SAVE_RESULT_ASYNC(editRows, addRows))
                        return false;
                }

                if (photoRows.Count > 0)
                    photoError = await SAVE_PHOTO_ASYNC(photoRows);
            }
            catch (Exception ex)
            {
                // Exceptions from the numbering call, the SOAP batch or the Drive connection land
                // here, and the screen keeps its pending state.
                XtraMessageBox.Show(ex.Message, "오류"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // The reload replaces all pending MODE flags and rows with what the database now
            // holds. Photos that failed therefore disappear from the screen, which is why the
            // message below asks the user to register them again.
            DATA_REFLASH();
            ResultSaved?.Invoke(this, EventArgs.Empty);

            if (photoError != "")
            {
                XtraMessageBox.Show("점검 결과는 저장되었으나 처리하지 못한 사진이 있습니다."
                    + "\n해당 사진은 다시 등록하십시오.\n\n" + photoError
                    , "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning false tells callers that the results were stored but the photos were
                // not all stored.
                return false;
            }

            return true;
        }

        // -----------------------------------------------------
        // 저장 : 점검결과
        // -----------------------------------------------------
        private async Task<bool> SAVE_RESULT_ASYNC(List<DataRow> editRows, List<DataRow> addRows)
        {
            // 모든 항목이 판정 완료 → 완료, 아니면 미완료
            bool isComplete = dtWorkSet.Rows.Cast<DataRow>()
                .Where(r => r.RowState != DataRowState.Deleted)
                .All(r => IS_JUDGED(r));

            // Maps sequence to item group from the grid. It is used below only to choose the group
            // whose valid specs the completion check covers.
            Dictionary<int, string> grpBySq = GET_GRP_BY_SQ(); // 순번 → 품목그룹

            string db = userInfo.INFDB_NAME;
            string cNb = ConvertX.ToString(contractNb);
            string resno = ConvertX.ToString(userInfo.RESNO);
            // CHECK_DT for new rows takes the client's date, while the audit timestamps use the
            // server's GETDATE().
            string today = DateTime.Now.ToString("yyyyMMdd");

            // 신규 결과번호 일괄 채번
            // 서버에서 1회 채번 → 조회 순서대로 +1 값을 부여한다
            string numberPrefix = "";
            int numberSeq = 0;
            int numberWidth = 0;
            // The numbering service is called once for the whole batch. For a returned value such
            // as "ABC-0042", the prefix is "ABC-", numberSeq is 42 and the width is 4, so three
            // new rows get ABC-0042, ABC-0043 and ABC-0044.
            if (addRows.Count > 0)
            {
                string firstNb = proxyService.CommonNumbering(NUMBERING_KEY);
                // A value with no '-', or with a non-numeric part after the last '-', aborts the
                // save before any SQL is sent.
                int sepIndex = string.IsNullOrEmpty(firstNb) ? -1 : firstNb.LastIndexOf('-');

                if (sepIndex < 0 || !int.TryParse(firstNb.Substring(sepIndex + 1), out numberSeq))
                {
                    XtraMessageBox.Show("결과번호 채번에 실패했습니다.\n채번값: " + firstNb
                        , "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The prefix keeps the dash. The width is the digit count after the dash and is
                // used to left-pad the later numbers.
                numberPrefix = firstNb.Substring(0, sepIndex + 1);
                numberWidth = firstNb.Length - sepIndex - 1;
            }

            // Every statement appended below goes into one string, which is sent in a single
            // DBQueryExcuteAsync call.
            StringBuilder sb = new StringBuilder();

            // 수정 항목 : 결과 UPDATE
            foreach (DataRow row in editRows)
            {
                // Trimmed before comparison. IS_JUDGED has already ensured that it reads OK or NG
                // at this point.
                string gb = row["CHECK_GOODBAD_YN"].ToString().Trim();

                // Each update is keyed by the row's existing CHECK_NB, and the measurement,
                // judgment and both texts are rewritten together.
                sb.AppendLine("UPDATE " + db + "..UTIL_CHECK_RESULT ");
                sb.AppendLine("SET CHECK_VAL = " + VAL_SQL(row) + " ");
                sb.AppendLine(", CHECK_GOODBAD_YN = N'" + gb + "' ");
                sb.AppendLine(", CHECK_DC = N'" + ConvertX.ToString(row["CHECK_DC"]) + "' ");
                sb.AppendLine(", REMARK_DC = N'" + ConvertX.ToString(row["REMARK_DC"]) + "' ");

                if (gb == "NG")
                {
                    // 재검 후 다시 NG : 조치 상태는 유지하고 조치 필요만 보장
                    sb.AppendLine(", ACTION_YN = N'Y' ");
                    // ISNULL keeps an action status that is already in progress or finished; only
                    // a missing status starts as REQ.
                    sb.AppendLine(", ACTION_STATUS_CD = ISNULL(ACTION_STATUS_CD, N'REQ') ");
                }
                else
                {
                    // OK로 변경 시 미개시(REQ) 상태는 초기화, 그 외(진행중/완료)는 이력 유지
                    sb.AppendLine(", ACTION_YN = CASE WHEN ISNULL(ACTION_STATUS_CD, N'') IN (N'', N'REQ') THEN N'N' ELSE ACTION_YN END ");
                    // If the status is empty or 'REQ', ACTION_YN becomes 'N' and the status NULL.
                    // Any other status stays as it is, together with its ACTION_YN.
                    sb.AppendLine(", ACTION_STATUS_CD = CASE WHEN ISNULL(ACTION_STATUS_CD, N'') IN (N'', N'REQ') THEN NULL ELSE ACTION_STATUS_CD END ");
                }

                sb.AppendLine(", UPDT_RESNO = N'" + resno + "' ");
                sb.AppendLine(", UPDT_DT = GETDATE() ");
                sb.AppendLine("WHERE CHECK_NB = N'" + ConvertX.ToString(row["CHECK_NB"]) + "' ");
            }

            // 신규 항목 : 결과 INSERT (결과번호가 없는 항목만)
            foreach (DataRow row in addRows)
            {
                // PadLeft only adds zeros. With width 4, sequence 9999 gives "9999" and 10000
                // gives "10000", one character longer.
                string checkNb = numberPrefix + numberSeq.ToString().PadLeft(numberWidth, '0');
                numberSeq++;

                string gb = row["CHECK_GOODBAD_YN"].ToString().Trim();
                string grp = ConvertX.ToString(row["ITEMGRP_CD"]);
                int sq = ConvertX.ToInt32(row["ITEMGRP_SQ"]);

                sb.AppendLine("INSERT INTO " + db + "..UTIL_CHECK_RESULT ");
                sb.AppendLine("( CHECK_NB, CHECK_DT, CONTRACT_NB, CONTRACT_SQ, ITEMGRP_CD, ITEMGRP_SQ ");
                sb.AppendLine(", CHECK_START_DT, CHECK_FINISHED_DT, CHECK_FINISHED_YN, CHECK_VAL, CHECK_GOODBAD_YN ");
                sb.AppendLine(", CHECK_DC, REMARK_DC, C_LATITUDE, C_LONGITUDE, ACTION_YN, ACTION_STATUS_CD ");
                sb.AppendLine(", INSRT_RESNO, INSRT_DT ) ");
                // The key and date columns. contractSq and sq are integers, so they are written
                // unquoted.
                sb.AppendLine(string.Format("SELECT N'{0}', N'{1}', N'{2}', {3}, N'{4}', {5} "
                    , ConvertX.ToString(checkNb), today, cNb, contractSq, grp, sq));
                // A new result starts with CHECK_FINISHED_YN 'N' and a NULL finish date, and
                // latitude and longitude are stored as 0.
                sb.AppendLine(", GETDATE(), NULL, N'N', " + VAL_SQL(row) + ", N'" + gb + "' ");
                sb.AppendLine(", N'" + ConvertX.ToString(row["CHECK_DC"]) + "', N'" + ConvertX.ToString(row["REMARK_DC"]) + "', 0, 0 ");
                // A new NG result opens an action with status REQ; a new OK result opens none.
                sb.AppendLine(gb == "NG" ? ", N'Y', N'REQ' " : ", N'N', NULL ");
                sb.AppendLine(", N'" + resno + "', GETDATE() ");
                // The INSERT…SELECT…WHERE NOT EXISTS form skips the row if this contract line
                // already has a result for the same group and sequence, for example one saved from
                // another session after this grid loaded. The number generated for that row is
                // then not stored.
                sb.AppendLine("WHERE NOT EXISTS (SELECT 1 FROM " + db + "..UTIL_CHECK_RESULT ");
                sb.AppendLine(string.Format("    WHERE CONTRACT_NB = N'{0}' AND CONTRACT_SQ = {1} ", cNb, contractSq));
                sb.AppendLine(string.Format("    AND ITEMGRP_CD = N'{0}' AND ITEMGRP_SQ = {1}) ", grp, sq));
            }

            // 점검완료 여부 : 계약 계획품목(CHECK_YN)을 같은 트랜잭션에서 갱신
            string completeGrp = ConvertX.ToString(grpBySq.Values.FirstOrDefault() ?? itemgrpCd);

            // isComplete only chooses which statement is sent. The Y update also re-checks on the
            // server: it applies only while the line is still 'N' and every valid spec of
            // completeGrp has an OK or NG result, including rows inserted earlier in this batch.
            if (isComplete)
            {
                sb.AppendLine("UPDATE " + db + "..UTIL_CHECK_CONTRACT_D ");
                sb.AppendLine("SET CHECK_YN = N'Y' ");
                // The plan line's CHECK_NB becomes the result with the lowest sequence, with ties
                // broken by number, or '' if there is none.
                sb.AppendLine(", CHECK_NB = ISNULL((SELECT TOP 1 R.CHECK_NB FROM " + db + "..UTIL_CHECK_RESULT R ");
                sb.AppendLine(string.Format("    WHERE R.CONTRACT_NB = N'{0}' AND R.CONTRACT_SQ = {1} ", cNb, contractSq));
                sb.AppendLine("    ORDER BY R.ITEMGRP_SQ, R.CHECK_NB), N'') ");
                sb.AppendLine(", UPDT_RESNO = N'" + resno + "' ");
                sb.AppendLine(", UPDT_DT = GETDATE() ");
                sb.AppendLine(string.Format("WHERE CONTRACT_NB = N'{0}' AND CONTRACT_SQ = {1} ", cNb, contractSq));
                sb.AppendLine("AND CHECK_YN = N'N' ");
                sb.AppendLine("AND NOT EXISTS (SELECT 1 FROM " + db + "..UTIL_CHECK_SPEC S (NOLOCK) ");
                sb.AppendLine("    WHERE S.ITEMGRP_CD = N'" + completeGrp + "' AND S.VALID_YN = N'Y' ");
                sb.AppendLine("    AND NOT EXISTS (SELECT 1 FROM " + db + "..UTIL_CHECK_RESULT R2 ");
                sb.AppendLine(string.Format("        WHERE R2.CONTRACT_NB = N'{0}' AND R2.CONTRACT_SQ = {1} ", cNb, contractSq));
                sb.AppendLine("        AND R2.ITEMGRP_CD = S.ITEMGRP_CD AND R2.ITEMGRP_SQ = S.ITEMGRP_SQ ");
                sb.AppendLine("        AND R2.CHECK_GOODBAD_YN IN (N'OK', N'NG'))) ");
            }
            else
            {
                // The flag is cleared only if it is currently 'Y'. A line already at 'N' is left
                // untouched, audit columns included.
                sb.AppendLine("UPDATE " + db + "..UTIL_CHECK_CONTRACT_D ");
                sb.AppendLine("SET CHECK_YN = N'N' ");
                sb.AppendLine(", CHECK_NB = N'' ");
                sb.AppendLine(", UPDT_RESNO = N'" + resno + "' ");
                sb.AppendLine(", UPDT_DT = GETDATE() ");
                sb.AppendLine(string.Format("WHERE CONTRACT_NB = N'{0}' AND CONTRACT_SQ = {1} ", cNb, contractSq));
                sb.AppendLine("AND CHECK_YN = N'Y' ");
            }

            // Runs the whole batch. An RTN_CODE of 0 or below counts as failure, and its code,
            // message and detail are shown.
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL result = await proxyService.DBQueryExcuteAsync(
                AES_IMCS.GetSECObject(), sb.ToString());
            sb.Clear();

            if (result.RTN_CODE <= 0)
            {
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", result.RTN_CODE, result.RTN_MESSAGE, result.RTN_DETAIL)
                    , "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        // -----------------------------------------------------
        // 저장 : 사진 (구글 드라이브 업로드/교체/삭제 → DB 등록/변경/해제)
        // -----------------------------------------------------
        private async Task<string> SAVE_PHOTO_ASYNC(List<DataRow> photoRows)
        {
            StringBuilder err = new StringBuilder();

            // Reads result numbers back from the database after the result save, so items inserted
            // moments ago now map from sequence to CHECK_NB. A null return means the query failed,
            // and no photo is processed.
            Dictionary<int, string> checkNbBySq = LOAD_CHECK_NB();
            if (checkNbBySq == null)
                return "결과번호를 조회하지 못했습니다.";

            DriveService service;
            try
            {
                // A failure to connect to Drive ends all photo work before any file is touched.
                service = await GET_DRIVE_ASYNC();
            }
            catch (Exception ex)
            {
                return "구글 드라이브에 연결하지 못했습니다.\n" + ex.Message;
            }

            string db = userInfo.INFDB_NAME;
            string resno = ConvertX.ToString(userInfo.RESNO);

            // 보상 처리(DB 저장 실패 시 롤백)용 목록
            List<string> createdIds = new List<string>();   // 신규 업로드된 드라이브 파일 ID
            List<string> trashedIds = new List<string>();   // 휴지통 이동시킨 드라이브 파일 ID

            // Collects SQL only for photos whose Drive step succeeded. A photo whose Drive call
            // throws is left out of the batch and reported in err instead.
            StringBuilder sb = new StringBuilder();

            // 삭제 처리 : 드라이브 휴지통 이동 + DB 행 삭제
            foreach (DataRow f in photoRows.Where(x => x["MODE"].ToString() == "Delete"))
            {
                try
                {
                    string fileId = f["FILE_ID"].ToString();
                    string thumbId = f["THUMB_PATH"].ToString();

                    // The original and its thumbnail are moved to the trash rather than deleted,
                    // so the rollback below can restore them. An empty thumbnail ID is skipped
                    // inside DRIVE_TRASH_ASYNC.
                    await DRIVE_TRASH_ASYNC(service, fileId, true);
                    await DRIVE_TRASH_ASYNC(service, thumbId, true);
                    // Both IDs are recorded after the trash calls return, so a failed database
                    // batch can move them back out of the trash.
                    trashedIds.Add(fileId);
                    trashedIds.Add(thumbId);

                    sb.AppendLine("DELETE FROM " + db + "..UTIL_CHECK_FILE ");
                    // The database row is removed by the photo row's own IDID.
                    sb.AppendLine(string.Format("WHERE IDID = {0} ", ConvertX.ToInt64(f["IDID"])));
                }
                catch (Exception ex)
                {
                    err.AppendLine(string.Format("[삭제] {0}: {1}", f["ORG_FILE_NM"], ex.Message));
                }
            }

            // 교체 처리 : 동일 파일ID로 바이너리 덮어쓰기 + 파일명 갱신
            foreach (DataRow f in photoRows.Where(x => x["MODE"].ToString() == "Replace"))
            {
                try
                {
                    string fileId = f["FILE_ID"].ToString();
                    // A saved photo with no Drive file ID cannot be overwritten in place, so it is
                    // reported rather than replaced.
                    if (fileId == "")
                        throw new Exception("드라이브 파일 정보가 없습니다.");

                    string refNb = f["REF_NB"].ToString();
                    string fileNm = f["FILE_NM"].ToString();
                    string folderId = f["FOLDER_ID"].ToString();
                    string thumbId = f["THUMB_PATH"].ToString();
                    // The thumbnail built when the replacement was picked is re-encoded as JPEG
                    // for upload.
                    byte[] thumbData = TO_JPEG((Image)f["THUMB"]);

                    // Overwriting the same file ID keeps existing Drive links. The Drive name is
                    // rebuilt from the result number and the new local file name.
                    await DRIVE_REPLACE_ASYNC(service, fileId, File.ReadAllBytes(f["LOCAL_PATH"].ToString())
                        , DRIVE_NAME(refNb, fileNm), GET_MIME(fileNm));

                    // An existing thumbnail is overwritten in place. Otherwise a new one is
                    // uploaded to the photo's folder, or to today's folder when the row has none,
                    // and its ID is tracked for rollback.
                    if (thumbId != "")
                    {
                        await DRIVE_REPLACE_ASYNC(service, thumbId, thumbData
                            , DRIVE_THUMB_NAME(refNb, fileNm), "image/jpeg");
                    }
                    else
                    {
                        if (folderId == "")
                            folderId = await GET_TODAY_FOLDER_ASYNC(service);
                        thumbId = await DRIVE_UPLOAD_ASYNC(service, thumbData
                            , DRIVE_THUMB_NAME(refNb, fileNm), "image/jpeg", folderId);
                        createdIds.Add(thumbId);
                    }

                    sb.AppendLine("UPDATE " + db + "..UTIL_CHECK_FILE ");
                    sb.AppendLine("SET FILE_NM = N'" + ConvertX.ToString(fileNm) + "' ");
                    // Only the last path segment changes: "d/a.jpg" with the new name "b.png"
                    // becomes "d/b.png".
                    sb.AppendLine(", FILE_PATH = N'" + ConvertX.ToString(REPLACE_PATH_NAME(f["FILE_PATH"].ToString(), fileNm)) + "' ");
                    sb.AppendLine(", THUMB_PATH = N'" + ConvertX.ToString(thumbId) + "' ");
                    // FILE_SIZE holds the new local file's size, set by PHOTO_REPLACE.
                    sb.AppendLine(string.Format(", FILE_SIZE = {0} ", ConvertX.ToInt64(f["FILE_SIZE"])));
                    sb.AppendLine(", UPDT_RESNO = N'" + resno + "' ");
                    sb.AppendLine(", UPDT_DT = GETDATE() ");
                    sb.AppendLine(string.Format("WHERE IDID = {0} ", ConvertX.ToInt64(f["IDID"])));
                }
                catch (Exception ex)
                {
                    err.AppendLine(string.Format("[교체] {0}: {1}", f["ORG_FILE_NM"], ex.Message));
                }
            }

            // 추가 처리 : 드라이브 날짜폴더에 업로드 후 DB INSERT
            foreach (DataRow f in photoRows.Where(x => x["MODE"].ToString() == "Add"))
            {
                // The file name and sequence are read outside the try block so that the catch can
                // name the failed file.
                string fileNm = f["FILE_NM"].ToString();
                int sq = ConvertX.ToInt32(f["ITEMGRP_SQ"]);
                try
                {
                    string refNb;
                    // A sequence with no stored result in the grid's item group has nothing to
                    // attach to, so this photo is reported and skipped.
                    if (!checkNbBySq.TryGetValue(sq, out refNb))
                        throw new Exception("점검 결과가 저장되지 않은 항목입니다.");

                    // The day folder is resolved for each photo, but after the first lookup it
                    // comes from the cache. This call also sets driveFolderDate, which FILE_PATH
                    // uses below.
                    string folderId = await GET_TODAY_FOLDER_ASYNC(service);
                    string fileId = await DRIVE_UPLOAD_ASYNC(service, File.ReadAllBytes(f["LOCAL_PATH"].ToString())
                        , DRIVE_NAME(refNb, fileNm), GET_MIME(fileNm), folderId);
                    // Each new Drive ID is recorded as soon as it exists, so a failed database
                    // batch can trash it again.
                    createdIds.Add(fileId);

                    string thumbId = await DRIVE_UPLOAD_ASYNC(service, TO_JPEG((Image)f["THUMB"])
                        , DRIVE_THUMB_NAME(refNb, fileNm), "image/jpeg", folderId);
                    createdIds.Add(thumbId);

                    string nb = ConvertX.ToString(refNb);
                    sb.AppendLine("INSERT INTO " + db + "..UTIL_CHECK_FILE ");
                    sb.AppendLine("( REF_TYPE_CD, REF_NB, REF_SEQ, FILE_NM, FILE_PATH, THUMB_PATH, FILE_SIZE ");
                    sb.AppendLine(", FOLDER_ID, FILE_ID, INSRT_RESNO, INSRT_DT ) ");
                    // The database assigns REF_SEQ as the current MAX plus 1 for the result
                    // number, or 1 when there are none. The statements run in order, so two new
                    // photos for one result get consecutive values; the client-side REF_SEQ only
                    // orders the pending view.
                    sb.AppendLine("SELECT N'RESULT', N'" + nb + "', ISNULL(MAX(F.REF_SEQ), 0) + 1 ");
                    // FILE_PATH is "yyyyMMdd/filename", built from the cached day folder.
                    // THUMB_PATH holds the thumbnail's Drive file ID rather than a path.
                    sb.AppendLine(", N'" + ConvertX.ToString(fileNm) + "', N'" + ConvertX.ToString(driveFolderDate + "/" + fileNm) + "', N'" + ConvertX.ToString(thumbId) + "' ");
                    sb.AppendLine(string.Format(", {0} ", ConvertX.ToInt64(f["FILE_SIZE"])));
                    sb.AppendLine(", N'" + ConvertX.ToString(folderId) + "', N'" + ConvertX.ToString(fileId) + "', N'" + resno + "', GETDATE() ");
                    sb.AppendLine("FROM " + db + "..UTIL_CHECK_FILE F ");
                    sb.AppendLine("WHERE F.REF_TYPE_CD = N'RESULT' AND F.REF_NB = N'" + nb + "' ");
                }
                catch (Exception ex)
                {
                    err.AppendLine("[추가] " + fileNm + ": " + ex.Message);
                }
            }

            // If every photo failed before its SQL was built, nothing is sent and no rollback
            // runs; err already holds the reasons.
            if (sb.Length > 0)
            {
                iMCSINFToolkitWEBAPI_SOAP.RTNSQL result = await proxyService.DBQueryExcuteAsync(
                    AES_IMCS.GetSECObject(), sb.ToString());

                if (result.RTN_CODE <= 0)
                {
                    // DB 저장 실패 : 신규 업로드는 삭제, 휴지통 이동은 복원(보상 처리)
                    foreach (string id in createdIds)
                    {
                        // New uploads are moved to the trash. Errors are ignored so that one
                        // failed call does not stop the rest.
                        try { await DRIVE_TRASH_ASYNC(service, id, true); }
                        catch { }
                    }
                    foreach (string id in trashedIds)
                    {
                        // Passing false moves the files trashed above back out of the trash.
                        try { await DRIVE_TRASH_ASYNC(service, id, false); }
                        catch { }
                    }

                    // The database failure is placed first in the message, above the per-photo
                    // lines.
                    err.Insert(0, string.Format("사진 정보 저장 실패 {0}:{1}\n{2}\n"
                        , result.RTN_CODE, result.RTN_MESSAGE, result.RTN_DETAIL));
                }
            }

            sb.Clear();
            // An empty string means full success; DATA_SAVE treats anything else as a partial
            // save.
            return err.ToString().Trim();
        }

        /// <summary>
        /// 사용자 정렬/필터 초기화
        /// </summary>
        public void DATA_RESET()
        {
            // Clears only the user's sorting and filters on both views; column order and widths
            // stay.
            masterView.ClearSorting();
            masterView.ClearColumnsFilter();

            photoView.ClearSorting();
            photoView.ClearColumnsFilter();
        }

        /// <summary>Excel 파일(다운로드 폴더)로 추출 : 표시 컬럼 그대로 Grid 통째 출력</summary>
        public void TO_EXCEL()
        {
            if (dtWorkSet == null || dtWorkSet.Rows.Count == 0)
            {
                XtraMessageBox.Show("출력할 데이터가 없습니다."
                    , "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string title = GET_TAB_TITLE();   // 파일명은 프로그램명(탭 이름) + 시분초
            // Without a tab or MDI title the class name is used; otherwise the name is the title
            // followed by "_점검결과".
            string docTitle = string.IsNullOrWhiteSpace(title) ? this.GetType().Name : title + "_점검결과";
            // Characters invalid in file names, plus [ ] * ? : which are also invalid in sheet
            // names, are replaced with '-'.
            foreach (char c in Path.GetInvalidFileNameChars().Concat(new char[] { '[', ']', '*', '?', ':' })) docTitle = docTitle.Replace(c, '-');
            // The file goes to the Downloads folder as "<title> yyMMdd HHmmss.xlsx". Exports made
            // in different seconds therefore get different names.
            string fileName = string.Format("{0} {1:yyMMdd HHmmss}.xlsx", docTitle, DateTime.Now);
            string filePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), fileName);

            GridControl printGrid = null;
            GridView printView = null;

            Cursor = Cursors.WaitCursor;
            try
            {
                // 현재 포커스/정렬에 영향 없도록 숨은 Grid에 같은 원본(DataTable) 바인딩
                printGrid = new GridControl();
                // A grid that is not placed on a form has no BindingContext, and data binding
                // needs one.
                printGrid.BindingContext = new BindingContext();
                printView = new GridView(printGrid);
                printGrid.MainView = printView;
                printGrid.DataSource = dtWorkSet;
                // ForceInitialize creates automatic columns; the next line clears them so that
                // only the copied columns are exported.
                printGrid.ForceInitialize();

                printView.Columns.Clear();

                printView.OptionsView.ColumnAutoWidth = false;   // 저장된열폭(Width) 유지
                printView.OptionsPrint.AutoWidth = false;

                // Columns are copied in masterView.VisibleColumns order, so the user's current
                // column order, captions, widths and formats carry into the sheet.
                int visibleIndex = 0;
                foreach (GridColumn col in masterView.VisibleColumns)
                {
                    if (col.FieldName == "MODE" || col.FieldName == "PHOTO_CNT")
                        continue;   // 작업상태/사진개수(언바운드)는 출력 제외

                    GridColumn newCol = printView.Columns.AddField(col.FieldName);
                    newCol.Caption = col.Caption;
                    newCol.Width = col.Width;
                    newCol.DisplayFormat.FormatType = col.DisplayFormat.FormatType;
                    newCol.DisplayFormat.FormatString = col.DisplayFormat.FormatString;
                    newCol.AppearanceCell.Assign(col.AppearanceCell);   // 정렬(가운데/좌/우)
                    newCol.AppearanceHeader.Assign(col.AppearanceHeader);

                    newCol.Visible = true;
                    newCol.VisibleIndex = visibleIndex++;
                }

                // WYSIWYG export writes cell text as formatted in the view, with the copied
                // alignment and display formats.
                printView.ExportToXlsx(filePath, new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = docTitle.Length > 31 ? docTitle.Substring(0, 31) : docTitle   // 시트명 31자 제한
                });

                // Opens the new workbook with the shell's default handler for .xlsx files.
                Process.Start(filePath);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "오류"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The hidden view and grid are disposed whether or not the export succeeded.
                printView?.Dispose();
                printGrid?.Dispose();
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Prints the live grid itself, so unlike TO_EXCEL it keeps the current sort, filter and
        /// any visible PHOTO_CNT column.
        /// </summary>
        public void TO_PRINT()
        {
            if (dtWorkSet == null || dtWorkSet.Rows.Count == 0)
            {
                XtraMessageBox.Show("출력할 데이터가 없습니다."
                    , "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                this.GRID.ShowPrintPreview();
        }

        /// <summary>
        /// Stores the current masterView layout through layoutManager; GRID_CLEAR below resets it.
        /// </summary>
        public void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }

        public void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }

        // =====================================================
        // 헤더 / 결과 / 사진 조회 (DB)
        // =====================================================

        /// <summary>화면 상단 정보 조회 (계획서 상세 + 사용자명/점검그룹코드 보강)</summary>
        private bool LOAD_HEADER()
        {
            string cNb = ConvertX.ToString(contractNb);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.CONTRACT_NB ");
            sb.AppendLine(", A.CONTRACT_SQ ");
            sb.AppendLine(", ISNULL(C.CONTRACT_NM, N'') AS CONTRACT_NM ");
            sb.AppendLine(", A.PLAN_DT ");
            sb.AppendLine(", A.ITEM_CD ");
            sb.AppendLine(", A.ITEM_NM ");
            sb.AppendLine(", A.ITEM_LOC_DC ");
            sb.AppendLine(", A.CHECK_YN ");
            sb.AppendLine(", A.CHECK_NB ");
            sb.AppendLine(", ISNULL(A.ASSIGNEE_RESNO, N'') AS ASSIGNEE_RESNO ");
            sb.AppendLine(", ISNULL(U.USER_NM, N'') AS ASSIGNEE_NM ");
            sb.AppendLine(", ISNULL(I.ITEMGRP_S_CD, N'') AS ITEMGRP_CD ");
            // The LEFT JOINs and OUTER APPLY keep the plan row even when its contract, item or
            // user has no match; missing names come back as ''.
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D A (NOLOCK) ");
            sb.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT C (NOLOCK) ON C.CONTRACT_NB = A.CONTRACT_NB ");
            // TOP 1 takes a single group when the item code appears more than once in the item
            // master.
            sb.AppendLine("OUTER APPLY (SELECT TOP 1 B.ITEMGRP_S_CD FROM " + userInfo.INFDB_NAME + "..AS_BASE_ITEM B (NOLOCK) WHERE B.ITEM_CD = A.ITEM_CD) I ");
            sb.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_USER U (NOLOCK) ON U.RESNO = A.ASSIGNEE_RESNO ");
            sb.AppendLine("WHERE A.CONTRACT_NB = N'" + cNb + "' ");
            sb.AppendLine(string.Format("AND A.CONTRACT_SQ = {0} ", contractSq));

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtn = proxyService.DBQuerySelect(
                AES_IMCS.GetSECObject(), sb.ToString());
            sb.Clear();

            // On failure the view is cleared so the panel does not keep showing the previous line.
            if (rtn.RTN_CODE <= 0)
            {
                CLEAR_VIEW();
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtn.RTN_CODE, rtn.RTN_MESSAGE, rtn.RTN_DETAIL)
                    , "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            dtWorkSetSub = rtn.RTN_DATATABLE;
            // Zero rows means the plan line no longer exists for this key.
            if (dtWorkSetSub == null || dtWorkSetSub.Rows.Count == 0)
            {
                CLEAR_VIEW();
                XtraMessageBox.Show("점검 세부 계획을 찾을 수 없습니다."
                    , "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            DataRow row = dtWorkSetSub.Rows[0];

            // itemgrpCd feeds LOAD_RESULT's fallback group and the message shown when a checklist
            // comes back empty.
            itemgrpCd = row["ITEMGRP_CD"].ToString();
            checkYn = row["CHECK_YN"].ToString();

            TX_CONTRACT.Text = string.Format("{0} - {1}  {2}", row["CONTRACT_NB"], row["CONTRACT_SQ"], row["CONTRACT_NM"]);
            // For example "[C1] Name  (G1)". The group suffix is omitted when the item has no
            // group.
            TX_ITEM.Text = string.Format("[{0}] {1}", row["ITEM_CD"], row["ITEM_NM"]) + (itemgrpCd == "" ? "" : "  (" + itemgrpCd + ")");
            TX_LOC.Text = row["ITEM_LOC_DC"].ToString();
            TX_PLAN_DT.Text = FORMAT_DATE8(row["PLAN_DT"].ToString());
            // Falls back to the assignee's RESNO when no user name was joined.
            TX_ASSIGNEE.Text = (row["ASSIGNEE_NM"].ToString() != "") ? row["ASSIGNEE_NM"].ToString() : row["ASSIGNEE_RESNO"].ToString();

            return true;
        }

        /// <summary>
        /// 해당 계약/순번/품목그룹의 기등록 결과 + 체크리스트 마스터 병합 조회
        /// </summary>
        private void LOAD_RESULT(int focusedSq)
        {
            string cNb = ConvertX.ToString(contractNb);
            string grp = ConvertX.ToString(itemgrpCd);

            StringBuilder sb = new StringBuilder();
            // The first half returns saved results joined to their spec. A result whose spec row
            // is gone still shows, named "(삭제된 기준)" and with zero limits.
            sb.AppendLine("SELECT '' AS MODE ");
            sb.AppendLine(", R.CHECK_NB ");
            sb.AppendLine(", R.ITEMGRP_CD ");
            sb.AppendLine(", R.ITEMGRP_SQ ");
            sb.AppendLine(", ISNULL(S.CHECK_NM, N'(삭제된 기준)') AS CHECK_NM ");
            sb.AppendLine(", ISNULL(S.CHECK_DC, N'') AS SPEC_CHECK_DC ");
            sb.AppendLine(", ISNULL(S.SPEC_DC, N'') AS SPEC_DC ");
            sb.AppendLine(", ISNULL(S.SPEC_TYPE, N'') AS SPEC_TYPE ");
            sb.AppendLine(", ISNULL(S.VAL_LOWER, 0) AS VAL_LOWER ");
            sb.AppendLine(", ISNULL(S.VAL_TARGET, 0) AS VAL_TARGET ");
            sb.AppendLine(", ISNULL(S.VAL_UPPER, 0) AS VAL_UPPER ");
            sb.AppendLine(", ISNULL(S.UNIT_DC, N'') AS UNIT_DC ");
            // Manual-judgment items show no measurement even when one is stored.
            sb.AppendLine(", CASE WHEN S.SPEC_TYPE = N'양불' THEN NULL ELSE R.CHECK_VAL END AS CHECK_VAL ");
            // A stored judgment other than OK or NG is shown as empty, so such a row counts as
            // unjudged and must be judged before saving.
            sb.AppendLine(", CASE WHEN R.CHECK_GOODBAD_YN IN (N'OK', N'NG') THEN R.CHECK_GOODBAD_YN ELSE NULL END AS CHECK_GOODBAD_YN ");
            sb.AppendLine(", ISNULL(R.CHECK_DC, N'') AS CHECK_DC ");
            sb.AppendLine(", ISNULL(R.REMARK_DC, N'') AS REMARK_DC ");
            sb.AppendLine(", R.CHECK_FINISHED_YN ");
            sb.AppendLine(", R.ACTION_YN ");
            sb.AppendLine(", ISNULL(R.ACTION_STATUS_CD, N'') AS ACTION_STATUS_CD ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_RESULT R (NOLOCK) ");
            sb.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_SPEC S (NOLOCK) ");
            sb.AppendLine("    ON S.ITEMGRP_CD = R.ITEMGRP_CD ");
            sb.AppendLine("   AND S.ITEMGRP_SQ = R.ITEMGRP_SQ ");
            sb.AppendLine("WHERE R.CONTRACT_NB = N'" + cNb + "' ");
            sb.AppendLine(string.Format("AND R.CONTRACT_SQ = {0} ", contractSq));
            // UNION ALL matches columns by position. The second half's 19 expressions must stay in
            // the same order as the first half's 19 columns.
            sb.AppendLine("UNION ALL ");
            // 미점검 항목 : 품목그룹 기준으로 생성 (결과번호는 저장 시점에 채번)
            sb.AppendLine("SELECT N'Add' ");
            sb.AppendLine(", N'' ");
            sb.AppendLine(", S.ITEMGRP_CD ");
            sb.AppendLine(", S.ITEMGRP_SQ ");
            sb.AppendLine(", S.CHECK_NM ");
            sb.AppendLine(", S.CHECK_DC ");
            sb.AppendLine(", S.SPEC_DC ");
            sb.AppendLine(", S.SPEC_TYPE ");
            sb.AppendLine(", S.VAL_LOWER ");
            sb.AppendLine(", S.VAL_TARGET ");
            sb.AppendLine(", S.VAL_UPPER ");
            sb.AppendLine(", S.UNIT_DC ");
            sb.AppendLine(", NULL ");
            sb.AppendLine(", NULL ");
            sb.AppendLine(", N'' ");
            sb.AppendLine(", N'' ");
            sb.AppendLine(", N'N' ");
            sb.AppendLine(", N'N' ");
            sb.AppendLine(", N'' ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_SPEC S (NOLOCK) ");
            sb.AppendLine("WHERE S.VALID_YN = N'Y' ");
            // The group comes from the lowest-sequence saved result if one exists, and from the
            // header otherwise. Once results exist, the checklist stays on the group they were
            // saved under.
            sb.AppendLine("AND S.ITEMGRP_CD = ISNULL((SELECT TOP 1 R2.ITEMGRP_CD FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_RESULT R2 (NOLOCK) ");
            sb.AppendLine(string.Format("    WHERE R2.CONTRACT_NB = N'{0}' AND R2.CONTRACT_SQ = {1} ", cNb, contractSq));
            sb.AppendLine("    ORDER BY R2.ITEMGRP_SQ), N'" + grp + "') ");
            // Specs that already have a result for this line are excluded, so each sequence
            // appears once.
            sb.AppendLine("AND NOT EXISTS (SELECT 1 FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_RESULT R3 (NOLOCK) ");
            sb.AppendLine(string.Format("    WHERE R3.CONTRACT_NB = N'{0}' AND R3.CONTRACT_SQ = {1} ", cNb, contractSq));
            sb.AppendLine("    AND R3.ITEMGRP_CD = S.ITEMGRP_CD AND R3.ITEMGRP_SQ = S.ITEMGRP_SQ) ");
            // A single ORDER BY sorts the combined rows by sequence.
            sb.AppendLine("ORDER BY ITEMGRP_SQ ");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtn = proxyService.DBQuerySelect(
                AES_IMCS.GetSECObject(), sb.ToString());
            sb.Clear();

            // On failure the old rows are cleared and the panel becomes read-only.
            if (rtn.RTN_CODE <= 0)
            {
                dtWorkSet.Clear();
                SET_EDITABLE(false);
                UPDATE_STATUS();
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtn.RTN_CODE, rtn.RTN_MESSAGE, rtn.RTN_DETAIL)
                    , "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A null table is treated as an empty checklist.
            dtWorkSet = rtn.RTN_DATATABLE ?? new DataTable();

            foreach (DataColumn col in dtWorkSet.Columns)
            {
                col.ReadOnly = false;   // 편집 허용
                // MaxLength -1 removes any length limit that came with the returned schema; input
                // length is limited by RI_TEXT100 instead.
                if (col.DataType == typeof(string))
                    col.MaxLength = -1;
            }

            isBinding = true;
            try
            {
                GRID.DataSource = dtWorkSet;

                // Zero rows means the item has no group or its group has no valid specs. The panel
                // stays read-only, and the message tells which case applies.
                if (dtWorkSet.Rows.Count == 0)
                {
                    SET_EDITABLE(false);
                    UPDATE_STATUS();

                    string msg = (itemgrpCd == "")
                        ? "품목그룹이 지정되지 않은 품목입니다.\n품목 마스터에서 품목그룹을 확인하십시오."
                        : "품목그룹 [" + itemgrpCd + "]에 등록된 체크리스트가 없습니다.";
                    XtraMessageBox.Show(msg, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SET_EDITABLE(true);
                UPDATE_STATUS();
                // Focus is restored while isBinding is still set, so this focus change does not
                // trigger the photo filter; DATA_REFLASH applies the filter afterwards.
                RESTORE_FOCUS(focusedSq);
            }
            finally
            {
                isBinding = false;
            }
        }

        /// <summary>해당 계약의 점검결과에 등록된 현장사진 전체 조회 (행별 표시는 포커스 필터로 처리)</summary>
        private void LOAD_FILES()
        {
            string cNb = ConvertX.ToString(contractNb);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT F.IDID ");
            sb.AppendLine(", F.REF_NB ");
            sb.AppendLine(", R.ITEMGRP_SQ ");
            sb.AppendLine(", F.REF_SEQ ");
            sb.AppendLine(", F.FILE_NM ");
            sb.AppendLine(", F.FILE_PATH ");
            sb.AppendLine(", ISNULL(F.THUMB_PATH, N'') AS THUMB_PATH ");
            sb.AppendLine(", F.FILE_SIZE ");
            sb.AppendLine(", ISNULL(F.FOLDER_ID, N'') AS FOLDER_ID ");
            sb.AppendLine(", ISNULL(F.FILE_ID, N'') AS FILE_ID ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_FILE F (NOLOCK) ");
            // Photos link to a result through REF_NB = CHECK_NB. The join supplies ITEMGRP_SQ,
            // which the per-item filter uses.
            sb.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_RESULT R (NOLOCK) ON R.CHECK_NB = F.REF_NB ");
            sb.AppendLine("WHERE F.REF_TYPE_CD = N'RESULT' ");
            sb.AppendLine("AND R.CONTRACT_NB = N'" + cNb + "' ");
            sb.AppendLine(string.Format("AND R.CONTRACT_SQ = {0} ", contractSq));
            sb.AppendLine("ORDER BY R.ITEMGRP_SQ, F.REF_SEQ ");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtn = proxyService.DBQuerySelect(
                AES_IMCS.GetSECObject(), sb.ToString());
            sb.Clear();

            // A fresh table is installed even when the query fails, so the old photos do not stay
            // on screen.
            DataTable dt = CREATE_FILE_TABLE();

            if (rtn.RTN_CODE <= 0)
            {
                REPLACE_FILE_TABLE(dt);
                XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtn.RTN_CODE, rtn.RTN_MESSAGE, rtn.RTN_DETAIL)
                    , "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (rtn.RTN_DATATABLE != null)
            {
                // Each row is copied into the fixed schema. ORG_FILE_NM and ORG_FILE_SIZE keep the
                // saved values so that a later replace can be undone, and LOCAL_PATH starts empty.
                foreach (DataRow row in rtn.RTN_DATATABLE.Rows)
                {
                    DataRow f = dt.NewRow();
                    f["IDID"] = ConvertX.ToInt64(row["IDID"]);
                    f["REF_NB"] = row["REF_NB"].ToString();
                    f["ITEMGRP_SQ"] = ConvertX.ToInt32(row["ITEMGRP_SQ"]);
                    f["REF_SEQ"] = ConvertX.ToInt32(row["REF_SEQ"]);
                    f["FILE_NM"] = row["FILE_NM"].ToString();
                    f["FILE_PATH"] = row["FILE_PATH"].ToString();
                    f["THUMB_PATH"] = row["THUMB_PATH"].ToString();
                    f["FILE_SIZE"] = ConvertX.ToInt64(row["FILE_SIZE"]);
                    f["FOLDER_ID"] = row["FOLDER_ID"].ToString();
                    f["FILE_ID"] = row["FILE_ID"].ToString();
                    f["ORG_FILE_NM"] = row["FILE_NM"].ToString();
                    f["ORG_FILE_SIZE"] = ConvertX.ToInt64(row["FILE_SIZE"]);
                    f["LOCAL_PATH"] = "";
                    // An empty mode makes DISP_NM the plain file name.
                    SET_PHOTO_MODE(f, "");
                    dt.Rows.Add(f);
                }
            }

            REPLACE_FILE_TABLE(dt);
        }

        /// <summary>
        /// 해당 계약에 등록된 점검결과의 결과번호 조회 (사진 FK용) : 순번 → 결과번호
        /// 실패 시 null
        /// </summary>
        private Dictionary<int, string> LOAD_CHECK_NB()
        {
            // 순번 → 화면에 현재 표시된 품목그룹
            Dictionary<int, string> grpBySq = GET_GRP_BY_SQ();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT R.ITEMGRP_CD ");
            sb.AppendLine(", R.ITEMGRP_SQ ");
            sb.AppendLine(", R.CHECK_NB ");
            sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_RESULT R (NOLOCK) ");
            sb.AppendLine("WHERE R.CONTRACT_NB = N'" + ConvertX.ToString(contractNb) + "' ");
            sb.AppendLine(string.Format("AND R.CONTRACT_SQ = {0} ", contractSq));

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL result = proxyService.DBQuerySelect(
                AES_IMCS.GetSECObject(), sb.ToString());
            sb.Clear();

            // Returning null on failure keeps a failed query distinct from an empty result.
            if (result.RTN_CODE <= 0)
                return null;

            Dictionary<int, string> dic = new Dictionary<int, string>();
            if (result.RTN_DATATABLE == null)
                return dic;

            // 순번이 현재 품목그룹과 일치하는 행만 사용 (품목그룹 변경 시 고아 행 배제)
            foreach (DataRow row in result.RTN_DATATABLE.Rows)
            {
                int sq = ConvertX.ToInt32(row["ITEMGRP_SQ"]);
                string checkGrp;
                // Only numbers whose group matches the grid are kept. For example, with grid group
                // G2 and stored rows (G1, 3) and (G2, 3), sequence 3 maps to the G2 number.
                if (grpBySq.TryGetValue(sq, out checkGrp) && checkGrp == row["ITEMGRP_CD"].ToString())
                    dic[sq] = row["CHECK_NB"].ToString();
            }

            return dic;
        }

        // 순번 → 품목그룹 (현재 그리드)
        private Dictionary<int, string> GET_GRP_BY_SQ()
        {
            Dictionary<int, string> dic = new Dictionary<int, string>();
            foreach (DataRow row in dtWorkSet.Rows)
            {
                // 삭제된 행은 제외
                if (row.RowState == DataRowState.Deleted)
                    continue;
                // Keyed by sequence; if two rows share a sequence, the later row's group wins.
                dic[ConvertX.ToInt32(row["ITEMGRP_SQ"])] = row["ITEMGRP_CD"].ToString();
            }
            return dic;
        }

        // =====================================================
        // 판정
        // =====================================================

        /// <summary>기준유형에 따른 양호/불량 자동판정. 자동판정 유형이 아니면 null.</summary>
        private string JUDGE(string specType, decimal val, decimal lower, decimal target, decimal upper)
        {
            bool ok;
            switch (specType)
            {
                // Both bounds are inclusive here. With lower 10, upper 20 and value 20 the result
                // is OK, while the same value under 미만~초과 is NG because both bounds are exclusive
                // there.
                case "이하~이상": ok = (lower <= val && val <= upper); break;
                case "미만~초과": ok = (lower < val && val < upper); break;
                // 이상, 초과, 이하, 미만 and 일치 compare only with VAL_TARGET; the lower and upper limits
                // are ignored.
                case "이상": ok = (val >= target); break;
                case "초과": ok = (val > target); break;
                case "이하": ok = (val <= target); break;
                case "미만": ok = (val < target); break;
                // Exact decimal equality, so 5.0 equals 5 but 5.0001 does not.
                case "일치": ok = (val == target); break;
                // Any other spec type returns null. APPLY_JUDGE calls this only for types in
                // AUTO_SPEC_TYPES, which matches the cases above.
                default: return null;
            }
            return ok ? "OK" : "NG";
        }

        /// <summary>측정값 변경 시 자동판정 유형이면 판정 재계산</summary>
        private void APPLY_JUDGE(DataRow row)
        {
            // Manual-judgment types keep whatever judgment the user chose.
            string specType = row["SPEC_TYPE"].ToString().Trim();
            if (!AUTO_SPEC_TYPES.Contains(specType))
                return;

            // Clearing the measurement also clears the judgment, so the row becomes unjudged and
            // blocks the save.
            if (row["CHECK_VAL"] == DBNull.Value)
            {
                row["CHECK_GOODBAD_YN"] = DBNull.Value;
                return;
            }

            // Limits missing from the spec were loaded as 0 and are compared as 0.
            row["CHECK_GOODBAD_YN"] = JUDGE(specType
                , ConvertX.ToDecimal(row["CHECK_VAL"])
                , ConvertX.ToDecimal(row["VAL_LOWER"])
                , ConvertX.ToDecimal(row["VAL_TARGET"])
                , ConvertX.ToDecimal(row["VAL_UPPER"]));
        }

        /// <summary>판정(OK/NG) 입력 여부</summary>
        private bool IS_JUDGED(DataRow row)
        {
            // Blank, null or any other text counts as not judged.
            string gb = row["CHECK_GOODBAD_YN"].ToString().Trim();
            return (gb == "OK" || gb == "NG");
        }

        /// <summary>입력 내용 존재 여부 (측정값/판정/내용/비고/사진)</summary>
        private bool HAS_INPUT(DataRow row)
        {
            // A pending new photo alone counts as input for a new row; DATA_SAVE still rejects
            // that row if it has no judgment.
            return (row["CHECK_VAL"] != DBNull.Value
                    || row["CHECK_GOODBAD_YN"].ToString().Trim() != ""
                    || row["CHECK_DC"].ToString().Trim() != ""
                    || row["REMARK_DC"].ToString().Trim() != ""
                    || HAS_PENDING_PHOTO(ConvertX.ToInt32(row["ITEMGRP_SQ"])));
        }

        /// <summary>Insert/Update용 측정값 SQL 표현 (값이 없으면 0으로 저장)</summary>
        private string VAL_SQL(DataRow row)
        {
            // The invariant culture keeps '.' as the decimal separator whatever the user's locale,
            // so 1234.5 is written as 1234.5 in the SQL.
            if (row["SPEC_TYPE"].ToString().Trim() == SPEC_TYPE_OKNG || row["CHECK_VAL"] == DBNull.Value)
                return "0";
            return ConvertX.ToDecimal(row["CHECK_VAL"]).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        // =====================================================
        // 사진 (DataTable)
        // =====================================================

        private DataTable CREATE_FILE_TABLE()
        {
            // Schema shared by LOAD_FILES and PHOTO_ADD. MODE is "", "Add", "Replace" or "Delete"
            // and decides what SAVE_PHOTO_ASYNC does with each row; new photos use IDID 0.
            DataTable dt = new DataTable();
            dt.Columns.Add("MODE", typeof(string));             // "", "Add", "Replace", "Delete"
            dt.Columns.Add("IDID", typeof(long));               // 기존 사진 = 원본 IDID
            dt.Columns.Add("REF_NB", typeof(string));
            dt.Columns.Add("ITEMGRP_SQ", typeof(int));
            dt.Columns.Add("REF_SEQ", typeof(int));
            dt.Columns.Add("FILE_NM", typeof(string));          // 화면 표시 파일명 (신규/교체 시 새 파일명)
            dt.Columns.Add("FILE_PATH", typeof(string));
            dt.Columns.Add("THUMB_PATH", typeof(string));       // 드라이브 썸네일 파일 ID
            dt.Columns.Add("FILE_SIZE", typeof(long));
            dt.Columns.Add("FOLDER_ID", typeof(string));        // 드라이브 날짜폴더 ID (기존 사진)
            dt.Columns.Add("FILE_ID", typeof(string));          // 드라이브 파일 ID (기존 사진)
            dt.Columns.Add("ORG_FILE_NM", typeof(string));      // 교체 취소용 원본 파일명
            dt.Columns.Add("ORG_FILE_SIZE", typeof(long));      // 교체 취소용 원본 용량
            dt.Columns.Add("LOCAL_PATH", typeof(string));       // 신규/교체 시 로컬 원본(고해상도) 경로
            dt.Columns.Add("DISP_NM", typeof(string));          // 화면 표시용 파일명 ([추가][교체][삭제] 접두 표시)
            dt.Columns.Add("THUMB", typeof(Image));             // 썸네일 이미지
            return dt;
        }

        /// <summary>
        /// 사진 테이블 교체 : 포커스 행 필터 적용 전까지는 "1 = 0" (어떤 행도 표시 안 함)
        /// </summary>
        private void REPLACE_FILE_TABLE(DataTable dt)
        {
            // The old table is disposed only after the grid points at the new view, so the view
            // never paints a disposed thumbnail.
            DataTable old = dtFile;
            dtFile = dt;

            // The failure list holds IDIDs of the previous table. Clearing it lets a reload retry
            // those thumbnails.
            thumbFailed.Clear();

            // Sorted by REF_SEQ so that new photos follow saved ones. The "1 = 0" filter shows
            // nothing until APPLY_PHOTO_FILTER runs.
            dvPhoto = new DataView(dtFile) { Sort = "REF_SEQ", RowFilter = "1 = 0" };
            GRIDPHOTO.DataSource = dvPhoto;

            DISPOSE_FILE_TABLE(old);
        }

        /// <summary>
        /// The only view of dtFile bound to GRIDPHOTO; its RowFilter decides which item's photos
        /// are shown.
        /// </summary>
        private DataView dvPhoto;

        private void DISPOSE_FILE_TABLE(DataTable dt)
        {
            if (dt == null)
                return;
            // DBNull cells give null through 'as' and are skipped.
            foreach (DataRow row in dt.Rows)
                (row["THUMB"] as Image)?.Dispose();
        }

        /// <summary>포커스된 점검항목의 SEQ로 사진 목록 행별 필터</summary>
        private void APPLY_PHOTO_FILTER()
        {
            if (dvPhoto == null)
                return;

            DataRow row = masterView.GetFocusedDataRow();
            if (row == null)
            {
                dvPhoto.RowFilter = "1 = 0";
            }
            else
            {
                int sq = ConvertX.ToInt32(row["ITEMGRP_SQ"]);
                dvPhoto.RowFilter = string.Format("ITEMGRP_SQ = {0}", sq);
                // Started without awaiting. The method catches its own download and connection
                // failures, and the focus change returns at once.
                _ = LOAD_THUMBS_ASYNC(sq);
            }

            UPDATE_PHOTO_CAPTION();
            UPDATE_PHOTO_BUTTONS();
        }

        /// <summary>포커스된 항목의 썸네일 미로드 건 비동기 조회 (백그라운드, 중복 실행 방지)</summary>
        private async Task LOAD_THUMBS_ASYNC(int sq)
        {
            // The table is captured so that checks after each await can tell whether a reload has
            // replaced it.
            DataTable table = dtFile;
            // Candidates are rows of this sequence that have no thumbnail, are not new, have not
            // failed before and are not already loading.
            List<DataRow> targets = table.Rows.Cast<DataRow>().Where(f =>
                ConvertX.ToInt32(f["ITEMGRP_SQ"]) == sq
                && f["THUMB"] == DBNull.Value
                && f["MODE"].ToString() != "Add"            // 신규 사진은 로컬 파일로 생성
                && !thumbFailed.Contains(ConvertX.ToInt64(f["IDID"]))   // 실패 건 재시도 안 함
                && !thumbLoading.Contains(f)).ToList();      // 진행 중 건 중복 방지

            if (targets.Count == 0)
                return;

            // Rows are marked before the first await, so a second call for the same item, for
            // example after focus moves away and back, skips them.
            foreach (DataRow f in targets)
                thumbLoading.Add(f);

            try
            {
                try
                {
                    // If Drive cannot be reached, the rows stay without thumbnails and are not
                    // marked as failed, so a later focus change tries again.
                    await GET_DRIVE_ASYNC();
                }
                catch
                {
                    return;   // 드라이브 연결 불가 → 썸네일 없이 표시
                }

                foreach (DataRow f in targets)
                {
                    // 조회/닫기로 테이블이 교체됐으면 중단
                    if (!ReferenceEquals(table, dtFile))
                        return;
                    // Skips a row that was removed, or whose thumbnail was set, while earlier
                    // downloads were running.
                    if (f.RowState == DataRowState.Detached || f["THUMB"] != DBNull.Value)
                        continue;

                    long idid = ConvertX.ToInt64(f["IDID"]);
                    string fileId = f["THUMB_PATH"].ToString();
                    // Without a stored thumbnail the full original is downloaded and reduced
                    // instead.
                    if (fileId == "")
                        fileId = f["FILE_ID"].ToString();   // 썸네일이 없으면 원본으로 대체

                    try
                    {
                        if (fileId == "")
                            throw new Exception("드라이브 파일 정보 없음");

                        byte[] data = await DRIVE_DOWNLOAD_ASYNC(fileId);

                        // Checked again after the download, because a reload or a user action may
                        // have changed the table or the row meanwhile.
                        if (!ReferenceEquals(table, dtFile))
                            return;
                        if (f.RowState == DataRowState.Detached || f["THUMB"] != DBNull.Value)
                            continue;

                        using (Image img = LOAD_IMAGE(data))
                        {
                            // The decoded download is scaled by MAKE_THUMB and then disposed, so
                            // only the small image stays in the row.
                            f["THUMB"] = MAKE_THUMB(img);
                        }
                    }
                    catch
                    {
                        // A failed IDID is not retried until REPLACE_FILE_TABLE clears the list or
                        // PHOTO_DELETE undoes a replacement.
                        thumbFailed.Add(idid);   // 실패는 1회만 시도 (반복 조회 방지)
                    }
                }
            }
            finally
            {
                // The loading marks are cleared even when the method returns early.
                foreach (DataRow f in targets)
                    thumbLoading.Remove(f);
            }
        }

        /// <summary>포커스된 점검항목에 사진 추가</summary>
        private void PHOTO_ADD()
        {
            if (!isEditable)
                return;

            DataRow row = masterView.GetFocusedDataRow();
            if (row == null)
            {
                XtraMessageBox.Show("사진을 첨부할 점검항목을 선택하십시오."
                    , "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int sq = ConvertX.ToInt32(row["ITEMGRP_SQ"]);

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = PHOTO_FILTER;
                dlg.Multiselect = true;
                dlg.Title = "사진 선택";

                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;

                // Next REF_SEQ for this item: with existing values 1 and 2, new files get 3, 4 and
                // so on. This only orders the view; the database assigns its own value on save.
                int seq = dtFile.Rows.Cast<DataRow>()
                    .Where(f => ConvertX.ToInt32(f["ITEMGRP_SQ"]) == sq)
                    .Select(f => ConvertX.ToInt32(f["REF_SEQ"])).DefaultIfEmpty(0).Max() + 1;

                List<string> skipped = new List<string>();
                DataRow lastAdded = null;

                this.Cursor = Cursors.WaitCursor;
                try
                {
                    foreach (string path in dlg.FileNames)
                    {
                        FileInfo fi = new FileInfo(path);
                        // The size is checked before the file is read.
                        if (fi.Length > MAX_FILE_SIZE)
                        {
                            skipped.Add(fi.Name + " (용량 초과)");
                            continue;
                        }

                        Image thumb;
                        try
                        {
                            // The full image is decoded once to build the thumbnail and then
                            // released. Only the path is kept, and the file is read again when
                            // saving.
                            using (Image src = LOAD_IMAGE(File.ReadAllBytes(path)))
                            {
                                thumb = MAKE_THUMB(src);
                            }
                        }
                        catch
                        {
                            skipped.Add(fi.Name + " (이미지를 읽을 수 없음)");
                            continue;
                        }

                        DataRow f = dtFile.NewRow();
                        // IDID 0 and empty Drive fields mark a photo that is not yet stored.
                        f["IDID"] = 0L;
                        f["REF_NB"] = "";                 // 저장 시점에 채움
                        f["ITEMGRP_SQ"] = sq;
                        f["REF_SEQ"] = seq++;
                        f["FILE_NM"] = fi.Name;
                        f["FILE_PATH"] = "";
                        f["THUMB_PATH"] = "";
                        f["FILE_SIZE"] = fi.Length;
                        f["FOLDER_ID"] = "";
                        f["FILE_ID"] = "";
                        f["ORG_FILE_NM"] = fi.Name;
                        f["ORG_FILE_SIZE"] = fi.Length;
                        f["LOCAL_PATH"] = path;
                        f["THUMB"] = thumb;
                        SET_PHOTO_MODE(f, "Add");
                        dtFile.Rows.Add(f);

                        lastAdded = f;
                    }
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }

                // Refreshes the grid's photo counts, the group caption and the buttons after the
                // adds.
                PHOTO_CHANGED();

                // 마지막으로 추가한 사진에 포커스
                if (lastAdded != null)
                    FOCUS_PHOTO(lastAdded);

                // Skipped files are reported after the others have been added; MAX_FILE_SIZE /
                // 1048576 shows the limit as 20.
                if (skipped.Count > 0)
                {
                    XtraMessageBox.Show(string.Format("다음 파일은 추가하지 않았습니다. (최대 {0}MB)\n{1}"
                        , MAX_FILE_SIZE / 1048576, string.Join("\n", skipped))
                        , "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>선택 사진 삭제 (추가분은 테이블에서 제거, 기존분은 삭제 표시 토글)</summary>
        private void PHOTO_DELETE()
        {
            if (!isEditable)
                return;

            DataRow f = photoView.GetFocusedDataRow();
            if (f == null)
                return;

            // The delete button works as a toggle: an Add row is removed, a Replace row reverts to
            // the saved original, a Delete mark is undone, and a saved row is marked Delete.
            switch (f["MODE"].ToString())
            {
                case "Add":
                    Image thumbAdd = f["THUMB"] as Image;
                    // The row is removed before its thumbnail is disposed, so the view no longer
                    // refers to the image.
                    dtFile.Rows.Remove(f);
                    thumbAdd?.Dispose();
                    break;
                case "Replace":
                    // 교체 취소 → 원복
                    Image thumbOrg = f["THUMB"] as Image;
                    f["FILE_NM"] = f["ORG_FILE_NM"];
                    f["FILE_SIZE"] = f["ORG_FILE_SIZE"];
                    f["LOCAL_PATH"] = "";
                    f["THUMB"] = DBNull.Value;
                    thumbOrg?.Dispose();
                    // Removing the failure mark lets the original thumbnail be downloaded again.
                    thumbFailed.Remove(ConvertX.ToInt64(f["IDID"]));
                    SET_PHOTO_MODE(f, "");
                    _ = LOAD_THUMBS_ASYNC(ConvertX.ToInt32(f["ITEMGRP_SQ"]));   // 원복 후 썸네일 다시 조회
                    break;
                case "Delete":
                    SET_PHOTO_MODE(f, "");
                    break;
                default:
                    // Only marks the row; the Drive file and database row are removed when the
                    // user saves.
                    SET_PHOTO_MODE(f, "Delete");
                    break;
            }

            PHOTO_CHANGED();
        }

        /// <summary>선택 사진을 다른 파일로 교체 (동일 파일ID에 덮어씀 : 드라이브 권한·링크 유지)</summary>
        private void PHOTO_REPLACE()
        {
            if (!isEditable)
                return;

            DataRow f = photoView.GetFocusedDataRow();
            if (f == null)
                return;

            // A row marked for deletion must have the mark undone before it can be replaced;
            // UPDATE_PHOTO_BUTTONS also disables the button for it.
            if (f["MODE"].ToString() == "Delete")
            {
                XtraMessageBox.Show("삭제 대기 중인 사진은 교체할 수 없습니다."
                    , "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = PHOTO_FILTER;
                dlg.Multiselect = false;
                dlg.Title = "교체할 사진 선택";

                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;

                FileInfo fi = new FileInfo(dlg.FileName);
                // Same 20 MB limit as PHOTO_ADD, checked before the file is decoded.
                if (fi.Length > MAX_FILE_SIZE)
                {
                    XtraMessageBox.Show(string.Format("파일 용량이 너무 큽니다. (최대 {0}MB)"
                        , MAX_FILE_SIZE / 1048576), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Image thumb;
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    using (Image src = LOAD_IMAGE(File.ReadAllBytes(fi.FullName)))
                    {
                        thumb = MAKE_THUMB(src);
                    }
                }
                catch
                {
                    XtraMessageBox.Show("이미지를 읽을 수 없습니다.\n" + fi.Name
                        , "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }

                // The old thumbnail is disposed only after the new one is stored in the row.
                Image oldThumb = f["THUMB"] as Image;
                f["FILE_NM"] = fi.Name;
                f["FILE_SIZE"] = fi.Length;
                f["LOCAL_PATH"] = fi.FullName;
                f["THUMB"] = thumb;
                oldThumb?.Dispose();
                // An Add row stays Add and just points at another local file, while a saved row
                // becomes Replace. Replacing a Replace row again keeps ORG_FILE_NM and
                // ORG_FILE_SIZE at the saved original, so cancelling still restores it.
                SET_PHOTO_MODE(f, f["MODE"].ToString() == "Add" ? "Add" : "Replace");
            }

            PHOTO_CHANGED();
        }

        /// <summary>선택 사진 확대 보기 (고해상도 원본 - 신규/교체는 로컬, 기존은 드라이브)</summary>
        private async Task PHOTO_VIEW()
        {
            DataRow f = photoView.GetFocusedDataRow();
            if (f == null)
                return;

            Cursor = Cursors.WaitCursor;
            Image img;
            try
            {
                string mode = f["MODE"].ToString();
                // Pending photos are read from the local full-resolution file. Saved photos
                // download the original from Drive, not the thumbnail.
                byte[] data = (mode == "Add" || mode == "Replace")
                    ? File.ReadAllBytes(f["LOCAL_PATH"].ToString())
                    : await DRIVE_DOWNLOAD_ASYNC(f["FILE_ID"].ToString());
                img = LOAD_IMAGE(data);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("사진을 불러올 수 없습니다.\n" + ex.Message
                    , "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // Shows the image in a modal 1000x750 viewer, zoomed to fit and not editable.
            using (XtraForm form = new XtraForm())
            using (PictureEdit pic = new PictureEdit())
            {
                form.Text = f["FILE_NM"].ToString();
                form.StartPosition = FormStartPosition.CenterParent;
                form.Size = new Size(1000, 750);
                form.ShowIcon = false;
                form.ShowInTaskbar = false;
                form.MinimizeBox = false;

                pic.Dock = DockStyle.Fill;
                pic.Properties.ReadOnly = true;
                pic.Properties.ShowMenu = false;
                pic.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                pic.Image = img;

                form.Controls.Add(pic);
                form.ShowDialog(this.FindForm());
            }

            // The loaded image is disposed once the dialog closes; the using blocks release the
            // form and the editor.
            img.Dispose();
        }

        private void SET_PHOTO_MODE(DataRow f, string mode)
        {
            // DISP_NM is built from FILE_NM as it is at the time of the call, so callers update
            // FILE_NM first, as PHOTO_DELETE and PHOTO_REPLACE do.
            string nm = f["FILE_NM"].ToString();
            f["MODE"] = mode;
            f["DISP_NM"] = (mode == "Add") ? "[추가] " + nm
                         : (mode == "Replace") ? "[교체] " + nm
                         : (mode == "Delete") ? "[삭제] " + nm : nm;
        }

        /// <summary>해당 순번에 추가 예정 사진 존재 여부 (미등록 항목도 사진만으로 저장 대상 판단)</summary>
        private bool HAS_PENDING_PHOTO(int sq)
        {
            // Counts only new photos for the sequence; a replacement belongs to an already stored
            // result.
            return dtFile != null && dtFile.Rows.Cast<DataRow>().Any(f => f["MODE"].ToString() == "Add" && ConvertX.ToInt32(f["ITEMGRP_SQ"]) == sq);
        }

        /// <summary>해당 항목의 사진 건수 집계 (저장 예정분 포함)</summary>
        private void COUNT_PHOTO(int sq, out int saved, out int add, out int rep, out int del)
        {
            // For example, three saved photos, one marked Delete and one new Add give saved 3, add
            // 1, rep 0 and del 1. Replace and Delete rows count as saved too.
            saved = 0;
            add = 0;
            rep = 0;
            del = 0;
            if (dtFile == null)
                return;

            foreach (DataRow f in dtFile.Rows)
            {
                if (ConvertX.ToInt32(f["ITEMGRP_SQ"]) != sq)
                    continue;
                switch (f["MODE"].ToString())
                {
                    case "Add": add++; break;
                    case "Replace": rep++; saved++; break;
                    case "Delete": del++; saved++; break;
                    default: saved++; break;
                }
            }
        }

        private void PHOTO_CHANGED()
        {
            masterView.RefreshData();   // 행별 사진건수 언바운드 컬럼 갱신
            UPDATE_PHOTO_CAPTION();
            UPDATE_PHOTO_BUTTONS();
        }

        private void FOCUS_PHOTO(DataRow target)
        {
            // Finds the row by reference among the filtered, sorted rows of the photo view.
            for (int i = 0; i < photoView.DataRowCount; i++)
            {
                if (ReferenceEquals(photoView.GetDataRow(i), target))
                {
                    photoView.FocusedRowHandle = i;
                    return;
                }
            }
        }

        private void UPDATE_PHOTO_CAPTION()
        {
            DataRow row = masterView.GetFocusedDataRow();
            if (row == null)
            {
                grpPhoto.Text = "사진";
                return;
            }

            int saved, add, rep, del;
            COUNT_PHOTO(ConvertX.ToInt32(row["ITEMGRP_SQ"]), out saved, out add, out rep, out del);

            // For example "사진 - 3. name  (추가 1 / 교체 0 / 삭제 0 대기)"; the pending part appears only
            // when a count is above 0.
            string text = string.Format("사진 - {0}. {1}", row["ITEMGRP_SQ"], row["CHECK_NM"]);
            if (add > 0 || rep > 0 || del > 0)
                text += string.Format("  (추가 {0} / 교체 {1} / 삭제 {2} 대기)", add, rep, del);

            grpPhoto.Text = text;
        }

        private void UPDATE_PHOTO_BUTTONS()
        {
            DataRow f = photoView.GetFocusedDataRow();

            // Adding needs an editable panel and a focused check item.
            BTN_PHOTO_ADD.Enabled = isEditable && (masterView.GetFocusedDataRow() != null);

            bool hasF = isEditable && (f != null);
            string mode = (f == null) ? "" : f["MODE"].ToString();

            BTN_PHOTO_DEL.Enabled = hasF;
            // The label follows the toggle in PHOTO_DELETE: 삭제 취소 for a marked delete, 교체 취소 for a
            // replacement, 삭제 otherwise.
            BTN_PHOTO_DEL.Text = (mode == "Delete") ? "삭제 취소" : (mode == "Replace") ? "교체 취소" : "삭  제";
            // Replace is disabled for a photo marked Delete, matching the check in PHOTO_REPLACE.
            BTN_PHOTO_REPLACE.Enabled = hasF && (mode != "Delete");
        }

        // =====================================================
        // 사진 유틸 (EXIF 회전 / 썸네일)
        // =====================================================

        /// <summary>바이트 배열을 Image로 변환 : EXIF 회전(가로/세로) 적용 + 스트림 잠금 방지</summary>
        private Image LOAD_IMAGE(byte[] data)
        {
            // The image is copied into a new Bitmap, so the result no longer depends on the
            // MemoryStream, which GDI+ requires to stay open for an image loaded from a stream.
            using (MemoryStream ms = new MemoryStream(data))
            using (Image src = Image.FromStream(ms))
            {
                Bitmap img = new Bitmap(src);
                // The orientation is read from the decoded source and applied to the copy, which
                // is what gets returned.
                ROTATE_BY_EXIF(src, img);
                return img;
            }
        }

        /// <summary>EXIF Orientation 태그에 따라 이미지 회전</summary>
        private void ROTATE_BY_EXIF(Image src, Image dst)
        {
            // 0x0112 is the EXIF Orientation tag; images without it are left as decoded.
            const int TAG = 0x0112;
            if (!src.PropertyIdList.Contains(TAG))
                return;

            // 3 turns the image 180°, 6 turns it 90° clockwise and 8 turns it 270°; other values,
            // including the mirrored ones, leave it unchanged.
            switch (src.GetPropertyItem(TAG).Value[0])
            {
                case 3: dst.RotateFlip(RotateFlipType.Rotate180FlipNone); break;
                case 6: dst.RotateFlip(RotateFlipType.Rotate90FlipNone); break;
                case 8: dst.RotateFlip(RotateFlipType.Rotate270FlipNone); break;
            }
        }

        /// <summary>썸네일 생성 (240x180 안에 비율 유지, 배경 백색)</summary>
        private Image MAKE_THUMB(Image src)
        {
            // For a 4000x3000 image the ratio is min(240/4000, 180/3000) = 0.06, giving 240x180.
            // For 1000x2000 it is 0.09, giving 90x180. A 100x50 image keeps ratio 1 and stays
            // 100x50.
            double ratio = Math.Min(1d, Math.Min((double)THUMB_W / src.Width, (double)THUMB_H / src.Height));
            int w = Math.Max(1, (int)Math.Round(src.Width * ratio));
            int h = Math.Max(1, (int)Math.Round(src.Height * ratio));

            Bitmap thumb = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(thumb))
            {
                // The white fill shows behind transparent pixels of PNG or GIF sources.
                g.Clear(Color.White);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(src, 0, 0, w, h);
            }
            return thumb;
        }

        private byte[] TO_JPEG(Image img)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Thumbnails are always uploaded as JPEG, which is why DRIVE_THUMB_NAME ends in
                // .jpg.
                img.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        // =====================================================
        // Google Drive (토큰 REST → 액세스 토큰)
        // =====================================================

        private async Task<string> GET_TOKEN_ASYNC()
        {
            // Requests GET <SERVICE_URL_REST>api/GET_TOKEN; the response body itself is the access
            // token.
            using (RestClient client = new RestClient(TOKEN_API_URL))
            {
                RestResponse response = await client.ExecuteAsync(new RestRequest("GET_TOKEN", Method.Get));
                string token = (response.Content ?? "").Trim();
                // A failed request, an empty body or a body containing "Error" throws, with the
                // body text in the message.
                if (!response.IsSuccessful || token == "" || token.Contains("Error"))
                    throw new Exception("액세스 토큰을 가져오지 못했습니다.\n" + token);
                return token;
            }
        }

        private async Task<DriveService> GET_DRIVE_ASYNC()
        {
            // A client built at minute 0 is reused until minute 10, after which a fresh token is
            // requested.
            if (driveService != null && (DateTime.Now - driveServiceAt).TotalMinutes < DRIVE_CACHE_MINUTES)
                return driveService;

            string token = await GET_TOKEN_ASYNC();
            // The credential wraps a bare access token with nothing that refreshes it, which is
            // why the client is rebuilt on the time limit.
            driveService = new DriveService(new BaseClientService.Initializer
            {
                HttpClientInitializer = GoogleCredential.FromAccessToken(token),
                ApplicationName = "bririTro"
            });
            driveServiceAt = DateTime.Now;
            return driveService;
        }

        /// <summary>루트 하위 오늘 날짜폴더 조회, 없으면 생성</summary>
        private async Task<string> GET_TODAY_FOLDER_ASYNC(DriveService service)
        {
            // Uses the local date, so the cache is replaced once the date changes, for example
            // after midnight.
            string today = DateTime.Now.ToString("yyyyMMdd");
            if (driveFolderDate == today && driveFolderId != "")
                return driveFolderId;

            FilesResource.ListRequest list = service.Files.List();
            // Searches the root for a non-trashed folder whose name is today's yyyyMMdd.
            list.Q = "'" + DRIVE_ROOT_ID + "' in parents and name = '" + today
                   + "' and mimeType = 'application/vnd.google-apps.folder' and trashed = false";
            list.Corpora = "drive";              // 공유 드라이브 한정 검색
            list.DriveId = DRIVE_ROOT_ID;        // 검색 대상 공유 드라이브
            list.SupportsAllDrives = true;       // 공유 드라이브 지원
            list.IncludeItemsFromAllDrives = true;
            list.Fields = "files(id, name)";
            // Only the first match is used; if several folders share the name, Drive's first
            // result wins.
            list.PageSize = 1;

            DriveData.FileList found = await list.ExecuteAsync();
            string folderId = found.Files?.FirstOrDefault()?.Id;

            // With no match, the folder is created under the root and its ID is used.
            if (string.IsNullOrEmpty(folderId))
            {
                DriveData.File folder = new DriveData.File
                {
                    Name = today,
                    MimeType = "application/vnd.google-apps.folder",
                    Parents = new List<string> { DRIVE_ROOT_ID }
                };
                FilesResource.CreateRequest create = service.Files.Create(folder);
                create.SupportsAllDrives = true;
                create.Fields = "id";
                DriveData.File created = await create.ExecuteAsync();
                folderId = created.Id;
            }

            // The day folder is cached only after a lookup or create succeeds, so a failure leaves
            // the old cache in place.
            driveFolderDate = today;
            driveFolderId = folderId;
            return folderId;
        }

        /// <summary>드라이브 업로드 : 신규 생성 후 파일 ID 반환</summary>
        private async Task<string> DRIVE_UPLOAD_ASYNC(DriveService service, byte[] data, string name, string mime, string folderId)
        {
            DriveData.File meta = new DriveData.File
            {
                Name = name,
                Parents = new List<string> { folderId }
            };

            using (MemoryStream ms = new MemoryStream(data))
            {
                FilesResource.CreateMediaUpload req = service.Files.Create(meta, ms, mime);
                req.SupportsAllDrives = true;
                // Fields "id" limits the response to the new file's ID, which is read from
                // ResponseBody.
                req.Fields = "id";

                IUploadProgress progress = await req.UploadAsync();
                // An incomplete upload throws; the caller reports the photo and leaves it out of
                // the SQL batch.
                if (progress.Status != UploadStatus.Completed)
                    throw new Exception("업로드 실패: " + progress.Exception?.Message);
                if (req.ResponseBody == null)
                    throw new Exception("업로드 결과를 받지 못했습니다.");

                return req.ResponseBody.Id;
            }
        }

        /// <summary>권한·링크 유지한 채 동일 파일ID에 바이너리 교체</summary>
        private async Task DRIVE_REPLACE_ASYNC(DriveService service, string fileId, byte[] data, string name, string mime)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                // The metadata carries only Name, so the file keeps its ID, parents and other
                // properties while its content and name change.
                FilesResource.UpdateMediaUpload req = service.Files.Update(new DriveData.File { Name = name }, fileId, ms, mime);
                req.SupportsAllDrives = true;
                req.Fields = "id";

                IUploadProgress progress = await req.UploadAsync();
                if (progress.Status != UploadStatus.Completed)
                    throw new Exception("교체 실패: " + progress.Exception?.Message);
            }
        }

        /// <summary>드라이브 휴지통 이동/복원 (trashed=false는 보상처리)</summary>
        private async Task DRIVE_TRASH_ASYNC(DriveService service, string fileId, bool trashed)
        {
            // Empty IDs are skipped, so photos without a thumbnail pass through.
            if (string.IsNullOrEmpty(fileId))
                return;

            // Only the trashed flag changes, which keeps the step reversible during rollback.
            FilesResource.UpdateRequest req = service.Files.Update(new DriveData.File { Trashed = trashed }, fileId);
            req.SupportsAllDrives = true;

            try
            {
                // A 404 means the file is already gone, which counts as done; other errors reach
                // the caller.
                await req.ExecuteAsync();
            }
            catch (Google.GoogleApiException ex) when (ex.HttpStatusCode == System.Net.HttpStatusCode.NotFound)
            {
                // 이미 삭제됨 → 정상 처리
            }
        }

        private async Task<byte[]> DRIVE_DOWNLOAD_ASYNC(string fileId)
        {
            if (string.IsNullOrEmpty(fileId))
                throw new Exception("드라이브 파일 정보가 없습니다.");

            // Uses the cached client, which GET_DRIVE_ASYNC rebuilds when it is too old.
            DriveService service = await GET_DRIVE_ASYNC();

            FilesResource.GetRequest req = service.Files.Get(fileId);
            req.SupportsAllDrives = true;

            using (MemoryStream ms = new MemoryStream())
            {
                // Downloads the file content into memory; any status other than Completed throws.
                IDownloadProgress progress = await req.DownloadAsync(ms);
                if (progress.Status != DownloadStatus.Completed)
                    throw new Exception(progress.Exception?.Message ?? "다운로드 실패");
                return ms.ToArray();
            }
        }

        // =====================================================
        // 드라이브 파일명 규칙
        // =====================================================

        /// <summary>{결과번호}_{화면 파일명}</summary>
        private string DRIVE_NAME(string refNb, string fileNm)
        {
            // For example, "R-0001" and "a.png" give "R-0001_a.png".
            return refNb + "_" + fileNm;
        }

        /// <summary>{결과번호}_thumb_{화면 파일명에서 확장자를 .jpg로}</summary>
        private string DRIVE_THUMB_NAME(string refNb, string fileNm)
        {
            // For example, "R-0001" and "a.png" give "R-0001_thumb_a.jpg".
            return refNb + "_thumb_" + Path.GetFileNameWithoutExtension(fileNm) + ".jpg";
        }

        /// <summary>교체 시 경로의 파일명 부분만 교체</summary>
        private string REPLACE_PATH_NAME(string path, string fileNm)
        {
            // A null or slash-free path returns just the new name.
            int ix = (path ?? "").LastIndexOf('/');
            return (ix < 0) ? fileNm : path.Substring(0, ix + 1) + fileNm;
        }

        private string GET_MIME(string fileNm)
        {
            // The extension is lower-cased, so "A.JPG" maps to image/jpeg.
            switch (Path.GetExtension(fileNm).ToLowerInvariant())
            {
                case ".jpg": case ".jpeg": return "image/jpeg";
                case ".png": return "image/png";
                case ".bmp": return "image/bmp";
                case ".gif": return "image/gif";
                default: return "application/octet-stream";
            }
        }

        // =====================================================
        // 그리드 이벤트
        // =====================================================

        private void masterView_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Read-only mode or no focused column blocks every editor.
            if (!isEditable || masterView.FocusedColumn == null)
            {
                e.Cancel = true;
                return;
            }

            DataRow row = masterView.GetFocusedDataRow();
            if (row == null)
            {
                e.Cancel = true;
                return;
            }

            string specType = row["SPEC_TYPE"].ToString().Trim();

            // Only four columns are ever editable; all others are refused in the default branch.
            switch (masterView.FocusedColumn.FieldName)
            {
                // 측정값 : 수치입력 항목만
                case "CHECK_VAL":
                    // For example, a 양불 row cannot take a measurement, while an 이하 row can.
                    e.Cancel = (specType == SPEC_TYPE_OKNG);
                    break;
                // 판정 : 수동판정 항목만
                case "CHECK_GOODBAD_YN":
                    // Auto-judged types get their judgment from APPLY_JUDGE, so the combo stays
                    // locked for them.
                    e.Cancel = AUTO_SPEC_TYPES.Contains(specType);
                    break;
                // 내용/비고 : 항상 편집 가능
                case "CHECK_DC":
                case "REMARK_DC":
                    break;
                default:
                    e.Cancel = true;
                    break;
            }
        }

        private void masterView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // MODE itself is set by this code; changes to it are not user edits.
            if (e.Column.FieldName == "MODE")
                return;

            DataRow row = masterView.GetDataRow(e.RowHandle);
            if (row == null)
                return;

            // Changing a measurement recomputes the judgment straight away.
            if (e.Column.FieldName == "CHECK_VAL")
                APPLY_JUDGE(row);

            // 기존 결과 행은 수정 상태로 표시
            string mode = row["MODE"].ToString();
            // Only saved rows become Edit. An Add row keeps Add so that it is still inserted
            // rather than updated.
            if (mode == "" || mode == "Delete")
                row["MODE"] = "Edit";

            UPDATE_STATUS();
        }

        private void masterView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // While binding, DATA_REFLASH applies the filter itself once the grid is ready.
            if (isBinding)
                return;
            APPLY_PHOTO_FILTER();
        }

        private void masterView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // 사진 개수 언바운드 컬럼 표시값 (저장된 건수 + 저장 대기 건수)
            if (!e.IsGetData || e.Column.FieldName != "PHOTO_CNT")
                return;

            // e.Row is the DataRowView behind the grid row.
            DataRowView row = e.Row as DataRowView;
            if (row == null)
                return;

            int saved, add, rep, del;
            COUNT_PHOTO(ConvertX.ToInt32(row["ITEMGRP_SQ"]), out saved, out add, out rep, out del);

            string text = (saved > 0) ? saved.ToString() : "";
            if (add > 0 || rep > 0 || del > 0)
            {
                List<string> pend = new List<string>();
                if (add > 0) pend.Add(string.Format("+{0}", add));
                if (rep > 0) pend.Add(string.Format("~{0}", rep));
                if (del > 0) pend.Add(string.Format("-{0}", del));
                // For example, 3 saved photos with one Add and one Delete pending show "3 (+1
                // -1)"; with nothing pending only "3" is shown, and with no photos the cell is
                // empty.
                text = string.Format("{0} ({1})", saved, string.Join(" ", pend));
            }

            e.Value = text;
        }

        private void photoView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            UPDATE_PHOTO_BUTTONS();
        }

        private async void photoView_ItemDoubleClick(object sender, DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemDoubleClickEventArgs e)
        {
            // PHOTO_VIEW catches its own load errors and shows them, so this async void handler
            // does not throw.
            await PHOTO_VIEW();
        }

        // =====================================================
        // 버튼 이벤트
        // =====================================================

        // 새로고침 : 변경내역이 있으면 확인 후 다시 조회
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            // Asks before a reload would discard unsaved edits and pending photos.
            if (HAS_CHANGES())
            {
                if (XtraMessageBox.Show("저장하지 않은 변경 내용이 있습니다.\n다시 조회하시겠습니까?"
                        , "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }

            DATA_REFLASH();
        }

        private async void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // Disabled during the await, so a second click cannot start a concurrent save.
            BTN_SAVE.Enabled = false;
            try
            {
                await DATA_SAVE();
            }
            finally
            {
                // Re-enabled from isEditable, since the reload inside DATA_SAVE may have made the
                // panel read-only.
                BTN_SAVE.Enabled = isEditable;
            }
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        private void BTN_PHOTO_ADD_Click(object sender, EventArgs e)
        {
            PHOTO_ADD();
        }

        private void BTN_PHOTO_DEL_Click(object sender, EventArgs e)
        {
            PHOTO_DELETE();
        }

        private void BTN_PHOTO_REPLACE_Click(object sender, EventArgs e)
        {
            PHOTO_REPLACE();
        }

        private async void BTN_PHOTO_VIEW_Click(object sender, EventArgs e)
        {
            await PHOTO_VIEW();
        }

        // =====================================================
        // UI 유틸
        // =====================================================

        private void CLEAR_VIEW()
        {
            // Both tables are replaced with empty ones, so later HAS_CHANGES or UPDATE_STATUS
            // calls see no rows.
            dtWorkSet = new DataTable();
            dtWorkSetSub = new DataTable();

            // The grid is unbound with isBinding set, so the resulting focus change does not touch
            // the photo view.
            isBinding = true;
            try
            {
                GRID.DataSource = null;
            }
            finally
            {
                isBinding = false;
            }

            // Installing a fresh photo table also disposes the old thumbnails and clears the
            // failure list.
            REPLACE_FILE_TABLE(CREATE_FILE_TABLE());

            itemgrpCd = "";
            checkYn = "N";

            TX_CONTRACT.Text = "";
            TX_ITEM.Text = "";
            TX_LOC.Text = "";
            TX_PLAN_DT.Text = "";
            TX_ASSIGNEE.Text = "";
            TX_STATUS.Text = "";
            grpPhoto.Text = "사진";

            SET_EDITABLE(false);
        }

        private void SET_EDITABLE(bool editable)
        {
            // Also refreshes the photo buttons, which depend on isEditable.
            isEditable = editable;
            BTN_SAVE.Enabled = editable;
            UPDATE_PHOTO_BUTTONS();
        }

        private void UPDATE_STATUS()
        {
            // For example, 5 rows with 2 judged show "점검 중 (2 / 5)", 0 judged shows "미점검 (0 / 5)"
            // and 5 judged shows "점검 완료 (5 / 5)".
            int total = dtWorkSet?.Rows.Count ?? 0;
            int judged = (dtWorkSet == null) ? 0
                       : dtWorkSet.Rows.Cast<DataRow>().Count(r => r.RowState != DataRowState.Deleted && IS_JUDGED(r));

            if (total == 0)
                TX_STATUS.Text = "";
            else if (judged == total)
                TX_STATUS.Text = string.Format("점검 완료 ({0} / {1})", judged, total);
            else if (judged == 0)
                TX_STATUS.Text = string.Format("미점검 (0 / {0})", total);
            else
                TX_STATUS.Text = string.Format("점검 중 ({0} / {1})", judged, total);
        }

        private int GET_FOCUSED_SQ()
        {
            DataRow row = masterView.GetFocusedDataRow();
            // Returns -1 when no row is focused, which RESTORE_FOCUS treats as "leave focus
            // alone".
            return (row == null) ? -1 : ConvertX.ToInt32(row["ITEMGRP_SQ"]);
        }

        private void RESTORE_FOCUS(int focusedSq)
        {
            if (focusedSq < 0)
                return;

            // Focuses the first row with that sequence; if none remains, focus stays where binding
            // put it.
            for (int i = 0; i < masterView.DataRowCount; i++)
            {
                if (ConvertX.ToInt32(masterView.GetRowCellValue(i, "ITEMGRP_SQ")) == focusedSq)
                {
                    masterView.FocusedRowHandle = i;
                    return;
                }
            }
        }

        private string FORMAT_DATE8(string ymd)
        {
            // Only 8-character strings are formatted: "12345678" becomes "1234-56-78", and
            // anything else is returned unchanged.
            return (ymd == null || ymd.Length != 8) ? ymd : ymd.Substring(0, 4) + "-" + ymd.Substring(4, 2) + "-" + ymd.Substring(6, 2);
        }

        /// <summary>파일명 접두용 프로그램(탭) 이름 : XtraTabPage 탭 이름 / MDI 자식창 이름</summary>
        private string GET_TAB_TITLE()
        {
            // The nearest enclosing tab page wins; the MDI child's title is used only when there
            // is no tab page.
            Control c = this.Parent;
            while (c != null)
            {
                DevExpress.XtraTab.XtraTabPage page = c as DevExpress.XtraTab.XtraTabPage;
                if (page != null)
                    return page.Text;
                c = c.Parent;
            }

            Form form = this.FindForm();
            // Returns '' when the panel is not inside an MDI child, and TO_EXCEL then falls back
            // to the class name.
            return (form != null && form.IsMdiChild) ? form.Text : "";

        }

        // =====================================================
        // 디자이너
        // =====================================================

        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; thumbnails and the Drive client are
            // released by the Disposed handler set in the constructor.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the four masterView events, the photo view's double-click and
        /// focus events, the button clicks and Load. It leaves MODE hidden, makes PHOTO_CNT an
        /// unbound string column, limits RI_GOODBAD to OK and NG, and caps the note editors at 100
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UTIL_CHECK_RESULT_PANEL));
            this.LC_MAIN = new DevExpress.XtraLayout.LayoutControl();
            this.TX_CONTRACT = new DevExpress.XtraEditors.TextEdit();
            this.TX_ITEM = new DevExpress.XtraEditors.TextEdit();
            this.TX_LOC = new DevExpress.XtraEditors.TextEdit();
            this.TX_PLAN_DT = new DevExpress.XtraEditors.TextEdit();
            this.TX_ASSIGNEE = new DevExpress.XtraEditors.TextEdit();
            this.TX_STATUS = new DevExpress.XtraEditors.TextEdit();
            this.GRID = new DevExpress.XtraGrid.GridControl();
            this.masterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.MODE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_SQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHECK_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SPEC_CHECK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SPEC_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SPEC_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VAL_LOWER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VAL_TARGET = new DevExpress.XtraGrid.Columns.GridColumn();
            this.VAL_UPPER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UNIT_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHECK_VAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_VAL = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.CHECK_GOODBAD_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_GOODBAD = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.PHOTO_CNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHECK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RI_TEXT100 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.REMARK_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHECK_NB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ITEMGRP_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CHECK_FINISHED_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACTION_YN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ACTION_STATUS_CD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GRIDPHOTO = new DevExpress.XtraGrid.GridControl();
            this.photoView = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.PH_DISP_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PH_THUMB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BTN_PHOTO_ADD = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PHOTO_DEL = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_PHOTO_REPLACE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SELECT = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_SAVE = new DevExpress.XtraEditors.SimpleButton();
            this.BTN_EXCEL = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.TX_CONTRACTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_ITEMitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_LOCitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_PLAN_DTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_ASSIGNEEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.TX_STATUSitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRIDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.grpPhoto = new DevExpress.XtraLayout.LayoutControlGroup();
            this.BTN_PHOTO_ADDitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_PHOTO_DELitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_PHOTO_REPLACEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.GRIDPHOTOitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.BTN_SELECTitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_SAVEitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.BTN_EXCELitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.LC_MAIN)).BeginInit();
            this.LC_MAIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CONTRACT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_LOC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PLAN_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ASSIGNEE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_STATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_VAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_GOODBAD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_TEXT100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDPHOTO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CONTRACTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_LOCitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PLAN_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ASSIGNEEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_STATUSitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PHOTO_ADDitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PHOTO_DELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PHOTO_REPLACEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDPHOTOitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).BeginInit();
            this.SuspendLayout();
            // 
            // LC_MAIN
            // 
            this.LC_MAIN.Controls.Add(this.TX_CONTRACT);
            this.LC_MAIN.Controls.Add(this.TX_ITEM);
            this.LC_MAIN.Controls.Add(this.TX_LOC);
            this.LC_MAIN.Controls.Add(this.TX_PLAN_DT);
            this.LC_MAIN.Controls.Add(this.TX_ASSIGNEE);
            this.LC_MAIN.Controls.Add(this.TX_STATUS);
            this.LC_MAIN.Controls.Add(this.GRID);
            this.LC_MAIN.Controls.Add(this.GRIDPHOTO);
            this.LC_MAIN.Controls.Add(this.BTN_PHOTO_ADD);
            this.LC_MAIN.Controls.Add(this.BTN_PHOTO_DEL);
            this.LC_MAIN.Controls.Add(this.BTN_PHOTO_REPLACE);
            this.LC_MAIN.Controls.Add(this.BTN_SELECT);
            this.LC_MAIN.Controls.Add(this.BTN_SAVE);
            this.LC_MAIN.Controls.Add(this.BTN_EXCEL);
            this.LC_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LC_MAIN.Location = new System.Drawing.Point(0, 0);
            this.LC_MAIN.Name = "LC_MAIN";
            this.LC_MAIN.Root = this.Root;
            this.LC_MAIN.Size = new System.Drawing.Size(1180, 700);
            this.LC_MAIN.TabIndex = 0;
            // 
            // TX_CONTRACT
            // 
            this.TX_CONTRACT.Location = new System.Drawing.Point(72, 12);
            this.TX_CONTRACT.Name = "TX_CONTRACT";
            this.TX_CONTRACT.Properties.ReadOnly = true;
            this.TX_CONTRACT.Size = new System.Drawing.Size(1096, 20);
            this.TX_CONTRACT.StyleController = this.LC_MAIN;
            this.TX_CONTRACT.TabIndex = 1;
            this.TX_CONTRACT.TabStop = false;
            // 
            // TX_ITEM
            // 
            this.TX_ITEM.Location = new System.Drawing.Point(72, 36);
            this.TX_ITEM.Name = "TX_ITEM";
            this.TX_ITEM.Properties.ReadOnly = true;
            this.TX_ITEM.Size = new System.Drawing.Size(1096, 20);
            this.TX_ITEM.StyleController = this.LC_MAIN;
            this.TX_ITEM.TabIndex = 2;
            this.TX_ITEM.TabStop = false;
            // 
            // TX_LOC
            // 
            this.TX_LOC.Location = new System.Drawing.Point(72, 60);
            this.TX_LOC.Name = "TX_LOC";
            this.TX_LOC.Properties.ReadOnly = true;
            this.TX_LOC.Size = new System.Drawing.Size(1096, 20);
            this.TX_LOC.StyleController = this.LC_MAIN;
            this.TX_LOC.TabIndex = 3;
            this.TX_LOC.TabStop = false;
            // 
            // TX_PLAN_DT
            // 
            this.TX_PLAN_DT.Location = new System.Drawing.Point(72, 84);
            this.TX_PLAN_DT.Name = "TX_PLAN_DT";
            this.TX_PLAN_DT.Properties.ReadOnly = true;
            this.TX_PLAN_DT.Size = new System.Drawing.Size(516, 20);
            this.TX_PLAN_DT.StyleController = this.LC_MAIN;
            this.TX_PLAN_DT.TabIndex = 4;
            this.TX_PLAN_DT.TabStop = false;
            // 
            // TX_ASSIGNEE
            // 
            this.TX_ASSIGNEE.Location = new System.Drawing.Point(652, 84);
            this.TX_ASSIGNEE.Name = "TX_ASSIGNEE";
            this.TX_ASSIGNEE.Properties.ReadOnly = true;
            this.TX_ASSIGNEE.Size = new System.Drawing.Size(516, 20);
            this.TX_ASSIGNEE.StyleController = this.LC_MAIN;
            this.TX_ASSIGNEE.TabIndex = 5;
            this.TX_ASSIGNEE.TabStop = false;
            // 
            // TX_STATUS
            // 
            this.TX_STATUS.Location = new System.Drawing.Point(72, 108);
            this.TX_STATUS.Name = "TX_STATUS";
            this.TX_STATUS.Properties.ReadOnly = true;
            this.TX_STATUS.Size = new System.Drawing.Size(1096, 20);
            this.TX_STATUS.StyleController = this.LC_MAIN;
            this.TX_STATUS.TabIndex = 6;
            this.TX_STATUS.TabStop = false;
            // 
            // GRID
            // 
            this.GRID.Location = new System.Drawing.Point(12, 164);
            this.GRID.MainView = this.masterView;
            this.GRID.Name = "GRID";
            this.GRID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RI_VAL,
            this.RI_GOODBAD,
            this.RI_TEXT100});
            this.GRID.Size = new System.Drawing.Size(1156, 248);
            this.GRID.TabIndex = 10;
            this.GRID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.masterView});
            // 
            // masterView
            // 
            this.masterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.MODE,
            this.ITEMGRP_SQ,
            this.CHECK_NM,
            this.SPEC_CHECK_DC,
            this.SPEC_TYPE,
            this.SPEC_DC,
            this.VAL_LOWER,
            this.VAL_TARGET,
            this.VAL_UPPER,
            this.UNIT_DC,
            this.CHECK_VAL,
            this.CHECK_GOODBAD_YN,
            this.PHOTO_CNT,
            this.CHECK_DC,
            this.REMARK_DC,
            this.CHECK_NB,
            this.ITEMGRP_CD,
            this.CHECK_FINISHED_YN,
            this.ACTION_YN,
            this.ACTION_STATUS_CD});
            this.masterView.GridControl = this.GRID;
            this.masterView.Name = "masterView";
            this.masterView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.masterView.OptionsCustomization.AllowGroup = false;
            this.masterView.OptionsNavigation.EnterMoveNextColumn = true;
            this.masterView.OptionsPrint.AutoWidth = false;
            this.masterView.OptionsView.ColumnAutoWidth = false;
            this.masterView.OptionsView.EnableAppearanceOddRow = true;
            this.masterView.OptionsView.ShowGroupPanel = false;
            this.masterView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.masterView_ShowingEditor);
            this.masterView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.masterView_FocusedRowChanged);
            this.masterView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.masterView_CellValueChanged);
            this.masterView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.masterView_CustomUnboundColumnData);
            // 
            // MODE
            // 
            this.MODE.AppearanceCell.Options.UseTextOptions = true;
            this.MODE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODE.AppearanceHeader.Options.UseTextOptions = true;
            this.MODE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.MODE.Caption = "상태";
            this.MODE.FieldName = "MODE";
            this.MODE.Name = "MODE";
            this.MODE.OptionsColumn.AllowEdit = false;
            this.MODE.Width = 45;
            // 
            // ITEMGRP_SQ
            // 
            this.ITEMGRP_SQ.AppearanceCell.Options.UseTextOptions = true;
            this.ITEMGRP_SQ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEMGRP_SQ.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEMGRP_SQ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEMGRP_SQ.Caption = "순번";
            this.ITEMGRP_SQ.FieldName = "ITEMGRP_SQ";
            this.ITEMGRP_SQ.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.ITEMGRP_SQ.Name = "ITEMGRP_SQ";
            this.ITEMGRP_SQ.OptionsColumn.AllowEdit = false;
            this.ITEMGRP_SQ.Visible = true;
            this.ITEMGRP_SQ.VisibleIndex = 0;
            this.ITEMGRP_SQ.Width = 40;
            // 
            // CHECK_NM
            // 
            this.CHECK_NM.AppearanceCell.Options.UseTextOptions = true;
            this.CHECK_NM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CHECK_NM.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_NM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_NM.Caption = "점검항목";
            this.CHECK_NM.FieldName = "CHECK_NM";
            this.CHECK_NM.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.CHECK_NM.Name = "CHECK_NM";
            this.CHECK_NM.OptionsColumn.AllowEdit = false;
            this.CHECK_NM.Visible = true;
            this.CHECK_NM.VisibleIndex = 1;
            this.CHECK_NM.Width = 120;
            // 
            // SPEC_CHECK_DC
            // 
            this.SPEC_CHECK_DC.AppearanceCell.Options.UseTextOptions = true;
            this.SPEC_CHECK_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SPEC_CHECK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.SPEC_CHECK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SPEC_CHECK_DC.Caption = "점검 내용";
            this.SPEC_CHECK_DC.FieldName = "SPEC_CHECK_DC";
            this.SPEC_CHECK_DC.Name = "SPEC_CHECK_DC";
            this.SPEC_CHECK_DC.OptionsColumn.AllowEdit = false;
            this.SPEC_CHECK_DC.Visible = true;
            this.SPEC_CHECK_DC.VisibleIndex = 2;
            this.SPEC_CHECK_DC.Width = 160;
            // 
            // SPEC_TYPE
            // 
            this.SPEC_TYPE.AppearanceCell.Options.UseTextOptions = true;
            this.SPEC_TYPE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SPEC_TYPE.AppearanceHeader.Options.UseTextOptions = true;
            this.SPEC_TYPE.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SPEC_TYPE.Caption = "기준유형";
            this.SPEC_TYPE.FieldName = "SPEC_TYPE";
            this.SPEC_TYPE.Name = "SPEC_TYPE";
            this.SPEC_TYPE.OptionsColumn.AllowEdit = false;
            this.SPEC_TYPE.Width = 70;
            // 
            // SPEC_DC
            // 
            this.SPEC_DC.AppearanceCell.Options.UseTextOptions = true;
            this.SPEC_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SPEC_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.SPEC_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SPEC_DC.Caption = "기준 설명";
            this.SPEC_DC.FieldName = "SPEC_DC";
            this.SPEC_DC.Name = "SPEC_DC";
            this.SPEC_DC.OptionsColumn.AllowEdit = false;
            this.SPEC_DC.Width = 140;
            // 
            // VAL_LOWER
            // 
            this.VAL_LOWER.AppearanceCell.Options.UseTextOptions = true;
            this.VAL_LOWER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.VAL_LOWER.AppearanceHeader.Options.UseTextOptions = true;
            this.VAL_LOWER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.VAL_LOWER.Caption = "하한";
            this.VAL_LOWER.DisplayFormat.FormatString = "#,##0.######";
            this.VAL_LOWER.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.VAL_LOWER.FieldName = "VAL_LOWER";
            this.VAL_LOWER.Name = "VAL_LOWER";
            this.VAL_LOWER.OptionsColumn.AllowEdit = false;
            this.VAL_LOWER.Width = 65;
            // 
            // VAL_TARGET
            // 
            this.VAL_TARGET.AppearanceCell.Options.UseTextOptions = true;
            this.VAL_TARGET.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.VAL_TARGET.AppearanceHeader.Options.UseTextOptions = true;
            this.VAL_TARGET.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.VAL_TARGET.Caption = "목표";
            this.VAL_TARGET.DisplayFormat.FormatString = "#,##0.######";
            this.VAL_TARGET.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.VAL_TARGET.FieldName = "VAL_TARGET";
            this.VAL_TARGET.Name = "VAL_TARGET";
            this.VAL_TARGET.OptionsColumn.AllowEdit = false;
            this.VAL_TARGET.Width = 65;
            // 
            // VAL_UPPER
            // 
            this.VAL_UPPER.AppearanceCell.Options.UseTextOptions = true;
            this.VAL_UPPER.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.VAL_UPPER.AppearanceHeader.Options.UseTextOptions = true;
            this.VAL_UPPER.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.VAL_UPPER.Caption = "상한";
            this.VAL_UPPER.DisplayFormat.FormatString = "#,##0.######";
            this.VAL_UPPER.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.VAL_UPPER.FieldName = "VAL_UPPER";
            this.VAL_UPPER.Name = "VAL_UPPER";
            this.VAL_UPPER.OptionsColumn.AllowEdit = false;
            this.VAL_UPPER.Width = 65;
            // 
            // UNIT_DC
            // 
            this.UNIT_DC.AppearanceCell.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.UNIT_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNIT_DC.Caption = "단위";
            this.UNIT_DC.FieldName = "UNIT_DC";
            this.UNIT_DC.Name = "UNIT_DC";
            this.UNIT_DC.OptionsColumn.AllowEdit = false;
            this.UNIT_DC.Visible = true;
            this.UNIT_DC.VisibleIndex = 3;
            this.UNIT_DC.Width = 45;
            // 
            // CHECK_VAL
            // 
            this.CHECK_VAL.AppearanceCell.Options.UseTextOptions = true;
            this.CHECK_VAL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CHECK_VAL.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_VAL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_VAL.Caption = "측정값";
            this.CHECK_VAL.ColumnEdit = this.RI_VAL;
            this.CHECK_VAL.DisplayFormat.FormatString = "#,##0.######";
            this.CHECK_VAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CHECK_VAL.FieldName = "CHECK_VAL";
            this.CHECK_VAL.Name = "CHECK_VAL";
            this.CHECK_VAL.Visible = true;
            this.CHECK_VAL.VisibleIndex = 4;
            this.CHECK_VAL.Width = 85;
            // 
            // RI_VAL
            // 
            this.RI_VAL.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.RI_VAL.AutoHeight = false;
            this.RI_VAL.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.RI_VAL.MaskSettings.Set("mask", "#,##0.######");
            this.RI_VAL.Name = "RI_VAL";
            this.RI_VAL.UseMaskAsDisplayFormat = true;
            // 
            // CHECK_GOODBAD_YN
            // 
            this.CHECK_GOODBAD_YN.AppearanceCell.Options.UseTextOptions = true;
            this.CHECK_GOODBAD_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_GOODBAD_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_GOODBAD_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_GOODBAD_YN.Caption = "판정";
            this.CHECK_GOODBAD_YN.ColumnEdit = this.RI_GOODBAD;
            this.CHECK_GOODBAD_YN.FieldName = "CHECK_GOODBAD_YN";
            this.CHECK_GOODBAD_YN.Name = "CHECK_GOODBAD_YN";
            this.CHECK_GOODBAD_YN.Visible = true;
            this.CHECK_GOODBAD_YN.VisibleIndex = 5;
            this.CHECK_GOODBAD_YN.Width = 55;
            // 
            // RI_GOODBAD
            // 
            this.RI_GOODBAD.AutoHeight = false;
            this.RI_GOODBAD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RI_GOODBAD.Items.AddRange(new object[] {
            "OK",
            "NG"});
            this.RI_GOODBAD.Name = "RI_GOODBAD";
            this.RI_GOODBAD.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // PHOTO_CNT
            // 
            this.PHOTO_CNT.AppearanceCell.Options.UseTextOptions = true;
            this.PHOTO_CNT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PHOTO_CNT.AppearanceHeader.Options.UseTextOptions = true;
            this.PHOTO_CNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PHOTO_CNT.Caption = "사진";
            this.PHOTO_CNT.FieldName = "PHOTO_CNT";
            this.PHOTO_CNT.Name = "PHOTO_CNT";
            this.PHOTO_CNT.OptionsColumn.AllowEdit = false;
            this.PHOTO_CNT.UnboundDataType = typeof(string);
            this.PHOTO_CNT.Visible = true;
            this.PHOTO_CNT.VisibleIndex = 6;
            this.PHOTO_CNT.Width = 70;
            // 
            // CHECK_DC
            // 
            this.CHECK_DC.AppearanceCell.Options.UseTextOptions = true;
            this.CHECK_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CHECK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_DC.Caption = "결과 내용";
            this.CHECK_DC.ColumnEdit = this.RI_TEXT100;
            this.CHECK_DC.FieldName = "CHECK_DC";
            this.CHECK_DC.Name = "CHECK_DC";
            this.CHECK_DC.Visible = true;
            this.CHECK_DC.VisibleIndex = 7;
            this.CHECK_DC.Width = 189;
            // 
            // RI_TEXT100
            // 
            this.RI_TEXT100.AutoHeight = false;
            this.RI_TEXT100.MaxLength = 100;
            this.RI_TEXT100.Name = "RI_TEXT100";
            // 
            // REMARK_DC
            // 
            this.REMARK_DC.AppearanceCell.Options.UseTextOptions = true;
            this.REMARK_DC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            this.REMARK_DC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.REMARK_DC.Caption = "비고";
            this.REMARK_DC.ColumnEdit = this.RI_TEXT100;
            this.REMARK_DC.FieldName = "REMARK_DC";
            this.REMARK_DC.Name = "REMARK_DC";
            this.REMARK_DC.Visible = true;
            this.REMARK_DC.VisibleIndex = 8;
            this.REMARK_DC.Width = 229;
            // 
            // CHECK_NB
            // 
            this.CHECK_NB.AppearanceCell.Options.UseTextOptions = true;
            this.CHECK_NB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CHECK_NB.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_NB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_NB.Caption = "결과번호";
            this.CHECK_NB.FieldName = "CHECK_NB";
            this.CHECK_NB.Name = "CHECK_NB";
            this.CHECK_NB.OptionsColumn.AllowEdit = false;
            this.CHECK_NB.Width = 110;
            // 
            // ITEMGRP_CD
            // 
            this.ITEMGRP_CD.AppearanceCell.Options.UseTextOptions = true;
            this.ITEMGRP_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ITEMGRP_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ITEMGRP_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ITEMGRP_CD.Caption = "품목그룹";
            this.ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            this.ITEMGRP_CD.Name = "ITEMGRP_CD";
            this.ITEMGRP_CD.OptionsColumn.AllowEdit = false;
            this.ITEMGRP_CD.Width = 100;
            // 
            // CHECK_FINISHED_YN
            // 
            this.CHECK_FINISHED_YN.AppearanceCell.Options.UseTextOptions = true;
            this.CHECK_FINISHED_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_FINISHED_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.CHECK_FINISHED_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CHECK_FINISHED_YN.Caption = "완료";
            this.CHECK_FINISHED_YN.FieldName = "CHECK_FINISHED_YN";
            this.CHECK_FINISHED_YN.Name = "CHECK_FINISHED_YN";
            this.CHECK_FINISHED_YN.OptionsColumn.AllowEdit = false;
            this.CHECK_FINISHED_YN.Width = 45;
            // 
            // ACTION_YN
            // 
            this.ACTION_YN.AppearanceCell.Options.UseTextOptions = true;
            this.ACTION_YN.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACTION_YN.AppearanceHeader.Options.UseTextOptions = true;
            this.ACTION_YN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACTION_YN.Caption = "조치필요";
            this.ACTION_YN.FieldName = "ACTION_YN";
            this.ACTION_YN.Name = "ACTION_YN";
            this.ACTION_YN.OptionsColumn.AllowEdit = false;
            this.ACTION_YN.Width = 60;
            // 
            // ACTION_STATUS_CD
            // 
            this.ACTION_STATUS_CD.AppearanceCell.Options.UseTextOptions = true;
            this.ACTION_STATUS_CD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACTION_STATUS_CD.AppearanceHeader.Options.UseTextOptions = true;
            this.ACTION_STATUS_CD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ACTION_STATUS_CD.Caption = "조치상태";
            this.ACTION_STATUS_CD.FieldName = "ACTION_STATUS_CD";
            this.ACTION_STATUS_CD.Name = "ACTION_STATUS_CD";
            this.ACTION_STATUS_CD.OptionsColumn.AllowEdit = false;
            this.ACTION_STATUS_CD.Width = 70;
            // 
            // GRIDPHOTO
            // 
            this.GRIDPHOTO.Location = new System.Drawing.Point(24, 491);
            this.GRIDPHOTO.MainView = this.photoView;
            this.GRIDPHOTO.Name = "GRIDPHOTO";
            this.GRIDPHOTO.Size = new System.Drawing.Size(1132, 185);
            this.GRIDPHOTO.TabIndex = 17;
            this.GRIDPHOTO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.photoView});
            // 
            // photoView
            // 
            this.photoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PH_DISP_NM,
            this.PH_THUMB});
            this.photoView.ColumnSet.LargeImageColumn = this.PH_THUMB;
            this.photoView.ColumnSet.MediumImageColumn = this.PH_THUMB;
            this.photoView.ColumnSet.TextColumn = this.PH_DISP_NM;
            this.photoView.GridControl = this.GRIDPHOTO;
            this.photoView.Name = "photoView";
            this.photoView.OptionsBehavior.Editable = false;
            this.photoView.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Large;
            this.photoView.OptionsViewStyles.Large.ImageSize = new System.Drawing.Size(128, 96);
            this.photoView.ItemDoubleClick += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemDoubleClickEventHandler(this.photoView_ItemDoubleClick);
            this.photoView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.photoView_FocusedRowChanged);
            // 
            // PH_DISP_NM
            // 
            this.PH_DISP_NM.Caption = "파일명";
            this.PH_DISP_NM.FieldName = "DISP_NM";
            this.PH_DISP_NM.Name = "PH_DISP_NM";
            this.PH_DISP_NM.Visible = true;
            this.PH_DISP_NM.VisibleIndex = 0;
            // 
            // PH_THUMB
            // 
            this.PH_THUMB.Caption = "사진";
            this.PH_THUMB.FieldName = "THUMB";
            this.PH_THUMB.Name = "PH_THUMB";
            this.PH_THUMB.Visible = true;
            this.PH_THUMB.VisibleIndex = 1;
            // 
            // BTN_PHOTO_ADD
            // 
            this.BTN_PHOTO_ADD.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PHOTO_ADD.ImageOptions.SvgImage")));
            this.BTN_PHOTO_ADD.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PHOTO_ADD.Location = new System.Drawing.Point(27, 462);
            this.BTN_PHOTO_ADD.Name = "BTN_PHOTO_ADD";
            this.BTN_PHOTO_ADD.Size = new System.Drawing.Size(70, 22);
            this.BTN_PHOTO_ADD.StyleController = this.LC_MAIN;
            this.BTN_PHOTO_ADD.TabIndex = 14;
            this.BTN_PHOTO_ADD.Text = "추  가";
            this.BTN_PHOTO_ADD.Click += new System.EventHandler(this.BTN_PHOTO_ADD_Click);
            // 
            // BTN_PHOTO_DEL
            // 
            this.BTN_PHOTO_DEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_PHOTO_DEL.ImageOptions.SvgImage")));
            this.BTN_PHOTO_DEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_PHOTO_DEL.Location = new System.Drawing.Point(107, 462);
            this.BTN_PHOTO_DEL.Name = "BTN_PHOTO_DEL";
            this.BTN_PHOTO_DEL.Size = new System.Drawing.Size(70, 22);
            this.BTN_PHOTO_DEL.StyleController = this.LC_MAIN;
            this.BTN_PHOTO_DEL.TabIndex = 15;
            this.BTN_PHOTO_DEL.Text = "삭  제";
            this.BTN_PHOTO_DEL.Click += new System.EventHandler(this.BTN_PHOTO_DEL_Click);
            // 
            // BTN_PHOTO_REPLACE
            // 
            this.BTN_PHOTO_REPLACE.Location = new System.Drawing.Point(187, 462);
            this.BTN_PHOTO_REPLACE.Name = "BTN_PHOTO_REPLACE";
            this.BTN_PHOTO_REPLACE.Size = new System.Drawing.Size(70, 22);
            this.BTN_PHOTO_REPLACE.StyleController = this.LC_MAIN;
            this.BTN_PHOTO_REPLACE.TabIndex = 16;
            this.BTN_PHOTO_REPLACE.Text = "교  체";
            this.BTN_PHOTO_REPLACE.Click += new System.EventHandler(this.BTN_PHOTO_REPLACE_Click);
            // 
            // BTN_SELECT
            // 
            this.BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            this.BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SELECT.Location = new System.Drawing.Point(15, 135);
            this.BTN_SELECT.Name = "BTN_SELECT";
            this.BTN_SELECT.Size = new System.Drawing.Size(80, 22);
            this.BTN_SELECT.StyleController = this.LC_MAIN;
            this.BTN_SELECT.TabIndex = 11;
            this.BTN_SELECT.Text = "새로고침";
            this.BTN_SELECT.Click += new System.EventHandler(this.BTN_SELECT_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SAVE.ImageOptions.SvgImage")));
            this.BTN_SAVE.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_SAVE.Location = new System.Drawing.Point(105, 135);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(80, 22);
            this.BTN_SAVE.StyleController = this.LC_MAIN;
            this.BTN_SAVE.TabIndex = 12;
            this.BTN_SAVE.Text = "저  장";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // BTN_EXCEL
            // 
            this.BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            this.BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.BTN_EXCEL.Location = new System.Drawing.Point(195, 135);
            this.BTN_EXCEL.Name = "BTN_EXCEL";
            this.BTN_EXCEL.Size = new System.Drawing.Size(80, 22);
            this.BTN_EXCEL.StyleController = this.LC_MAIN;
            this.BTN_EXCEL.TabIndex = 13;
            this.BTN_EXCEL.Text = "Excel";
            this.BTN_EXCEL.Click += new System.EventHandler(this.BTN_EXCEL_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TX_CONTRACTitem,
            this.TX_ITEMitem,
            this.TX_LOCitem,
            this.TX_PLAN_DTitem,
            this.TX_ASSIGNEEitem,
            this.TX_STATUSitem,
            this.GRIDitem,
            this.splitterItem1,
            this.grpPhoto,
            this.emptySpaceItem1,
            this.BTN_SELECTitem,
            this.BTN_SAVEitem,
            this.BTN_EXCELitem});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1180, 700);
            this.Root.TextVisible = false;
            // 
            // TX_CONTRACTitem
            // 
            this.TX_CONTRACTitem.Control = this.TX_CONTRACT;
            this.TX_CONTRACTitem.Location = new System.Drawing.Point(0, 0);
            this.TX_CONTRACTitem.Name = "TX_CONTRACTitem";
            this.TX_CONTRACTitem.Size = new System.Drawing.Size(1160, 24);
            this.TX_CONTRACTitem.Text = "계약";
            this.TX_CONTRACTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_CONTRACTitem.TextSize = new System.Drawing.Size(55, 14);
            this.TX_CONTRACTitem.TextToControlDistance = 5;
            // 
            // TX_ITEMitem
            // 
            this.TX_ITEMitem.Control = this.TX_ITEM;
            this.TX_ITEMitem.Location = new System.Drawing.Point(0, 24);
            this.TX_ITEMitem.Name = "TX_ITEMitem";
            this.TX_ITEMitem.Size = new System.Drawing.Size(1160, 24);
            this.TX_ITEMitem.Text = "품목";
            this.TX_ITEMitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_ITEMitem.TextSize = new System.Drawing.Size(55, 14);
            this.TX_ITEMitem.TextToControlDistance = 5;
            // 
            // TX_LOCitem
            // 
            this.TX_LOCitem.Control = this.TX_LOC;
            this.TX_LOCitem.Location = new System.Drawing.Point(0, 48);
            this.TX_LOCitem.Name = "TX_LOCitem";
            this.TX_LOCitem.Size = new System.Drawing.Size(1160, 24);
            this.TX_LOCitem.Text = "설치위치";
            this.TX_LOCitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_LOCitem.TextSize = new System.Drawing.Size(55, 14);
            this.TX_LOCitem.TextToControlDistance = 5;
            // 
            // TX_PLAN_DTitem
            // 
            this.TX_PLAN_DTitem.Control = this.TX_PLAN_DT;
            this.TX_PLAN_DTitem.Location = new System.Drawing.Point(0, 72);
            this.TX_PLAN_DTitem.Name = "TX_PLAN_DTitem";
            this.TX_PLAN_DTitem.Size = new System.Drawing.Size(580, 24);
            this.TX_PLAN_DTitem.Text = "예정일";
            this.TX_PLAN_DTitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_PLAN_DTitem.TextSize = new System.Drawing.Size(55, 14);
            this.TX_PLAN_DTitem.TextToControlDistance = 5;
            // 
            // TX_ASSIGNEEitem
            // 
            this.TX_ASSIGNEEitem.Control = this.TX_ASSIGNEE;
            this.TX_ASSIGNEEitem.Location = new System.Drawing.Point(580, 72);
            this.TX_ASSIGNEEitem.Name = "TX_ASSIGNEEitem";
            this.TX_ASSIGNEEitem.Size = new System.Drawing.Size(580, 24);
            this.TX_ASSIGNEEitem.Text = "담당자";
            this.TX_ASSIGNEEitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_ASSIGNEEitem.TextSize = new System.Drawing.Size(55, 14);
            this.TX_ASSIGNEEitem.TextToControlDistance = 5;
            // 
            // TX_STATUSitem
            // 
            this.TX_STATUSitem.Control = this.TX_STATUS;
            this.TX_STATUSitem.Location = new System.Drawing.Point(0, 96);
            this.TX_STATUSitem.Name = "TX_STATUSitem";
            this.TX_STATUSitem.Size = new System.Drawing.Size(1160, 24);
            this.TX_STATUSitem.Text = "진행";
            this.TX_STATUSitem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.TX_STATUSitem.TextSize = new System.Drawing.Size(55, 14);
            this.TX_STATUSitem.TextToControlDistance = 5;
            // 
            // GRIDitem
            // 
            this.GRIDitem.Control = this.GRID;
            this.GRIDitem.Location = new System.Drawing.Point(0, 152);
            this.GRIDitem.Name = "GRIDitem";
            this.GRIDitem.Size = new System.Drawing.Size(1160, 252);
            this.GRIDitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDitem.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 404);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1160, 10);
            // 
            // grpPhoto
            // 
            this.grpPhoto.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.BTN_PHOTO_ADDitem,
            this.BTN_PHOTO_DELitem,
            this.BTN_PHOTO_REPLACEitem,
            this.emptySpaceItem2,
            this.GRIDPHOTOitem});
            this.grpPhoto.Location = new System.Drawing.Point(0, 414);
            this.grpPhoto.Name = "grpPhoto";
            this.grpPhoto.Size = new System.Drawing.Size(1160, 266);
            this.grpPhoto.Text = "사진";
            // 
            // BTN_PHOTO_ADDitem
            // 
            this.BTN_PHOTO_ADDitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_PHOTO_ADDitem.Control = this.BTN_PHOTO_ADD;
            this.BTN_PHOTO_ADDitem.Location = new System.Drawing.Point(0, 0);
            this.BTN_PHOTO_ADDitem.MaxSize = new System.Drawing.Size(80, 32);
            this.BTN_PHOTO_ADDitem.MinSize = new System.Drawing.Size(80, 32);
            this.BTN_PHOTO_ADDitem.Name = "BTN_PHOTO_ADDitem";
            this.BTN_PHOTO_ADDitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_PHOTO_ADDitem.Size = new System.Drawing.Size(80, 32);
            this.BTN_PHOTO_ADDitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_PHOTO_ADDitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_PHOTO_ADDitem.TextVisible = false;
            // 
            // BTN_PHOTO_DELitem
            // 
            this.BTN_PHOTO_DELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_PHOTO_DELitem.Control = this.BTN_PHOTO_DEL;
            this.BTN_PHOTO_DELitem.Location = new System.Drawing.Point(80, 0);
            this.BTN_PHOTO_DELitem.MaxSize = new System.Drawing.Size(80, 32);
            this.BTN_PHOTO_DELitem.MinSize = new System.Drawing.Size(80, 32);
            this.BTN_PHOTO_DELitem.Name = "BTN_PHOTO_DELitem";
            this.BTN_PHOTO_DELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_PHOTO_DELitem.Size = new System.Drawing.Size(80, 32);
            this.BTN_PHOTO_DELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_PHOTO_DELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_PHOTO_DELitem.TextVisible = false;
            // 
            // BTN_PHOTO_REPLACEitem
            // 
            this.BTN_PHOTO_REPLACEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_PHOTO_REPLACEitem.Control = this.BTN_PHOTO_REPLACE;
            this.BTN_PHOTO_REPLACEitem.Location = new System.Drawing.Point(160, 0);
            this.BTN_PHOTO_REPLACEitem.MaxSize = new System.Drawing.Size(80, 32);
            this.BTN_PHOTO_REPLACEitem.MinSize = new System.Drawing.Size(80, 32);
            this.BTN_PHOTO_REPLACEitem.Name = "BTN_PHOTO_REPLACEitem";
            this.BTN_PHOTO_REPLACEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_PHOTO_REPLACEitem.Size = new System.Drawing.Size(80, 32);
            this.BTN_PHOTO_REPLACEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_PHOTO_REPLACEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_PHOTO_REPLACEitem.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(240, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(896, 32);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // GRIDPHOTOitem
            // 
            this.GRIDPHOTOitem.Control = this.GRIDPHOTO;
            this.GRIDPHOTOitem.Location = new System.Drawing.Point(0, 32);
            this.GRIDPHOTOitem.Name = "GRIDPHOTOitem";
            this.GRIDPHOTOitem.Size = new System.Drawing.Size(1136, 189);
            this.GRIDPHOTOitem.TextSize = new System.Drawing.Size(0, 0);
            this.GRIDPHOTOitem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(270, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(890, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_SELECTitem
            // 
            this.BTN_SELECTitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SELECTitem.Control = this.BTN_SELECT;
            this.BTN_SELECTitem.Location = new System.Drawing.Point(0, 120);
            this.BTN_SELECTitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_SELECTitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_SELECTitem.Name = "BTN_SELECTitem";
            this.BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SELECTitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_SELECTitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SELECTitem.TextVisible = false;
            // 
            // BTN_SAVEitem
            // 
            this.BTN_SAVEitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_SAVEitem.Control = this.BTN_SAVE;
            this.BTN_SAVEitem.Location = new System.Drawing.Point(90, 120);
            this.BTN_SAVEitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_SAVEitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_SAVEitem.Name = "BTN_SAVEitem";
            this.BTN_SAVEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_SAVEitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_SAVEitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_SAVEitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_SAVEitem.TextVisible = false;
            // 
            // BTN_EXCELitem
            // 
            this.BTN_EXCELitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BTN_EXCELitem.Control = this.BTN_EXCEL;
            this.BTN_EXCELitem.Location = new System.Drawing.Point(180, 120);
            this.BTN_EXCELitem.MaxSize = new System.Drawing.Size(90, 32);
            this.BTN_EXCELitem.MinSize = new System.Drawing.Size(90, 32);
            this.BTN_EXCELitem.Name = "BTN_EXCELitem";
            this.BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.BTN_EXCELitem.Size = new System.Drawing.Size(90, 32);
            this.BTN_EXCELitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            this.BTN_EXCELitem.TextVisible = false;
            // 
            // UTIL_CHECK_RESULT_PANEL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.LC_MAIN);
            this.Name = "UTIL_CHECK_RESULT_PANEL";
            this.Size = new System.Drawing.Size(1180, 700);
            this.Load += new System.EventHandler(this.UTIL_CHECK_RESULT_PANEL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LC_MAIN)).EndInit();
            this.LC_MAIN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TX_CONTRACT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_LOC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PLAN_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ASSIGNEE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_STATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_VAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_GOODBAD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RI_TEXT100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDPHOTO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_CONTRACTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ITEMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_LOCitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_PLAN_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_ASSIGNEEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TX_STATUSitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PHOTO_ADDitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PHOTO_DELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_PHOTO_REPLACEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRIDPHOTOitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_SAVEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EXCELitem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
