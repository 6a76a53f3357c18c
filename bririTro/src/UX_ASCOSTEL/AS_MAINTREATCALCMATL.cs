/*
 * Lists finished treatment records together with the parts used on them, for a treatment-date
 * range and a set of filters, in a read-only grid that can be exported to an xlsx file. The
 * constructor only builds the controls and keeps the user record. The Load handler creates the
 * SOAP proxy, reads extra user data, restores the grid layout, defaults both dates to today and
 * calls COMBO_DATA_INIT to fill the filter lookups. DATA_REFLASH turns the current filter values
 * into one SQL string, sends it through the proxy's DBQuerySelect and binds the returned table to
 * GRID1. The search button, Enter in the text boxes and the reset button all run it, and no query
 * can run before Load has set up the proxy. A fixed list of six AUTH_CD values decides in both
 * methods whether a user may see every department or only their own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text; // StringBuilder
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

using bririTro.iMCSINFToolkitWEBAPI_SOAP;    // dorlaLin WEB API 를 위한 클래스 라이브러리

namespace bririTro.UX_ASCOSTEL
{
    /// <summary>
    /// The grid columns built in InitializeComponent are all marked non-editable, so the grid only
    /// shows rows; nothing on this control writes data back.
    /// </summary>
    public class AS_MAINTREATCALCMATL : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler with its endpoint replaced by userInfo.SERVICE_URL_SOAP.
        /// Every query here goes through its DBQuerySelect, so calling COMBO_DATA_INIT or
        /// DATA_REFLASH before Load would dereference null.
        /// </summary>
        iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;          // WEB API SOAP 서비스 - SOAP 프로토콜 웹서비스 사용예제
        /// <summary>
        /// Grid data source. DATA_REFLASH replaces it with the table the service returns instead of
        /// filling it, so the grid must be rebound after each query.
        /// </summary>
        DataTable dtWorkSet1;                                     // 조치등록, 부품사용자재 Left 리스트
        public DataRow dtWorkSetAddRow;                           // 조치등록, 부품사용자재 Right 신규 Row
        DataTable dtWorkSetRCP_TREATITEM1;                        // 자재변경 대상 조치등록, 부품사용자재 정보 원본

        /// <summary>
        /// Supplies INFDB_NAME, which prefixes every table in every query, AUTH_CD for the
        /// permission checks, and the SOAP URL.
        /// </summary>
        TB_COM_USER userInfo;         // 사용자 정보 구조체
        /// <summary>
        /// Only DEPT_CD is read from it: it limits the department lookup and the main query for
        /// users outside the privileged AUTH_CD list.
        /// </summary>
        DataRow userInfoMore;         // 사용자 정보 더 보기, 각각의 프로그램 마다 필요한 정보는 다르므로 프로그램 ID를 전송
        /// <summary>
        /// Holds the SHIP_T rows of AS_BASE_CODE, which feed only the operator lookup.
        /// </summary>
        DataTable dtAllCode;          // 기준정보 - 코드 전체
        List<CBO_TYPE> cboDept;       // 코드 읽어서 콤보 박스나 리스트 컨트롤에 셋팅(AB_BASE_CODE 테이블)
        List<CBO_TYPE> cboOper;       // 코드 읽어서 콤보 박스나 리스트 컨트롤에 셋팅(AB_BASE_CODE 테이블)

        /// <summary>
        /// Persists the column layout of masterView under the class name, set up in the Load
        /// handler.
        /// </summary>
        GridLayoutManager layoutManager;

        private TextEdit TX_RCP_NB_CON;
        private DevExpress.XtraGrid.GridControl GRID1;
        private GridView masterView;
        private GridColumn ROW_NUM;
        private GridColumn MODE;
        private GridColumn CHARGE_DEPT_CD;
        private GridColumn DEPT_NM;
        private GridColumn CHARGE_RESNO;
        private GridColumn CHARGE_USER_NM;
        private GridColumn IDID_RCP;
        private GridColumn IDID_TREAT;
        private GridColumn TYPE_L_CD;
        private GridColumn TYPE_M_CD;
        private GridColumn TYPE_S_CD;
        private GridColumn RCP_NB;
        private GridColumn RCP_DTD;
        private GridColumn TREAT_DTD;
        private GridColumn YUMUSANG_CD;
        private GridColumn YUSANG_SPECIAL;
        private GridColumn CUST_NM;
        private GridColumn CUST_PHONE1;
        private GridColumn CUST_PHONE2;
        private GridColumn ADDRESS_DC;
        private GridColumn ADDRESS_DETAIL_DC;
        private GridColumn DETAIL_DC;
        private GridColumn SERIAL_NO;
        private GridColumn OPER_YUMUSANG;
        private GridColumn ITEMGRP_CD;
        private GridColumn ITEM_CD;
        private GridColumn ITEM_NM;
        private GridColumn ITEM_DC;
        private GridColumn MITEM_CD;
        private GridColumn MITEM_NM;
        private GridColumn MITEM_DC;
        private GridColumn MYUMUSANG_DC;
        private GridColumn MITEM_QT;
        private GridColumn MPRICE_FG;
        private GridColumn MPRICE;
        private GridColumn MAM;
        private GridColumn MVAT;
        private GridColumn MDISCOUNT;
        private GridColumn MHAP_AM;
        private GridColumn PRICE_UM2;
        private GridColumn COST_UM;
        private GridColumn SYMPTOM_M_CD;
        private GridColumn SYMPTOM_S_CD;
        private GridColumn SYMPTOM_SS_CD;
        private GridColumn TREAT_FG1;
        private GridColumn TREAT_S_CD;
        private GridColumn TREAT_FG2;
        private GridColumn TREAT_S_CD2;
        private GridColumn TREAT_FG3;
        private GridColumn TREAT_S_CD3;
        private GridColumn TREAT_DC;
        private GridColumn CHARGE_RESNO_DC;
        private GridColumn REMARK_DC;
        private TextEdit TX_SEARCH;
        private DateEdit DTP_TO_DT;
        private DateEdit DTP_FROM_DT;
        private TextEdit TX_CUST_NM_CON;
        private TextEdit TX_CUST_PHONE1_CON;
        private LookUpEdit CBO_OPER;
        private LookUpEdit CBO_YUMUSANG;
        private LookUpEdit CBO_OPERYUMUSANG;
        private LookUpEdit CBO_MYUMUSANG;
        private LookUpEdit CBO_MUSE;
        private LookUpEdit CBO_ITEM;
        private LookUpEdit CBO_MODEL;
        private LayoutControl AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
        private CheckedComboBoxEdit CK_DEPT;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem CBO_MUSEitem;
        private LayoutControlItem DTP_TO_DTitem;
        private LayoutControlItem DTP_FROM_DTitem;
        private LayoutControlItem TX_SEARCHitem;
        private LayoutControlItem GRID1item;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem TX_CUST_NM_CONitem;
        private LayoutControlItem CBO_OPERitem;
        private LayoutControlItem CBO_MYUMUSANGitem;
        private LayoutControlItem CBO_MODELitem;
        private LayoutControlItem TX_RCP_NB_CONitem;
        private LayoutControlItem CK_DEPTitem;
        private LayoutControlItem TX_CUST_PHONE1_CONitem;
        private LayoutControlItem CBO_YUMUSANGitem;
        private LayoutControlItem CBO_OPERYUMUSANGitem;
        private LayoutControlItem CBO_ITEMitem;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton BTN_SELECT;
        private LayoutControlItem BTN_SELECTitem;
        private SimpleButton BTN_EXCEL;
        private LayoutControlItem BTN_EXCELitem;
        private EmptySpaceItem emptySpaceItem5;
        private TextEdit LBL_COUNT1;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton BTN_CLEAR;
        private LayoutControlItem layoutControlItem5;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// No query runs here. The proxy, the extra user data and the lookups all wait for the Load
        /// event that InitializeComponent wires up.
        /// </summary>
        public AS_MAINTREATCALCMATL(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            this.userInfo = paramUserInfo;
        }

        //로딩시작
        private void AS_MAINTREATCALCMATL_Load(object sender, EventArgs e)
        {
            //WEB API Proxy 인스턴스 선언
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The generated client's default address is replaced, so the server the control talks
            // to comes entirely from the user record.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            //사용자 정보 더 보기. 테이블 소속, 테이블 직급, 각 테이블에 공통으로 필요한 정보는 아니므로 별도로 APP ID를 전송해서 가져옴
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(this.userInfo, "calleto");

            // The class name is the key, so every instance of this control shares one saved
            // layout.
            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? string.Empty);

            //메인화면 조회될 부품사용 데이터셋 초기화
            dtWorkSet1 = new DataTable();

            //데이터 셋 새로 생성
            dtAllCode = new DataTable();
            dtWorkSetRCP_TREATITEM1 = new DataTable();

            //헤더조회 기간 셋팅                        
            DTP_FROM_DT.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            // Runs before COMBO_DATA_INIT, so the COST_UM column that is hidden there for
            // restricted users stays hidden even if the saved layout shows it.
            layoutManager.LoadLayout();

            // Only the lookups are filled; the grid stays empty until the user searches.
            COMBO_DATA_INIT();
        }

        //그리드 환경 저장
        private void GRID_SAVE()
        {
            // Grid 레이아웃 저장하기
            layoutManager.SaveLayout();
        }

        //그리드 환경 초기화
        private void GRID_CLEAR()
        {
            // Restores the default column layout held by GridLayoutManager.
            layoutManager.ResetLayout();
        }

        //콤보 및 과것데이터 조회
        private void COMBO_DATA_INIT()
        {
            // One builder is reused for all four lookup queries and cleared before each one.
            StringBuilder sbQuery = new StringBuilder();
            RTNSQL rtnSQL = new RTNSQL();

            // 기준정보 가져오기
            dtAllCode.Clear();

            // 기준 데이터 가지오기
            sbQuery.Clear();
            sbQuery.AppendLine("SELECT A.IDID ");
            sbQuery.AppendLine(", A.G_CD ");
            sbQuery.AppendLine(", A.DISP_SQ ");
            sbQuery.AppendLine(", A.L_CD ");
            sbQuery.AppendLine(", A.M_CD ");
            sbQuery.AppendLine(", A.S_CD ");
            sbQuery.AppendLine(", A.KEY_CD ");
            sbQuery.AppendLine(", A.REMARK_DC ");
            // The database name comes from the user record and the double dot uses the default
            // schema. Only G_CD SHIP_T rows are read.
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            sbQuery.AppendLine("WHERE A.G_CD IN ('SHIP_T') ");
            sbQuery.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");

            // RTN_CODE above zero counts as success. Any other value shows code, message and
            // detail and returns at once, so a failure here leaves this lookup and every later one
            // without a data source.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                // The returned table replaces the one cleared above instead of being merged into
                // it.
                dtAllCode = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                MessageBox.Show(String.Format("기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}", Environment.NewLine, rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, Environment.NewLine, rtnSQL.RTN_DETAIL));
                return;
            }

            // 납품처 운영사업자코드 가져온다.
            List<CBO_TYPE> cboOper = new List<CBO_TYPE>();

            // Index 0 is an empty entry. DATA_REFLASH adds the TYPE_S_CD condition only when
            // ItemIndex > 0, so this entry means no operator filter. For example, picking the
            // entry at index 1 adds "AND R.TYPE_S_CD = '<its S_CD>'".
            cboOper.Add(new CBO_TYPE { Value = "", Text = "운영사 ==" });
            // Each SHIP_T row's S_CD is used as both value and label, so two rows with the same
            // S_CD give two identical entries.
            foreach (var item in dtAllCode.AsEnumerable().Where(w => w.Field<string>("G_CD") == "SHIP_T").Select(s => s))
            {
                cboOper.Add(new CBO_TYPE() { Value = item["S_CD"].ToString(), Text = item["S_CD"].ToString() });
            }
            CBO_OPER.Properties.DataSource = cboOper;

            // 운영사업자 유무상
            List<CBO_TYPE> cboOperYumusang = new List<CBO_TYPE>();
            cboOperYumusang.Add(new CBO_TYPE() { Value = "", Text = "" });
            // These Value strings are compared literally with R.OPER_YUMUSANG in DATA_REFLASH, so
            // they must match the stored text exactly.
            cboOperYumusang.Add(new CBO_TYPE() { Value = "운영사업자 무상", Text = "운영사업자 무상" });
            cboOperYumusang.Add(new CBO_TYPE() { Value = "운영사업자 유상", Text = "운영사업자 유상" });
            CBO_OPERYUMUSANG.Properties.DataSource = cboOperYumusang;

            // 유무상 구분
            List<CBO_TYPE> cboYumusang = new List<CBO_TYPE>();
            // Compared literally with R.YUMUSANG_CD, the receipt-level paid/free code.
            cboYumusang.Add(new CBO_TYPE() { Value = "", Text = "" });
            cboYumusang.Add(new CBO_TYPE() { Value = "무상", Text = "무상" });
            cboYumusang.Add(new CBO_TYPE() { Value = "유상", Text = "유상" });
            CBO_YUMUSANG.Properties.DataSource = cboYumusang;

            // 부품 유무상 구분
            List<CBO_TYPE> cboMYumusang = new List<CBO_TYPE>();
            // Compared literally with M.YUMUSANG_DC, the per-part value, so choosing one also
            // drops treatments that have no part row.
            cboMYumusang.Add(new CBO_TYPE() { Value = "", Text = "" });
            cboMYumusang.Add(new CBO_TYPE() { Value = "무상", Text = "무상" });
            cboMYumusang.Add(new CBO_TYPE() { Value = "유상", Text = "유상" });
            CBO_MYUMUSANG.Properties.DataSource = cboMYumusang;
            

            //부품 사용 여부
            List<CBO_TYPE> cboMUse = new List<CBO_TYPE>();
            cboMUse.Add(new CBO_TYPE() { Value = "", Text = "" });
            // The values "0" and "1" are tested in DATA_REFLASH: "0" keeps rows where the part
            // join found nothing (ISNULL(M.IDID,0) = 0), and "1" keeps rows where it found a part.
            cboMUse.Add(new CBO_TYPE() { Value = "0", Text = "미사용" });
            cboMUse.Add(new CBO_TYPE() { Value = "1", Text = "사  용" });
            CBO_MUSE.Properties.DataSource = cboMUse;


            //--------------------------------------------------------------------
            // 품목 기준정보 가져다 주기
            sbQuery.Clear();
            // Every item goes to CBO_MODEL. ISNULL turns missing names, specs and units into empty
            // strings for the lookup columns, and ITEM_CD is its ValueMember.
            sbQuery.AppendLine("SELECT [ITEM_CD] ");
            sbQuery.AppendLine(", ISNULL([ITEM_NM],'') AS [ITEM_NM] ");
            sbQuery.AppendLine(", ISNULL([ITEM_DC],'') AS [ITEM_DC] ");
            sbQuery.AppendLine(", ISNULL([UNIT_DC],'') AS [UNIT_DC] ");
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..[AS_BASE_ITEM]  (NOLOCK) ");
            sbQuery.AppendLine("ORDER BY ITEM_CD ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                // CBO_MODEL uses the ValueList edit type, so its EditValue becomes a list of the
                // chosen ITEM_CD values that DATA_REFLASH turns into an IN list.
                CBO_MODEL.Properties.DataSource = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                XtraMessageBox.Show(String.Format("품목 기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}", Environment.NewLine, rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, Environment.NewLine, rtnSQL.RTN_DETAIL));
                return;
            }

            // 부품 기준정보 가져다 주기
            sbQuery.Clear();
            sbQuery.AppendLine("SELECT [ITEM_CD] ");
            sbQuery.AppendLine(", ISNULL([ITEM_NM],'') AS [ITEM_NM] ");
            sbQuery.AppendLine(", ISNULL([ITEM_DC],'') AS [ITEM_DC] ");
            sbQuery.AppendLine(", ISNULL([UNIT_DC],'') AS [UNIT_DC] ");
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..[AS_BASE_ITEM]  (NOLOCK) ");
            // Same columns as the item query, but only rows whose ACCT_FG equals this literal are
            // offered as parts in CBO_ITEM.
            sbQuery.AppendLine("WHERE ACCT_FG = '원자재' ");
            sbQuery.AppendLine("ORDER BY ITEM_CD ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                CBO_ITEM.Properties.DataSource = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                // Uses the same message text as the item lookup failure, so the RTN_CODE and
                // detail are the only way to tell the two apart.
                XtraMessageBox.Show(String.Format("품목 기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}", Environment.NewLine, rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, Environment.NewLine, rtnSQL.RTN_DETAIL));
                return;
            }

            //--------------------------------------------------------------------
            // 부서 기준정보 가져다 주기
            sbQuery.Clear();
            sbQuery.AppendLine("SELECT DEPT_CD ");
            sbQuery.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            sbQuery.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            sbQuery.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            sbQuery.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            sbQuery.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            // Department '0000' is always left out of the lookup.
            sbQuery.AppendLine("WHERE DEPT_CD != '0000' ");
            // Users whose AUTH_CD is one of these six see every department. For anyone else the
            // lookup holds only their own DEPT_CD from userInfoMore. For example, a user with
            // another code and DEPT_CD D100 gets a one-entry list.
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" 
                || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70" )
            {
            }
            else
            {
                sbQuery.AppendLine(String.Format("AND DEPT_CD = '{0}' ", userInfoMore["DEPT_CD"]));
            }
            sbQuery.AppendLine("ORDER BY DEPT_CD ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            if (rtnSQL.RTN_CODE > 0)
            {
                DataTable dtDepts = rtnSQL.RTN_DATATABLE;
                CK_DEPT.Properties.DataSource = dtDepts;
                // The checked combo shows DEPT_NM and stores DEPT_CD. Its EditValue is the checked
                // codes joined by commas, which DATA_REFLASH splits on ','.
                CK_DEPT.Properties.DisplayMember = "DEPT_NM";     // 보여줄 컬럼
                CK_DEPT.Properties.ValueMember = "DEPT_CD";       // 실제 값

                if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20"
                    || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70")
                {                    
                    CK_DEPT.ReadOnly = false;
                }
                else
                {                    
                    // Restricted users cannot change the department selection, and the cost column
                    // is hidden from them. Because the export is WYSIWYG, the hidden column is
                    // left out of the exported file too.
                    CK_DEPT.ReadOnly = true;
                    masterView.Columns["COST_UM"].Visible = false;
                }
            }
            else
            {
                XtraMessageBox.Show(String.Format("부서 기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}", Environment.NewLine, rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, Environment.NewLine, rtnSQL.RTN_DETAIL));
                return;
            }
        }

        //데이터 재조회
        private void DATA_REFLASH()
        {
            // 건수 초기화
            LBL_COUNT1.EditValue = 0;

            // 메인화면 조회될 품목 사용데이터셋 초기화 
            dtWorkSet1.Clear();

            // 접수등록 맨 위쪽 헤더 화면 조회
            StringBuilder sbQuery = new StringBuilder();
            // MODE comes back as an empty string, and CLOSE_YNNM turns a null or 0 CLOSE_YN into
            // the unconfirmed label and any other value into the confirmed one.
            sbQuery.AppendLine("SELECT '' AS MODE ");
            sbQuery.AppendLine(", CASE WHEN  ISNULL(T.CLOSE_YN,0) = 0 THEN '미확정' ELSE '확정' END AS CLOSE_YNNM ");
            //인덱스 및 ROW번호
            sbQuery.AppendLine(", ROW_NUMBER() OVER (ORDER BY (SELECT NULL) ) AS ROW_NUM ");
            //조치 상세                   
            sbQuery.AppendLine(", ISNULL(T.CLOSE_YN,0) AS CLOSE_YN ");
            sbQuery.AppendLine(", R.CHARGE_DEPT_CD ");
            sbQuery.AppendLine(", D.DEPT_NM ");
            sbQuery.AppendLine(", R.CHARGE_RESNO ");
            sbQuery.AppendLine(", U.USER_NM AS CHARGE_USER_NM ");
            sbQuery.AppendLine(", R.RCP_NB ");
            // Style 112 reads the yyyymmdd text columns as DATETIME, so the grid can format
            // RCP_DTD and TREAT_DTD with the short-date format "d".
            sbQuery.AppendLine(", CONVERT(DATETIME,R.RCP_DT,112) AS RCP_DTD ");
            sbQuery.AppendLine(", CONVERT(DATETIME,T.TREAT_DT,112) AS TREAT_DTD ");
            sbQuery.AppendLine(", R.CUST_NM ");
            sbQuery.AppendLine(", R.CUST_PHONE1 ");
            sbQuery.AppendLine(", R.CUST_PHONE2 ");
            sbQuery.AppendLine(", R.DETAIL_DC ");
            sbQuery.AppendLine(", T.SERIAL_NO ");
            sbQuery.AppendLine(", R.OPER_YUMUSANG ");
            sbQuery.AppendLine(", R.ADDRESS_DC ");
            sbQuery.AppendLine(", R.ADDRESS_DETAIL_DC ");
            sbQuery.AppendLine(", R.ITEMGRP_CD ");
            sbQuery.AppendLine(", R.ITEM_CD ");
            sbQuery.AppendLine(", I.ITEM_NM ");
            sbQuery.AppendLine(", I.ITEM_DC ");
            sbQuery.AppendLine(", R.SYMPTOM_M_CD ");
            sbQuery.AppendLine(", R.SYMPTOM_S_CD ");
            sbQuery.AppendLine(", R.SYMPTOM_SS_CD ");
            sbQuery.AppendLine(", R.YUMUSANG_CD ");
            sbQuery.AppendLine(", T.YUSANG_SPECIAL ");
            sbQuery.AppendLine(", R.TYPE_L_CD ");
            sbQuery.AppendLine(", R.TYPE_M_CD ");
            sbQuery.AppendLine(", R.TYPE_S_CD ");
            sbQuery.AppendLine(", ISNULL(R.CHARGE_RESNO_DC,'') AS CHARGE_RESNO_DC ");
            sbQuery.AppendLine(", T.TREAT_FG1 ");
            sbQuery.AppendLine(", T.TREAT_S_CD ");
            sbQuery.AppendLine(", T.TREAT_FG2 ");
            sbQuery.AppendLine(", T.TREAT_S_CD2 ");
            sbQuery.AppendLine(", T.TREAT_FG3 ");
            sbQuery.AppendLine(", T.TREAT_S_CD3 ");
            sbQuery.AppendLine(", T.TREAT_DC ");
            sbQuery.AppendLine(", T.REMARK_DC ");
            sbQuery.AppendLine(", T.LONG_DIST_YN ");
            sbQuery.AppendLine(", T.LONG_DIST_CONFIRM_YN ");

            
            // Both tables have an IDID, so the aliases keep the receipt id and the treatment id
            // apart in the result.
            sbQuery.AppendLine(", R.IDID AS IDID_RCP ");
            sbQuery.AppendLine(", T.IDID AS IDID_TREAT ");
            // The CX_ values default to 0 and come back in the table, but no grid column is bound
            // to them.
            sbQuery.AppendLine(", ISNULL(T.CX_AGENCY,0)    AS CX_AGENCY ");
            sbQuery.AppendLine(", ISNULL(T.CX_AGENCYV,0)   AS CX_AGENCYV ");
            sbQuery.AppendLine(", ISNULL(T.CX_AGENCYH,0)   AS CX_AGENCYH ");

            sbQuery.AppendLine(", ISNULL(T.CX_LONGTRIP,0)  AS CX_LONGTRIP ");
            sbQuery.AppendLine(", ISNULL(T.CX_LONGTRIPV,0)  AS CX_LONGTRIPV ");
            sbQuery.AppendLine(", ISNULL(T.CX_LONGTRIPH,0)  AS CX_LONGTRIPH ");

            // Part columns carry an M prefix so they stay separate from the product columns taken
            // from R and I, which use the same base names.
            sbQuery.AppendLine(",M.ITEM_CD     AS MITEM_CD ");
            sbQuery.AppendLine(",MI.ITEM_NM    AS MITEM_NM ");
            sbQuery.AppendLine(",MI.ITEM_DC    AS MITEM_DC ");
            sbQuery.AppendLine(",M.ITEM_QT     AS MITEM_QT ");
            sbQuery.AppendLine(",M.REMARK_DC   AS MREMARK_DC ");
            sbQuery.AppendLine(",M.YUMUSANG_DC AS MYUMUSANG_DC ");
            sbQuery.AppendLine(",M.PRICE       AS MPRICE ");
            sbQuery.AppendLine(",M.AM          AS MAM");
            sbQuery.AppendLine(",M.DISCOUNT    AS MDISCOUNT ");
            sbQuery.AppendLine(",M.HAP_AM      AS MHAP_AM ");
            sbQuery.AppendLine(",M.PRICE_FG    AS MPRICE_FG ");
            sbQuery.AppendLine(",M.VAT         AS MVAT ");
            // 0 when the treatment has no part row. This is the same test the part-use filter
            // applies.
            sbQuery.AppendLine(",ISNULL(M.IDID,0) AS MIDID ");
            sbQuery.AppendLine(",ISNULL(MIP.PRICE_UM2,0) AS PRICE_UM2 ");
            sbQuery.AppendLine(",ISNULL(MIP.COST_UM,0) AS COST_UM ");

            // T is inner-joined to R on RCP_NB, so a treatment without a receipt row never
            // appears. Every other join is a left join, so missing departments, users or items
            // leave nulls.
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT T (NOLOCK) ");
            sbQuery.AppendLine(" INNER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP R  (NOLOCK) ON T.RCP_NB = R.RCP_NB ");
            sbQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON R.CHARGE_DEPT_CD = D.DEPT_CD ");
            sbQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON R.CHARGE_RESNO = U.RESNO ");
            sbQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON R.ITEM_CD = I.ITEM_CD ");
            // The part join is on both RCP_NB and TREAT_NB. A treatment gives one grid row per
            // part row, or a single row with null part columns when it used none.
            sbQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_ITEM M  (NOLOCK) ON T.RCP_NB = M.RCP_NB AND T.TREAT_NB = M.TREAT_NB ");
            sbQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM MI  (NOLOCK) ON M.ITEM_CD = MI.ITEM_CD ");
            // Price data is matched only on ITEM_CD, so each matching price row for a part adds
            // its own output row.
            sbQuery.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM_PRICE MIP  (NOLOCK) ON M.ITEM_CD = MIP.ITEM_CD ");

            // Only treatments with this exact status literal are listed.
            sbQuery.AppendLine("WHERE T.TREAT_STATUS = '조치 완료'  ");            
            // Both ends are inclusive and are compared as yyyyMMdd strings, so a from-date later
            // than the to-date returns no rows.
            sbQuery.AppendLine(String.Format(" AND T.TREAT_DT >= '{0:yyyyMMdd}' ", DTP_FROM_DT.DateTime));
            sbQuery.AppendLine(String.Format(" AND T.TREAT_DT <= '{0:yyyyMMdd}' ", DTP_TO_DT.DateTime));

            // Each non-empty box adds a substring LIKE on its column. The text first passes
            // through FUNC_STRING.replaceCondition.
            if (TX_CUST_PHONE1_CON.Text.Length > 0) { sbQuery.AppendLine(" AND  R.CUST_PHONE1 LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_PHONE1_CON.Text) + "%' "); }
            if (TX_CUST_NM_CON.Text.Length > 0) { sbQuery.AppendLine(" AND  R.CUST_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_CUST_NM_CON.Text) + "%' "); }
            if (TX_RCP_NB_CON.Text.Length > 0) { sbQuery.AppendLine(" AND  R.RCP_NB LIKE '%" + FUNC_STRING.replaceCondition(TX_RCP_NB_CON.Text) + "%' "); }

            if (!String.IsNullOrEmpty(String.Format("{0}", CK_DEPT.EditValue)))
            {
                // For example, an EditValue of "D100, D200" is split and trimmed into D100 and
                // D200, giving "IN ('D100','D200')". Single quotes inside a code are doubled.
                var depts = String.Format("{0}", CK_DEPT.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                sbQuery.AppendLine("AND R.CHARGE_DEPT_CD IN (" + string.Join(",", depts.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            // For users outside the six privileged codes, their own department is added with AND
            // on top of any CK_DEPT choice, so they cannot widen the result.
            if (!(userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20"
                || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70"))
            {
                sbQuery.AppendLine(String.Format("AND R.CHARGE_DEPT_CD = '{0}' ", String.Format("{0}", userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }

            // ItemIndex 0 is the empty first entry added in COMBO_DATA_INIT, so only a real
            // selection adds a condition.
            if (CBO_OPER.ItemIndex > 0) { sbQuery.AppendLine(string.Format("AND R.TYPE_S_CD = '{0}' ", String.Format("{0}", CBO_OPER.EditValue).Replace("'", "''"))); }
            if (CBO_OPERYUMUSANG.ItemIndex > 0) { sbQuery.AppendLine(string.Format("AND R.OPER_YUMUSANG = '{0}' ", CBO_OPERYUMUSANG.EditValue)); }
            if (CBO_YUMUSANG.ItemIndex > 0) { sbQuery.AppendLine(string.Format("AND R.YUMUSANG_CD = '{0}' ", CBO_YUMUSANG.EditValue)); }
            if (CBO_MYUMUSANG.ItemIndex > 0) { sbQuery.AppendLine(string.Format("AND M.YUMUSANG_DC = '{0}' ", CBO_MYUMUSANG.EditValue)); }

            // Any value other than "0" or "1" adds nothing, so the filter is then ignored.
            if (CBO_MUSE.ItemIndex > 0)
            {
                if (String.Format("{0}",CBO_MUSE.EditValue) == "0")
                {
                    sbQuery.AppendLine("AND ISNULL(M.IDID,0) =  0 ");
                }
                else if (String.Format("{0}", CBO_MUSE.EditValue) == "1")
                {
                    sbQuery.AppendLine("AND ISNULL(M.IDID,0) !=  0 ");
                }
            }

            // With the ValueList edit type the EditValue arrives as a list. Each entry is cast to
            // string, a null becomes an empty string, and quotes are doubled before the entries
            // are joined into an IN list.
            if (CBO_MODEL.EditValue is IList ilist && ilist.Count > 0)
            {
                List<string> items = new List<string>();
                if (CBO_MODEL.EditValue is List<object> values)
                {
                    foreach (object o in values)
                    {
                        string id = (string)o;

                        items.Add(id);
                    }
                }
                sbQuery.AppendLine("AND R.ITEM_CD IN (" + string.Join(",", items.Select(x => "'" + (x ?? "").Replace("'", "''") + "'")) + ")");
            }
            // Filters on the part code M.ITEM_CD rather than the product code, so rows with no
            // part row drop out whenever a part is chosen.
            if (CBO_ITEM.EditValue is IList ilist1 && ilist1.Count > 0)
            {
                List<string> items = new List<string>();
                if (CBO_ITEM.EditValue is List<object> values)
                {
                    foreach (object o in values)
                    {
                        string id = (string)o;

                        items.Add(id);
                    }
                }
                sbQuery.AppendLine("AND M.ITEM_CD IN (" + string.Join(",", items.Select(x => "'" + (x ?? "").Replace("'", "''") + "'")) + ")");
            }
            // One free-text term is matched as a substring against receipt, treatment, department
            // and user columns.
            if (TX_SEARCH.Text.Length > 0)
            {
                // The brackets keep the chain of ORs from escaping the conditions joined by AND
                // above.
                sbQuery.AppendLine(" AND ( ");                
                sbQuery.AppendLine("    R.ADDRESS_DC LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'  ");
                sbQuery.AppendLine("OR  R.ADDRESS_DETAIL_DC LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'    ");
                sbQuery.AppendLine("OR  R.ITEMGRP_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  R.ITEM_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  I.ITEM_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  I.ITEM_DC LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  R.SYMPTOM_M_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  R.SYMPTOM_S_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  R.SYMPTOM_SS_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  R.YUMUSANG_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  R.TYPE_L_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  R.TYPE_M_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  R.TYPE_S_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");

                sbQuery.AppendLine("OR  T.TREAT_FG1 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  T.TREAT_S_CD LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  T.TREAT_FG2 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  T.TREAT_S_CD2 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  T.TREAT_FG3 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");
                sbQuery.AppendLine("OR  T.TREAT_S_CD3 LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%'   ");

                sbQuery.AppendLine("OR  D.DEPT_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");
                sbQuery.AppendLine("OR  U.USER_NM LIKE '%" + FUNC_STRING.replaceCondition(TX_SEARCH.Text) + "%' ");                
                sbQuery.AppendLine(" ) ");
            }
            // Rows are grouped by department, then treatment date, then address.
            sbQuery.AppendLine("ORDER BY  R.CHARGE_DEPT_CD , T.TREAT_DT , R.ADDRESS_DC  ");

            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            // On success the service's table replaces dtWorkSet1. On failure the old table is only
            // cleared and no message is shown, unlike the lookup queries.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet1.Clear();
                dtWorkSet1 = rtnSQL.RTN_DATATABLE;

                // 건수 초기화
                LBL_COUNT1.EditValue = dtWorkSet1.Rows.Count;
            }
            else
            {
                dtWorkSet1.Clear();

                // 건수 초기화
                LBL_COUNT1.EditValue = dtWorkSet1.Rows.Count;
            }
            // Needed after every query because dtWorkSet1 may now point to a new table that the
            // grid does not yet know.
            GRID1.DataSource = dtWorkSet1;

            sbQuery.Clear();

            sbQuery = null;
        }
        
        //검색판 엔터키
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            //공통
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2) { DATA_REFLASH(); }
        }

        //고객 대표 핸드폰
        private void TX_CUST_PHONE1_CON_KeyDown(object sender, KeyEventArgs e)
        {
            //공통
            if (e.KeyCode == Keys.Return)
            {
                // The phone text is reformatted through PhoneFormatter first, so the LIKE uses
                // whatever text that call leaves in the box.
                if (TX_CUST_PHONE1_CON.Text.Length > 0) { PhoneFormatter.PHONE_NO_FORMAT(sender as TextEdit); }
                DATA_REFLASH();
            }
        }

        //고객명
        private void TX_CUST_NM_CON_KeyDown(object sender, KeyEventArgs e)
        {
            //공통
            if (e.KeyCode == Keys.Return) { DATA_REFLASH(); }
        }
        /// <summary>
        /// Enter in the receipt-number box runs the search with all current filters, not only this
        /// one.
        /// </summary>
        private void TX_RCP_NB_CON_KeyDown(object sender, KeyEventArgs e)
        {
            //공통
            if (e.KeyCode == Keys.Return) { DATA_REFLASH(); }
        }

        //엑셀로 저장
        private void TO_EXCEL()
        {
            // Any exception during naming, export or opening is shown in a message box, so no
            // error leaves this method.
            try
            {
                // 파일명으로 사용할 수 없는 문자 방지
                string safeFileName = "자재사용현황";
                // Each character the file system rejects in a file name is replaced with '-'.
                foreach (char invalidChar in Path.GetInvalidFileNameChars())
                {
                    safeFileName = safeFileName.Replace(invalidChar, '-');
                }

                // 다운로드 폴더 + 파일명
                string downloadFolder = KnownFolders.GetPath(KnownFolder.Downloads);
                // The name is the base text followed by a two-digit-year date, a space and a
                // six-digit time, plus .xlsx, so exports made in different seconds do not
                // overwrite each other.
                string filePath = Path.Combine(
                    downloadFolder,
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", safeFileName, DateTime.Now)
                );

                // 엑셀 옵션
                var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = "자재사용현황 리스트"
                };

                // WYSIWYG exports the view as it is shown, with current filters, sorting and only
                // the visible columns.
                GRID1.ExportToXlsx(filePath, options);

                // 저장 후 바로 열기
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        //필드 리셋
        private void DATA_RESET()
        {
            // Resets to today's midnight, the same way the Load handler does.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(String.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            TX_RCP_NB_CON.Clear();
            TX_CUST_NM_CON.Clear();
            TX_CUST_PHONE1_CON.Clear();
            CBO_OPER.EditValue = null;
            CBO_OPERYUMUSANG.EditValue = null;
            CBO_MYUMUSANG.EditValue = null;
            CBO_YUMUSANG.EditValue = null;
            CBO_MODEL.EditValue = null;
            CBO_ITEM.EditValue = null;
            // The checked items are cleared one by one and EditValue is set to null, so
            // DATA_REFLASH sees an empty department value. For restricted users their own
            // department is still applied.
            var items = CK_DEPT.Properties.Items;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            CK_DEPT.EditValue = null;

            // Clears the auto-filter row and sorting in the view as well, so the refreshed grid
            // shows every returned row in query order.
            masterView.ClearColumnsFilter();
            masterView.ClearSorting();

            DATA_REFLASH();

        }
        /// <summary>
        /// Wired only to CBO_ITEM and CBO_MODEL, the two lookups that have a Close button.
        /// </summary>
        private void CBO_BUTTON_CLICK(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit cbo = sender as LookUpEdit;
            if (cbo == null) return;

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                // Clearing the value empties the multi-select list. Setting the data source to
                // null and back, then calling RefreshEditValue, makes the editor redraw without
                // the old checked entries.
                cbo.EditValue = null;

                var tempData = cbo.Properties.DataSource;
                cbo.Properties.DataSource = null;
                cbo.Properties.DataSource = tempData;

                cbo.RefreshEditValue();
                cbo.Focus();
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                // The Combo button opens the popup by hand because this handler takes over the
                // editor's button clicks.
                cbo.ShowPopup();
            }
        }

        //조 회 버튼
        private void BTN_SELECT_Click(object sender, EventArgs e) { DATA_REFLASH(); }
        private void BTN_EXCEL_Click(object sender, EventArgs e) { TO_EXCEL(); }
        private void BTN_CLEAR_Click(object sender, EventArgs e) { DATA_RESET(); }

        /// <summary>
        /// The layout and grid controls belong to the control collection and are disposed by
        /// base.Dispose; components is disposed only if it was created.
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
        /// Creates and places every editor, grid column and layout item and wires the KeyDown,
        /// ButtonClick, Click and Load handlers used above. The detailed-search group starts
        /// collapsed, so most filters are hidden until the user expands it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AS_MAINTREATCALCMATL));
            TX_RCP_NB_CON = new TextEdit();
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout = new LayoutControl();
            CK_DEPT = new CheckedComboBoxEdit();
            CBO_ITEM = new LookUpEdit();
            CBO_MODEL = new LookUpEdit();
            CBO_MUSE = new LookUpEdit();
            CBO_MYUMUSANG = new LookUpEdit();
            CBO_OPERYUMUSANG = new LookUpEdit();
            CBO_YUMUSANG = new LookUpEdit();
            CBO_OPER = new LookUpEdit();
            DTP_TO_DT = new DateEdit();
            DTP_FROM_DT = new DateEdit();
            TX_CUST_PHONE1_CON = new TextEdit();
            TX_CUST_NM_CON = new TextEdit();
            TX_SEARCH = new TextEdit();
            GRID1 = new DevExpress.XtraGrid.GridControl();
            masterView = new GridView();
            ROW_NUM = new GridColumn();
            MODE = new GridColumn();
            CHARGE_DEPT_CD = new GridColumn();
            DEPT_NM = new GridColumn();
            CHARGE_RESNO = new GridColumn();
            CHARGE_USER_NM = new GridColumn();
            IDID_RCP = new GridColumn();
            IDID_TREAT = new GridColumn();
            TYPE_L_CD = new GridColumn();
            TYPE_M_CD = new GridColumn();
            TYPE_S_CD = new GridColumn();
            RCP_NB = new GridColumn();
            RCP_DTD = new GridColumn();
            TREAT_DTD = new GridColumn();
            YUMUSANG_CD = new GridColumn();
            YUSANG_SPECIAL = new GridColumn();
            CUST_NM = new GridColumn();
            CUST_PHONE1 = new GridColumn();
            CUST_PHONE2 = new GridColumn();
            ADDRESS_DC = new GridColumn();
            ADDRESS_DETAIL_DC = new GridColumn();
            DETAIL_DC = new GridColumn();
            SERIAL_NO = new GridColumn();
            OPER_YUMUSANG = new GridColumn();
            ITEMGRP_CD = new GridColumn();
            ITEM_CD = new GridColumn();
            ITEM_NM = new GridColumn();
            ITEM_DC = new GridColumn();
            MITEM_CD = new GridColumn();
            MITEM_NM = new GridColumn();
            MITEM_DC = new GridColumn();
            MYUMUSANG_DC = new GridColumn();
            MITEM_QT = new GridColumn();
            MPRICE_FG = new GridColumn();
            MPRICE = new GridColumn();
            MAM = new GridColumn();
            MVAT = new GridColumn();
            MDISCOUNT = new GridColumn();
            MHAP_AM = new GridColumn();
            PRICE_UM2 = new GridColumn();
            COST_UM = new GridColumn();
            SYMPTOM_M_CD = new GridColumn();
            SYMPTOM_S_CD = new GridColumn();
            SYMPTOM_SS_CD = new GridColumn();
            TREAT_FG1 = new GridColumn();
            TREAT_S_CD = new GridColumn();
            TREAT_FG2 = new GridColumn();
            TREAT_S_CD2 = new GridColumn();
            TREAT_FG3 = new GridColumn();
            TREAT_S_CD3 = new GridColumn();
            TREAT_DC = new GridColumn();
            CHARGE_RESNO_DC = new GridColumn();
            REMARK_DC = new GridColumn();
            BTN_SELECT = new SimpleButton();
            BTN_EXCEL = new SimpleButton();
            LBL_COUNT1 = new TextEdit();
            BTN_CLEAR = new SimpleButton();
            layoutControlGroup1 = new LayoutControlGroup();
            DTP_TO_DTitem = new LayoutControlItem();
            DTP_FROM_DTitem = new LayoutControlItem();
            layoutControlGroup2 = new LayoutControlGroup();
            TX_CUST_NM_CONitem = new LayoutControlItem();
            CBO_OPERitem = new LayoutControlItem();
            CBO_MYUMUSANGitem = new LayoutControlItem();
            CBO_MODELitem = new LayoutControlItem();
            TX_RCP_NB_CONitem = new LayoutControlItem();
            CK_DEPTitem = new LayoutControlItem();
            TX_CUST_PHONE1_CONitem = new LayoutControlItem();
            CBO_YUMUSANGitem = new LayoutControlItem();
            CBO_OPERYUMUSANGitem = new LayoutControlItem();
            CBO_ITEMitem = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            CBO_MUSEitem = new LayoutControlItem();
            TX_SEARCHitem = new LayoutControlItem();
            GRID1item = new LayoutControlItem();
            emptySpaceItem5 = new EmptySpaceItem();
            BTN_EXCELitem = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            BTN_SELECTitem = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(TX_RCP_NB_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout)).BeginInit();
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CK_DEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_ITEM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_MODEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_MUSE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_MYUMUSANG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_OPERYUMUSANG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_YUMUSANG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_OPER.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DTP_TO_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DTP_TO_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DTP_FROM_DT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DTP_FROM_DT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TX_CUST_PHONE1_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TX_CUST_NM_CON.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TX_SEARCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GRID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(masterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LBL_COUNT1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DTP_TO_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DTP_FROM_DTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TX_CUST_NM_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_OPERitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_MYUMUSANGitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_MODELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TX_RCP_NB_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CK_DEPTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TX_CUST_PHONE1_CONitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_YUMUSANGitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_OPERYUMUSANGitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_ITEMitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_MUSEitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TX_SEARCHitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GRID1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BTN_EXCELitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BTN_SELECTitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // TX_RCP_NB_CON
            // 
            TX_RCP_NB_CON.Location = new System.Drawing.Point(91, 47);
            TX_RCP_NB_CON.Name = "TX_RCP_NB_CON";
            TX_RCP_NB_CON.Size = new System.Drawing.Size(155, 20);
            TX_RCP_NB_CON.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            TX_RCP_NB_CON.TabIndex = 183;
            TX_RCP_NB_CON.KeyDown += new KeyEventHandler(TX_RCP_NB_CON_KeyDown);
            // 
            // AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout
            // 
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(CK_DEPT);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(CBO_ITEM);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(CBO_MODEL);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(CBO_MUSE);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(CBO_MYUMUSANG);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(CBO_OPERYUMUSANG);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(CBO_YUMUSANG);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(CBO_OPER);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(DTP_TO_DT);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(TX_RCP_NB_CON);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(DTP_FROM_DT);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(TX_CUST_PHONE1_CON);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(TX_CUST_NM_CON);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(TX_SEARCH);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(GRID1);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(BTN_SELECT);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(BTN_EXCEL);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(LBL_COUNT1);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Controls.Add(BTN_CLEAR);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Dock = DockStyle.Fill;
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Name = "AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout";
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1297, 607);
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.TabIndex = 299;
            // 
            // CK_DEPT
            // 
            CK_DEPT.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CK_DEPT.EditValue = "";
            CK_DEPT.Location = new System.Drawing.Point(91, 77);
            CK_DEPT.Name = "CK_DEPT";
            CK_DEPT.Properties.AllowNullInput = DefaultBoolean.True;
            CK_DEPT.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            CK_DEPT.Size = new System.Drawing.Size(155, 20);
            CK_DEPT.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            CK_DEPT.TabIndex = 298;
            // 
            // CBO_ITEM
            // 
            CBO_ITEM.Location = new System.Drawing.Point(1054, 77);
            CBO_ITEM.Name = "CBO_ITEM";
            CBO_ITEM.Properties.AllowNullInput = DefaultBoolean.True;
            CBO_ITEM.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close),
                new EditorButton(ButtonPredefines.Combo)});
            CBO_ITEM.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("DX$CheckboxSelectorColumn", "", 20, FormatType.None, "", true, HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
                new LookUpColumnInfo("ITEM_CD", "품번", 100, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
                new LookUpColumnInfo("ITEM_NM", "품목명", 200, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
                new LookUpColumnInfo("ITEM_DC", "규격", 150, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
                new LookUpColumnInfo("UNIT_DC", "단위", 50, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            CBO_ITEM.Properties.DisplayMember = "ITEM_NM";
            CBO_ITEM.Properties.EditValueType = DevExpress.XtraEditors.Repository.LookUpEditValueType.ValueList;
            CBO_ITEM.Properties.NullText = "";
            CBO_ITEM.Properties.PopupWidth = 700;
            CBO_ITEM.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            CBO_ITEM.Properties.ValueMember = "ITEM_CD";
            CBO_ITEM.Size = new System.Drawing.Size(155, 20);
            CBO_ITEM.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            CBO_ITEM.TabIndex = 297;
            CBO_ITEM.ButtonClick += new ButtonPressedEventHandler(CBO_BUTTON_CLICK);
            // 
            // CBO_MODEL
            // 
            CBO_MODEL.Location = new System.Drawing.Point(1054, 47);
            CBO_MODEL.Name = "CBO_MODEL";
            CBO_MODEL.Properties.AllowNullInput = DefaultBoolean.True;
            CBO_MODEL.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Close),
                new EditorButton(ButtonPredefines.Combo)});
            CBO_MODEL.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("DX$CheckboxSelectorColumn", "", 20, FormatType.None, "", true, HorzAlignment.Center, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
                new LookUpColumnInfo("ITEM_CD", "품번", 100, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
                new LookUpColumnInfo("ITEM_NM", "품목명", 200, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
                new LookUpColumnInfo("ITEM_DC", "규격", 150, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default),
                new LookUpColumnInfo("UNIT_DC", "단위", 50, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            CBO_MODEL.Properties.DisplayMember = "ITEM_NM";
            CBO_MODEL.Properties.EditValueType = DevExpress.XtraEditors.Repository.LookUpEditValueType.ValueList;
            CBO_MODEL.Properties.NullText = "";
            CBO_MODEL.Properties.PopupWidth = 700;
            CBO_MODEL.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            CBO_MODEL.Properties.ValueMember = "ITEM_CD";
            CBO_MODEL.Size = new System.Drawing.Size(155, 20);
            CBO_MODEL.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            CBO_MODEL.TabIndex = 296;
            CBO_MODEL.ButtonClick += new ButtonPressedEventHandler(CBO_BUTTON_CLICK);
            // 
            // CBO_MUSE
            // 
            CBO_MUSE.Location = new System.Drawing.Point(402, 15);
            CBO_MUSE.Name = "CBO_MUSE";
            CBO_MUSE.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            CBO_MUSE.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Text", "구분명", 100, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            CBO_MUSE.Properties.DisplayMember = "Text";
            CBO_MUSE.Properties.NullText = "";
            CBO_MUSE.Properties.ValueMember = "Value";
            CBO_MUSE.Size = new System.Drawing.Size(106, 20);
            CBO_MUSE.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            CBO_MUSE.TabIndex = 286;
            // 
            // CBO_MYUMUSANG
            // 
            CBO_MYUMUSANG.Location = new System.Drawing.Point(814, 47);
            CBO_MYUMUSANG.Name = "CBO_MYUMUSANG";
            CBO_MYUMUSANG.Properties.AllowNullInput = DefaultBoolean.True;
            CBO_MYUMUSANG.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            CBO_MYUMUSANG.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Text", "구분명", 100, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            CBO_MYUMUSANG.Properties.DisplayMember = "Text";
            CBO_MYUMUSANG.Properties.NullText = "";
            CBO_MYUMUSANG.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            CBO_MYUMUSANG.Properties.ValueMember = "Value";
            CBO_MYUMUSANG.Size = new System.Drawing.Size(154, 20);
            CBO_MYUMUSANG.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            CBO_MYUMUSANG.TabIndex = 284;
            // 
            // CBO_OPERYUMUSANG
            // 
            CBO_OPERYUMUSANG.Location = new System.Drawing.Point(573, 77);
            CBO_OPERYUMUSANG.Name = "CBO_OPERYUMUSANG";
            CBO_OPERYUMUSANG.Properties.AllowNullInput = DefaultBoolean.True;
            CBO_OPERYUMUSANG.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            CBO_OPERYUMUSANG.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Text", "구분명", 100, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            CBO_OPERYUMUSANG.Properties.DisplayMember = "Text";
            CBO_OPERYUMUSANG.Properties.NullText = "";
            CBO_OPERYUMUSANG.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            CBO_OPERYUMUSANG.Properties.ValueMember = "Value";
            CBO_OPERYUMUSANG.Size = new System.Drawing.Size(155, 20);
            CBO_OPERYUMUSANG.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            CBO_OPERYUMUSANG.TabIndex = 282;
            // 
            // CBO_YUMUSANG
            // 
            CBO_YUMUSANG.Location = new System.Drawing.Point(814, 77);
            CBO_YUMUSANG.Name = "CBO_YUMUSANG";
            CBO_YUMUSANG.Properties.AllowNullInput = DefaultBoolean.True;
            CBO_YUMUSANG.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            CBO_YUMUSANG.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Text", "구분명", 100, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            CBO_YUMUSANG.Properties.DisplayMember = "Text";
            CBO_YUMUSANG.Properties.NullText = "";
            CBO_YUMUSANG.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            CBO_YUMUSANG.Properties.ValueMember = "Value";
            CBO_YUMUSANG.Size = new System.Drawing.Size(154, 20);
            CBO_YUMUSANG.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            CBO_YUMUSANG.TabIndex = 280;
            // 
            // CBO_OPER
            // 
            CBO_OPER.Location = new System.Drawing.Point(573, 47);
            CBO_OPER.Name = "CBO_OPER";
            CBO_OPER.Properties.AllowNullInput = DefaultBoolean.True;
            CBO_OPER.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            CBO_OPER.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Text", "구분명", 100, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default)});
            CBO_OPER.Properties.DisplayMember = "Text";
            CBO_OPER.Properties.NullText = "";
            CBO_OPER.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            CBO_OPER.Properties.ValueMember = "Value";
            CBO_OPER.Size = new System.Drawing.Size(155, 20);
            CBO_OPER.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            CBO_OPER.TabIndex = 278;
            // 
            // DTP_TO_DT
            // 
            DTP_TO_DT.EditValue = null;
            DTP_TO_DT.Location = new System.Drawing.Point(210, 15);
            DTP_TO_DT.Name = "DTP_TO_DT";
            DTP_TO_DT.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            DTP_TO_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            DTP_TO_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            DTP_TO_DT.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            DTP_TO_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            DTP_TO_DT.Properties.EditFormat.FormatType = FormatType.DateTime;
            DTP_TO_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            DTP_TO_DT.Size = new System.Drawing.Size(122, 20);
            DTP_TO_DT.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            DTP_TO_DT.TabIndex = 179;
            // 
            // DTP_FROM_DT
            // 
            DTP_FROM_DT.EditValue = null;
            DTP_FROM_DT.Location = new System.Drawing.Point(70, 15);
            DTP_FROM_DT.Name = "DTP_FROM_DT";
            DTP_FROM_DT.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            DTP_FROM_DT.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            DTP_FROM_DT.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            DTP_FROM_DT.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            DTP_FROM_DT.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            DTP_FROM_DT.Properties.EditFormat.FormatType = FormatType.DateTime;
            DTP_FROM_DT.Properties.Mask.EditMask = "yyyy-MM-dd";
            DTP_FROM_DT.Size = new System.Drawing.Size(116, 20);
            DTP_FROM_DT.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            DTP_FROM_DT.TabIndex = 177;
            // 
            // TX_CUST_PHONE1_CON
            // 
            TX_CUST_PHONE1_CON.Location = new System.Drawing.Point(332, 77);
            TX_CUST_PHONE1_CON.Name = "TX_CUST_PHONE1_CON";
            TX_CUST_PHONE1_CON.Size = new System.Drawing.Size(155, 20);
            TX_CUST_PHONE1_CON.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            TX_CUST_PHONE1_CON.TabIndex = 172;
            TX_CUST_PHONE1_CON.KeyDown += new KeyEventHandler(TX_CUST_PHONE1_CON_KeyDown);
            // 
            // TX_CUST_NM_CON
            // 
            TX_CUST_NM_CON.Location = new System.Drawing.Point(332, 47);
            TX_CUST_NM_CON.Name = "TX_CUST_NM_CON";
            TX_CUST_NM_CON.Size = new System.Drawing.Size(155, 20);
            TX_CUST_NM_CON.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            TX_CUST_NM_CON.TabIndex = 174;
            TX_CUST_NM_CON.KeyDown += new KeyEventHandler(TX_CUST_NM_CON_KeyDown);
            // 
            // TX_SEARCH
            // 
            TX_SEARCH.Location = new System.Drawing.Point(60, 78);
            TX_SEARCH.Name = "TX_SEARCH";
            TX_SEARCH.Size = new System.Drawing.Size(1006, 20);
            TX_SEARCH.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            TX_SEARCH.TabIndex = 180;
            TX_SEARCH.KeyDown += new KeyEventHandler(TXT_SEARCH_KeyDown);
            // 
            // GRID1
            // 
            GRID1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GRID1.Location = new System.Drawing.Point(12, 106);
            GRID1.MainView = masterView;
            GRID1.Name = "GRID1";
            GRID1.Size = new System.Drawing.Size(1273, 489);
            GRID1.TabIndex = 182;
            GRID1.ViewCollection.AddRange(new BaseView[] { masterView });
            // 
            // masterView
            // 
            masterView.Columns.AddRange(new GridColumn[] {
                ROW_NUM, MODE, CHARGE_DEPT_CD, DEPT_NM, CHARGE_RESNO, CHARGE_USER_NM, IDID_RCP, IDID_TREAT,
                TYPE_L_CD, TYPE_M_CD, TYPE_S_CD, RCP_NB, RCP_DTD, TREAT_DTD, YUMUSANG_CD, YUSANG_SPECIAL,
                CUST_NM, CUST_PHONE1, CUST_PHONE2, ADDRESS_DC, ADDRESS_DETAIL_DC, DETAIL_DC, SERIAL_NO, OPER_YUMUSANG,
                ITEMGRP_CD, ITEM_CD, ITEM_NM, ITEM_DC, MITEM_CD, MITEM_NM, MITEM_DC, MYUMUSANG_DC,
                MITEM_QT, MPRICE_FG, MPRICE, MAM, MVAT, MDISCOUNT, MHAP_AM, PRICE_UM2, COST_UM,
                SYMPTOM_M_CD, SYMPTOM_S_CD, SYMPTOM_SS_CD, TREAT_FG1, TREAT_S_CD, TREAT_FG2, TREAT_S_CD2,
                TREAT_FG3, TREAT_S_CD3, TREAT_DC, REMARK_DC, CHARGE_RESNO_DC});
            masterView.GridControl = GRID1;
            masterView.Name = "masterView";
            masterView.OptionsClipboard.AllowCopy = DefaultBoolean.True;
            masterView.OptionsClipboard.AllowExcelFormat = DefaultBoolean.True;
            masterView.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            masterView.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.False;
            masterView.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            masterView.OptionsPrint.AutoWidth = false;
            masterView.OptionsSelection.MultiSelect = true;
            masterView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            masterView.OptionsView.ColumnAutoWidth = false;
            masterView.OptionsView.EnableAppearanceOddRow = true;
            masterView.OptionsView.ShowAutoFilterRow = true;
            masterView.OptionsView.ShowGroupPanel = false;
            // 
            // ROW_NUM
            // 
            ROW_NUM.AppearanceHeader.Options.UseTextOptions = true;
            ROW_NUM.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            ROW_NUM.Caption = "#";
            ROW_NUM.FieldName = "ROW_NUM";
            ROW_NUM.Name = "ROW_NUM";
            ROW_NUM.OptionsColumn.AllowEdit = false;
            ROW_NUM.Visible = true;
            ROW_NUM.VisibleIndex = 0;
            ROW_NUM.Width = 65;
            // 
            // MODE
            // 
            MODE.Caption = "MODE";
            MODE.FieldName = "MODE";
            MODE.Name = "MODE";
            MODE.OptionsColumn.AllowEdit = false;
            MODE.Width = 45;
            // 
            // CHARGE_DEPT_CD
            // 
            CHARGE_DEPT_CD.AppearanceHeader.Options.UseTextOptions = true;
            CHARGE_DEPT_CD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            CHARGE_DEPT_CD.Caption = "부서";
            CHARGE_DEPT_CD.FieldName = "CHARGE_DEPT_CD";
            CHARGE_DEPT_CD.Name = "CHARGE_DEPT_CD";
            CHARGE_DEPT_CD.OptionsColumn.AllowEdit = false;
            CHARGE_DEPT_CD.Width = 50;
            // 
            // DEPT_NM
            // 
            DEPT_NM.AppearanceHeader.Options.UseTextOptions = true;
            DEPT_NM.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            DEPT_NM.Caption = "부서명";
            DEPT_NM.FieldName = "DEPT_NM";
            DEPT_NM.Name = "DEPT_NM";
            DEPT_NM.OptionsColumn.AllowEdit = false;
            DEPT_NM.Visible = true;
            DEPT_NM.VisibleIndex = 1;
            DEPT_NM.Width = 100;
            // 
            // CHARGE_RESNO
            // 
            CHARGE_RESNO.AppearanceHeader.Options.UseTextOptions = true;
            CHARGE_RESNO.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            CHARGE_RESNO.Caption = "담당자";
            CHARGE_RESNO.FieldName = "CHARGE_RESNO";
            CHARGE_RESNO.Name = "CHARGE_RESNO";
            CHARGE_RESNO.OptionsColumn.AllowEdit = false;
            CHARGE_RESNO.Width = 81;
            // 
            // CHARGE_USER_NM
            // 
            CHARGE_USER_NM.AppearanceHeader.Options.UseTextOptions = true;
            CHARGE_USER_NM.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            CHARGE_USER_NM.Caption = "담당자";
            CHARGE_USER_NM.FieldName = "CHARGE_USER_NM";
            CHARGE_USER_NM.Name = "CHARGE_USER_NM";
            CHARGE_USER_NM.OptionsColumn.AllowEdit = false;
            CHARGE_USER_NM.Visible = true;
            CHARGE_USER_NM.VisibleIndex = 2;
            CHARGE_USER_NM.Width = 62;
            // 
            // IDID_RCP
            // 
            IDID_RCP.AppearanceHeader.Options.UseTextOptions = true;
            IDID_RCP.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            IDID_RCP.Caption = "IDID_RCP";
            IDID_RCP.FieldName = "IDID_RCP";
            IDID_RCP.Name = "IDID_RCP";
            IDID_RCP.OptionsColumn.AllowEdit = false;
            IDID_RCP.Width = 58;
            // 
            // IDID_TREAT
            // 
            IDID_TREAT.AppearanceHeader.Options.UseTextOptions = true;
            IDID_TREAT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            IDID_TREAT.Caption = "IDID_TREAT";
            IDID_TREAT.FieldName = "IDID_TREAT";
            IDID_TREAT.Name = "IDID_TREAT";
            IDID_TREAT.OptionsColumn.AllowEdit = false;
            IDID_TREAT.Width = 56;
            // 
            // TYPE_L_CD
            // 
            TYPE_L_CD.AppearanceHeader.Options.UseTextOptions = true;
            TYPE_L_CD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            TYPE_L_CD.Caption = "납품처(대)";
            TYPE_L_CD.FieldName = "TYPE_L_CD";
            TYPE_L_CD.Name = "TYPE_L_CD";
            TYPE_L_CD.OptionsColumn.AllowEdit = false;
            TYPE_L_CD.Visible = true;
            TYPE_L_CD.VisibleIndex = 3;
            TYPE_L_CD.Width = 77;
            // 
            // TYPE_M_CD
            // 
            TYPE_M_CD.AppearanceHeader.Options.UseTextOptions = true;
            TYPE_M_CD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            TYPE_M_CD.Caption = "납품처(중)";
            TYPE_M_CD.FieldName = "TYPE_M_CD";
            TYPE_M_CD.Name = "TYPE_M_CD";
            TYPE_M_CD.OptionsColumn.AllowEdit = false;
            TYPE_M_CD.Visible = true;
            TYPE_M_CD.VisibleIndex = 4;
            TYPE_M_CD.Width = 81;
            // 
            // TYPE_S_CD
            // 
            TYPE_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            TYPE_S_CD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            TYPE_S_CD.Caption = "납품처(소)";
            TYPE_S_CD.FieldName = "TYPE_S_CD";
            TYPE_S_CD.Name = "TYPE_S_CD";
            TYPE_S_CD.OptionsColumn.AllowEdit = false;
            TYPE_S_CD.Visible = true;
            TYPE_S_CD.VisibleIndex = 5;
            TYPE_S_CD.Width = 112;
            // 
            // RCP_NB
            // 
            RCP_NB.AppearanceHeader.Options.UseTextOptions = true;
            RCP_NB.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            RCP_NB.Caption = "접수번호";
            RCP_NB.FieldName = "RCP_NB";
            RCP_NB.Name = "RCP_NB";
            RCP_NB.OptionsColumn.AllowEdit = false;
            RCP_NB.Visible = true;
            RCP_NB.VisibleIndex = 6;
            RCP_NB.Width = 99;
            // 
            // RCP_DTD
            // 
            RCP_DTD.AppearanceCell.Options.UseTextOptions = true;
            RCP_DTD.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            RCP_DTD.AppearanceHeader.Options.UseTextOptions = true;
            RCP_DTD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            RCP_DTD.Caption = "접수일";
            RCP_DTD.DisplayFormat.FormatString = "d";
            RCP_DTD.DisplayFormat.FormatType = FormatType.DateTime;
            RCP_DTD.FieldName = "RCP_DTD";
            RCP_DTD.Name = "RCP_DTD";
            RCP_DTD.OptionsColumn.AllowEdit = false;
            RCP_DTD.Visible = true;
            RCP_DTD.VisibleIndex = 7;
            RCP_DTD.Width = 76;
            // 
            // TREAT_DTD
            // 
            TREAT_DTD.AppearanceCell.Options.UseTextOptions = true;
            TREAT_DTD.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            TREAT_DTD.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_DTD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            TREAT_DTD.Caption = "조치일";
            TREAT_DTD.DisplayFormat.FormatString = "d";
            TREAT_DTD.DisplayFormat.FormatType = FormatType.DateTime;
            TREAT_DTD.FieldName = "TREAT_DTD";
            TREAT_DTD.Name = "TREAT_DTD";
            TREAT_DTD.OptionsColumn.AllowEdit = false;
            TREAT_DTD.Visible = true;
            TREAT_DTD.VisibleIndex = 8;
            // 
            // YUMUSANG_CD
            // 
            YUMUSANG_CD.AppearanceHeader.Options.UseTextOptions = true;
            YUMUSANG_CD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            YUMUSANG_CD.Caption = "유무상구분";
            YUMUSANG_CD.FieldName = "YUMUSANG_CD";
            YUMUSANG_CD.Name = "YUMUSANG_CD";
            YUMUSANG_CD.OptionsColumn.AllowEdit = false;
            YUMUSANG_CD.Visible = true;
            YUMUSANG_CD.VisibleIndex = 9;
            YUMUSANG_CD.Width = 81;
            // 
            // YUSANG_SPECIAL
            // 
            YUSANG_SPECIAL.AppearanceHeader.Options.UseTextOptions = true;
            YUSANG_SPECIAL.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            YUSANG_SPECIAL.Caption = "특별유무상";
            YUSANG_SPECIAL.FieldName = "YUSANG_SPECIAL";
            YUSANG_SPECIAL.Name = "YUSANG_SPECIAL";
            YUSANG_SPECIAL.OptionsColumn.AllowEdit = false;
            YUSANG_SPECIAL.Visible = true;
            YUSANG_SPECIAL.VisibleIndex = 10;
            YUSANG_SPECIAL.Width = 85;
            // 
            // CUST_NM
            // 
            CUST_NM.AppearanceHeader.Options.UseTextOptions = true;
            CUST_NM.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            CUST_NM.Caption = "고객명";
            CUST_NM.FieldName = "CUST_NM";
            CUST_NM.Name = "CUST_NM";
            CUST_NM.OptionsColumn.AllowEdit = false;
            CUST_NM.Visible = true;
            CUST_NM.VisibleIndex = 11;
            CUST_NM.Width = 93;
            // 
            // CUST_PHONE1
            // 
            CUST_PHONE1.AppearanceCell.Options.UseTextOptions = true;
            CUST_PHONE1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            CUST_PHONE1.AppearanceHeader.Options.UseTextOptions = true;
            CUST_PHONE1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            CUST_PHONE1.Caption = "대표번호";
            CUST_PHONE1.FieldName = "CUST_PHONE1";
            CUST_PHONE1.Name = "CUST_PHONE1";
            CUST_PHONE1.OptionsColumn.AllowEdit = false;
            CUST_PHONE1.Visible = true;
            CUST_PHONE1.VisibleIndex = 12;
            // 
            // CUST_PHONE2
            // 
            CUST_PHONE2.AppearanceCell.Options.UseTextOptions = true;
            CUST_PHONE2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            CUST_PHONE2.AppearanceHeader.Options.UseTextOptions = true;
            CUST_PHONE2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            CUST_PHONE2.Caption = "연락처";
            CUST_PHONE2.FieldName = "CUST_PHONE2";
            CUST_PHONE2.Name = "CUST_PHONE2";
            CUST_PHONE2.OptionsColumn.AllowEdit = false;
            CUST_PHONE2.Visible = true;
            CUST_PHONE2.VisibleIndex = 13;
            // 
            // ADDRESS_DC
            // 
            ADDRESS_DC.AppearanceHeader.Options.UseTextOptions = true;
            ADDRESS_DC.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            ADDRESS_DC.Caption = "주소";
            ADDRESS_DC.FieldName = "ADDRESS_DC";
            ADDRESS_DC.Name = "ADDRESS_DC";
            ADDRESS_DC.OptionsColumn.AllowEdit = false;
            ADDRESS_DC.Visible = true;
            ADDRESS_DC.VisibleIndex = 14;
            ADDRESS_DC.Width = 264;
            // 
            // ADDRESS_DETAIL_DC
            // 
            ADDRESS_DETAIL_DC.AppearanceHeader.Options.UseTextOptions = true;
            ADDRESS_DETAIL_DC.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            ADDRESS_DETAIL_DC.Caption = "주소 상세";
            ADDRESS_DETAIL_DC.FieldName = "ADDRESS_DETAIL_DC";
            ADDRESS_DETAIL_DC.Name = "ADDRESS_DETAIL_DC";
            ADDRESS_DETAIL_DC.OptionsColumn.AllowEdit = false;
            ADDRESS_DETAIL_DC.Visible = true;
            ADDRESS_DETAIL_DC.VisibleIndex = 15;
            ADDRESS_DETAIL_DC.Width = 151;
            // 
            // DETAIL_DC
            // 
            DETAIL_DC.AppearanceHeader.Options.UseTextOptions = true;
            DETAIL_DC.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            DETAIL_DC.Caption = "접수내용";
            DETAIL_DC.FieldName = "DETAIL_DC";
            DETAIL_DC.Name = "DETAIL_DC";
            DETAIL_DC.OptionsColumn.AllowEdit = false;
            DETAIL_DC.Visible = true;
            DETAIL_DC.VisibleIndex = 16;
            DETAIL_DC.Width = 200;
            // 
            // SERIAL_NO
            // 
            SERIAL_NO.AppearanceHeader.Options.UseTextOptions = true;
            SERIAL_NO.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            SERIAL_NO.Caption = "시리얼번호";
            SERIAL_NO.FieldName = "SERIAL_NO";
            SERIAL_NO.Name = "SERIAL_NO";
            SERIAL_NO.OptionsColumn.AllowEdit = false;
            SERIAL_NO.Visible = true;
            SERIAL_NO.VisibleIndex = 17;
            SERIAL_NO.Width = 100;
            // 
            // OPER_YUMUSANG
            // 
            OPER_YUMUSANG.AppearanceHeader.Options.UseTextOptions = true;
            OPER_YUMUSANG.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            OPER_YUMUSANG.Caption = "운영사업자 유무상";
            OPER_YUMUSANG.FieldName = "OPER_YUMUSANG";
            OPER_YUMUSANG.Name = "OPER_YUMUSANG";
            OPER_YUMUSANG.OptionsColumn.AllowEdit = false;
            OPER_YUMUSANG.Visible = true;
            OPER_YUMUSANG.VisibleIndex = 18;
            OPER_YUMUSANG.Width = 125;
            // 
            // ITEMGRP_CD
            // 
            ITEMGRP_CD.AppearanceHeader.Options.UseTextOptions = true;
            ITEMGRP_CD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            ITEMGRP_CD.Caption = "품목군";
            ITEMGRP_CD.FieldName = "ITEMGRP_CD";
            ITEMGRP_CD.Name = "ITEMGRP_CD";
            ITEMGRP_CD.OptionsColumn.AllowEdit = false;
            ITEMGRP_CD.Visible = true;
            ITEMGRP_CD.VisibleIndex = 19;
            ITEMGRP_CD.Width = 76;
            // 
            // ITEM_CD
            // 
            ITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_CD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            ITEM_CD.Caption = "품번";
            ITEM_CD.FieldName = "ITEM_CD";
            ITEM_CD.Name = "ITEM_CD";
            ITEM_CD.OptionsColumn.AllowEdit = false;
            ITEM_CD.Visible = true;
            ITEM_CD.VisibleIndex = 20;
            ITEM_CD.Width = 100;
            // 
            // ITEM_NM
            // 
            ITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_NM.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            ITEM_NM.Caption = "품목명";
            ITEM_NM.FieldName = "ITEM_NM";
            ITEM_NM.Name = "ITEM_NM";
            ITEM_NM.OptionsColumn.AllowEdit = false;
            ITEM_NM.Visible = true;
            ITEM_NM.VisibleIndex = 21;
            ITEM_NM.Width = 194;
            // 
            // ITEM_DC
            // 
            ITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            ITEM_DC.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            ITEM_DC.Caption = "규격";
            ITEM_DC.FieldName = "ITEM_DC";
            ITEM_DC.Name = "ITEM_DC";
            ITEM_DC.OptionsColumn.AllowEdit = false;
            ITEM_DC.Visible = true;
            ITEM_DC.VisibleIndex = 22;
            ITEM_DC.Width = 151;
            // 
            // MITEM_CD
            // 
            MITEM_CD.AppearanceHeader.Options.UseTextOptions = true;
            MITEM_CD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            MITEM_CD.Caption = "부품품번";
            MITEM_CD.FieldName = "MITEM_CD";
            MITEM_CD.Name = "MITEM_CD";
            MITEM_CD.OptionsColumn.AllowEdit = false;
            MITEM_CD.Visible = true;
            MITEM_CD.VisibleIndex = 23;
            MITEM_CD.Width = 100;
            // 
            // MITEM_NM
            // 
            MITEM_NM.AppearanceHeader.Options.UseTextOptions = true;
            MITEM_NM.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            MITEM_NM.Caption = "부품품명";
            MITEM_NM.FieldName = "MITEM_NM";
            MITEM_NM.Name = "MITEM_NM";
            MITEM_NM.OptionsColumn.AllowEdit = false;
            MITEM_NM.Visible = true;
            MITEM_NM.VisibleIndex = 24;
            MITEM_NM.Width = 185;
            // 
            // MITEM_DC
            // 
            MITEM_DC.AppearanceHeader.Options.UseTextOptions = true;
            MITEM_DC.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            MITEM_DC.Caption = "부품규격";
            MITEM_DC.FieldName = "MITEM_DC";
            MITEM_DC.Name = "MITEM_DC";
            MITEM_DC.OptionsColumn.AllowEdit = false;
            MITEM_DC.Visible = true;
            MITEM_DC.VisibleIndex = 25;
            MITEM_DC.Width = 166;
            // 
            // MYUMUSANG_DC
            // 
            MYUMUSANG_DC.AppearanceHeader.Options.UseTextOptions = true;
            MYUMUSANG_DC.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            MYUMUSANG_DC.Caption = "유무상";
            MYUMUSANG_DC.FieldName = "MYUMUSANG_DC";
            MYUMUSANG_DC.Name = "MYUMUSANG_DC";
            MYUMUSANG_DC.OptionsColumn.AllowEdit = false;
            MYUMUSANG_DC.Visible = true;
            MYUMUSANG_DC.VisibleIndex = 26;
            MYUMUSANG_DC.Width = 65;
            // 
            // MITEM_QT
            // 
            MITEM_QT.AppearanceCell.Options.UseTextOptions = true;
            MITEM_QT.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            MITEM_QT.AppearanceHeader.Options.UseTextOptions = true;
            MITEM_QT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            MITEM_QT.Caption = "수량";
            MITEM_QT.DisplayFormat.FormatString = "#,##0";
            MITEM_QT.DisplayFormat.FormatType = FormatType.Numeric;
            MITEM_QT.FieldName = "MITEM_QT";
            MITEM_QT.Name = "MITEM_QT";
            MITEM_QT.OptionsColumn.AllowEdit = false;
            MITEM_QT.Visible = true;
            MITEM_QT.VisibleIndex = 27;
            MITEM_QT.Width = 50;
            // 
            // MPRICE_FG
            // 
            MPRICE_FG.AppearanceHeader.Options.UseTextOptions = true;
            MPRICE_FG.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            MPRICE_FG.Caption = "단가구분";
            MPRICE_FG.FieldName = "MPRICE_FG";
            MPRICE_FG.Name = "MPRICE_FG";
            MPRICE_FG.OptionsColumn.AllowEdit = false;
            MPRICE_FG.Visible = true;
            MPRICE_FG.VisibleIndex = 28;
            MPRICE_FG.Width = 60;
            // 
            // MPRICE
            // 
            MPRICE.AppearanceCell.Options.UseTextOptions = true;
            MPRICE.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            MPRICE.AppearanceHeader.Options.UseTextOptions = true;
            MPRICE.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            MPRICE.Caption = "단가";
            MPRICE.DisplayFormat.FormatString = "#,##0";
            MPRICE.DisplayFormat.FormatType = FormatType.Numeric;
            MPRICE.FieldName = "MPRICE";
            MPRICE.Name = "MPRICE";
            MPRICE.OptionsColumn.AllowEdit = false;
            MPRICE.Visible = true;
            MPRICE.VisibleIndex = 29;
            MPRICE.Width = 70;
            // 
            // MAM
            // 
            MAM.AppearanceCell.Options.UseTextOptions = true;
            MAM.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            MAM.AppearanceHeader.Options.UseTextOptions = true;
            MAM.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            MAM.Caption = "공급가";
            MAM.DisplayFormat.FormatString = "#,##0";
            MAM.DisplayFormat.FormatType = FormatType.Numeric;
            MAM.FieldName = "MAM";
            MAM.Name = "MAM";
            MAM.OptionsColumn.AllowEdit = false;
            MAM.Visible = true;
            MAM.VisibleIndex = 30;
            MAM.Width = 70;
            // 
            // MVAT
            // 
            MVAT.AppearanceCell.Options.UseTextOptions = true;
            MVAT.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            MVAT.AppearanceHeader.Options.UseTextOptions = true;
            MVAT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            MVAT.Caption = "부가세";
            MVAT.DisplayFormat.FormatString = "#,##0";
            MVAT.DisplayFormat.FormatType = FormatType.Numeric;
            MVAT.FieldName = "MVAT";
            MVAT.Name = "MVAT";
            MVAT.OptionsColumn.AllowEdit = false;
            MVAT.Visible = true;
            MVAT.VisibleIndex = 31;
            MVAT.Width = 70;
            // 
            // MDISCOUNT
            // 
            MDISCOUNT.AppearanceCell.Options.UseTextOptions = true;
            MDISCOUNT.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            MDISCOUNT.AppearanceHeader.Options.UseTextOptions = true;
            MDISCOUNT.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            MDISCOUNT.Caption = "할인금액";
            MDISCOUNT.DisplayFormat.FormatString = "#,##0";
            MDISCOUNT.DisplayFormat.FormatType = FormatType.Numeric;
            MDISCOUNT.FieldName = "MDISCOUNT";
            MDISCOUNT.Name = "MDISCOUNT";
            MDISCOUNT.OptionsColumn.AllowEdit = false;
            MDISCOUNT.Visible = true;
            MDISCOUNT.VisibleIndex = 32;
            MDISCOUNT.Width = 70;
            // 
            // MHAP_AM
            // 
            MHAP_AM.AppearanceCell.Options.UseTextOptions = true;
            MHAP_AM.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            MHAP_AM.AppearanceHeader.Options.UseTextOptions = true;
            MHAP_AM.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            MHAP_AM.Caption = "합계";
            MHAP_AM.DisplayFormat.FormatString = "#,##0";
            MHAP_AM.DisplayFormat.FormatType = FormatType.Numeric;
            MHAP_AM.FieldName = "MHAP_AM";
            MHAP_AM.Name = "MHAP_AM";
            MHAP_AM.OptionsColumn.AllowEdit = false;
            MHAP_AM.Visible = true;
            MHAP_AM.VisibleIndex = 33;
            MHAP_AM.Width = 70;
            // 
            // PRICE_UM2
            // 
            PRICE_UM2.AppearanceCell.Options.UseTextOptions = true;
            PRICE_UM2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            PRICE_UM2.AppearanceHeader.Options.UseTextOptions = true;
            PRICE_UM2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            PRICE_UM2.Caption = "대리점가";
            PRICE_UM2.DisplayFormat.FormatString = "#,##0";
            PRICE_UM2.DisplayFormat.FormatType = FormatType.Numeric;
            PRICE_UM2.FieldName = "PRICE_UM2";
            PRICE_UM2.Name = "PRICE_UM2";
            PRICE_UM2.OptionsColumn.AllowEdit = false;
            PRICE_UM2.Visible = true;
            PRICE_UM2.VisibleIndex = 34;
            PRICE_UM2.Width = 70;
            // 
            // COST_UM
            // 
            COST_UM.AppearanceCell.Options.UseTextOptions = true;
            COST_UM.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            COST_UM.AppearanceHeader.Options.UseTextOptions = true;
            COST_UM.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            COST_UM.Caption = "원가";
            COST_UM.DisplayFormat.FormatString = "#,##0";
            COST_UM.DisplayFormat.FormatType = FormatType.Numeric;
            COST_UM.FieldName = "COST_UM";
            COST_UM.Name = "COST_UM";
            COST_UM.OptionsColumn.AllowEdit = false;
            COST_UM.Visible = true;
            COST_UM.VisibleIndex = 35;
            COST_UM.Width = 70;
            // 
            // SYMPTOM_M_CD
            // 
            SYMPTOM_M_CD.AppearanceHeader.Options.UseTextOptions = true;
            SYMPTOM_M_CD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            SYMPTOM_M_CD.Caption = "증상(중)";
            SYMPTOM_M_CD.FieldName = "SYMPTOM_M_CD";
            SYMPTOM_M_CD.Name = "SYMPTOM_M_CD";
            SYMPTOM_M_CD.OptionsColumn.AllowEdit = false;
            SYMPTOM_M_CD.Visible = true;
            SYMPTOM_M_CD.VisibleIndex = 36;
            SYMPTOM_M_CD.Width = 93;
            // 
            // SYMPTOM_S_CD
            // 
            SYMPTOM_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            SYMPTOM_S_CD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            SYMPTOM_S_CD.Caption = "증상(소)";
            SYMPTOM_S_CD.FieldName = "SYMPTOM_S_CD";
            SYMPTOM_S_CD.Name = "SYMPTOM_S_CD";
            SYMPTOM_S_CD.OptionsColumn.AllowEdit = false;
            SYMPTOM_S_CD.Visible = true;
            SYMPTOM_S_CD.VisibleIndex = 37;
            SYMPTOM_S_CD.Width = 94;
            // 
            // SYMPTOM_SS_CD
            // 
            SYMPTOM_SS_CD.AppearanceHeader.Options.UseTextOptions = true;
            SYMPTOM_SS_CD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            SYMPTOM_SS_CD.Caption = "증상(세)";
            SYMPTOM_SS_CD.FieldName = "SYMPTOM_SS_CD";
            SYMPTOM_SS_CD.Name = "SYMPTOM_SS_CD";
            SYMPTOM_SS_CD.OptionsColumn.AllowEdit = false;
            SYMPTOM_SS_CD.Visible = true;
            SYMPTOM_SS_CD.VisibleIndex = 38;
            SYMPTOM_SS_CD.Width = 100;
            // 
            // TREAT_FG1
            // 
            TREAT_FG1.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_FG1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            TREAT_FG1.Caption = "조치분류1";
            TREAT_FG1.FieldName = "TREAT_FG1";
            TREAT_FG1.Name = "TREAT_FG1";
            TREAT_FG1.OptionsColumn.AllowEdit = false;
            TREAT_FG1.Visible = true;
            TREAT_FG1.VisibleIndex = 39;
            TREAT_FG1.Width = 100;
            // 
            // TREAT_S_CD
            // 
            TREAT_S_CD.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_S_CD.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            TREAT_S_CD.Caption = "조치코드1";
            TREAT_S_CD.FieldName = "TREAT_S_CD";
            TREAT_S_CD.Name = "TREAT_S_CD";
            TREAT_S_CD.OptionsColumn.AllowEdit = false;
            TREAT_S_CD.Visible = true;
            TREAT_S_CD.VisibleIndex = 40;
            TREAT_S_CD.Width = 100;
            // 
            // TREAT_FG2
            // 
            TREAT_FG2.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_FG2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            TREAT_FG2.Caption = "조치분류2";
            TREAT_FG2.FieldName = "TREAT_FG2";
            TREAT_FG2.Name = "TREAT_FG2";
            TREAT_FG2.OptionsColumn.AllowEdit = false;
            TREAT_FG2.Visible = true;
            TREAT_FG2.VisibleIndex = 41;
            TREAT_FG2.Width = 100;
            // 
            // TREAT_S_CD2
            // 
            TREAT_S_CD2.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_S_CD2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            TREAT_S_CD2.Caption = "조치코드2";
            TREAT_S_CD2.FieldName = "TREAT_S_CD2";
            TREAT_S_CD2.Name = "TREAT_S_CD2";
            TREAT_S_CD2.OptionsColumn.AllowEdit = false;
            TREAT_S_CD2.Visible = true;
            TREAT_S_CD2.VisibleIndex = 42;
            TREAT_S_CD2.Width = 100;
            // 
            // TREAT_FG3
            // 
            TREAT_FG3.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_FG3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            TREAT_FG3.Caption = "조치분류3";
            TREAT_FG3.FieldName = "TREAT_FG3";
            TREAT_FG3.Name = "TREAT_FG3";
            TREAT_FG3.OptionsColumn.AllowEdit = false;
            TREAT_FG3.Visible = true;
            TREAT_FG3.VisibleIndex = 43;
            TREAT_FG3.Width = 100;
            // 
            // TREAT_S_CD3
            // 
            TREAT_S_CD3.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_S_CD3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            TREAT_S_CD3.Caption = "조치코드3";
            TREAT_S_CD3.FieldName = "TREAT_S_CD3";
            TREAT_S_CD3.Name = "TREAT_S_CD3";
            TREAT_S_CD3.OptionsColumn.AllowEdit = false;
            TREAT_S_CD3.Visible = true;
            TREAT_S_CD3.VisibleIndex = 44;
            TREAT_S_CD3.Width = 100;
            // 
            // TREAT_DC
            // 
            TREAT_DC.AppearanceHeader.Options.UseTextOptions = true;
            TREAT_DC.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            TREAT_DC.Caption = "조치사항";
            TREAT_DC.FieldName = "TREAT_DC";
            TREAT_DC.Name = "TREAT_DC";
            TREAT_DC.OptionsColumn.AllowEdit = false;
            TREAT_DC.Visible = true;
            TREAT_DC.VisibleIndex = 45;
            TREAT_DC.Width = 200;
            // 
            // CHARGE_RESNO_DC
            // 
            CHARGE_RESNO_DC.AppearanceHeader.Options.UseTextOptions = true;
            CHARGE_RESNO_DC.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            CHARGE_RESNO_DC.Caption = "엔지니어 메모";
            CHARGE_RESNO_DC.FieldName = "CHARGE_RESNO_DC";
            CHARGE_RESNO_DC.Name = "CHARGE_RESNO_DC";
            CHARGE_RESNO_DC.OptionsColumn.AllowEdit = false;
            CHARGE_RESNO_DC.Visible = true;
            CHARGE_RESNO_DC.VisibleIndex = 47;
            CHARGE_RESNO_DC.Width = 200;
            // 
            // REMARK_DC
            // 
            REMARK_DC.AppearanceHeader.Options.UseTextOptions = true;
            REMARK_DC.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            REMARK_DC.Caption = "조치비고";
            REMARK_DC.FieldName = "REMARK_DC";
            REMARK_DC.Name = "REMARK_DC";
            REMARK_DC.OptionsColumn.AllowEdit = false;
            REMARK_DC.Visible = true;
            REMARK_DC.VisibleIndex = 46;
            REMARK_DC.Width = 200;
            // 
            // BTN_SELECT
            // 
            BTN_SELECT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_SELECT.ImageOptions.SvgImage")));
            BTN_SELECT.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_SELECT.Location = new System.Drawing.Point(1198, 15);
            BTN_SELECT.Name = "BTN_SELECT";
            BTN_SELECT.Size = new System.Drawing.Size(84, 22);
            BTN_SELECT.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            BTN_SELECT.TabIndex = 12;
            BTN_SELECT.Text = "조 회";
            BTN_SELECT.Click += new EventHandler(BTN_SELECT_Click);
            // 
            // BTN_EXCEL
            // 
            BTN_EXCEL.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BTN_EXCEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_EXCEL.ImageOptions.SvgImage")));
            BTN_EXCEL.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_EXCEL.Location = new System.Drawing.Point(1189, 77);
            BTN_EXCEL.Name = "BTN_EXCEL";
            BTN_EXCEL.Size = new System.Drawing.Size(93, 22);
            BTN_EXCEL.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            BTN_EXCEL.TabIndex = 9;
            BTN_EXCEL.Text = "Excel";
            BTN_EXCEL.Click += new EventHandler(BTN_EXCEL_Click);
            // 
            // LBL_COUNT1
            // 
            LBL_COUNT1.Location = new System.Drawing.Point(1073, 78);
            LBL_COUNT1.Name = "LBL_COUNT1";
            LBL_COUNT1.Properties.Appearance.Options.UseTextOptions = true;
            LBL_COUNT1.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            LBL_COUNT1.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            LBL_COUNT1.Properties.DisplayFormat.FormatString = "n0";
            LBL_COUNT1.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            LBL_COUNT1.Properties.ReadOnly = true;
            LBL_COUNT1.Size = new System.Drawing.Size(84, 20);
            LBL_COUNT1.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            LBL_COUNT1.TabIndex = 299;
            // 
            // BTN_CLEAR
            // 
            BTN_CLEAR.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTN_CLEAR.ImageOptions.SvgImage")));
            BTN_CLEAR.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            BTN_CLEAR.Location = new System.Drawing.Point(1097, 14);
            BTN_CLEAR.Name = "BTN_CLEAR";
            BTN_CLEAR.Size = new System.Drawing.Size(92, 24);
            BTN_CLEAR.StyleController = AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout;
            BTN_CLEAR.TabIndex = 8;
            BTN_CLEAR.Text = "초기화";
            BTN_CLEAR.Click += new EventHandler(BTN_CLEAR_Click);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                DTP_TO_DTitem, DTP_FROM_DTitem, layoutControlGroup2, CBO_MUSEitem, TX_SEARCHitem, GRID1item,
                emptySpaceItem5, BTN_EXCELitem, layoutControlItem1, BTN_SELECTitem, layoutControlItem5});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(1297, 607);
            layoutControlGroup1.TextVisible = false;
            // 
            // DTP_TO_DTitem
            // 
            DTP_TO_DTitem.Control = DTP_TO_DT;
            DTP_TO_DTitem.Location = new System.Drawing.Point(181, 0);
            DTP_TO_DTitem.MaxSize = new System.Drawing.Size(146, 30);
            DTP_TO_DTitem.MinSize = new System.Drawing.Size(146, 30);
            DTP_TO_DTitem.Name = "DTP_TO_DTitem";
            DTP_TO_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            DTP_TO_DTitem.Size = new System.Drawing.Size(146, 32);
            DTP_TO_DTitem.SizeConstraintsType = SizeConstraintsType.Custom;
            DTP_TO_DTitem.Text = "~";
            DTP_TO_DTitem.TextAlignMode = TextAlignModeItem.AutoSize;
            DTP_TO_DTitem.TextLocation = Locations.Left;
            DTP_TO_DTitem.TextSize = new System.Drawing.Size(9, 14);
            DTP_TO_DTitem.TextToControlDistance = 5;
            // 
            // DTP_FROM_DTitem
            // 
            DTP_FROM_DTitem.Control = DTP_FROM_DT;
            DTP_FROM_DTitem.Location = new System.Drawing.Point(0, 0);
            DTP_FROM_DTitem.MaxSize = new System.Drawing.Size(181, 30);
            DTP_FROM_DTitem.MinSize = new System.Drawing.Size(181, 30);
            DTP_FROM_DTitem.Name = "DTP_FROM_DTitem";
            DTP_FROM_DTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            DTP_FROM_DTitem.Size = new System.Drawing.Size(181, 32);
            DTP_FROM_DTitem.SizeConstraintsType = SizeConstraintsType.Custom;
            DTP_FROM_DTitem.Text = "조치일";
            DTP_FROM_DTitem.TextAlignMode = TextAlignModeItem.CustomSize;
            DTP_FROM_DTitem.TextLocation = Locations.Left;
            DTP_FROM_DTitem.TextSize = new System.Drawing.Size(40, 14);
            DTP_FROM_DTitem.TextToControlDistance = 15;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.ExpandButtonMode = DevExpress.Utils.Controls.ExpandButtonMode.Inverted;
            layoutControlGroup2.ExpandButtonVisible = true;
            layoutControlGroup2.Expanded = false;
            layoutControlGroup2.ExpandOnDoubleClick = true;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                TX_CUST_NM_CONitem, CBO_OPERitem, CBO_MYUMUSANGitem, CBO_MODELitem, TX_RCP_NB_CONitem, CK_DEPTitem,
                TX_CUST_PHONE1_CONitem, CBO_YUMUSANGitem, CBO_OPERYUMUSANGitem, CBO_ITEMitem, emptySpaceItem2});
            layoutControlGroup2.Location = new System.Drawing.Point(0, 32);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(1277, 30);
            layoutControlGroup2.Text = "상세검색";
            // 
            // TX_CUST_NM_CONitem
            // 
            TX_CUST_NM_CONitem.Control = TX_CUST_NM_CON;
            TX_CUST_NM_CONitem.Location = new System.Drawing.Point(241, 0);
            TX_CUST_NM_CONitem.MaxSize = new System.Drawing.Size(241, 30);
            TX_CUST_NM_CONitem.MinSize = new System.Drawing.Size(241, 30);
            TX_CUST_NM_CONitem.Name = "TX_CUST_NM_CONitem";
            TX_CUST_NM_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_CUST_NM_CONitem.Size = new System.Drawing.Size(241, 30);
            TX_CUST_NM_CONitem.SizeConstraintsType = SizeConstraintsType.Custom;
            TX_CUST_NM_CONitem.Text = "고객명";
            TX_CUST_NM_CONitem.TextLocation = Locations.Left;
            TX_CUST_NM_CONitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CBO_OPERitem
            // 
            CBO_OPERitem.Control = CBO_OPER;
            CBO_OPERitem.Location = new System.Drawing.Point(482, 0);
            CBO_OPERitem.MaxSize = new System.Drawing.Size(241, 30);
            CBO_OPERitem.MinSize = new System.Drawing.Size(241, 30);
            CBO_OPERitem.Name = "CBO_OPERitem";
            CBO_OPERitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_OPERitem.Size = new System.Drawing.Size(241, 30);
            CBO_OPERitem.SizeConstraintsType = SizeConstraintsType.Custom;
            CBO_OPERitem.Text = "운영사";
            CBO_OPERitem.TextLocation = Locations.Left;
            CBO_OPERitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CBO_MYUMUSANGitem
            // 
            CBO_MYUMUSANGitem.Control = CBO_MYUMUSANG;
            CBO_MYUMUSANGitem.Location = new System.Drawing.Point(723, 0);
            CBO_MYUMUSANGitem.MaxSize = new System.Drawing.Size(240, 30);
            CBO_MYUMUSANGitem.MinSize = new System.Drawing.Size(240, 30);
            CBO_MYUMUSANGitem.Name = "CBO_MYUMUSANGitem";
            CBO_MYUMUSANGitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_MYUMUSANGitem.Size = new System.Drawing.Size(240, 30);
            CBO_MYUMUSANGitem.SizeConstraintsType = SizeConstraintsType.Custom;
            CBO_MYUMUSANGitem.Text = "부품유무상";
            CBO_MYUMUSANGitem.TextLocation = Locations.Left;
            CBO_MYUMUSANGitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CBO_MODELitem
            // 
            CBO_MODELitem.Control = CBO_MODEL;
            CBO_MODELitem.Location = new System.Drawing.Point(963, 0);
            CBO_MODELitem.MaxSize = new System.Drawing.Size(241, 30);
            CBO_MODELitem.MinSize = new System.Drawing.Size(241, 30);
            CBO_MODELitem.Name = "CBO_MODELitem";
            CBO_MODELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_MODELitem.Size = new System.Drawing.Size(241, 30);
            CBO_MODELitem.SizeConstraintsType = SizeConstraintsType.Custom;
            CBO_MODELitem.Text = "품목명";
            CBO_MODELitem.TextLocation = Locations.Left;
            CBO_MODELitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // TX_RCP_NB_CONitem
            // 
            TX_RCP_NB_CONitem.Control = TX_RCP_NB_CON;
            TX_RCP_NB_CONitem.Location = new System.Drawing.Point(0, 0);
            TX_RCP_NB_CONitem.MaxSize = new System.Drawing.Size(241, 30);
            TX_RCP_NB_CONitem.MinSize = new System.Drawing.Size(241, 30);
            TX_RCP_NB_CONitem.Name = "TX_RCP_NB_CONitem";
            TX_RCP_NB_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_RCP_NB_CONitem.Size = new System.Drawing.Size(241, 30);
            TX_RCP_NB_CONitem.SizeConstraintsType = SizeConstraintsType.Custom;
            TX_RCP_NB_CONitem.Text = "접수번호";
            TX_RCP_NB_CONitem.TextLocation = Locations.Left;
            TX_RCP_NB_CONitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CK_DEPTitem
            // 
            CK_DEPTitem.Control = CK_DEPT;
            CK_DEPTitem.Location = new System.Drawing.Point(0, 30);
            CK_DEPTitem.MaxSize = new System.Drawing.Size(241, 30);
            CK_DEPTitem.MinSize = new System.Drawing.Size(241, 30);
            CK_DEPTitem.Name = "CK_DEPTitem";
            CK_DEPTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CK_DEPTitem.Size = new System.Drawing.Size(241, 30);
            CK_DEPTitem.SizeConstraintsType = SizeConstraintsType.Custom;
            CK_DEPTitem.Text = "부 서";
            CK_DEPTitem.TextLocation = Locations.Left;
            CK_DEPTitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // TX_CUST_PHONE1_CONitem
            // 
            TX_CUST_PHONE1_CONitem.Control = TX_CUST_PHONE1_CON;
            TX_CUST_PHONE1_CONitem.Location = new System.Drawing.Point(241, 30);
            TX_CUST_PHONE1_CONitem.MaxSize = new System.Drawing.Size(241, 30);
            TX_CUST_PHONE1_CONitem.MinSize = new System.Drawing.Size(241, 30);
            TX_CUST_PHONE1_CONitem.Name = "TX_CUST_PHONE1_CONitem";
            TX_CUST_PHONE1_CONitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_CUST_PHONE1_CONitem.Size = new System.Drawing.Size(241, 30);
            TX_CUST_PHONE1_CONitem.SizeConstraintsType = SizeConstraintsType.Custom;
            TX_CUST_PHONE1_CONitem.Text = "대표번호";
            TX_CUST_PHONE1_CONitem.TextLocation = Locations.Left;
            TX_CUST_PHONE1_CONitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CBO_YUMUSANGitem
            // 
            CBO_YUMUSANGitem.Control = CBO_YUMUSANG;
            CBO_YUMUSANGitem.Location = new System.Drawing.Point(723, 30);
            CBO_YUMUSANGitem.MaxSize = new System.Drawing.Size(240, 30);
            CBO_YUMUSANGitem.MinSize = new System.Drawing.Size(240, 30);
            CBO_YUMUSANGitem.Name = "CBO_YUMUSANGitem";
            CBO_YUMUSANGitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_YUMUSANGitem.Size = new System.Drawing.Size(240, 30);
            CBO_YUMUSANGitem.SizeConstraintsType = SizeConstraintsType.Custom;
            CBO_YUMUSANGitem.Text = "유무상";
            CBO_YUMUSANGitem.TextLocation = Locations.Left;
            CBO_YUMUSANGitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CBO_OPERYUMUSANGitem
            // 
            CBO_OPERYUMUSANGitem.Control = CBO_OPERYUMUSANG;
            CBO_OPERYUMUSANGitem.Location = new System.Drawing.Point(482, 30);
            CBO_OPERYUMUSANGitem.MaxSize = new System.Drawing.Size(241, 30);
            CBO_OPERYUMUSANGitem.MinSize = new System.Drawing.Size(241, 30);
            CBO_OPERYUMUSANGitem.Name = "CBO_OPERYUMUSANGitem";
            CBO_OPERYUMUSANGitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_OPERYUMUSANGitem.Size = new System.Drawing.Size(241, 30);
            CBO_OPERYUMUSANGitem.SizeConstraintsType = SizeConstraintsType.Custom;
            CBO_OPERYUMUSANGitem.Text = "운영사 유무상";
            CBO_OPERYUMUSANGitem.TextLocation = Locations.Left;
            CBO_OPERYUMUSANGitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // CBO_ITEMitem
            // 
            CBO_ITEMitem.Control = CBO_ITEM;
            CBO_ITEMitem.Location = new System.Drawing.Point(963, 30);
            CBO_ITEMitem.MaxSize = new System.Drawing.Size(241, 30);
            CBO_ITEMitem.MinSize = new System.Drawing.Size(241, 30);
            CBO_ITEMitem.Name = "CBO_ITEMitem";
            CBO_ITEMitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_ITEMitem.Size = new System.Drawing.Size(241, 30);
            CBO_ITEMitem.SizeConstraintsType = SizeConstraintsType.Custom;
            CBO_ITEMitem.Text = "부품명";
            CBO_ITEMitem.TextLocation = Locations.Left;
            CBO_ITEMitem.TextSize = new System.Drawing.Size(64, 14);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(1204, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(49, 60);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CBO_MUSEitem
            // 
            CBO_MUSEitem.Control = CBO_MUSE;
            CBO_MUSEitem.Location = new System.Drawing.Point(327, 0);
            CBO_MUSEitem.MaxSize = new System.Drawing.Size(176, 30);
            CBO_MUSEitem.MinSize = new System.Drawing.Size(176, 30);
            CBO_MUSEitem.Name = "CBO_MUSEitem";
            CBO_MUSEitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            CBO_MUSEitem.Size = new System.Drawing.Size(176, 32);
            CBO_MUSEitem.SizeConstraintsType = SizeConstraintsType.Custom;
            CBO_MUSEitem.Text = "부품사용";
            CBO_MUSEitem.TextAlignMode = TextAlignModeItem.CustomSize;
            CBO_MUSEitem.TextLocation = Locations.Left;
            CBO_MUSEitem.TextSize = new System.Drawing.Size(50, 14);
            CBO_MUSEitem.TextToControlDistance = 10;
            // 
            // TX_SEARCHitem
            // 
            TX_SEARCHitem.ContentVertAlignment = VertAlignment.Center;
            TX_SEARCHitem.Control = TX_SEARCH;
            TX_SEARCHitem.Location = new System.Drawing.Point(0, 62);
            TX_SEARCHitem.Name = "TX_SEARCHitem";
            TX_SEARCHitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            TX_SEARCHitem.Size = new System.Drawing.Size(1061, 32);
            TX_SEARCHitem.Text = "검색";
            TX_SEARCHitem.TextAlignMode = TextAlignModeItem.CustomSize;
            TX_SEARCHitem.TextLocation = Locations.Left;
            TX_SEARCHitem.TextSize = new System.Drawing.Size(40, 14);
            TX_SEARCHitem.TextToControlDistance = 5;
            // 
            // GRID1item
            // 
            GRID1item.Control = GRID1;
            GRID1item.Location = new System.Drawing.Point(0, 94);
            GRID1item.MinSize = new System.Drawing.Size(104, 24);
            GRID1item.Name = "GRID1item";
            GRID1item.Size = new System.Drawing.Size(1277, 493);
            GRID1item.SizeConstraintsType = SizeConstraintsType.Custom;
            GRID1item.TextSize = new System.Drawing.Size(0, 0);
            GRID1item.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(503, 0);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(580, 32);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BTN_EXCELitem
            // 
            BTN_EXCELitem.ContentVertAlignment = VertAlignment.Center;
            BTN_EXCELitem.Control = BTN_EXCEL;
            BTN_EXCELitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_EXCELitem.CustomizationFormText = "BTN_EXCELitem";
            BTN_EXCELitem.Location = new System.Drawing.Point(1174, 62);
            BTN_EXCELitem.MaxSize = new System.Drawing.Size(103, 32);
            BTN_EXCELitem.MinSize = new System.Drawing.Size(103, 32);
            BTN_EXCELitem.Name = "BTN_EXCELitem";
            BTN_EXCELitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_EXCELitem.Size = new System.Drawing.Size(103, 32);
            BTN_EXCELitem.SizeConstraintsType = SizeConstraintsType.Custom;
            BTN_EXCELitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_EXCELitem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.ContentVertAlignment = VertAlignment.Center;
            layoutControlItem1.Control = LBL_COUNT1;
            layoutControlItem1.Location = new System.Drawing.Point(1061, 62);
            layoutControlItem1.MaxSize = new System.Drawing.Size(113, 32);
            layoutControlItem1.MinSize = new System.Drawing.Size(113, 32);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(113, 32);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.Text = "건";
            layoutControlItem1.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem1.TextLocation = Locations.Right;
            layoutControlItem1.TextSize = new System.Drawing.Size(20, 20);
            layoutControlItem1.TextToControlDistance = 5;
            // 
            // BTN_SELECTitem
            // 
            BTN_SELECTitem.ContentVertAlignment = VertAlignment.Center;
            BTN_SELECTitem.Control = BTN_SELECT;
            BTN_SELECTitem.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            BTN_SELECTitem.CustomizationFormText = "BTN_SELECTitem";
            BTN_SELECTitem.Location = new System.Drawing.Point(1183, 0);
            BTN_SELECTitem.MaxSize = new System.Drawing.Size(94, 32);
            BTN_SELECTitem.MinSize = new System.Drawing.Size(94, 32);
            BTN_SELECTitem.Name = "BTN_SELECTitem";
            BTN_SELECTitem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            BTN_SELECTitem.Size = new System.Drawing.Size(94, 32);
            BTN_SELECTitem.SizeConstraintsType = SizeConstraintsType.Custom;
            BTN_SELECTitem.TextSize = new System.Drawing.Size(0, 0);
            BTN_SELECTitem.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = BTN_CLEAR;
            layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(1083, 0);
            layoutControlItem5.MaxSize = new System.Drawing.Size(100, 32);
            layoutControlItem5.MinSize = new System.Drawing.Size(100, 32);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControlItem5.Size = new System.Drawing.Size(100, 32);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // AS_MAINTREATCALCMATL
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout);
            this.Name = "AS_MAINTREATCALCMATL";
            this.Size = new System.Drawing.Size(1297, 607);
            this.Load += new EventHandler(AS_MAINTREATCALCMATL_Load);
            ((System.ComponentModel.ISupportInitialize)(TX_RCP_NB_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout)).EndInit();
            AS_MAINTREATCALCMATLlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(CK_DEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_ITEM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_MODEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_MUSE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_MYUMUSANG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_OPERYUMUSANG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_YUMUSANG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_OPER.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DTP_TO_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DTP_TO_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DTP_FROM_DT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DTP_FROM_DT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TX_CUST_PHONE1_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TX_CUST_NM_CON.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TX_SEARCH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GRID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(masterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LBL_COUNT1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DTP_TO_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DTP_FROM_DTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TX_CUST_NM_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_OPERitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_MYUMUSANGitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_MODELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TX_RCP_NB_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CK_DEPTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TX_CUST_PHONE1_CONitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_YUMUSANGitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_OPERYUMUSANGitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_ITEMitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CBO_MUSEitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TX_SEARCHitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GRID1item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BTN_EXCELitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BTN_SELECTitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
