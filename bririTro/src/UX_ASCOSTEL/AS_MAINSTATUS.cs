/*
 * A DevExpress user control with a master grid, search editors, token-edit filters and a detail
 * dock panel. On Load it points a SOAP proxy at the user's service URL, restores the saved grid
 * layout, sets both date pickers to today and then runs COMBO_DATA_INIT. COMBO_DATA_INIT sends
 * three SELECTs in turn through the proxy (departments, active users, all base codes) and fills
 * the filter editors from them. Unless the user's AUTH_CD is in a fixed list, departments and
 * users are narrowed to the user's own DEPT_CD. A failed query shows a message and stops the rest
 * of the loading, including the closing DATA_REFLASH call.
 */
using DevExpress.Utils.KeyboardHandler;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSTATUS : DevExpress.XtraEditors.XtraUserControl
    {
        #region -- 메인 GRID 제어 --
        /// <summary>
        /// Created in Load, so it is null until Load has run; COMBO_DATA_INIT sends every query
        /// through it.
        /// </summary>
        iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Filled at the start of COMBO_DATA_INIT; its DEPT_CD column narrows the department and
        /// user queries for users outside the listed auth codes.
        /// </summary>
        DataRow userInfoMore;
        DataTable dtWorkSet;
        /// <summary>
        /// Holds every row of the base code table; the status and type filter lists are grouped out
        /// of it.
        /// </summary>
        DataTable dtAllCode;
        /// <summary>
        /// Replaced wholesale by the user query result, and that new table becomes the data source
        /// of CK_CHARGE_NM.
        /// </summary>
        DataTable dtUser;
        bool isLoading = false;
        bool _splitterInitialized = false;
        TB_COM_USER userInfo;
        /// <summary>
        /// Built in Load for masterView and keyed by this control's type name, so saved layouts are
        /// per control type.
        /// </summary>
        GridLayoutManager layoutManager;
        System.ComponentModel.IContainer components = null;

        GridControl GRID_LIST;
        GridView masterView;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_CHK;
        TextEdit TX_CUST_PHONE1_CON;
        TextEdit TX_CUST_NM_CON;
        TextEdit TX_SEARCH;
        DateEdit DTP_TO_DT;
        DateEdit DTP_FROM_DT;
        TextEdit TX_ADD_CON;
        TextEdit TX_ADD_DETAIL_CON;
        TextEdit TX_RCP_NB_CON;
        GridColumn ROW_NUM;
        GridColumn MODE;
        GridColumn IDID;
        GridColumn RCP_NB;
        GridColumn RCP_DT;
        GridColumn REMINDER_CNT;
        GridColumn RCP_DTD;
        GridColumn INSRT_USER_NM;
        GridColumn STATUS_CD;
        GridColumn CHARGE_DEPT_NM;
        GridColumn CHARGE_RESNO_NM;
        GridColumn CUST_NM;
        GridColumn CUST_PHONE1;
        GridColumn CUST_PHONE2;
        GridColumn LONG_YN;
        GridColumn ZIP_CD;
        GridColumn ADDRESS_DC;
        GridColumn ADDRESS_DETAIL_DC;
        GridColumn YUMUSANG_CD;
        GridColumn MUSANG_DC;
        GridColumn PUR_LOC_DC;
        GridColumn PUR_DT_DC;
        GridColumn TYPE_L_CD;
        GridColumn TYPE_M_CD;
        GridColumn TYPE_S_CD;
        GridColumn OPER_YUMUSANG;
        GridColumn METHOD_L_CD;
        GridColumn METHOD_M_CD;
        GridColumn METHOD_S_CD;
        GridColumn ITEMGRP_CD;
        GridColumn ITEM_CD;
        GridColumn ITEM_NM;
        GridColumn ITEM_DC;
        GridColumn UNIT_DC;
        GridColumn PUR_DT_DC2;
        GridColumn PUR_LOC_DC2;
        GridColumn SERIAL_NO;
        GridColumn SYMPTOM_L_CD;
        GridColumn SYMPTOM_M_CD;
        GridColumn SYMPTOM_S_CD;
        GridColumn DETAIL_DC;
        GridColumn INSRT_RESNO;
        GridColumn INSRT_DT;
        GridColumn CHARGE_DEPT_CD;
        GridColumn CHARGE_RESNO;
        GridColumn CHARGE_RESNO_CONTACT_DC;
        GridColumn UPDT_RESNO;
        GridColumn UPDT_USER_NM;
        GridColumn UPDT_DT;
        GridColumn REMARK_DC;
        GridColumn T_IDID;
        GridColumn T_TREAT_NB;
        GridColumn T_TREAT_DT;
        GridColumn T_SYMPTOM_M_CD;
        GridColumn T_SYMPTOM_S_CD;
        GridColumn T_TREAT_DTD;
        GridColumn T_TREAT_DC;
        GridColumn T_MNG_NM;
        GridColumn T_SERIAL_NO;
        GridColumn CHARGE_RESNO_DC;
        GridColumn T_TREAT_FG1;
        GridColumn T_TREAT_S_CD;
        GridColumn T_TREAT_FG2;
        GridColumn T_TREAT_S_CD2;
        GridColumn T_TREAT_FG3;
        GridColumn T_TREAT_S_CD3;
        GridColumn T_REASON_CD;
        GridColumn T_TREAT_STATUS;
        GridColumn T_REMARK_DC;
        GridColumn T_TREAT_AM1;
        GridColumn T_TREAT_AM2;
        GridColumn T_TREAT_AM3;
        GridColumn T_LONG_DIST_YN;
        GridColumn T_LONG_DIST_CONFIRM_YN;
        GridColumn T_CLOSE_YN;
        GridColumn T_CALC_YN;
        GridColumn T_INSRT_RESNO;
        GridColumn T_INSRT_USER_NM;
        GridColumn T_INSRT_DTD;
        GridColumn T_UPDT_RESNO;
        GridColumn T_UPDT_USER_NM;
        GridColumn T_UPDT_DT;
        LayoutControl AS_MAINSTATUSlayoutControl1ConvertedLayout;
        LayoutControlGroup layoutControlGroup1;
        LayoutControlItem DTP_FROM_DTitem;
        LayoutControlItem DTP_TO_DTitem;
        LayoutControlItem TX_SEARCHitem;
        LayoutControlItem GRID_LISTitem;
        LayoutControlGroup layoutControlGroup2;
        LayoutControlItem TX_RCP_NB_CONitem;
        LayoutControlItem TX_CUST_NM_CONitem;
        LayoutControlItem TX_CUST_PHONE1_CONitem;
        LayoutControlItem TX_ADD_CONitem;
        LayoutControlItem TX_ADD_DETAIL_CONitem;
        EmptySpaceItem emptySpaceItem1;
        EmptySpaceItem emptySpaceItem2;
        DevExpress.XtraSpreadsheet.SpreadsheetControl SHEET_CONTROLLER;
        LayoutControlItem layoutControlItem1;
        SplitContainerControl splitContainerControl1;
        AS_GENERAL_MAIN PL_HEADER;
        AS_GENERAL_TREAT PL_TREAT;
        SimpleButton BTN_SELECT;
        LayoutControlItem BTN_SELECTitem;
        SimpleButton BTN_EXCEL;
        LayoutControlItem BTN_EXCELitem;
        SimpleButton BTN_PRINT;
        LayoutControlItem BTN_EXCELitem1;
        GridColumn CHK;
        SimpleButton BTN_CLEAR;
        LayoutControlItem layoutControlItem5;
        EmptySpaceItem emptySpaceItem3;
        TextEdit TX_COUNT;
        LayoutControlItem TX_SEARCHitem1;
        DockManager DOCK;
        AutoHideContainer hideContainerBottom;
        DockPanel DP_DETAIL;
        ControlContainer dockPanel1_Container;
        SvgImageBox svgImageBox11;
        LayoutControlItem layoutControlItem2;
        TextEdit TX_RCP_RESNO_CON;
        LayoutControlItem layoutControlItem10;
        TokenEdit CK_DEPT;
        TokenEdit CK_TYPE_S_CD;
        LayoutControlItem layoutControlItem7;
        LayoutControlItem layoutControlItem11;
        TokenEdit CK_STATUS_CD;
        LayoutControlItem layoutControlItem21;
        TokenEdit CK_T_STATUS_CD;
        LayoutControlItem layoutControlItem3;
        TokenEdit CK_CHARGE_NM;
        LayoutControlItem layoutControlItem4;
        GridColumn PHOTO_COUNT_FG3;
        DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox RI_HAS_PHOTO;
        DevExpress.Utils.SvgImageCollection SVG_PHOTO;
        GridColumn D_DAY;

        /// <summary>
        /// Handles shortcuts before child controls see them: Ctrl+1 toggles DP_DETAIL, Escape
        /// slides it away, and every other key goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // keyData carries the modifiers, and the match is exact, so Ctrl+Shift+1 does not hit
            // this branch.
            if (keyData == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1))
            {
                ToggleAutoHidePanel(DP_DETAIL);
                return true;
            }
            else if (keyData == System.Windows.Forms.Keys.Escape)
            {
                // Only an auto-hidden panel can slide away, so a docked or floating DP_DETAIL
                // stays as it is.
                if (DP_DETAIL.Visibility == DockVisibility.AutoHide)
                {
                    DP_DETAIL.HideSliding();
                }
                // Escape is reported as handled in both cases, so it never reaches the form or the
                // focused editor.
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        /// <summary>
        /// userInfo must not be null, because Load reads SERVICE_URL_SOAP from it and
        /// COMBO_DATA_INIT reads INFDB_NAME and AUTH_CD.
        /// </summary>
        public AS_MAINSTATUS(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            this.userInfo = paramUserInfo;
        }
        /// <summary>
        /// async void: only exceptions thrown inside the try reach the message box, and failures in
        /// proxy creation or layout loading escape to the caller.
        /// </summary>
        private async void AS_MAINSTATUS_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The endpoint comes from the logged-in user rather than from configuration alone, so
            // each user talks to their own service URL.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            layoutManager = new GridLayoutManager(masterView, GetType().Name ?? "");

            dtWorkSet = new DataTable();
            dtUser = new DataTable();
            dtAllCode = new DataTable();

            // Formatting and re-parsing drops the time of day: 14:35 on a given day becomes 00:00
            // of that day, the same value as DateTime.Today.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            // The layout is restored after InitializeComponent has created the columns, so the
            // saved settings have columns to apply to.
            layoutManager.LoadLayout();

            try
            {
                // Failed queries (RTN_CODE not above zero) are reported inside COMBO_DATA_INIT;
                // only thrown exceptions arrive at the catch below.
                await COMBO_DATA_INIT();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"기준 데이터를 가져오는데 에러가 발생했습니다.{Environment.NewLine}{ex.Message}");
            }
        }
        /// <summary>
        /// The proxy calls are synchronous and nothing is awaited, so the whole method runs on the
        /// calling UI thread before its task completes. Each query must succeed before the next one
        /// runs.
        /// </summary>
        private async Task COMBO_DATA_INIT()
        {
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            StringBuilder SQL = new StringBuilder();
            RTNSQL rtnSQL = new RTNSQL();

            //AS 부서 기준
            SQL.Clear();
            SQL.AppendLine("SELECT DEPT_CD ");
            SQL.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            SQL.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            SQL.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            SQL.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            // The database name is spliced in from userInfo, and ".." selects the default schema
            // of that database.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            // The DEPT_CD '0000' row is always left out of the department list.
            SQL.AppendLine("WHERE DEPT_CD != '0000' ");
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70")
            {
                //최고, 경영, 지점, 집계, 글로부, 개발
            }
            else
            {
                // Single quotes are doubled so the value stays inside the SQL literal; for
                // example, O'K becomes O''K.
                SQL.AppendLine($"AND DEPT_CD = '{Convert.ToString(userInfoMore["DEPT_CD"]).Replace("'", "''")}' ");
            }
            SQL.AppendLine("ORDER BY DEPT_CD ");
            // Any RTN_CODE above zero counts as success; zero or a negative code takes the error
            // branch.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                DataTable cboDept = rtnSQL.RTN_DATATABLE;
                // The token edit shows DEPT_NM and keeps DEPT_CD as the selected value.
                CK_DEPT.Properties.DataSource = cboDept;
                CK_DEPT.Properties.DisplayMember = "DEPT_NM";
                CK_DEPT.Properties.ValueMember = "DEPT_CD";
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"부서 기준 데이터를 가져오는데 에러가 발생했습니다.{Environment.NewLine}{rtnSQL.RTN_CODE}:{rtnSQL.RTN_MESSAGE}{Environment.NewLine}{rtnSQL.RTN_DETAIL}");
                // Returning here skips the user and code queries, the filter lists and
                // DATA_REFLASH.
                return;
            }

            //AS 유저 기준
            dtUser.Clear();
            SQL.Clear();
            SQL.AppendLine("SELECT RESNO ");
            SQL.AppendLine(", USER_NM ");
            SQL.AppendLine(", ISNULL(DEPT_CD, '')      AS DEPT_CD ");
            SQL.AppendLine(", ISNULL(DEPT_NM, '')      AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(TEL_HP, '')       AS TEL_HP ");
            SQL.AppendLine(", ISNULL(EMAIL_ADDR, '')   AS EMAIL_ADDR ");
            SQL.AppendLine(", ISNULL(AUTH_CD, '')      AS AUTH_CD ");
            SQL.AppendLine(", ISNULL(VALID_YN, 'N')     AS VALID_YN ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_IMCS_USER (NOLOCK) ");
            // A null VALID_YN counts as 'N', so only rows explicitly marked 'Y' are loaded.
            SQL.AppendLine("WHERE ISNULL(VALID_YN, 'N') = 'Y' ");
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70")
            {
                //최고, 경영, 지점, 집계, 글로부, 개발
            }
            else
            {
                SQL.AppendLine($"AND ISNULL(DEPT_CD, '') = '{Convert.ToString(userInfoMore["DEPT_CD"]).Replace("'", "''")}' ");
            }
            SQL.AppendLine("ORDER BY RESNO ");
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtUser.Clear();
                // Clearing and then reassigning drops the old table object, and CK_CHARGE_NM is
                // later bound to this new one.
                dtUser = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"유저 기준 데이터를 가져오는데 에러가 발생했습니다.\n{rtnSQL.RTN_CODE}:{rtnSQL.RTN_MESSAGE}\n{rtnSQL.RTN_DETAIL}");
                return;
            }

            //AS 기준 코드
            SQL.Clear();
            SQL.AppendLine("SELECT A.IDID ");
            SQL.AppendLine(", A.G_CD ");
            SQL.AppendLine(", A.DISP_SQ ");
            SQL.AppendLine(", A.L_CD ");
            SQL.AppendLine(", A.M_CD ");
            SQL.AppendLine(", A.S_CD ");
            SQL.AppendLine(", A.KEY_CD ");
            SQL.AppendLine(", A.REMARK_DC ");
            SQL.AppendLine(", A.SS_CD ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            // The ordering matters below: LINQ GroupBy keeps the order in which keys first appear,
            // so the filter lists follow DISP_SQ within each G_CD.
            SQL.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                dtAllCode = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"기준 코드 데이터를 가져오는데 에러가 발생했습니다.{Environment.NewLine}{rtnSQL.RTN_CODE}:{rtnSQL.RTN_MESSAGE}{Environment.NewLine}{rtnSQL.RTN_DETAIL}");
                return;
            }

            //AS 상태값 (접수)
            var RStatusData = dtAllCode
                .AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "R_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new JSON_STANDARD<string>(group.Key))
                .ToList();
            // Holds one entry per distinct L_CD among R_STATUS rows, in order of first appearance;
            // for example, L_CD rows A, B, A give the list A, B. A null L_CD would form its own
            // group.
            CK_STATUS_CD.Properties.DataSource = RStatusData;

            //AS 상태값 (요청)
            var TStatusData = dtAllCode
                .AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "TREAT_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new JSON_STANDARD<string>(group.Key))
                .ToList();
            // Built the same way as the list above, but from TREAT_STATUS rows.
            CK_T_STATUS_CD.Properties.DataSource = TStatusData;

            //TM 상품구분 출하분류
            var TypeSData = dtAllCode
                .AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "SHIP_T")
                .GroupBy(r => r.Field<string>("S_CD"))
                .Select(group => new JSON_STANDARD<string>(group.Key))
                .ToList();
            // Unlike the two status lists, this one is grouped by S_CD, so it holds the distinct
            // S_CD values of SHIP_T rows.
            CK_TYPE_S_CD.Properties.DataSource = TypeSData;

            //AS 기사
            CK_CHARGE_NM.Properties.DataSource = dtUser;

            // Reached only when all three queries succeeded, and after Load has already set both
            // date pickers to today.
            DATA_REFLASH();
        }
        #endregion
    }
}
