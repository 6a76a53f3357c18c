/*
 * Sets up a DevExpress search screen with two grids and a row of filter editors, reading base data
 * through a SOAP client built for the logged-in user. The constructor only stores the user. Load
 * then builds the client, restores the saved layout of each grid, sets a default date window, and
 * fills the lookups via COMBO_DATA_INIT. COMBO_DATA_INIT fills some lists from fixed values and
 * others from two database queries sent through the client, so it must run after Load has created
 * proxyService. DATA_REFLASH passes the redraw on to DATA_CHARGER_REFLASH.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrintingLinks;
using Google.Apis.Drive.v3.Data;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATCALCOPER : DevExpress.XtraEditors.XtraUserControl
    {
        #region 0. MAIN 변수 영역 
        /// <summary>
        /// Stays null until Load runs. Every DBQuerySelect call in COMBO_DATA_INIT goes through it,
        /// so calling that method before Load would fail on a null reference.
        /// </summary>
        iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        /// <summary>
        /// Load creates this as an empty table for the main grid's data.
        /// </summary>
        DataTable dtWorkSetCharger = null;
        public DataRow dtWorkSetAddRow = null;
        /// <summary>
        /// Load creates this as an empty table for the item grid's data.
        /// </summary>
        DataTable dtWorkSetChargerItem = null;
        /// <summary>
        /// Set once in the constructor. It supplies the SOAP endpoint (SERVICE_URL_SOAP), the
        /// database name used as a prefix in queries (INFDB_NAME), and the AUTH_CD that decides the
        /// department filter.
        /// </summary>
        iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo = null;
        /// <summary>
        /// Extra user row from _USER_INFO_MORE. Its DEPT_CD restricts the department list for users
        /// outside the listed authority codes.
        /// </summary>
        DataRow userInfoMore = null;
        /// <summary>
        /// Base-code rows for groups 'SHIP_T' and 'TREAT_STATUS'. The operator and status lookups
        /// both filter this one table by G_CD.
        /// </summary>
        DataTable dtAllCode = null;
        /// <summary>
        /// Saves and restores the column layout of gridViewCharger under a key taken from the
        /// control's type name.
        /// </summary>
        GridLayoutManager layoutManager = null;
        /// <summary>
        /// Same as layoutManager but for gridViewChargerItem. The "_item" suffix keeps its saved
        /// layout apart from the main grid's.
        /// </summary>
        GridLayoutManager layoutManager2 = null;
        #endregion

        #region 컨트롤
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraGrid.GridControl GRID_CHARGER_ITEM;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewChargerItem;
        private DevExpress.XtraGrid.GridControl GRID_CHARGER;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCharger;
        private DevExpress.XtraGrid.Columns.GridColumn colItemRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colItemRcpNb;
        private DevExpress.XtraGrid.Columns.GridColumn colItemItemNm;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCustNm;
        private DevExpress.XtraGrid.Columns.GridColumn colItemAddressDetailDc;
        private DevExpress.XtraGrid.Columns.GridColumn colItemTreatDtd;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCx2Triph;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCx2Repairh;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCheckRow;
        private DevExpress.XtraGrid.Columns.GridColumn colItemMatlCd;
        private DevExpress.XtraGrid.Columns.GridColumn colItemMatlNm;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCx2Hap;
        private DevExpress.XtraGrid.Columns.GridColumn colItemTotalHap;
        private DevExpress.XtraGrid.Columns.GridColumn colItemRemarkDc;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCloseYnNm;
        private DevExpress.XtraGrid.Columns.GridColumn colCx2Yyyymm;
        private DevExpress.XtraGrid.Columns.GridColumn colRptYn;
        private DevExpress.XtraGrid.Columns.GridColumn colRcpNb;
        private DevExpress.XtraGrid.Columns.GridColumn colInsrtUserNm;
        private DevExpress.XtraGrid.Columns.GridColumn colRcpDtd;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatDtd;
        private DevExpress.XtraGrid.Columns.GridColumn colTTreatStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colFg;
        private DevExpress.XtraGrid.Columns.GridColumn colMakerDc;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptNm;
        private DevExpress.XtraGrid.Columns.GridColumn colChargeUserNm;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeLCd;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeMCd;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeSCd;
        private DevExpress.XtraGrid.Columns.GridColumn colPurDtDc;
        private DevExpress.XtraGrid.Columns.GridColumn colOperYumusang;
        private DevExpress.XtraGrid.Columns.GridColumn colItemgrpCd;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNm;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCd;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDc;
        private DevExpress.XtraGrid.Columns.GridColumn colTSerialNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSymptomMCd;
        private DevExpress.XtraGrid.Columns.GridColumn colSymptomSCd;
        private DevExpress.XtraGrid.Columns.GridColumn colCustNm;
        private DevExpress.XtraGrid.Columns.GridColumn colCustPhone1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddressDc;
        private DevExpress.XtraGrid.Columns.GridColumn colAddressDetailDc;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailDc;
        private DevExpress.XtraGrid.Columns.GridColumn colTTreatDc;
        private DevExpress.XtraGrid.Columns.GridColumn colTReasonCd;
        private DevExpress.XtraGrid.Columns.GridColumn colCx2Triph;
        private DevExpress.XtraGrid.Columns.GridColumn colCx2Repairh;
        private DevExpress.XtraGrid.Columns.GridColumn colCx2ItemNm1;
        private DevExpress.XtraGrid.Columns.GridColumn colCx2ItemHap1;
        private DevExpress.XtraGrid.Columns.GridColumn colCx2ItemNm2;
        private DevExpress.XtraGrid.Columns.GridColumn colCx2ItemHap2;
        private DevExpress.XtraGrid.Columns.GridColumn colCx2ItemNm3;
        private DevExpress.XtraGrid.Columns.GridColumn colCx2ItemHap3;
        private DevExpress.XtraGrid.Columns.GridColumn colCx2Parth;
        private DevExpress.XtraGrid.Columns.GridColumn colMatlCx2Hap;
        private DevExpress.XtraGrid.Columns.GridColumn colCx2HapHap;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarkDc;
        private DevExpress.XtraLayout.LayoutControl AS_MAINTREATCALCOPERlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.TabbedControlGroup tabControl1item;
        private DevExpress.XtraLayout.LayoutControlGroup tabPage6item;
        private DevExpress.XtraLayout.LayoutControlItem GRID_CHARGER_ITEMitem;
        private DevExpress.XtraLayout.LayoutControlGroup tabPage1item;
        private DevExpress.XtraLayout.LayoutControlItem GRID_CHARGERitem;
        private DevExpress.XtraEditors.DateEdit DTP_TO_DT;
        private DevExpress.XtraEditors.DateEdit DTP_FROM_DT;
        private DevExpress.XtraEditors.DateEdit DTP_BASE;
        private DevExpress.XtraLayout.LayoutControlItem DTP_BASEitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_FROM_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_TO_DTitem;
        private DevExpress.XtraEditors.TextEdit TX_CUST_NM_CON;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE1_CON;
        private DevExpress.XtraEditors.LookUpEdit CBO_TSTATUS_CD_CON;
        private DevExpress.XtraEditors.TextEdit TX_RCP_NB_CON;
        private DevExpress.XtraEditors.CheckedComboBoxEdit CK_DEPT;
        private DevExpress.XtraEditors.LookUpEdit CBO_YUMUSANG;
        private DevExpress.XtraEditors.LookUpEdit CBO_LONGDIST;
        private DevExpress.XtraEditors.LookUpEdit CBO_LONGDISTCONFIRM;
        private DevExpress.XtraEditors.LookUpEdit CBO_CONFIRM;
        private DevExpress.XtraEditors.LookUpEdit CBO_OPER;
        private DevExpress.XtraEditors.LookUpEdit CBO_OPERYUMUSANG;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_NM_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_PHONE1_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_TSTATUS_CD_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_RCP_NB_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem CK_DEPTitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_YUMUSANGitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_LONGDISTitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_LONGDISTCONFIRMitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_CONFIRMitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_OPERitem;
        private DevExpress.XtraLayout.LayoutControlItem CBO_OPERYUMUSANGitem;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_CLEAR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 1. 초기화 메서드 영역

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="paramUserInfo">사용자 정보을 받아옴</param>
        public AS_MAINTREATCALCOPER(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            // Only the user is stored here. No service call happens until Load, so creating the
            // control needs no network.
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        /// <summary>
        /// 초기 폼 로드시 실행 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 객체 (폼 등)</param>
        /// <param name="e">이벤트에 전달된 데이터</param>
        private void AS_MAINTREATCALCOPER_Load(object sender, EventArgs e)
        {
            // The client is created here and not at field initialisation, because the endpoint
            // depends on userInfo, which arrives through the constructor.
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Replaces the configured endpoint with the per-user SOAP URL. Every later query goes
            // to that address.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // userInfoMore is loaded here and again at the start of COMBO_DATA_INIT.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // The layout key is the control's type name, so every instance of this control shares
            // one saved layout for the main grid.
            layoutManager = new GridLayoutManager(gridViewCharger, this.GetType().Name ?? "");
            layoutManager2 = new GridLayoutManager(gridViewChargerItem, this.GetType().Name + "_item");
            dtWorkSetCharger = new DataTable();
            dtWorkSetChargerItem = new DataTable();

            dtAllCode = new DataTable();

            // Builds day 1 of the current month by formatting year and month and appending "01".
            // Any day in month M gives the 1st of M.
            DTP_BASE.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            // Start of the window is the 21st of the month before DTP_BASE. Because AddMonths(-1)
            // is applied to the 1st, January correctly rolls back to December of the previous
            // year.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}21", DTP_BASE.DateTime.AddMonths(-1)), "yyyyMMdd", null);
            // End of the window is the 20th of the base month. Together with the line above, the
            // default range runs from the 21st of month M-1 through the 20th of month M.
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}20", DTP_BASE.DateTime), "yyyyMMdd", null);

            // Layouts are restored after both managers exist and before the lookups are filled.
            layoutManager.LoadLayout();
            layoutManager2.LoadLayout();

            // Called last, because it needs proxyService and userInfoMore, which the steps above
            // set.
            COMBO_DATA_INIT();
        }

        #region 콤보박스
        /// <summary>
        /// 각 컨트롤별 콤보박스 목록 로딩
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            // Refreshes userInfoMore. Its DEPT_CD is read further down when the department query
            // is narrowed.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // 콤보 박스 및 코드 정보 가져오기
            StringBuilder sbQuery = new StringBuilder();
            // One result object is reused for both queries; each DBQuerySelect call replaces it.
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL returnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();

            // The table is cleared before the query. If the query fails, dtAllCode stays empty and
            // the method returns before any lookup is filled.
            dtAllCode.Clear();
            sbQuery.Clear();
            sbQuery.AppendLine("SELECT A.IDID ");
            sbQuery.AppendLine(", A.G_CD ");
            sbQuery.AppendLine(", A.DISP_SQ ");
            sbQuery.AppendLine(", A.L_CD ");
            sbQuery.AppendLine(", A.M_CD ");
            sbQuery.AppendLine(", A.S_CD ");
            sbQuery.AppendLine(", A.KEY_CD ");
            sbQuery.AppendLine(", A.REMARK_DC ");
            // The database name is taken from userInfo.INFDB_NAME and joined with ".." to the
            // table name. NOLOCK reads without taking shared locks.
            sbQuery.AppendLine($"FROM {userInfo.INFDB_NAME}..AS_BASE_CODE A (NOLOCK) ");
            sbQuery.AppendLine("WHERE A.G_CD IN ('SHIP_T', 'TREAT_STATUS') ");
            // Sorting by G_CD then DISP_SQ means the SHIP_T loop below adds operators in display
            // order. It also fixes which L_CD comes first in the status list.
            sbQuery.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");
            // A fresh security object from AES_IMCS.GetSECObject() is sent with the query text on
            // each call.
            returnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            // Only a positive RTN_CODE counts as success. Zero or a negative code falls into the
            // error branch.
            if (returnSQL.RTN_CODE > 0)
            {
                dtAllCode = returnSQL.RTN_DATATABLE;
            }
            else
            {
                // The message shows the code and message on one line and the detail on the next,
                // separated by Environment.NewLine.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}", Environment.NewLine, returnSQL.RTN_CODE, returnSQL.RTN_MESSAGE, Environment.NewLine, returnSQL.RTN_DETAIL));
                // Returning here leaves every lookup on the screen without a data source,
                // including the fixed ones below.
                return;
            }

            var CBO_OPER_Data = new List<CBO_TYPE>();
            // The first entry has an empty Value and a caption as its text, so choosing it means
            // no operator filter.
            CBO_OPER_Data.Add(new CBO_TYPE {Value="",Text="운영사 ==" });
            foreach (var s in dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "SHIP_T").Select(s => s))
            {
                // Each SHIP_T row uses its S_CD as both value and displayed text. Rows from the
                // other group are skipped by the G_CD filter.
                CBO_OPER_Data.Add(new CBO_TYPE { Value = s["S_CD"].ToString(), Text = s["S_CD"].ToString() });
            }
            CBO_OPER.Properties.DataSource = CBO_OPER_Data;

            var CBO_OPERYumusang_Data = new List<CBO_TYPE>();
            CBO_OPERYumusang_Data.Add(new CBO_TYPE { Value = "", Text = "" });
            // Value and text are the same string, so the selected value is exactly the label the
            // user sees.
            CBO_OPERYumusang_Data.Add(new CBO_TYPE { Value = "운영사업자 무상", Text = "운영사업자 무상" });
            CBO_OPERYumusang_Data.Add(new CBO_TYPE { Value = "운영사업자 유상", Text = "운영사업자 유상" });
            CBO_OPERYUMUSANG.Properties.DataSource = CBO_OPERYumusang_Data;

            var CBO_Yumusang_Data = new List<CBO_TYPE>();
            CBO_Yumusang_Data.Add(new CBO_TYPE { Value = "", Text = "" });
            CBO_Yumusang_Data.Add(new CBO_TYPE { Value = "무상", Text = "무상" });
            CBO_Yumusang_Data.Add(new CBO_TYPE { Value = "유상", Text = "유상" });
            CBO_YUMUSANG.Properties.DataSource = CBO_Yumusang_Data;

            var CBO_Confirm_Data = new List<CBO_TYPE>();
            CBO_Confirm_Data.Add(new CBO_TYPE { Value = "", Text = ""});
            // Confirmation states are stored as the strings "0" and "1"; the empty first entry
            // stands for no choice.
            CBO_Confirm_Data.Add(new CBO_TYPE { Value = "0", Text = "미확정" });
            CBO_Confirm_Data.Add(new CBO_TYPE { Value = "1", Text = "확정" });
            CBO_CONFIRM.Properties.DataSource = CBO_Confirm_Data;

            var CBO_LongDist_Data = new List<CBO_TYPE>();
            // As with the operator list, the empty value carries a caption text and means no
            // long-distance filter.
            CBO_LongDist_Data.Add(new CBO_TYPE { Value = "", Text = "장거리여부" });
            CBO_LongDist_Data.Add(new CBO_TYPE { Value = "0", Text = "장거리아님" });
            CBO_LongDist_Data.Add(new CBO_TYPE { Value = "1", Text = "장거리" });
            CBO_LONGDIST.Properties.DataSource = CBO_LongDist_Data;

            var CBO_LongDist_Confirm_Data = new List<CBO_TYPE>();
            // "0" is unchecked and "1" is checked; the empty value again means no filter.
            CBO_LongDist_Confirm_Data.Add(new CBO_TYPE { Value = "", Text = "확인여부" });
            CBO_LongDist_Confirm_Data.Add(new CBO_TYPE { Value = "0", Text = "미확인" });
            CBO_LongDist_Confirm_Data.Add(new CBO_TYPE { Value = "1", Text = "확  인" });
            CBO_LONGDISTCONFIRM.Properties.DataSource = CBO_LongDist_Confirm_Data;

            //부서 콤보
            sbQuery.Clear();
            sbQuery.AppendLine("SELECT DEPT_CD ");
            // ISNULL replaces NULL name, contact and warehouse fields with '' and NULL BASIC_YN
            // with 0, so bound columns never hold DBNull.
            sbQuery.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            sbQuery.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            sbQuery.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            sbQuery.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            sbQuery.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            sbQuery.AppendLine($"FROM {userInfo.INFDB_NAME}..AS_BASE_DEPT  (NOLOCK) ");
            // Department code '0000' is always excluded from the list.
            sbQuery.AppendLine("WHERE DEPT_CD != '0000' ");

            // 본사 사용자가 아니면 문서상 부서만 조회되도록.
            if (!(userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70"))
            {
                // Single quotes in the department code are doubled before it is placed inside the
                // SQL string literal, so a quote cannot end the literal early.
                sbQuery.AppendLine($"AND DEPT_CD = '{Convert.ToString(userInfoMore["DEPT_CD"]).Replace("'", "''")}' ");
            }

            // The ORDER BY is added after the optional AND clause, so the WHERE conditions stay
            // together.
            sbQuery.AppendLine("ORDER BY DEPT_CD ");
            returnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            if (returnSQL.RTN_CODE > 0)
            {
                DataTable dtDept = returnSQL.RTN_DATATABLE;
                // The checked combo binds straight to the returned table. Users see DEPT_NM, and
                // DEPT_CD is the value that gets checked.
                CK_DEPT.Properties.DataSource = dtDept;
                CK_DEPT.Properties.DisplayMember = "DEPT_NM";
                CK_DEPT.Properties.ValueMember = "DEPT_CD";
            }
            else
            {
                // A failure here happens after the operator and fixed lists are already bound, so
                // only the department and status lookups are left empty.
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("부서 기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}", Environment.NewLine, returnSQL.RTN_CODE, returnSQL.RTN_MESSAGE, Environment.NewLine, returnSQL.RTN_DETAIL));
                return;
            }


            // dtAllCode holds the G_CD 'SHIP_T' and 'TREAT_STATUS' rows returned by the query
            // above, so this filter on 'TREAT_STATUS' picks the status codes for the list.
            var CBO_TSTATUS_CD_CON_Data = dtAllCode.AsEnumerable().Where(row => row.Field<string>("G_CD") == "TREAT_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new { Code = group.Key })
                .ToList();
            // GroupBy on L_CD gives one entry per distinct status code, in order of first
            // appearance, which follows the query's ORDER BY. For example, three TREAT_STATUS rows
            // with L_CD A, A, B give two entries, A then B.
            CBO_TSTATUS_CD_CON.Properties.DataSource = CBO_TSTATUS_CD_CON_Data;
            CBO_TSTATUS_CD_CON.Properties.DisplayMember = "Code";
            // The items are anonymous objects with a single Code property, so the lookup shows the
            // code and returns the same code as its value.
            CBO_TSTATUS_CD_CON.Properties.ValueMember = "Code";
        }

        #endregion

        #endregion

        #region 4. 데이터 감추기
        /// <summary>
        /// 3.4.1 데이터 다시 그림
        /// </summary>
        private void DATA_REFLASH()
        {
            // Redrawing delegates to DATA_CHARGER_REFLASH, which refreshes the main grid's data.
            DATA_CHARGER_REFLASH();
        }
        #endregion
    }
}
