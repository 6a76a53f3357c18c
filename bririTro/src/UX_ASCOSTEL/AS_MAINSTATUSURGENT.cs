/*
 * Builds a search screen over service receipts that have urgent messages, lists them in a grid
 * with checkboxes, and exports the grid to Excel. On load it sets up a SOAP proxy from the user's
 * service URL and restores the saved grid layout. COMBO_DATA_INIT then fills the department,
 * status, urgent and person-in-charge filters and runs the first search. DATA_REFLASH builds one
 * SELECT from the filter controls, sends it through proxyService.DBQuerySelect and binds the
 * returned table to GRID_LIST. The key handlers, buttons and reset all go back to DATA_REFLASH,
 * and users outside six AUTH_CD values are limited to their own department.
 */
#region 사용 네임스페이스

using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion

namespace bririTro.UX_ASCOSTEL
{

    public partial class AS_MAINSTATUSURGENT : DevExpress.XtraEditors.XtraUserControl
    {
        #region 클래스 로드
        /// <summary>
        /// Created in the Load handler with the endpoint taken from userInfo.SERVICE_URL_SOAP;
        /// every query in this control goes through it, so no method here may run before Load.
        /// </summary>
        private iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;

        /// <summary>
        /// Replaced wholesale by each successful query in DATA_REFLASH and bound to GRID_LIST, so
        /// the grid always shows the latest result table.
        /// </summary>
        private DataTable dtWorkSet;                //DataTable 데이터를 담을 변수, 그리드를 초기화 후 데이터 넣는 용도
        /// <summary>
        /// Valid users from TB_DORLALIN_USER, possibly limited to the caller's department; it is
        /// the data source of CK_CHARGE_NM.
        /// </summary>
        private DataTable dtUser;                   // 담당자 목록 데이터
        private TB_COM_USER userInfo;               //userInfo : 작업자 ID, PASSWORD 정보  // Main_Form 으로 부터 받아온다.
        /// <summary>
        /// Filled in COMBO_DATA_INIT; its DEPT_CD column drives the department limit in both the
        /// user query and DATA_REFLASH for restricted users, so it must be loaded before any
        /// search.
        /// </summary>
        private DataRow userInfoMore;               //사용자의 대한 상세정보를 저장
        /// <summary>
        /// Holds the AS_BASE_CODE rows for the seven code groups; only the R_STATUS group is read
        /// in this control.
        /// </summary>
        private DataTable dtAllCode;                //기준 코드 데이터를 담을 변수
        /// <summary>
        /// Fixed three-item list for CBO_URGENT; the empty value means no urgent filter.
        /// </summary>
        private List<CBO_TYPE> cboURGENTStatus;
        /// <summary>
        /// Restores, saves and resets the masterView layout through LoadLayout, SaveLayout and
        /// ResetLayout.
        /// </summary>
        private GridLayoutManager layoutManager;

        #endregion 클래스 로드

        #region USER Function

        /// <summary>
        /// 작업자 ID, PASSWORD 정보를 Main_Form 으로부터 paramUserInfo 로 받는다.
        /// </summary>
        /// <param name="paramUserInfo"></param>
        public AS_MAINSTATUSURGENT(TB_COM_USER paramUserInfo)
        {
            // The designer controls must exist before anything else touches them; userInfo is only
            // kept here and used later in Load.
            InitializeComponent();
            // userInfo carries the SOAP URL, the database name used as a prefix in every query and
            // the AUTH_CD that decides department limits.
            userInfo = paramUserInfo;
        }
        #endregion USER Function

        #region 프로그램 로드

        /// <summary>
        /// 프로그램 로드 시 초기화
        /// </summary>
        private async void AS_MAINSTATUSURGENT_Load(object sender, EventArgs e)
        {
            // The proxy is built at load time rather than in the constructor, so the endpoint
            // comes from the userInfo passed in.
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // The layout manager receives masterView and the runtime type name of this control.
            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");
            dtWorkSet = new DataTable();
            dtAllCode = new DataTable();
            dtUser = new DataTable();

            // Formatting now as yyyyMMdd and parsing it back drops the time part, so both date
            // pickers start at midnight today.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            // The layout is restored before the first search binds data, so saved columns and
            // ordering apply as soon as rows arrive.
            layoutManager.LoadLayout();

            //소속부서, 유저콤보박스리스트 뿌려주기.
            try
            {
                // Any exception from loading the reference data, including one from the first
                // search, is caught here and shown with the message; the control stays open with
                // whatever lists were filled.
                await COMBO_DATA_INIT();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}", Environment.NewLine, ex.Message));
            }
        }

