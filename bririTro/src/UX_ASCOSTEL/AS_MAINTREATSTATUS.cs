/*
 * Builds the treatment status screen. The constructor stores the signed-in user, and the Load
 * handler creates the SOAP client, the grid layout manager and the working tables, then calls
 * COMBO_DATA_INIT. COMBO_DATA_INIT runs three queries in a fixed order (departments, service
 * codes, active users) and fills the filter editors from them. Only when all three succeed does it
 * call DATA_REFLASH to fill the list. The tables loaded here (dtAllCode, dtUser) and userInfo are
 * later passed to the treatment panel when a row is focused, and ProcessCmdKey adds the Ctrl+1 and
 * Escape shortcuts for the detail panel.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATSTATUS : XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler with its endpoint taken from userInfo.SERVICE_URL_SOAP. It
        /// is used for every query in COMBO_DATA_INIT and is also handed to the report generator
        /// when printing.
        /// </summary>
        iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Rows whose CHK value converts to 1 are copied into the table passed to the report. An
        /// empty table makes the double-click and focus-change handlers return early.
        /// </summary>
        DataTable dtWorkSet;            //리스트 전용
        /// <summary>
        /// Holds every row of AS_BASE_CODE. The status and type token editors are built from it,
        /// and it is passed to PL_TREAT.LoadTreatData.
        /// </summary>
        DataTable dtAllCode;            //서비스 코드값 가져오기
        /// <summary>
        /// Holds only users with VALID_YN = 'Y'. It is the data source of CK_CHARGE_NM and is
        /// passed to PL_TREAT.LoadTreatData.
        /// </summary>
        DataTable dtUser;               //담당자 리스트 가져오기
        TB_COM_USER userInfo;           //메인폼에서 넘겨준 접속 사용자 정보
        /// <summary>
        /// Its DEPT_CD limits the department and user queries for users outside the listed
        /// authority codes, so it must be loaded before COMBO_DATA_INIT runs.
        /// </summary>
        DataRow userInfoMore;           //사용자 정보 상세(소속부서가 불분명해서 조회함 - 기본 소속부서와 현재 속한 부서가 다름)

        /// <summary>
        /// Keyed by this control's type name. GRID_SAVE and GRID_CLEAR call SaveLayout and
        /// ResetLayout on it.
        /// </summary>
        GridLayoutManager layoutManager;

        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraEditors.DateEdit DTP_TO_DT;
        private DevExpress.XtraEditors.DateEdit DTP_FROM_DT;
        private DevExpress.XtraGrid.GridControl GRID_LIST;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraGrid.Columns.GridColumn ROW_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DT;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn YUMUSANG_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE1;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE2;
        private DevExpress.XtraGrid.Columns.GridColumn LONG_YN;
        private DevExpress.XtraGrid.Columns.GridColumn ZIP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS_DETAIL_DC;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn DETAIL_DC;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn T_MNG_NM;
        private DevExpress.XtraGrid.Columns.GridColumn T_SERIAL_NO;
        private DevExpress.XtraGrid.Columns.GridColumn T_REASON_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_SYMPTOM_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_SYMPTOM_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_DC;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_DT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn OPER_YUMUSANG;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_LOC_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private AS_GENERAL_MAIN PL_HEADER;
        private AS_GENERAL_TREAT PL_TREAT;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControl AS_MAINTREATSTATUSlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_TO_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_FROM_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit TX_RCP_NB_CON;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem TX_RCP_NB_CONitem;
        private DevExpress.XtraEditors.TextEdit TX_CUST_NM_CON;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_NM_CONitem;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE1_CON;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_PHONE1_CONitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit TX_ADD_CON;
        private DevExpress.XtraEditors.TextEdit TX_ADD_DETAIL_CON;
        private DevExpress.XtraLayout.LayoutControlItem TX_ADD_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ADD_DETAIL_CONitem;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraEditors.SimpleButton BTN_PRINT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem1;
        private DevExpress.XtraGrid.Columns.GridColumn CHK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_CHK;
        private DevExpress.XtraEditors.SimpleButton BTN_CLEAR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit TX_COUNT;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem1;
        private DevExpress.XtraBars.Docking.DockManager DOCK;
        private DevExpress.XtraBars.Docking.DockPanel DP_DETAIL;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControlItem GRID_LISTitem;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TokenEdit CK_TYPE_S_CD;
        private DevExpress.XtraEditors.TokenEdit CK_DEPT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TokenEdit CBO_STATUS_CD_CON;
        private DevExpress.XtraEditors.TokenEdit CBO_TSTATUS_CD_CON;
        private DevExpress.XtraEditors.TokenEdit CK_STATUS_CD;
        private DevExpress.XtraEditors.TokenEdit CK_T_STATUS_CD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TokenEdit CK_CHARGE_NM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn PHOTO_COUNT_FG3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox RI_HAS_PHOTO;
        private DevExpress.Utils.SvgImageCollection SVG_PHOTO;
        private DevExpress.XtraGrid.Columns.GridColumn D_DAY;
        private DevExpress.XtraGrid.Columns.GridColumn T_REMARK_DC;

        /// <summary>
        /// While this is true, masterView_FocusedRowChanged returns at once, so the header and
        /// treatment panels are not reloaded.
        /// </summary>
        bool isLoading = false;
        /// <summary>
        /// Set once by the first resize wider than 100 pixels. After that the user's splitter
        /// position is left alone.
        /// </summary>
        bool _splitterInitialized = false;
        private System.ComponentModel.IContainer components = null;

        //단축키 정의 부분
        #region 함수 정의 - ProcessCmdKey
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 아래 두 개의 if-else 블록은 키보드 단축키를 처리합니다:
            // 1. Ctrl+1: DP_DETAIL 패널의 자동 숨김 상태를 토글합니다.
            // 2. Escape(ESC): DP_DETAIL 패널이 표시되어 있다면 슬라이딩으로 다시 숨깁니다.
            if (keyData == (Keys.Control | Keys.D1))
            {
                // Ctrl+1: DP_DETAIL 패널 자동 숨김 토글
                ToggleAutoHidePanel(DP_DETAIL);

                // Returning true stops the key from reaching the focused control or any other
                // handler.
                return true; // 키 이벤트를 여기서 처리 완료했음을 알림
            }
            else if (keyData == Keys.Escape)
            {
                // ESC: DP_DETAIL 패널이 자동 숨김 상태이면 슬라이딩으로 다시 숨기기
                if (DP_DETAIL.Visibility == DevExpress.XtraBars.Docking.DockVisibility.AutoHide)
                {
                    // A docked or hidden panel is left unchanged. Only a panel in auto-hide mode
                    // slides away.
                    DP_DETAIL.HideSliding();
                }
                // Escape is consumed in every case, so base.ProcessCmdKey never receives it, even
                // when nothing is hidden.
                return true;
            }

            // Any other key goes through normal command-key processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        //생성자 펑션 정의
        public AS_MAINTREATSTATUS(TB_COM_USER paramUserInfo)
        {
            // userInfo is not available yet here. It is assigned next, and the Load handler is the
            // first code that reads it.
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        //로드 이벤트 정의
        private void AS_MAINTREATSTATUS_Load(object sender, EventArgs e)
        {
            // The client is built in Load rather than the constructor, after userInfo has been
            // set.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            // If GetType().Name were null, the empty string would be used as the layout key.
            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");

            dtWorkSet = new DataTable();
            dtAllCode = new DataTable();
            dtUser = new DataTable();
            // The returned row's DEPT_CD is read in COMBO_DATA_INIT, so this call must come before
            // it.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            //오늘 날짜로 설정
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            // Formatting and parsing back drops the time of day. Both ends start at today here,
            // while DATA_RESET later widens the start to the first day of the month.
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            // 레이아웃 초기화
            layoutManager.LoadLayout();

            //콤보박스류 데이터값 가져오기
            COMBO_DATA_INIT();
        }

        /// <summary>
        /// The queries run one after another through DBQuerySelect. If any query fails, a message
        /// box shows the return code, message and detail, and the method returns. The tables for
        /// later queries then stay empty and DATA_REFLASH is not called.
        /// </summary>
        private async void COMBO_DATA_INIT()
        {
            // The same builder is cleared and reused for each of the three queries.
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            RTNSQL rtnSQL = new RTNSQL();

            //부서
            SQL.Clear();
            SQL.AppendLine("SELECT DEPT_CD ");
            SQL.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            SQL.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            SQL.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            SQL.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            // The database name is prefixed from userInfo.INFDB_NAME, so the same query runs
            // against whichever database the user is connected to.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            SQL.AppendLine("WHERE DEPT_CD != '0000' ");

            //AU00, AU10, AU20, AU30, AU50, AU70 권한은 전체 부서의 자료 열람 가능
            if (!(userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50") && !(userInfo.AUTH_CD == "AU70"))
            {
                // Only users whose AUTH_CD is none of the listed codes reach this line, and they
                // get only their own department. Single quotes in the code are doubled so the
                // value stays inside the SQL literal.
                SQL.AppendLine(string.Format("AND DEPT_CD = '{0}' ", Convert.ToString(userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }
            SQL.AppendLine("ORDER BY DEPT_CD ");

            // RTN_CODE greater than zero counts as success. Zero or a negative code goes to the
            // error branch.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                DataTable cboDept = rtnSQL.RTN_DATATABLE;
                // CK_DEPT lists only the rows this query returned, so a restricted user sees a
                // single department.
                CK_DEPT.Properties.DataSource = cboDept;
            }
            else
            {
                XtraMessageBox.Show(string.Format("부서 기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}"
                                                        , Environment.NewLine, rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, Environment.NewLine, rtnSQL.RTN_DETAIL));
                return;
            }

            //서비스 코드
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
            // The sort order carries through to the grouped lists below, because GroupBy keeps
            // keys in the order they first appear.
            SQL.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                //서비스코드 SELECT 문이 길기때문에 따로 선언
                dtAllCode = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                MessageBox.Show(string.Format("기준 코드 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}"
                                                        , Environment.NewLine, rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, Environment.NewLine, rtnSQL.RTN_DETAIL));
                return;
            }

            //담당자 정보
            dtUser.Clear();

            // The same authority rule as the department query limits this list to the user's own
            // department.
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
            // A null VALID_YN is treated as 'N', so such users are left out.
            SQL.AppendLine("WHERE ISNULL(VALID_YN, 'N') = 'Y' ");
            //AU00, AU10, AU20, AU30, AU50, AU70 권한은 전체 부서의 자료 열람 가능
            if (!(userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50") && !(userInfo.AUTH_CD == "AU70"))
            {
                SQL.AppendLine(string.Format("AND ISNULL(DEPT_CD, '') = '{0}' ", Convert.ToString(userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }
            SQL.AppendLine("ORDER BY RESNO ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtUser.Clear();
                // The returned table replaces the field. The Clear call above only empties the old
                // instance.
                dtUser = rtnSQL.RTN_DATATABLE;
            }

            else
            {
                MessageBox.Show(string.Format("부서 기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}"
                                                        , Environment.NewLine, rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, Environment.NewLine, rtnSQL.RTN_DETAIL));
                return;
            }

            // Each distinct L_CD in the R_STATUS group becomes one entry with a NAME property. For
            // example, code rows with L_CD values A, A, B give two entries, A then B.
            var RStatusData = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "R_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new { NAME = group.Key })
                .ToList();

            CK_STATUS_CD.Properties.DataSource = RStatusData;

            // Built the same way as the R_STATUS list, but from the TREAT_STATUS group.
            var TStatusData = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "TREAT_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new { NAME = group.Key })
                .ToList();

            CK_T_STATUS_CD.Properties.DataSource = TStatusData;

            // This list groups by S_CD, not L_CD, so it takes the small-level codes of the SHIP_T
            // group.
            var TypeSData = dtAllCode.AsEnumerable()
            .Where(row => row.Field<string>("G_CD") == "SHIP_T" )

            .GroupBy(r => r.Field<string>("S_CD"))
            .Select(group => new { NAME = group.Key })
            .ToList();

            CK_TYPE_S_CD.Properties.DataSource = TypeSData;

            // The filter uses the user table that was just replaced above, not the empty table
            // created in Load.
            CK_CHARGE_NM.Properties.DataSource = dtUser;

            // This line is reached only after all three queries have succeeded.
            DATA_REFLASH();
        }
    }
}
