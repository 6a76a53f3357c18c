/*
 * Lists NG inspection results that have action rows in the chosen date range, then shows the
 * focused result's action history, used materials and photos in the lower grids. Load connects the
 * SOAP proxy, loads the three grid layouts and lookups, sets default conditions and calls
 * DATA_REFLASH, which queries the master in REFLASH_MASTER and then its history in LOAD_DETAIL.
 * The isBinding flag is shared with the view event handlers: while code rebinds a grid or moves
 * focus, those handlers return early, and the loading method then calls the next step itself.
 * focusedCheckNb records whose history is loaded, so a refresh can put focus back on the same
 * check number.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Google.Apis.Drive.v3;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_CHECK
{
    /// <summary>
    /// 설비점검 조치 승인
    /// </summary>
    public partial class CHECK_ACTION_APPROVE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 공통 프록시서비스 클라이언트
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        /// <summary>
        /// 위험도 적용 워크셋 (NG 점검번호 마스터)
        /// </summary>
        public DataTable dtWorkSet;

        /// <summary>
        /// 조치이력 이력 데이터셋
        /// </summary>
        public DataTable dtWorkSetSub;

        /// <summary>
        /// 현재 로그인 사용자 정보
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;

        /// <summary>
        /// Load binds each manager to one view under its own key: the type name, the type name plus
        /// "_detail", and the type name plus "_item". This keeps the three grids' saved layouts
        /// apart.
        /// </summary>
        private GridLayoutManager layoutManager;
        private GridLayoutManager layoutManagerDetail;        // 조치이력 상단그리드 레이아웃
        private GridLayoutManager layoutManagerItem;          // 사용부재 하단그리드 레이아웃

        /// <summary>사용부재 그리드 바인딩 소스</summary>
        public DataTable dtItem;

        /// <summary>
        /// RI_STATUS_M and RI_STATUS_D both use this one table, so the master and history grids
        /// show the same text for each status code.
        /// </summary>
        private DataTable dtStatus;    // 조치상태 코드
        private DataTable dtUser;      // 사용자 코드 Lookup (이력행 담당자)
        /// <summary>
        /// SET_LOOKUP adds a first row with an empty Value to this table, which stands for all
        /// contracts.
        /// </summary>
        private DataTable dtContract;  // 계약 코드 Lookup (본사 전체 계약)

        /// <summary>최근 포커스 그리드 (마스터 또는 조치이력) — EXCEL/PRINT 대상 결정</summary>
        private GridView lastFocusedView;

        /// <summary>조치상태 코드</summary>
        private const string ST_DONE = "DONE";
        /// <summary>승인</summary>
        private const string ST_CFM = "CFM";
        /// <summary>반려</summary>
        private const string ST_RJT = "RJT";

        /// <summary>썸네일 폭</summary>
        private const int THUMB_WIDTH = 240;
        /// <summary>썸네일 높이</summary>
        private const int THUMB_HEIGHT = 180;

        /// <summary>사진 구분 코드 (조치 전/후 두 종)</summary>
        private const string REF_BF = "ACTION_BF";
        /// <summary>
        /// COUNT_PHOTO counts these two kinds for each history row, and the PHOTO_CNT cell shows
        /// them as "before / after".
        /// </summary>
        private const string REF_AF = "ACTION_AF";

        /// <summary>Shortcut URL 해석용 처리시스템 서버 주소</summary>
        private string TOKEN_API_URL => userInfo.SERVICE_URL_REST + "api/";

        /// <summary>Shortcut Drive 서비스 캐시 TTL</summary>
        private const int DRIVE_CACHE_MINUTES = 10;

        /// <summary>첨부파일 테이블 (공용 스키마)</summary>
        private DataTable dtFile;

        /// <summary>이미지 전용 조회 뷰 (구분에 따라 Refilter)</summary>
        private DataView dvPhoto;

        /// <summary>Shortcut URL 해석용 Drive 서비스 캐시</summary>
        private DriveService driveService;

        private DevExpress.XtraLayout.LayoutControl CHECK_ACTION_APPROVElayoutControl;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_APPROVE;
        private DevExpress.XtraEditors.SimpleButton BTN_REJECT;
        private DevExpress.XtraEditors.SimpleButton BTN_CANCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_RESET;
        private DevExpress.XtraEditors.SimpleButton BTN_PRINT;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.LookUpEdit CBO_CONTRACT;
        private DevExpress.XtraEditors.DateEdit DT_FROM;
        private DevExpress.XtraEditors.DateEdit DT_TO;
        private DevExpress.XtraEditors.LookUpEdit CBO_STATUS;
        private DevExpress.XtraEditors.TextEdit TXT_SEARCH;
        private DevExpress.XtraGrid.GridControl GRID;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn M_GROUP_NM;
        private DevExpress.XtraGrid.Columns.GridColumn M_CHECK_NB;
        private DevExpress.XtraGrid.Columns.GridColumn M_CHECK_DT;
        private DevExpress.XtraGrid.Columns.GridColumn M_ITEMGRP_SQ;
        private DevExpress.XtraGrid.Columns.GridColumn M_CHECK_NM;
        private DevExpress.XtraGrid.Columns.GridColumn M_SPEC_DC;
        private DevExpress.XtraGrid.Columns.GridColumn M_CHECK_VAL;
        private DevExpress.XtraGrid.Columns.GridColumn M_UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn M_CHECK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn M_ACTION_STATUS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn M_LAST_ACTION_DT;
        private DevExpress.XtraGrid.Columns.GridColumn M_ACT_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn M_WAIT_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn M_CFM_CNT;
        private DevExpress.XtraGrid.Columns.GridColumn M_RJT_CNT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_STATUS_M;
        private DevExpress.XtraTab.XtraTabControl TAB;
        private DevExpress.XtraTab.XtraTabPage TAB_HISTORY;
        private DevExpress.XtraTab.XtraTabPage TAB_MATERIAL;
        private DevExpress.XtraGrid.GridControl GRIDMATERIAL;
        private DevExpress.XtraGrid.Views.Grid.GridView itemView;
        private DevExpress.XtraGrid.Columns.GridColumn I_ACTION_SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn I_ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn I_ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn I_ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn I_UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn I_ITEM_QT;
        private DevExpress.XtraGrid.Columns.GridColumn I_PRICE;
        private DevExpress.XtraGrid.Columns.GridColumn I_AM;
        private DevExpress.XtraGrid.Columns.GridColumn I_CX2_ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn I_CX2_ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn I_CX2_AM;
        private DevExpress.XtraGrid.Columns.GridColumn I_CX2_VAT;
        private DevExpress.XtraGrid.Columns.GridColumn I_CX2_HAP;
        private DevExpress.XtraGrid.Columns.GridColumn I_REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn I_INSRT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn I_UPDT_DT;
        private DevExpress.XtraGrid.GridControl GRIDDETAIL;
        private DevExpress.XtraGrid.Views.Grid.GridView detailView;
        /// <summary>
        /// Apart from D_CONFIRM_DC, this is the only history column whose editor
        /// detailView_ShowingEditor lets open, and only for rows that CAN_CHECK accepts.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn D_CHK;
        private DevExpress.XtraGrid.Columns.GridColumn D_IDID;
        private DevExpress.XtraGrid.Columns.GridColumn D_CHECK_NB;
        private DevExpress.XtraGrid.Columns.GridColumn D_ACTION_SEQ;
        private DevExpress.XtraGrid.Columns.GridColumn D_ACTION_DT;
        private DevExpress.XtraGrid.Columns.GridColumn D_ACTION_DC;
        private DevExpress.XtraGrid.Columns.GridColumn D_ACTION_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn D_ACTION_STATUS_CD;
        /// <summary>
        /// This cell can be edited only while the row's ACTION_STATUS_CD equals ST_DONE.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn D_CONFIRM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn D_CONFIRM_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn D_CONFIRM_DT;
        private DevExpress.XtraGrid.Columns.GridColumn D_REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn D_INSRT_DT;
        /// <summary>
        /// The query does not return PHOTO_CNT values. detailView_CustomUnboundColumnData fills
        /// them on the client from PHOTO_KEY.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn D_PHOTO_CNT;
        private DevExpress.XtraLayout.LayoutControl LC_HISTORY;
        private DevExpress.XtraLayout.LayoutControlGroup LCG_HISTORY;
        /// <summary>
        /// Each change calls SET_PHOTO_CONTEXT, so the photo list is rebuilt for the newly selected
        /// kind.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup RG_PHOTO_TYPE;
        private DevExpress.XtraEditors.SimpleButton BTN_PHOTO_VIEW;
        private DevExpress.XtraGrid.GridControl GRIDPHOTO;
        /// <summary>
        /// Double-clicking an item and clicking BTN_PHOTO_VIEW both run PHOTO_VIEW on the focused
        /// photo row.
        /// </summary>
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView photoView;
        private DevExpress.XtraGrid.Columns.GridColumn P_DISP_NM;
        private DevExpress.XtraGrid.Columns.GridColumn P_THUMB;
        private DevExpress.XtraLayout.LayoutControlItem GRIDDETAILitem;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlGroup grpPhoto;
        private DevExpress.XtraLayout.LayoutControlItem RG_PHOTO_TYPEitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpacePhoto;
        private DevExpress.XtraLayout.LayoutControlItem BTN_PHOTO_VIEWitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDPHOTOitem;
        /// <summary>
        /// RI_CHK_EditValueChanged posts every change at once, so the row's CHK value is set before
        /// the cell loses focus.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_CHK;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RI_TEXT100;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_USER_D;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RI_STATUS_D;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_APPROVEitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_REJECTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_CANCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_RESETitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_PRINTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_CONTRACTitem;
        private DevExpress.XtraLayout.LayoutControlItem DT_FROMitem;
        private DevExpress.XtraLayout.LayoutControlItem DT_TOitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_STATUSitem;
        private DevExpress.XtraLayout.LayoutControlItem TXT_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem GRIDitem;
        private DevExpress.XtraLayout.LayoutControlItem TABitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        /// <summary>
        /// This reads userInfo on each call, so it relies on the constructor having stored the
        /// user.
        /// </summary>
        private string MyResno { get { return userInfo.RESNO; } }

        /// <summary>
        /// The focus and leave-row handlers of the master and history views return straight away
        /// while this is true. That is why REFLASH_MASTER and LOAD_DETAIL call the next loading
        /// step themselves after binding.
        /// </summary>
        private bool isBinding = false;
        /// <summary>조치이력을 로딩한 점검번호</summary>
        private string focusedCheckNb = "";

        private readonly HashSet<long> thumbFailed = new HashSet<long>();
        private readonly HashSet<DataRow> thumbLoading = new HashSet<DataRow>();
        /// <summary>
        /// GET_DRIVE_ASYNC also checks driveService for null, so the first download always fetches
        /// a token and builds a service, whatever this stamp holds.
        /// </summary>
        private DateTime driveServiceAt = DateTime.MinValue;

        /// <summary>
        /// Dispose(bool) disposes this container only when disposing is true and the container is
        /// not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The constructor stores the user info that Load, TOKEN_API_URL and MyResno read later.
        /// The proxy, tables and lookups are created in Load.
        /// </summary>
        public CHECK_ACTION_APPROVE(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
            // On dispose, the current file table is released and so is any cached DriveService.
            // The null-conditional covers a control that never downloaded a photo.
            this.Disposed += (s, e) =>
            {
                DISPOSE_FILE_TABLE(dtFile);
                driveService?.Dispose();
            };
        }

        private void CHECK_ACTION_APPROVE_Load(object sender, EventArgs e)
        {
            #region 프록시서비스 연결 및 그리드 레이아웃 구성
            // The client's endpoint is replaced with the user's SERVICE_URL_SOAP, so every
            // DBQuerySelect below goes to that address.
            this.proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            this.proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(this.userInfo.SERVICE_URL_SOAP);

            this.layoutManager = new GridLayoutManager(this.masterView, this.GetType().Name ?? "");
            this.layoutManagerDetail = new GridLayoutManager(detailView, GetType().Name + "_detail");
            this.layoutManagerItem = new GridLayoutManager(itemView, GetType().Name + "_item");
            #endregion

            #region 워크셋 초기화
            // All three tables exist before any query runs, so the Clear calls in the failure
            // branches of REFLASH_MASTER and LOAD_DETAIL have a table to act on even when the
            // first query fails.
            dtWorkSet = new DataTable();
            dtWorkSetSub = new DataTable();
            dtItem = new DataTable();
            // Export and print target this view until the user enters another grid.
            lastFocusedView = this.masterView;
            REPLACE_FILE_TABLE(CREATE_FILE_TABLE());
            #endregion

            #region Lookup 바인딩 및 기본조건 설정
            // SET_LOOKUP runs first because SET_DEFAULT_CONDITION selects the "" contract and the
            // ST_DONE status, and those rows only exist once the lookups are built.
            SET_LOOKUP();
            SET_DEFAULT_CONDITION();
            #endregion

            #region 레이아웃 로드 및 그룹 확장
            // The saved layouts are loaded before SET_GROUPING, so grouping by M_GROUP_NM is
            // applied on top of whatever layout was restored.
            layoutManager.LoadLayout();
            layoutManagerDetail.LoadLayout();
            layoutManagerItem.LoadLayout();
            SET_GROUPING();
            #endregion

            #region 초기화면 조회
            // focusedCheckNb is still "" at this point, so REFLASH_MASTER focuses the first data
            // row.
            DATA_REFLASH();
            #endregion
        }

        /// <summary>Lookup 리포지토리 초기화</summary>
        private void SET_LOOKUP()
        {
            // 조치상태 코드
            dtStatus = new DataTable();
            dtStatus.Columns.Add("Value", typeof(string));
            dtStatus.Columns.Add("Text", typeof(string));
            // The master query turns a null status into '' with ISNULL, and this row gives that
            // empty code a display text.
            dtStatus.Rows.Add(new object[] { "", "미등록" });
            dtStatus.Rows.Add(new object[] { "REQ", "조치요청" });
            dtStatus.Rows.Add(new object[] { "ING", "조치중" });
            dtStatus.Rows.Add(new object[] { ST_DONE, "조치완료" }); // 승인대기
            dtStatus.Rows.Add(new object[] { ST_CFM, "승인" });
            dtStatus.Rows.Add(new object[] { ST_RJT, "반려" });
            RI_STATUS_M.DataSource = dtStatus;
            RI_STATUS_D.DataSource = dtStatus;

            // 조회조건 조치상태 (기본: 승인대기)
            DataTable dt_approve = new DataTable();
            // The search combo also offers "ALL", which REFLASH_MASTER expands into the three
            // statuses ST_DONE, ST_CFM and ST_RJT.
            dt_approve.Columns.Add("Value", typeof(string));
            dt_approve.Columns.Add("Text", typeof(string));
            dt_approve.Rows.Add(new object[] { ST_DONE, "승인대기" });
            dt_approve.Rows.Add(new object[] { ST_CFM, "승인" });
            dt_approve.Rows.Add(new object[] { ST_RJT, "반려" });
            dt_approve.Rows.Add(new object[] { "ALL", "전체" });
            CBO_STATUS.Properties.DataSource = dt_approve;

            // 사용자 코드 (이력행 담당자 표시)
            StringBuilder sb_uq = new StringBuilder();
            sb_uq.AppendLine("SELECT A.RESNO AS Value ");
            sb_uq.AppendLine(", A.USER_NM AS Text ");
            sb_uq.AppendLine("FROM " + userInfo.INFDB_NAME + "..TB_IMCS_USER A (NOLOCK) ");
            sb_uq.AppendLine("ORDER BY A.USER_NM ");

            // An RTN_CODE greater than 0 means success. On failure an error box is shown,
            // RI_USER_D gets no data source, and loading goes on.
            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb_uq.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtUser = rtnSQL.RTN_DATATABLE;
                RI_USER_D.DataSource = dtUser;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL),
                    "오류",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            // 계약 코드 (조회조건 전용)
            sb_uq.Clear();
            sb_uq.AppendLine("SELECT A.CONTRACT_NB AS Value ");
            sb_uq.AppendLine(", A.CONTRACT_NM AS Text ");
            sb_uq.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT A (NOLOCK) ");
            // Contracts are listed newest first by FROM_DT, with CONTRACT_NB breaking ties.
            sb_uq.AppendLine("ORDER BY A.FROM_DT DESC, A.CONTRACT_NB DESC ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb_uq.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtContract = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                // If the query fails, an empty table with the same Value/Text columns is built, so
                // the "all" row below can still be inserted and the combo still binds.
                dtContract = new DataTable();
                dtContract.Columns.Add("Value", typeof(string));
                dtContract.Columns.Add("Text", typeof(string));
            }

            DataRow drAll = dtContract.NewRow();
            drAll["Value"] = "";
            drAll["Text"] = "전체";
            // The all-contracts row goes in at position 0. Its empty Value is what REFLASH_MASTER
            // reads as "no contract filter".
            dtContract.Rows.InsertAt(drAll, 0);
            CBO_CONTRACT.Properties.DataSource = dtContract;

            sb_uq.Clear();
            sb_uq = null;
        }

        /// <summary>조회조건 기본값 (전체계약 / 승인대기 / 2개월)</summary>
        private void SET_DEFAULT_CONDITION()
        {
            DateTime now = DateTime.Today;
            CBO_CONTRACT.EditValue = ""; // 전체
            CBO_STATUS.EditValue = ST_DONE; // 승인대기
            // The range starts on the 1st of the month two months back and ends today. For
            // example, from any day of month M it runs from the 1st of M−2.
            DT_FROM.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(-2);
            DT_TO.EditValue = now;
            TXT_SEARCH.Text = "";
        }

        /// <summary>마스터 그룹컬럼 설정</summary>
        private void SET_GROUPING()
        {
            // Both Load and the reset paths call this after layouts or sorting change, so the
            // master view always ends up grouped and expanded.
            M_GROUP_NM.GroupIndex = 0;
            masterView.ExpandAllGroups();
        }

        #region 데이터 조회
        /// <summary>데이터 조회</summary>
        private void DATA_REFLASH()
        {
            // If the user declines to discard pending edits, nothing is queried and the grids stay
            // as they are.
            if (!CONFIRM_DISCARD())
                return;

            // Passing the loaded check number lets REFLASH_MASTER focus the same result again
            // after requerying and reload its history.
            REFLASH_MASTER(focusedCheckNb); // 화면 재조회 시 조치이력 재조회
        }

        /// <summary>조회조건·정렬·필터 초기화</summary>
        private void DATA_RESET()
        {
            // Conditions, sorting and filters go back to their defaults, but no query runs until
            // the user searches again.
            SET_DEFAULT_CONDITION();
            masterView.ClearSorting();
            masterView.ClearColumnsFilter();
            detailView.ClearSorting();
            detailView.ClearColumnsFilter();
            itemView.ClearSorting();
            itemView.ClearColumnsFilter();
            SET_GROUPING();
        }
        #endregion

        /// <summary>추출 (EXCEL) - 포커스된 그리드 대상</summary>
        private void TO_EXCEL()
        {
            // The export goes to whichever grid was entered last: the master, the history or the
            // materials grid, falling back to the master view.
            EXPORT_GRID(lastFocusedView ?? masterView);
        }

        /// <summary>인쇄</summary>
        private void TO_PRINT()
        {
            GridView view = lastFocusedView ?? masterView;
            // RowCount counts only the rows the view currently shows, so a fully filtered grid
            // also gets the warning and no preview.
            if (view.RowCount == 0)
            {
                XtraMessageBox.Show("인쇄할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            view.GridControl.ShowRibbonPrintPreview();
        }

        /// <summary>컬럼설정 (설정/초기화 분리) — 세 그리드 레이아웃 일괄</summary>
        private void GRID_SAVE()
        {
            // All three grid layouts are saved together.
            layoutManager.SaveLayout();
            layoutManagerDetail.SaveLayout();
            layoutManagerItem.SaveLayout();
        }

        private void GRID_CLEAR()
        {
            // After the layouts are reset, SET_GROUPING restores the master grouping that a reset
            // layout would not keep.
            layoutManager.ResetLayout();
            layoutManagerDetail.ResetLayout();
            layoutManagerItem.ResetLayout();
            SET_GROUPING();
        }

        /// <summary>마스터(NG) 조회 — 조회기간 내 조치행이 있는 점검번호 중 위험도 NG</summary>
        /// <param name="keepCheckNb">재조회 후 포커스 유지할 점검번호</param>
        private void REFLASH_MASTER(string keepCheckNb)
        {
            string ACT_TABLE = userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION";
            string v_CONTRACT_NB = ConvertX.ToString(CBO_CONTRACT.EditValue);
            string v_STATUS = ConvertX.ToString(CBO_STATUS.EditValue);
            string v_SEARCH_TEXT = ConvertX.ToStringTrim(TXT_SEARCH.Text);

            // 전체(ALL)=승인대기/승인/반려 모두, 아니면 해당 상태
            string statusInList = (v_STATUS == "" || v_STATUS == "ALL")
                ? "N'" + ST_DONE + "', N'" + ST_CFM + "', N'" + ST_RJT + "'"
                : "N'" + v_STATUS.Replace("'", "''") + "'";

            StringBuilder sb_uq = new StringBuilder();
            // GROUP_NM joins the contract number, the sequence padded to three digits, the item,
            // the location and the assignee. With CONTRACT_SQ 7, RIGHT(N'0007', 3) gives "007";
            // with 1234 it gives "234".
            sb_uq.AppendLine("SELECT R.CONTRACT_NB + N'-' + RIGHT(N'000' + CAST(CAST(R.CONTRACT_SQ AS INT) AS NVARCHAR(10)), 3) ");
            sb_uq.AppendLine("     + N'  ' + D.ITEM_NM + N' (' + D.ITEM_CD + N')' ");
            sb_uq.AppendLine("     + N'  /  ' + D.ITEM_LOC_DC ");
            sb_uq.AppendLine("     + N'  /  담당 ' + ISNULL(U.USER_NM, N'') AS GROUP_NM ");
            sb_uq.AppendLine(", R.CHECK_NB ");
            // ISDATE makes text that is not a date come back as NULL instead of failing the
            // conversion.
            sb_uq.AppendLine(", CASE WHEN ISDATE(R.CHECK_DT) = 1 THEN CONVERT(DATETIME, R.CHECK_DT) ELSE NULL END AS CHECK_DT ");
            sb_uq.AppendLine(", R.ITEMGRP_SQ ");
            sb_uq.AppendLine(", ISNULL(S.CHECK_NM, N'') AS CHECK_NM ");
            sb_uq.AppendLine(", ISNULL(S.SPEC_DC, N'') AS SPEC_DC ");
            sb_uq.AppendLine(", R.CHECK_VAL ");
            sb_uq.AppendLine(", ISNULL(S.UNIT_DC, N'') AS UNIT_DC ");
            sb_uq.AppendLine(", ISNULL(R.CHECK_DC, N'') AS CHECK_DC ");
            sb_uq.AppendLine(", ISNULL(R.ACTION_STATUS_CD, N'') AS ACTION_STATUS_CD ");
            sb_uq.AppendLine(", CASE WHEN ISDATE(C.LAST_DT) = 1 THEN CONVERT(DATETIME, C.LAST_DT) ELSE NULL END AS LAST_ACTION_DT ");
            sb_uq.AppendLine(", ISNULL(C.ACT_CNT, 0) AS ACT_CNT ");
            sb_uq.AppendLine(", ISNULL(C.WAIT_CNT, 0) AS WAIT_CNT ");
            sb_uq.AppendLine(", ISNULL(C.CFM_CNT, 0) AS CFM_CNT ");
            sb_uq.AppendLine(", ISNULL(C.RJT_CNT, 0) AS RJT_CNT ");
            sb_uq.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_RESULT R (NOLOCK) ");
            sb_uq.AppendLine("INNER JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_CONTRACT_D D (NOLOCK) ");
            sb_uq.AppendLine("        ON D.CONTRACT_NB = R.CONTRACT_NB AND D.CONTRACT_SQ = R.CONTRACT_SQ ");
            sb_uq.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..UTIL_CHECK_SPEC S (NOLOCK) ");
            sb_uq.AppendLine("        ON S.ITEMGRP_CD = R.ITEMGRP_CD AND S.ITEMGRP_SQ = R.ITEMGRP_SQ ");
            sb_uq.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + "..TB_IMCS_USER U (NOLOCK) ");
            sb_uq.AppendLine("        ON U.RESNO = D.ASSIGNEE_RESNO ");
            // These counts cover every action row of the check number, whatever the date range or
            // status filter. ACT_CNT is the total, the three SUMs split it by status, and LAST_DT
            // is the latest ACTION_DT.
            sb_uq.AppendLine("OUTER APPLY ( SELECT COUNT(*) AS ACT_CNT ");
            sb_uq.AppendLine("                   , SUM(CASE WHEN X.ACTION_STATUS_CD = N'" + ST_DONE + "' THEN 1 ELSE 0 END) AS WAIT_CNT ");
            sb_uq.AppendLine("                   , SUM(CASE WHEN X.ACTION_STATUS_CD = N'" + ST_CFM + "' THEN 1 ELSE 0 END) AS CFM_CNT ");
            sb_uq.AppendLine("                   , SUM(CASE WHEN X.ACTION_STATUS_CD = N'" + ST_RJT + "' THEN 1 ELSE 0 END) AS RJT_CNT ");
            sb_uq.AppendLine("                   , MAX(X.ACTION_DT) AS LAST_DT ");
            sb_uq.AppendLine("              FROM " + ACT_TABLE + " X (NOLOCK) ");
            sb_uq.AppendLine("              WHERE X.CHECK_NB = R.CHECK_NB ) C ");
            // Only results judged NG are listed.
            sb_uq.AppendLine("WHERE R.CHECK_GOODBAD_YN = N'NG' ");
            // A result is listed only if at least one action row has one of the chosen statuses
            // and an ACTION_DT within the range. BETWEEN includes both ends.
            sb_uq.AppendLine("AND EXISTS ( SELECT 1 FROM " + ACT_TABLE + " X (NOLOCK) ");
            sb_uq.AppendLine("             WHERE X.CHECK_NB = R.CHECK_NB ");
            sb_uq.AppendLine("             AND X.ACTION_STATUS_CD IN (" + statusInList + ") ");
            sb_uq.AppendLine("             AND X.ACTION_DT BETWEEN N'" + ConvertX.ToDatetimeString8(DT_FROM.EditValue) + "' AND N'" + ConvertX.ToDatetimeString8(DT_TO.EditValue) + "' ) ");
            // An empty contract value, which is the all row, adds no filter.
            if (v_CONTRACT_NB != "")
                sb_uq.AppendLine("AND R.CONTRACT_NB = N'" + v_CONTRACT_NB.Replace("'", "''") + "' ");
            if (v_SEARCH_TEXT != "")
            {
                // The same contains-pattern is matched against item code, item name and location,
                // and any one match is enough.
                string SEARCH_CONTAIN = ConvertX.ConditionContain(TXT_SEARCH.Text.Replace("'", "''"));
                sb_uq.AppendLine("AND ( D.ITEM_CD LIKE N'" + SEARCH_CONTAIN + "' OR D.ITEM_NM LIKE N'" + SEARCH_CONTAIN + "' OR D.ITEM_LOC_DC LIKE N'" + SEARCH_CONTAIN + "' ) ");
            }
            sb_uq.AppendLine("ORDER BY R.CONTRACT_NB, R.CONTRACT_SQ, R.ITEMGRP_SQ, R.CHECK_NB ");

            this.Cursor = Cursors.WaitCursor;
            try
            {
                RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb_uq.ToString());
                if (rtnSQL.RTN_CODE > 0)
                {
                    #region 화면 구성
                    // Setting isBinding keeps the focus handlers in the events file from reloading
                    // detail for each intermediate row while the data source changes. The finally
                    // block clears it even if binding throws.
                    isBinding = true;
                    try
                    {
                        dtWorkSet = rtnSQL.RTN_DATATABLE;
                        GRID.DataSource = dtWorkSet;
                        // Groups are expanded first, so the located row has a visible handle that
                        // focus can move to.
                        masterView.ExpandAllGroups();
                        // int.MinValue means no target, the value LocateByValue returns when no
                        // row holds the check number.
                        int targetHandle = int.MinValue;
                        if (!string.IsNullOrEmpty(keepCheckNb))
                            targetHandle = masterView.LocateByValue("CHECK_NB", keepCheckNb);
                        // If the kept check number is gone or was empty, focus falls back to
                        // FIRST_DATA_ROW.
                        if (targetHandle == int.MinValue)
                            targetHandle = FIRST_DATA_ROW();
                        masterView.FocusedRowHandle = targetHandle;
                        // MakeRowVisible is called only for a real handle.
                        if (targetHandle != int.MinValue)
                            masterView.MakeRowVisible(targetHandle);
                    }
                    finally
                    {
                        isBinding = false;
                    }

                    LOAD_DETAIL(); // 바인딩 중 포커스 변경은 무시되므로 명시 조회
                    #endregion
                }
                else
                {
                    // When the query fails, the master, history, materials and photo data are all
                    // emptied and focusedCheckNb is reset, so no detail from an earlier result is
                    // left on screen.
                    dtWorkSet.Clear();
                    dtWorkSetSub.Clear();
                    dtItem.Clear();
                    focusedCheckNb = "";
                    REPLACE_FILE_TABLE(CREATE_FILE_TABLE());
                    SET_PHOTO_CONTEXT();
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // The cursor is restored in finally, so it does not stay busy if the query or
                // binding throws.
                this.Cursor = Cursors.Default;
                sb_uq.Clear();
                sb_uq = null;
            }
        }

        /// <summary>조치이력 하단그리드 조회 (포커스된 점검번호)</summary>
        private void LOAD_DETAIL()
        {
            int focusedRow = masterView.FocusedRowHandle;
            // When a group row or no row is focused, there is no check number. The history,
            // materials and photos are cleared and focusedCheckNb becomes "".
            if (!masterView.IsDataRow(focusedRow))
            {
                focusedCheckNb = "";
                dtWorkSetSub.Clear();
                dtItem.Clear();
                REPLACE_FILE_TABLE(CREATE_FILE_TABLE());
                SET_PHOTO_CONTEXT();
                return;
            }

            // focusedCheckNb is set before the query, so it names this result even if the query
            // below fails.
            focusedCheckNb = ConvertX.ToStringTrim(masterView.GetRowCellValue(focusedRow, "CHECK_NB"));

            StringBuilder sb_sub = new StringBuilder();
            // Every row starts with CHK false. The selection is kept only on the client, and the
            // header click and CAN_CHECK decide which rows it covers.
            sb_sub.AppendLine("SELECT CAST(0 AS BIT) AS CHK ");
            sb_sub.AppendLine(", A.IDID ");
            sb_sub.AppendLine(", A.CHECK_NB ");
            sb_sub.AppendLine(", A.ACTION_SEQ ");
            sb_sub.AppendLine(", CASE WHEN ISDATE(A.ACTION_DT) = 1 THEN CONVERT(DATETIME, A.ACTION_DT) ELSE NULL END AS ACTION_DT ");
            sb_sub.AppendLine(", A.ACTION_DC ");
            sb_sub.AppendLine(", A.ACTION_RESNO ");
            sb_sub.AppendLine(", A.ACTION_STATUS_CD ");
            sb_sub.AppendLine(", ISNULL(A.CONFIRM_RESNO, N'') AS CONFIRM_RESNO ");
            sb_sub.AppendLine(", A.CONFIRM_DT ");
            sb_sub.AppendLine(", ISNULL(A.CONFIRM_DC, N'') AS CONFIRM_DC ");
            sb_sub.AppendLine(", ISNULL(A.REMARK_DC, N'') AS REMARK_DC ");
            sb_sub.AppendLine(", A.INSRT_DT ");
            // PHOTO_KEY is IDID as text, which detailView_CustomUnboundColumnData passes to
            // COUNT_PHOTO.
            sb_sub.AppendLine(", CONVERT(NVARCHAR(40), A.IDID) AS PHOTO_KEY ");
            sb_sub.AppendLine("FROM " + userInfo.INFDB_NAME + "..UTIL_CHECK_ACTION A (NOLOCK) ");
            // Single quotes in the check number are doubled before it is placed in the query text.
            sb_sub.AppendLine("WHERE A.CHECK_NB = N'" + ConvertX.ToString(focusedCheckNb).Replace("'", "''") + "' ");
            sb_sub.AppendLine("ORDER BY A.ACTION_SEQ ");

            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb_sub.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                #region 화면 구성
                // The file table and the materials are loaded before the history rows are bound.
                REPLACE_FILE_TABLE(LOAD_FILES(focusedCheckNb));
                LOAD_ITEMS(focusedCheckNb); // 사용부재(하단그리드)
                isBinding = true;
                try
                {
                    dtWorkSetSub = rtnSQL.RTN_DATATABLE;
                    // The loaded rows are marked unchanged, so any later row change comes from a
                    // user edit such as CHK or CONFIRM_DC.
                    dtWorkSetSub.AcceptChanges(); // 화면 조회는 변경 없음
                    GRIDDETAIL.DataSource = dtWorkSetSub;
                }
                finally
                {
                    isBinding = false;
                }
                // This runs after isBinding is cleared, because detailView_FocusedRowChanged
                // skipped it while the grid was being rebound.
                SET_PHOTO_CONTEXT();
                #endregion
            }
            else
            {
                // When the history query fails, the history, materials and photo list are cleared.
                // focusedCheckNb keeps the number set above.
                dtWorkSetSub.Clear();
                dtItem.Clear();
                REPLACE_FILE_TABLE(CREATE_FILE_TABLE());
                SET_PHOTO_CONTEXT();
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}:{1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The builder is cleared and released on both paths.
            sb_sub.Clear();
            sb_sub = null;
        }
    }
}
