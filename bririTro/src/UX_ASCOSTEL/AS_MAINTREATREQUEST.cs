/*
 * Sets up the request screen: when the control loads, it points a SOAP client at the logged-in
 * user's service address, creates the shared tables, sets both date filters to today and restores
 * the saved grid layout. COMBO_DATA_INIT then runs three queries through that client in a fixed
 * order: common status codes, users, and departments. Their results feed the search-filter token
 * editors and the status combo. If the code or user query fails, a message is shown and loading
 * stops before the first search; a failed department query only warns and lets loading continue.
 * ProcessCmdKey lets the keyboard open or hide the detail dock panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATREQUEST : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Runs before the focused child control sees the key, so these shortcuts work wherever
        /// focus is inside the control.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Ctrl + 1 로 토글
            if (keyData == (Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Control))
            {
                // Keys.LButton (1), Keys.ShiftKey (16) and Keys.Space (32) add up to 49, the value
                // of Keys.D1, so together with Keys.Control this matches Ctrl plus the 1 key.
                ToggleAutoHidePanel(DP_DETAIL);
                // Returning true marks the key as handled, so the focused editor never receives
                // Ctrl+1.
                return true;
            }
            // ESC 로 Auto-Hide 패널 닫기
            else if (keyData == Keys.Escape)
            {
                // Auto-Hide 상태일 때만 ESC 로 숨김
                if (DP_DETAIL.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide)
                {
                    // HideSliding only slides an auto-hide panel back; a panel that is docked or
                    // floating is left as it is.
                    DP_DETAIL.HideSliding();
                }
                // Escape is consumed here even when the panel is not auto-hidden, so it never
                // reaches the base handler or a child control.
                return true;
            }
            // Any other key goes through the normal WinForms routing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Created in Load with the user's SOAP endpoint. Every query in COMBO_DATA_INIT goes
        /// through it, so Load must assign it before that method runs.
        /// </summary>
        private iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        // ─── AllCode 캐시 ───────────────────────────────────────────
        private System.Data.DataTable dtWorkSet;     /* 마스터 조회 결과 */
        /// <summary>
        /// Replaced by the code query result. It holds rows of the R_STATUS and TREAT_STATUS
        /// groups, sorted by group, display order and L/M/S codes.
        /// </summary>
        private System.Data.DataTable dtAllCode;     /* 공통코드 캐시 */
        /// <summary>
        /// Replaced by the user query result and bound as the data source of CK_CHARGE_NM.
        /// </summary>
        private System.Data.DataTable dtUser;        /* 유저 기준 */
        /// <summary>
        /// Read and set by splitContainerControl1_Resize so that the splitter is centred only once.
        /// </summary>
        private bool _splitterInitialized = false;   // 최초 1회만 적용
        private TB_COM_USER userInfo;                /* 로그인 사용자 정보 */
        /// <summary>
        /// Filled at the start of COMBO_DATA_INIT. Its DEPT_CD and DEPT_NM limit the user and
        /// department lists for users who are not in the six listed AUTH_CD values.
        /// </summary>
        private DataRow userInfoMore;                /* 로그인한 사용자 정보 */
        private bool isLoading = false;              /* 조회 중 여부 (중복 조회·편집 방지) */
        /// <summary>
        /// Built in Load from masterView and the class name, and restores the saved column layout
        /// before any data is loaded.
        /// </summary>
        private bririTro.GridLayoutManager layoutManager;  /* Grid 레이아웃 저장/복원 */


        private DevExpress.XtraGrid.GridControl GRID_LIST;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraEditors.DateEdit DTP_TO_DT;
        private DevExpress.XtraEditors.DateEdit DTP_FROM_DT;
        private DevExpress.XtraEditors.TextEdit TX_CUST_NM_CON;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE1_CON;
        private DevExpress.XtraEditors.TextEdit TX_PHONE2_CON;
        private DevExpress.XtraEditors.TextEdit TX_ADD_DETAIL_CON;
        private DevExpress.XtraEditors.TextEdit TX_ADD_CON;
        private DevExpress.XtraEditors.TextEdit TX_MODEL_CON;
        private DevExpress.XtraEditors.LookUpEdit CONCBO_REQ_TREAT_YN;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn IDID_NEW;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DT;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB_NEW;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE1;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE2;
        private DevExpress.XtraGrid.Columns.GridColumn LONG_YN;
        private DevExpress.XtraGrid.Columns.GridColumn ZIP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS_DETAIL_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_DT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_LOC_DC;
        private DevExpress.XtraGrid.Columns.GridColumn SERIAL_NO;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_SS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DETAIL_DC;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn YUMUSANG_CD;
        private DevExpress.XtraGrid.Columns.GridColumn MUSANG_DC;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_CONTACT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn T_IDID;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_NB;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn T_SYMPTOM_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_SYMPTOM_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_FG1;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_FG2;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_S_CD2;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_FG3;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_S_CD3;
        private DevExpress.XtraGrid.Columns.GridColumn T_REASON_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn T_REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn T_SERIAL_NO;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_AM1;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_AM2;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_AM3;
        private DevExpress.XtraGrid.Columns.GridColumn T_LONG_DIST_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_LONG_DIST_CONFIRM_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_MNG_NM;
        private DevExpress.XtraGrid.Columns.GridColumn T_CLOSE_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_CALC_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_INSRT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn T_INSRT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn T_INSRT_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn T_UPDT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn T_UPDT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn T_UPDT_DT;
        private DevExpress.XtraLayout.LayoutControl AS_MAINTREATREQUESTlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_TO_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_FROM_DTitem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_PHONE1_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_NM_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_MODEL_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_PHONE2_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ADD_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ADD_DETAIL_CONitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem CONCBO_REQ_TREAT_YNitem;
        private DevExpress.XtraEditors.SimpleButton BTN_ADD_NEW;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem GRID_LISTitem;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private AS_GENERAL_MAIN PL_HEADER;
        private AS_GENERAL_TREAT PL_TREAT;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraEditors.TextEdit TX_COUNT;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem1;
        /// <summary>
        /// The CHK column is toggled by masterView_MouseDown and set to 1 or 0 for all rows by
        /// SetAllCheckValues; TX_COUNT_DoubleClick reads it as an int.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn CHK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_CHK;
        private DevExpress.XtraEditors.SimpleButton BTN_CLEAR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.Docking.DockManager DOCK;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        /// <summary>
        /// ProcessCmdKey toggles this panel with Ctrl+1 and hides it with Escape while it is
        /// auto-hidden.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel DP_DETAIL;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TokenEdit CBO_DEPT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TokenEdit CBO_STATUS_CD_CON;
        private DevExpress.XtraEditors.TokenEdit CBO_TSTATUS_CD_CON;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TokenEdit CK_CHARGE_NM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        /// <summary>
        /// Only stores the user here. Load reads SERVICE_URL_SOAP, INFDB_NAME and AUTH_CD from it,
        /// so a null user fails at Load and not at construction.
        /// </summary>
        public AS_MAINTREATREQUEST(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        private void AS_MAINTREATREQUEST_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Overrides whatever endpoint the client was built with, so every call goes to the
            // service address carried by the logged-in user.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // ── DataTable 초기화 ─────────────────────────────────────
            layoutManager = new GridLayoutManager(masterView, GetType().Name ?? "");
            // dtAllCode and dtUser are replaced by query results in COMBO_DATA_INIT. These empty
            // tables only keep the fields non-null until then.
            dtWorkSet = new System.Data.DataTable();
            dtAllCode = new System.Data.DataTable();
            dtUser = new System.Data.DataTable();
            // Formatting to yyyyMMdd and parsing it back drops the time of day. A current time of
            // 14:35 becomes 00:00 of the same day, so both ends of the range start at midnight
            // today.
            DTP_FROM_DT.EditValue = System.DateTime.ParseExact(string.Format("{0:yyyyMMdd}", System.DateTime.Now), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = System.DateTime.ParseExact(string.Format("{0:yyyyMMdd}", System.DateTime.Now), "yyyyMMdd", null);

            // The layout is restored before any data is bound, so the saved column order and
            // widths are applied to the grid first.
            layoutManager.LoadLayout();

            // The method is async void and never awaits, so it runs to the end on the UI thread
            // before Load returns, and that includes the first DATA_REFLASH.
            COMBO_DATA_INIT();
        }

        /// <summary>
        /// The order of steps matters: userInfoMore is needed for the user and department filters,
        /// and DATA_REFLASH runs only after the status and user lists are in place.
        /// </summary>
        private async void COMBO_DATA_INIT()
        {
            // Fetched first because the non-admin user filter and the one-row department table
            // both read its DEPT_CD and DEPT_NM.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");  /* 로그인한 사용자 정보 */

            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            RTNSQL rTNSQL = new RTNSQL();

            #region 기준정보 이벤트

            // This clear affects only the old table, because the successful branch below assigns a
            // new table from the service.
            dtAllCode.Clear();
            SQL.Clear();
            SQL.AppendLine("SELECT A.IDID ");
            SQL.AppendLine(", A.G_CD ");
            SQL.AppendLine(", A.DISP_SQ ");
            SQL.AppendLine(", A.L_CD ");
            SQL.AppendLine(", A.M_CD ");
            SQL.AppendLine(", A.S_CD ");
            SQL.AppendLine(", A.KEY_CD ");
            SQL.AppendLine(", A.REMARK_DC ");
            // The table is qualified by the user's INFDB_NAME, so every query on this screen
            // targets the database configured for that login.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            SQL.AppendLine("WHERE A.G_CD IN ('R_STATUS','TREAT_STATUS'  ) ");
            SQL.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");
            // RTN_CODE above 0 counts as success. A value of 0 or less shows the code, message and
            // detail, then returns, so no user list is loaded and no search runs.
            rTNSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rTNSQL.RTN_CODE > 0)
            {
                dtAllCode = rTNSQL.RTN_DATATABLE;
            }
            else
            {
                XtraMessageBox.Show(string.Format("기준 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", rTNSQL.RTN_CODE, rTNSQL.RTN_MESSAGE, rTNSQL.RTN_DETAIL));
                return;
            }

            // statusCheckItems 리스트 생성
            var statusCheckItems = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "R_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new JSON_STANDARD<string>(group.Key)) // 값만 설정
                .ToList();

            // CheckedComboBoxEdit에 데이터 바인딩
            CBO_STATUS_CD_CON.Properties.DataSource = statusCheckItems;

            // Like the R_STATUS list above, GroupBy on L_CD gives one token per distinct L_CD, in
            // first-seen order, which follows the ORDER BY. For example, rows with L_CD A, A, B
            // produce two tokens, A then B.
            var TstatusCheckItems = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "TREAT_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new JSON_STANDARD<string>(group.Key)) // 값만 설정
                .ToList();

            // CheckedComboBoxEdit에 데이터 바인딩
            CBO_TSTATUS_CD_CON.Properties.DataSource = TstatusCheckItems;

            // A fixed list, not read from the database: "N" for unprocessed and "Y" for processed.
            List<CBO_TYPE> vReqTreatYn = new List<CBO_TYPE>();
            vReqTreatYn.Add(new CBO_TYPE { Value = "N", Text = "미처리" });
            vReqTreatYn.Add(new CBO_TYPE { Value = "Y", Text = "처리" });

            CONCBO_REQ_TREAT_YN.Properties.DataSource = vReqTreatYn;
            // Index 0 is the "N" entry, so the screen opens filtered to unprocessed requests.
            CONCBO_REQ_TREAT_YN.ItemIndex = 0; // 기본값 미처리(N)

            #endregion

            #region 유저정보

            SQL.Clear();
            SQL.AppendLine("SELECT RESNO ");
            SQL.AppendLine(", USER_NM ");
            SQL.AppendLine(", ISNULL(DEPT_CD, '')      AS DEPT_CD ");
            SQL.AppendLine(", ISNULL(DEPT_NM, '')      AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(TEL_HP, '')       AS TEL_HP ");
            SQL.AppendLine(", ISNULL(EMAIL_ADDR, '')   AS EMAIL_ADDR ");
            SQL.AppendLine(", ISNULL(AUTH_CD, '')      AS AUTH_CD ");
            SQL.AppendLine(", ISNULL(VALID_YN, 'N')     AS VALID_YN ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER (NOLOCK) ");
            SQL.AppendLine("WHERE ISNULL(VALID_YN, 'N') = 'Y' ");

            // Users with one of these six AUTH_CD values see users from every department. Any
            // other code, including null, narrows the list to the user's own department.
            if ((userInfo.AUTH_CD == "AU00")
                || (userInfo.AUTH_CD == "AU10")
                || (userInfo.AUTH_CD == "AU20")
                || (userInfo.AUTH_CD == "AU30")
                || (userInfo.AUTH_CD == "AU50")
                || (userInfo.AUTH_CD == "AU70"))
            {
                // 관리자 : 부서 전체 처리
            }
            else
            {
                // Formatting a DBNull DEPT_CD gives an empty string, which matches the
                // ISNULL(DEPT_CD, '') comparison. Doubling quotes keeps the value inside the SQL
                // literal, so O'K is sent as O''K.
                SQL.AppendLine(string.Format("AND ISNULL(DEPT_CD, '') = '{0}' ", string.Format("{0}", userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }

            SQL.AppendLine("ORDER BY RESNO ");
            rTNSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rTNSQL.RTN_CODE > 0)
            {
                dtUser.Clear();
                // As with dtAllCode, the cleared table is dropped and the service's table is used
                // instead.
                dtUser = rTNSQL.RTN_DATATABLE;
            }
            else
            {
                XtraMessageBox.Show(string.Format("유저 기준 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", rTNSQL.RTN_CODE, rTNSQL.RTN_MESSAGE, rTNSQL.RTN_DETAIL));
                return;
            }

            DataTable cboDept = new DataTable();
         
            // The same six AUTH_CD values as the user filter, so admins get the full department
            // list and everyone else gets only their own department.
            if ((userInfo.AUTH_CD == "AU00") || (userInfo.AUTH_CD == "AU10") || (userInfo.AUTH_CD == "AU20") || (userInfo.AUTH_CD == "AU30") || (userInfo.AUTH_CD == "AU50") || (userInfo.AUTH_CD == "AU70"))
            {

                SQL.Clear();
                SQL.AppendLine("SELECT DEPT_CD, ISNULL(DEPT_NM,'') AS DEPT_NM, ISNULL(CONTACT_DC,'') AS CONTACT_DC, ");
                SQL.AppendLine("ISNULL(WH_CD,'') AS WH_CD, ISNULL(WH_CD_BAD,'') AS WH_CD_BAD, ISNULL(BASIC_YN,0) AS BASIC_YN ");
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT (NOLOCK) ");
                // Department code '0000' is left out of the list.
                SQL.AppendLine("WHERE DEPT_CD != '0000' ORDER BY DEPT_CD ");
                rTNSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
                if (rTNSQL.RTN_CODE > 0)
                {
                    cboDept = rTNSQL.RTN_DATATABLE;
                }
                else
                {
                    // Unlike the other failures, this one does not return, so cboDept stays an
                    // empty table with no columns and loading still goes on to DATA_REFLASH.
                    XtraMessageBox.Show(string.Format("부서 기준 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", rTNSQL.RTN_CODE, rTNSQL.RTN_MESSAGE, rTNSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Only DEPT_CD and DEPT_NM are built here, unlike the admin query's six columns,
                // and the single row holds the user's own department.
                cboDept.Columns.Add("DEPT_CD", typeof(string));
                cboDept.Columns.Add("DEPT_NM", typeof(string));
                cboDept.Rows.Add(string.Format("{0}", userInfoMore["DEPT_CD"]), string.Format("{0}", userInfoMore["DEPT_NM"]));

            }

            CBO_DEPT.Properties.DataSource = cboDept;

            // The token editor for staff in charge lists the rows of dtUser, which are already
            // limited by department for non-admins.
            CK_CHARGE_NM.Properties.DataSource = dtUser;

            #endregion

            // Reached only when the code and user queries both succeeded, so the first search
            // always runs with the status and user lists filled.
            DATA_REFLASH();
        }

    }
}