        /// <summary>
        /// Loads the reference lists in a fixed order: extra user info, departments, users, codes,
        /// then the combo sources, and finally the first search. It contains no await, so it runs
        /// synchronously on the UI thread. A failed user or code query shows a message and returns
        /// early, which also skips the first search.
        /// </summary>
        private async Task COMBO_DATA_INIT()
        {
            // Must run first because the department branch below and the user query read
            // userInfoMore["DEPT_CD"].
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            StringBuilder SQL = new StringBuilder();
            RTNSQL rtnSql = new RTNSQL();
            DataTable cboDept = new DataTable();
            // The six listed AUTH_CD values see every department except code '0000'; any other
            // code gets only its own department, built locally without a query.
            if(     userInfo.AUTH_CD == "AU00" ||
                    userInfo.AUTH_CD == "AU10" ||
                    userInfo.AUTH_CD == "AU20" ||
                    userInfo.AUTH_CD == "AU30" ||
                    userInfo.AUTH_CD == "AU50" ||
                    userInfo.AUTH_CD == "AU70")
            {
                SQL.AppendLine("SELECT DEPT_CD, ISNULL(DEPT_NM,'') AS DEPT_NM, ISNULL(CONTACT_DC,'') AS CONTACT_DC, ");
                SQL.AppendLine("ISNULL(WH_CD,'') AS WH_CD, ISNULL(WH_CD_BAD,'') AS WH_CD_BAD, ISNULL(BASIC_YN,0) AS BASIC_YN ");
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT (NOLOCK) ");
                SQL.AppendLine("WHERE DEPT_CD != '0000' ORDER BY DEPT_CD ");

                // RTN_CODE above zero counts as success everywhere in this control; zero or below
                // is shown with RTN_MESSAGE and RTN_DETAIL.
                rtnSql = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

                // On failure cboDept stays the empty table created above, the message is shown and
                // loading continues with an empty department list.
                if (rtnSql.RTN_CODE <= 0)
                {
                    MessageBox.Show(string.Format("부서 기준 데이터를 가져오는데 에러가 발생했습니다.{0}"
                                                            + "{1}:{2}{3}{4}"
                                                            , Environment.NewLine
                                                            , rtnSql.RTN_CODE
                                                            , rtnSql.RTN_MESSAGE
                                                            , Environment.NewLine
                                                            , rtnSql.RTN_DETAIL));
                }
                else
                    cboDept = rtnSql.RTN_DATATABLE;
            }
            else
            {
                // A one-row table with just DEPT_CD and DEPT_NM is enough for the combo, so
                // restricted users can only pick their own department.
                cboDept.Columns.Add("DEPT_CD", typeof(string));
                cboDept.Columns.Add("DEPT_NM", typeof(string));
                cboDept.Rows.Add
                (
                    string.Format("{0}", userInfoMore["DEPT_CD"]),
                    string.Format("{0}", userInfoMore["DEPT_NM"])
                );
            }


            // Its checked values come back as a comma-separated EditValue that DATA_REFLASH turns
            // into an IN list on A.CHARGE_DEPT_CD.
            CBO_DEPT.Properties.DataSource = cboDept;

            #region 영업자 콤보박스

            //영업자
            dtUser.Clear();

            // The same builder is reused, so it is cleared before each new statement.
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
            // Only users whose VALID_YN is 'Y' are offered; a NULL counts as 'N'.
            SQL.AppendLine("WHERE ISNULL(VALID_YN, 'N') = 'Y' ");

            if (userInfo.AUTH_CD == "AU00" ||
                userInfo.AUTH_CD == "AU10" ||
                userInfo.AUTH_CD == "AU20" ||
                userInfo.AUTH_CD == "AU30" ||
                userInfo.AUTH_CD == "AU50" || 
                userInfo.AUTH_CD == "AU70") 
            {

            }
            else 
            {
                // Restricted users see only colleagues in their own department; single quotes in
                // the code are doubled so the value stays inside the SQL literal.
                SQL.AppendLine(string.Format("AND ISNULL(DEPT_CD, '') = '{0}' ", string.Format("{0}", userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }
                
            SQL.AppendLine("ORDER BY RESNO ");

            // Unlike the department query, a failure here returns at once, leaving the code table,
            // combo sources and the first search unloaded.
            rtnSql = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSql.RTN_CODE > 0)
            {
                dtUser.Clear();

                // The returned table replaces dtUser, so the earlier Clear only affects the old
                // instance.
                dtUser = rtnSql.RTN_DATATABLE;
            }
            else
            {
                XtraMessageBox.Show(string.Format("유저 기준 데이터를 가져오는데 에러가 발생했습니다.\n{0}:{1}\n{2}", rtnSql.RTN_CODE, rtnSql.RTN_MESSAGE, rtnSql.RTN_DETAIL));

                return;
            }

            #endregion 영업자 콤보박스

            #region 기준 데이터

            SQL.Clear();
            SQL.AppendLine("SELECT A.IDID ");
            SQL.AppendLine(", A.G_CD ");
            SQL.AppendLine(", A.DISP_SQ ");
            SQL.AppendLine(", A.L_CD ");
            SQL.AppendLine(", A.M_CD ");
            SQL.AppendLine(", A.S_CD ");
            SQL.AppendLine(", A.SS_CD ");
            SQL.AppendLine(", A.KEY_CD ");
            SQL.AppendLine(", A.REMARK_DC ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            // Loads several code groups in one round trip, ordered by group, DISP_SQ and then the
            // code levels.
            SQL.AppendLine("WHERE A.G_CD IN ('TREAT_STATUS','TREAT_STATUS_FG','TREAT','TREAT_REASON','PHOTO_FG','CAUSE','R_STATUS') ");
            SQL.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");

            rtnSql = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSql.RTN_CODE > 0)
            {
                dtAllCode = rtnSql.RTN_DATATABLE;
            }
            else
            {
                XtraMessageBox.Show(string.Format("기준 데이터를 가져오는데 에러가 발생했습니다.{0}" +
                                                  "{1}:{2}{3}{4}"
                                                        , Environment.NewLine
                                                        , rtnSql.RTN_CODE
                                                        , rtnSql.RTN_MESSAGE
                                                        , Environment.NewLine
                                                        , rtnSql.RTN_DETAIL));
                // Returning here skips the combo setup below and the first search, so the grid
                // stays empty until the user searches.
                return;
            }
            #endregion 기준 데이터

            #region 콤보박스 리스트
             // Builds one status item per distinct L_CD in the R_STATUS group; GroupBy keeps
             // first-seen order, so the items follow the SQL ordering. Rows with L_CD values A, A,
             // B give two items, A and B.
             var statusCheckItems = dtAllCode
            .AsEnumerable()
            .Where(row => row.Field<string>("G_CD") == "R_STATUS")
            .GroupBy(row => row.Field<string>("L_CD"))
            .Select(group => new JSON_STANDARD<string>(group.Key)) // 그룹화된 L_CD로 항목 생성
            .ToList();

            //콤보 엣지 리스트 추가
            CBO_STATUS_CD_CON.Properties.DataSource = statusCheckItems; // statusCheckItems은 List<ValueItem<string>> 형태

            //독촉 콤보박스 추가

            cboURGENTStatus = new List<CBO_TYPE>
            {
                new CBO_TYPE(){Value = "", Text = "독촉여부=="},
                new CBO_TYPE(){Value = "Y", Text = "독촉"},
                new CBO_TYPE(){Value = "N", Text = "미독촉"},
            };

            // The first item's empty Value clears the urgent filter in DATA_REFLASH, while Y and N
            // test REMINDER_CNT.
            CBO_URGENT.Properties.DataSource = cboURGENTStatus;

            //담당자 콤보박스
            CK_CHARGE_NM.Properties.DataSource = dtUser;
            #endregion 콤보박스 리스트

            //검색 값 Reflash
            DATA_REFLASH();
        }
        #endregion 프로그램 로드

        #region 리스트 검색
        /// <summary>
        /// 대상 리스트 검색
        /// </summary>
        private void DATA_REFLASH()
        {
            // Clears the rows of the table still bound to the grid before the query runs.
            dtWorkSet.Clear();

            StringBuilder SQL = new StringBuilder();
            // CHK is a constant 0 so every row starts unchecked; the mouse handlers toggle this
            // column.
            SQL.AppendLine("SELECT 0 AS CHK ");
            // Ordering by a constant numbers rows without a defined order, so ROW_NUM need not
            // match the final ORDER BY.
            SQL.AppendLine(",ROW_NUMBER() OVER (ORDER BY (select 1)) AS ROW_NUM ");
            SQL.AppendLine(",'' AS MODE ");
            SQL.AppendLine(",A.IDID ");
            SQL.AppendLine(",A.RCP_NB ");
            SQL.AppendLine(",A.RCP_DT ");
            SQL.AppendLine(",CONVERT(DATETIME,A.RCP_DT,112) AS RCP_DTD ");
            SQL.AppendLine(",A.RCP_HHMM ");
            // DATEDIFF counts day boundaries from now to RCP_DT: same day gives D-day, three days
            // ahead gives D-3 and two days past gives D+2.
            SQL.AppendLine(", CAST( CASE WHEN DATEDIFF(day, GETDATE(), A.RCP_DT) = 0 THEN 'D-day'");
            SQL.AppendLine(" WHEN DATEDIFF(day, GETDATE(), A.RCP_DT) > 0 THEN 'D-' + CAST(DATEDIFF(day, GETDATE(), A.RCP_DT) AS VARCHAR) ");
            SQL.AppendLine(" ELSE 'D+' + CAST(ABS(DATEDIFF(day, GETDATE(), A.RCP_DT)) AS VARCHAR) ");
            SQL.AppendLine("  END AS NVARCHAR(20) ) AS RCP_DDAY ");
            SQL.AppendLine(",A.CUST_NM ");
            SQL.AppendLine(",A.CUST_PHONE1 ");
            SQL.AppendLine(",A.CUST_PHONE2 ");
            SQL.AppendLine(",A.LONG_YN ");
            SQL.AppendLine(",A.ZIP_CD ");
            SQL.AppendLine(",A.ADDRESS_DC ");
            SQL.AppendLine(",A.ADDRESS_DETAIL_DC ");
            SQL.AppendLine(",A.ITEMGRP_CD ");
            SQL.AppendLine(",A.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            SQL.AppendLine(",A.PUR_DT_DC ");
            SQL.AppendLine(",A.PUR_LOC_DC ");
            SQL.AppendLine(",A.SERIAL_NO ");
            SQL.AppendLine(",A.SYMPTOM_L_CD ");
            SQL.AppendLine(",A.SYMPTOM_M_CD ");
            SQL.AppendLine(",A.SYMPTOM_S_CD ");
            SQL.AppendLine(",A.SYMPTOM_SS_CD ");
            SQL.AppendLine(",A.DETAIL_DC ");
            SQL.AppendLine(",A.INSRT_RESNO ");
            SQL.AppendLine(",ISNULL(URI.USER_NM,'') AS INSRT_USER_NM ");
            SQL.AppendLine(",A.INSRT_DT ");
            SQL.AppendLine(",A.METHOD_L_CD ");
            SQL.AppendLine(",A.METHOD_M_CD ");
            SQL.AppendLine(",A.METHOD_S_CD ");
            SQL.AppendLine(",A.YUMUSANG_CD ");
            SQL.AppendLine(",A.MUSANG_DC ");
            SQL.AppendLine(",A.STATUS_CD ");
            SQL.AppendLine(",A.TYPE_L_CD ");
            SQL.AppendLine(",A.TYPE_M_CD ");
            SQL.AppendLine(",A.TYPE_S_CD ");
            SQL.AppendLine(",A.CHARGE_DEPT_CD ");
            SQL.AppendLine(",ISNULL(DRC.DEPT_NM,'') AS  CHARGE_DEPT_NM ");
            SQL.AppendLine(",A.CHARGE_RESNO ");
            SQL.AppendLine(",ISNULL(URC.USER_NM,'') AS CHARGE_RESNO_NM ");
            SQL.AppendLine(",A.CHAGE_RESNO_CONTACT_DC ");
            SQL.AppendLine(",ISNULL(A.CHARGE_RESNO_DC,'') AS CHARGE_RESNO_DC");
            SQL.AppendLine(",A.UPDT_RESNO ");
            SQL.AppendLine(",ISNULL(URU.USER_NM,'') AS UPDT_USER_NM ");
            SQL.AppendLine(",A.UPDT_DT ");
            SQL.AppendLine(",A.REMARK_DC ");
            // Any nonzero reminder count shows as 1, so the grid gets a yes/no flag instead of the
            // count.
            SQL.AppendLine(",CASE WHEN A.REMINDER_CNT = 0 THEN 0 ELSE 1 END AS REMINDER_CNT ");
            SQL.AppendLine(",A.OPER_YUMUSANG ");
            // Each AS_URGENT_MESSAGE row joined to a receipt yields its own grid row, so a receipt
            // with two messages in range appears twice.
            SQL.AppendLine(",URG.IDID AS URG_IDID ");
            SQL.AppendLine(",URG.RCP_NB AS URG_RCP_NB ");
            SQL.AppendLine(",URG.URGENT_SQ AS URG_URGENT_SQ ");
            SQL.AppendLine(",URG.URGENT_DC AS URG_URGENT_DC ");
            SQL.AppendLine(",URG.INSRT_RESNO AS URG_RESNO ");
            SQL.AppendLine(",ISNULL(URGI.USER_NM,'') AS URG_USER_NM ");
            SQL.AppendLine(",URG.INSRT_DT AS URG_DT ");
            // The treatment columns are wrapped in ISNULL because the treatment join may find no
            // row; T_IDID is then 0 and the text columns are empty.
            SQL.AppendLine(",ISNULL(B.IDID,0)  AS T_IDID ");
            SQL.AppendLine(",ISNULL(B.TREAT_NB,'')  AS T_TREAT_NB ");
            SQL.AppendLine(",ISNULL(B.TREAT_DT,'')  AS T_TREAT_DT ");
            SQL.AppendLine(",CAST(B.TREAT_DT AS DATETIME) AS  T_TREAT_DTD ");
            SQL.AppendLine(",ISNULL(B.SYMPTOM_M_CD,'')  AS T_SYMPTOM_M_CD ");
            SQL.AppendLine(",ISNULL(B.SYMPTOM_S_CD,'')  AS T_SYMPTOM_S_CD ");
            SQL.AppendLine(",ISNULL(B.TREAT_FG1,'')    AS T_TREAT_FG1 ");
            SQL.AppendLine(",ISNULL(B.TREAT_S_CD,'')     AS T_TREAT_S_CD  ");
            SQL.AppendLine(",ISNULL(B.TREAT_FG2,'')    AS T_TREAT_FG2 ");
            SQL.AppendLine(",ISNULL(B.TREAT_S_CD2,'')    AS T_TREAT_S_CD2 ");
            SQL.AppendLine(",ISNULL(B.TREAT_FG3,'')    AS T_TREAT_FG3 ");
            SQL.AppendLine(",ISNULL(B.TREAT_S_CD3,'')    AS T_TREAT_S_CD3 ");
            SQL.AppendLine(",ISNULL(B.REASON_CD,'')    AS T_REASON_CD ");
            SQL.AppendLine(",ISNULL(B.TREAT_STATUS,'')    AS T_TREAT_STATUS ");
            SQL.AppendLine(",ISNULL(B.TREAT_DC,'') AS T_TREAT_DC ");
            SQL.AppendLine(",ISNULL(B.REMARK_DC,'') AS T_REMARK_DC ");
            SQL.AppendLine(",ISNULL(B.SERIAL_NO,'') AS T_SERIAL_NO ");
            SQL.AppendLine(",ISNULL(B.TREAT_AM1,0) AS T_TREAT_AM1 ");
            SQL.AppendLine(",ISNULL(B.TREAT_AM2,0) AS T_TREAT_AM2 ");
            SQL.AppendLine(",ISNULL(B.TREAT_AM3,0) AS T_TREAT_AM3 ");
            SQL.AppendLine(",ISNULL(B.LONG_DIST_YN,0) AS T_LONG_DIST_YN ");
            SQL.AppendLine(",ISNULL(B.LONG_DIST_CONFIRM_YN,0) AS T_LONG_DIST_CONFIRM_YN ");
            SQL.AppendLine(",ISNULL(B.MNG_NM,'') AS T_MNG_NM ");
            SQL.AppendLine(",ISNULL(B.INSRT_RESNO,'') AS T_INSRT_RESNO ");
            SQL.AppendLine(",ISNULL(UTI.USER_NM,'') AS T_INSRT_USER_NM ");
            SQL.AppendLine(",CAST(B.INSRT_DT AS DATETIME) AS T_INSRT_DTD ");
            SQL.AppendLine(",ISNULL(B.UPDT_RESNO,'') AS T_UPDT_RESNO ");
            SQL.AppendLine(",ISNULL(UTU.USER_NM,'') AS T_UPDT_USER_NM ");
            SQL.AppendLine(",CAST(B.UPDT_DT AS DATETIME) AS T_UPDT_DTD ");
            SQL.AppendLine(",ISNULL(B.CLOSE_YN,0) AS T_CLOSE_YN ");
            SQL.AppendLine(",ISNULL(B.CALC_YN,0) AS T_CALC_YN ");
            SQL.AppendLine(",ISNULL(B.UPGRADE_BEFORE_DC,0) AS T_UPGRADE_BEFORE_DC ");
            SQL.AppendLine(",ISNULL(B.UPGRADE_AFTER_DC,0) AS T_UPGRADE_AFTER_DC ");
            SQL.AppendLine(",ISNULL(B.TREAT_STATUS_FG,'') AS T_TREAT_STATUS_FG ");
            SQL.AppendLine(",ISNULL(B.INPUT_VOLTAGE,0.0) AS T_INPUT_VOLTAGE ");
            SQL.AppendLine(",ISNULL(B.CHR_VOLTAGE,0.0) AS T_CHR_VOLTAGE ");
            SQL.AppendLine(",ISNULL(B.CHR_CURRENT,0.0) AS T_CHR_CURRENT ");
            SQL.AppendLine(",ISNULL(B.CHR_REGIST,0.0)  AS T_CHR_REGIST ");
            SQL.AppendLine(",ISNULL(B.CHR_REGIST_EARTH,0.0)  AS T_CHR_REGIST_EARTH ");
            SQL.AppendLine(",ISNULL(B.CHK_EXTERIOR,'')  AS T_CHK_EXTERIOR ");
            SQL.AppendLine(",ISNULL(B.CHK_EXTERIOR2,'') AS T_CHK_EXTERIOR2 ");
            SQL.AppendLine(",ISNULL(B.CHK_EXTERIOR3,'') AS T_CHK_EXTERIOR3 ");
            SQL.AppendLine(",ISNULL(B.CHK_EXTERIOR4,'') AS T_CHK_EXTERIOR4 ");
            SQL.AppendLine(",ISNULL(B.CHK_DISPLAY,'') AS T_CHK_DISPLAY ");
            SQL.AppendLine(",ISNULL(B.CHK_INSIDE,'')  AS T_CHK_INSIDE ");
            SQL.AppendLine(",ISNULL(B.CHK_CHARGE,'')  AS T_CHK_CHARGE ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP A (NOLOCK) ");
            // Treatment, item, department and user names are all LEFT joins, so a receipt without
            // them still appears, with empty names.
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT B (NOLOCK) ON A.RCP_NB = B.RCP_NB ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME +".dbo.AS_BASE_DEPT DRC (NOLOCK) ON A.CHARGE_DEPT_CD  = DRC.DEPT_CD ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME +".dbo.TB_DORLALIN_USER URI (NOLOCK) ON A.INSRT_RESNO = URI.RESNO ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME+ ".dbo.TB_DORLALIN_USER URU (NOLOCK) ON A.UPDT_RESNO  = URU.RESNO ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER URC (NOLOCK) ON A.CHARGE_RESNO  = URC.RESNO ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME +".dbo.TB_DORLALIN_USER UTI (NOLOCK) ON B.INSRT_RESNO = UTI.RESNO ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER UTU (NOLOCK) ON B.UPDT_RESNO  = UTU.RESNO ");
            // Because the WHERE clause tests URG.INSRT_DT, only receipts with at least one urgent
            // message in the date range are returned, despite the outer join.
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME +".dbo.AS_URGENT_MESSAGE URG (NOLOCK) ON A.RCP_NB  = URG.RCP_NB ");
            SQL.AppendLine("LEFT OUTER JOIN "+userInfo.INFDB_NAME+ ".dbo.TB_DORLALIN_USER URGI (NOLOCK) ON URG.INSRT_RESNO = URGI.RESNO ");
            SQL.AppendLine("WHERE ");

            // The range is half-open: From at midnight inclusive and the day after To exclusive,
            // so with From and To on the same day every message from that whole day is included.
            SQL.AppendLine(string.Format("      URG.INSRT_DT >= '{0:yyyyMMdd}' ", DTP_FROM_DT.DateTime));
            SQL.AppendLine(string.Format(" AND  URG.INSRT_DT < '{0:yyyyMMdd}'   ", DTP_TO_DT.DateTime.AddDays(1)));

            if (userInfo.AUTH_CD == "AU00" ||
                userInfo.AUTH_CD == "AU10" ||
                userInfo.AUTH_CD == "AU20" ||
                userInfo.AUTH_CD == "AU30" || 
                userInfo.AUTH_CD == "AU50" ||
                userInfo.AUTH_CD == "AU70")
            {

            }
            else
            {
                // Restricted users only see receipts whose charge department is their own,
                // whatever the department combo says.
                SQL.AppendLine(string.Format("  AND A.CHARGE_DEPT_CD = '{0}' ", string.Format("{0}", userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }

            // Each filled text box adds a contains-match with % on both sides; empty boxes add
            // nothing.
            if (TX_CUST_PHONE1_CON.Text.Length > 0)
            {
                SQL.AppendLine("  AND A.CUST_PHONE1 LIKE '%" + TX_CUST_PHONE1_CON.Text.Replace("'", "''") + "%' ");
            }
            if (TX_CUST_NM_CON.Text.Length > 0)
            {
                SQL.AppendLine("  AND A.CUST_NM LIKE '%" + TX_CUST_NM_CON.Text.Replace("'", "''") + "%' ");
            }
            if (TX_PHONE2_CON.Text.Length > 0)
            {
                SQL.AppendLine("  AND A.CUST_PHONE2 LIKE '%" + TX_PHONE2_CON.Text.Replace("'", "''") + "%' ");
            }
            if (TX_ADD_CON.Text.Length > 0)
            {
                SQL.AppendLine("  AND A.ADDRESS_DC LIKE '%" + TX_ADD_CON.Text.Replace("'", "''") + "%' ");
            }
            if (TX_ADD_DETAIL_CON.Text.Length > 0)
            {
                SQL.AppendLine("  AND A.ADDRESS_DETAIL_DC LIKE '%" + TX_ADD_DETAIL_CON.Text.Replace("'", "''") + "%' ");
            }
            if (TX_MODEL_CON.Text.Length > 0)
            {
                SQL.AppendLine("  AND I.ITEM_NM LIKE '%" + TX_MODEL_CON.Text.Replace("'", "''") + "%' ");
            }
            // Checked-combo EditValue is a comma-separated string; a value of "10, 20" is split,
            // trimmed and sent as IN ('10','20').
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_DEPT.EditValue)))
            {
                string[] status = string.Format("{0}", CBO_DEPT.EditValue).Split(',').Select(x => x.Trim()).ToArray();  // trim 추가
                SQL.AppendLine("AND A.CHARGE_DEPT_CD IN (" + string.Join(",", status.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_STATUS_CD_CON.EditValue)))
            {
                string[] status = string.Format("{0}", CBO_STATUS_CD_CON.EditValue).Split(',').Select(x => x.Trim()).ToArray();  // trim 추가
                SQL.AppendLine("AND A.STATUS_CD IN (" + string.Join(",", status.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_CHARGE_NM.EditValue)))
            {
                string[] status = string.Format("{0}", CK_CHARGE_NM.EditValue).Split(',').Select(x => x.Trim()).ToArray();  // trim 추가
                SQL.AppendLine("AND A.CHARGE_RESNO IN (" + string.Join(",", status.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            // Empty means all rows; N keeps receipts without reminders and Y those with at least
            // one.
            if (!string.IsNullOrEmpty(string.Format("{0}", CBO_URGENT.EditValue)) &&
                ConvertX.ToString(CBO_URGENT.EditValue) == "N")
            {
                SQL.AppendLine(" AND A.REMINDER_CNT = 0 ");
            }
            else if (ConvertX.ToString(CBO_URGENT.EditValue) == "Y")
            {
                SQL.AppendLine(" AND A.REMINDER_CNT > 0 ");
            }
            if (TX_SEARCH.Text.Length > 0)
            {
                // The result is placed unchanged inside the N'' literal below, so it serves as the
                // whole LIKE pattern for every field.
                string strSEARCH = FUNC_STRING.replaceConditionContain(TX_SEARCH.Text.Trim());

                // The free-text search is tried against all these columns; a row matches when any
                // one of them matches.
                string[] searchFields = new string[]
                {
                     "A.RCP_NB",
                     "A.CUST_NM",
                     "A.CUST_PHONE1",
                     "A.CUST_PHONE2",
                     "A.ZIP_CD",
                     "A.ADDRESS_DC",
                     "A.ADDRESS_DETAIL_DC",
                     "A.ITEMGRP_CD",
                     "A.ITEM_CD",
                     "I.ITEM_NM",
                     "I.ITEM_DC",
                     "I.UNIT_DC",
                     "A.PUR_DT_DC",
                     "A.PUR_LOC_DC",
                     "A.SERIAL_NO",
                     "A.SYMPTOM_L_CD",
                     "A.SYMPTOM_M_CD",
                     "A.SYMPTOM_S_CD",
                     "A.SYMPTOM_SS_CD",
                     "A.DETAIL_DC",
                     "A.METHOD_L_CD",
                     "A.METHOD_M_CD",
                     "A.METHOD_S_CD",
                     "A.YUMUSANG_CD",
                     "A.MUSANG_DC",
                     "A.STATUS_CD",
                     "A.TYPE_L_CD",
                     "A.TYPE_M_CD",
                     "A.TYPE_S_CD",
                     "A.CHARGE_DEPT_CD",
                     "DRC.DEPT_NM",
                     "URC.USER_NM",
                     "A.CHAGE_RESNO_CONTACT_DC",
                     "A.CHARGE_RESNO_DC",
                     "URI.USER_NM",
                     "URU.USER_NM",
                     "A.REMARK_DC",
                     "URG.URGENT_DC",
                     "URGI.USER_NM",
                     "B.TREAT_NB",
                     "B.SYMPTOM_M_CD",
                     "B.SYMPTOM_S_CD",
                     "B.TREAT_FG1",
                     "B.TREAT_S_CD",
                     "B.TREAT_FG2",
                     "B.TREAT_S_CD2",
                     "B.TREAT_FG3",
                     "B.TREAT_S_CD3",
                     "B.REASON_CD",
                     "B.TREAT_STATUS",
                     "B.TREAT_STATUS_FG",
                     "B.TREAT_DC",
                     "B.REMARK_DC",
                     "B.SERIAL_NO",
                     "B.MNG_NM",
                     "B.UPGRADE_BEFORE_DC",
                     "B.UPGRADE_AFTER_DC",
                     "B.CHK_EXTERIOR",
                     "B.CHK_EXTERIOR2",
                     "B.CHK_EXTERIOR3",
                     "B.CHK_EXTERIOR4",
                     "B.CHK_DISPLAY",
                     "B.CHK_INSIDE",
                     "B.CHK_CHARGE",
                     "UTI.USER_NM",
                     "UTU.USER_NM"
                };
                // The OR chain is wrapped in parentheses so it stays one condition beside the
                // earlier AND filters.
                SQL.AppendLine("AND ( ");
                for (int i = 0; i < searchFields.Length; i++)
                {
                    // The first field gets spaces instead of OR, so with two fields the text reads
                    // A.RCP_NB LIKE ... OR A.CUST_NM LIKE ...
                    SQL.AppendLine("  " + (i == 0 ? "   " : "OR ") + searchFields[i] + " LIKE N'" + strSEARCH + "' ");
                }

                SQL.AppendLine(") ");
            }

            // Rows are ordered by receipt date, insert time and receipt number.
            SQL.AppendLine("ORDER BY A.RCP_DT , A.INSRT_DT , A.RCP_NB ");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSql = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSql = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            // On success the returned table replaces dtWorkSet; on failure the cleared old table
            // stays bound, so the grid shows no rows next to the message.
            if (rtnSql.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                dtWorkSet = rtnSql.RTN_DATATABLE;
            }
            else
            {
                dtWorkSet.Clear();
                XtraMessageBox.Show(string.Format("데이터를 조회하는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}"
                                                        , Environment.NewLine
                                                        , rtnSql.RTN_CODE
                                                        , rtnSql.RTN_MESSAGE
                                                        , Environment.NewLine
                                                        , rtnSql.RTN_DETAIL));
            }

            // Rebinding after every search makes the grid pick up the new table instance.
            GRID_LIST.DataSource = dtWorkSet;

            SQL.Clear();
            SQL = null;
        }
        #endregion 리스트 검색

        #region 이벤트 모음
        /// <summary>
        /// 검색 키다운 이벤트
        /// </summary>
        private void TX_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F2 in any search box runs the search with every filter as currently set,
            // not just this box.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// 대표번호 칸 키다운이벤트
        /// </summary>
        private void TX_CUST_PHONE1_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                // The phone number is formatted before the search, so the LIKE filter uses the
                // formatted text; an empty box is not formatted.
                if (TX_CUST_PHONE1_CON.Text.Length > 0)
                    PhoneFormatter.PHONE_NO_FORMAT(sender as TextEdit);
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// 고객명 칸 키다운 이벤트
        /// </summary>
        private void TX_CUST_NM_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// 휴대폰번호 칸 키다운 이벤트
        /// </summary>
        private void TX_PHONE2_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                // Same formatting step as the main phone box, applied to the second phone number
                // before the search.
                if (TX_PHONE2_CON.Text.Length > 0)
                    PhoneFormatter.PHONE_NO_FORMAT(sender as TextEdit);
                DATA_REFLASH();
            }
        }
        /// <summary>
        /// 주소 칸 키다운 이벤트
        /// </summary>
        private void TX_ADD_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// 상세 주소 칸 키다운 이벤트
        /// </summary>
        private void TX_ADD_DETAIL_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// 모델명 칸 키다운 이벤트
        /// </summary>
        private void TX_MODEL_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// 담당ID 칸 키다운 이벤트
        /// </summary>
        private void TX_CHARGE_NM_CON_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler searches on Enter or F2 only; the charge filter itself comes from
            // CK_CHARGE_NM.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }
        #endregion 이벤트 모음
        #region Excel 파일로 내보내기
        /// <summary>
        /// Excel 파일로 내보내기 
        /// </summary>
        private void TO_EXCEL()
        {
            // Any failure in building the path, exporting or opening the file is caught and shown
            // in an error box.
            try
            {
                // Every character that Path.GetInvalidFileNameChars lists is replaced with a dash,
                // so any name placed here becomes a valid file name.
                string fileName = "독촉 현황";

                // 유효하지 않은 파일명 문자 제거
                char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
                foreach (char c in invalidChars)
                {
                    fileName = fileName.Replace(c, '-');
                }
                // 파일 저장 경로 설정
                string filePath = System.IO.Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    $"{fileName}{DateTime.Now:yyMMdd HHmmss}.xlsx");

                // XLSX 내보내기 옵션 설정
                DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = "독촉 현황 리스트"
                };

                // The WYSIWYG export writes the grid as the user sees it, so the current column
                // layout, filter and sort apply to the sheet.
                GRID_LIST.ExportToXlsx(filePath, exportOptions);

                // 저장된 파일 열기
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception ex)
            {
                // The exception message is shown to the user; nothing is written to the file on
                // this path except what ExportToXlsx had already done.
                DevExpress.XtraEditors.XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion Excel 파일로 내보내기

        #region 버튼 메서드
        /// <summary>
        /// 검색 값 Reset 
        /// </summary>
        private void DATA_RESET()
        {
            // Dates go back to today at midnight, as in Load, so the reset search covers today's
            // messages only.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            TX_CUST_PHONE1_CON.Clear();
            TX_CUST_NM_CON.Clear();
            TX_PHONE2_CON.Clear();
            TX_ADD_CON.Clear();
            TX_ADD_DETAIL_CON.Clear();
            TX_MODEL_CON.Clear();
            TX_SEARCH.Clear();
            // The three checked combos are cleared, which removes their IN filters; CBO_URGENT is
            // not touched here, so its urgent filter carries over.
            CBO_DEPT.EditValue = null;
            CBO_STATUS_CD_CON.EditValue = null;
            CK_CHARGE_NM.EditValue = null;

            // Column filters and sorting on the view are cleared as well, so the new result shows
            // unfiltered and in query order.
            masterView.ClearColumnsFilter();
            masterView.ClearSorting();

            // The search runs at once, so the grid matches the cleared filters.
            DATA_REFLASH();
        }

        /// <summary>
        /// 그리드 레이아웃 저장
        /// </summary>
        private void GRID_SAVE()
        {
            // 레이아웃 저장
            layoutManager.SaveLayout();
        }

        /// <summary>
        /// 저장된 그리드 정렬 Clear
        /// </summary>
        private void GRID_CLEAR()
        {
            // Returns the grid to the layout the manager treats as default, discarding the saved
            // arrangement.
            layoutManager.ResetLayout();
        }
        #endregion 버튼 메서드

        #region CheckedComboBox Reset 메서드
        /// <summary>
        /// CheckedComboBoxEdit의 상태를 초기화하고, 필요한 경우 모든 항목을 체크된 상태로 전환하거나 선택된 항목을 체크된 상태로 만듭니다.
        /// </summary>
        /// <param name="comboBox">상태를 초기화할 CheckedComboBoxEdit 객체.</param>
        /// <param name="resetType">초기화 유형을 지정하는 정수.
        /// 0 - 모든 항목을 언체크 상태로 전환하고, EditValue도 초기화합니다.
        /// 1 - 지정된 항목들을 체크된 상태로 만들고, 나머지 항목들은 언체크 상태로 초기화합니다.
        /// 2 - 모든 항목을 체크된 상태로 전환합니다.
        /// </param>
        /// <param name="itemsToCheck">체크된 상태로 만들 항목들의 값 배열. resetType이 1일 때만 사용.</param>
        private void ResetCheckedComboBox(CheckedComboBoxEdit comboBox, int resetType = 0, string[] itemsToCheck = null)
        {
            // BeginUpdate and EndUpdate bracket the changes so the list redraws once; the finally
            // block ensures EndUpdate and the refresh run even if a case throws.
            if (comboBox == null) return;

            comboBox.Properties.Items.BeginUpdate();
            try
            {
                switch (resetType)
                {
                    case 0:
                        // 모든 항목 언체크
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            // Case 0 unchecks everything and sets EditValue to null, which
                            // DATA_REFLASH treats as no filter for that combo.
                            item.CheckState = CheckState.Unchecked;
                        }
                        comboBox.EditValue = null;  // EditValue를 null로 설정
                        break;
                    case 1:
                        // 자주하는 명령 콤보박스 기본값            
                        // 모든 항목 언체크
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Unchecked;
                        }

                        // 지정된 항목 체크
                        if (itemsToCheck != null && itemsToCheck.Length > 0)
                        {
                            foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                            {
                                // item.Value.ToString is compared with the given strings, so the
                                // values must match the item values in text form.
                                if (itemsToCheck.Contains(item.Value.ToString()))
                                {
                                    item.CheckState = CheckState.Checked;
                                }
                            }

                            // EditValue 업데이트
                            comboBox.SetEditValue(itemsToCheck);
                        }
                        break;
                    // Case 2 only checks the items; EditValue is left to the RefreshEditValue call
                    // in finally.
                    case 2:
                        // 모든 항목 체크
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Checked;
                        }
                        break;
                    // Any resetType other than 0, 1 or 2 behaves like case 0.
                    default:
                        // 모든 항목 언체크 (기본 동작)
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Unchecked;
                        }
                        comboBox.EditValue = null;  // EditValue를 null로 설정
                        break;
                }
            }
            finally
            {
                comboBox.Properties.Items.EndUpdate();
                // Runs after EndUpdate so the shown text matches the new check states.
                comboBox.RefreshEditValue();  // UI를 갱신
            }
        }
        #endregion CheckedComboBox Reset 메서드

        #region 기능 버튼 이벤트
        /// <summary>
        /// 검색 버튼 이벤트
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            // Runs the search with the current filters.
            DATA_REFLASH();
        }

        /// <summary>
        /// 엑셀 버튼 이벤트
        /// </summary>
        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            // Exports what the grid currently shows, so a search should be run first.
            TO_EXCEL();
        }

        /// <summary>
        /// 초기화 버튼
        /// </summary>
        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            // Clears the filters and searches again.
            DATA_RESET();
        }
        #endregion 기능 버튼 이벤트

        #region 그리드 체크박스 전체 선택 및 해체
        /// <summary>
        /// 체크 컬럼 값 변경 시 즉시 반영
        /// </summary>
        private void mainView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Writing the value as soon as it changes commits the checkbox at once, so the row
            // shows as checked before the editor closes.
            if (e.Column.FieldName == "CHK")
            {
                masterView.SetRowCellValue(e.RowHandle, e.Column, e.Value);
            }
        }

        /// <summary>
        /// 그리드 체크박스 마우스 다운.
        /// </summary>
        private void mainView_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit test sorts clicks into a data cell or a column header; only the CHK column
            // is handled.
            GridHitInfo hitInfo = masterView.CalcHitInfo(e.Location);

            if (hitInfo.InRowCell && hitInfo.Column.FieldName == "CHK")
            {
                masterView.FocusedRowHandle = hitInfo.RowHandle;
                masterView.FocusedColumn = hitInfo.Column;

                // CHK starts as integer 0 from the query, and Convert.ToBoolean turns 0 into false
                // and 1 into true; the inverted bool is written back.
                bool currentValue = Convert.ToBoolean(masterView.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column));
                masterView.SetRowCellValue(hitInfo.RowHandle, hitInfo.Column, !currentValue);
            }

            // One click on the CHK header checks every row and a double-click unchecks all; a
            // double-click first delivers a single click, so rows are checked and then unchecked.
            if (hitInfo.InColumn && hitInfo.Column.FieldName == "CHK")
            {
                if (e.Clicks == 1)
                {
                    SetAllCheckValues(masterView, hitInfo.Column, 1); // 전체 체크
                }
                else if (e.Clicks == 2)
                {
                    SetAllCheckValues(masterView, hitInfo.Column, 0); // 전체 체크 해제
                }
            }
        }

        /// <summary>
        /// RowCount - CHK 전체 선택 메서드
        /// </summary>
        private void SetAllCheckValues(GridView view, DevExpress.XtraGrid.Columns.GridColumn col, int value)
        {
            // Batches the cell writes so the grid repaints once instead of once per row.
            view.BeginUpdate();
            try
            {
                // Row handles 0 to DataRowCount - 1 are the data rows the view currently shows, so
                // rows hidden by a column filter are left unchanged.
                for (int i = 0; i < view.DataRowCount; i++)
                {
                    view.SetRowCellValue(i, col, value);
                }
                // Commits any open cell editor so its pending value matches the values just
                // written.
                view.PostEditor();
            }
            finally
            {
                // In finally so the view leaves update mode even if a write throws.
                view.EndUpdate();
            }
        }
        #endregion 그리드 체크박스 전체 선택 및 해체
    }
}
