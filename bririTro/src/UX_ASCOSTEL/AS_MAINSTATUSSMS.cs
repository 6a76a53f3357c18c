/*
 * Builds a search screen whose grid columns cover service requests with SMS send data and
 * treatment fields, and whose filters cover dates, department, status, SMS sent state and staff.
 * The Load handler points a SOAP client at the user's service URL, sets both dates to today,
 * restores the saved grid layout and then awaits COMBO_DATA_INIT. COMBO_DATA_INIT fills the lookup
 * sources through that client in a fixed order: departments, base codes, status list, SMS list and
 * users. It ends with DATA_REFLASH, which it reaches only if the base code and user queries both
 * succeed. The user's AUTH_CD decides whether the department and user lists cover everything or
 * only the user's own department.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSTATUSSMS : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler, so it is null until Load runs, and COMBO_DATA_INIT depends
        /// on that order.
        /// </summary>
        private iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient? proxyService;
        /// <summary>
        /// Only set to an empty table in this file.
        /// </summary>
        private DataTable? dtWorkSet;
        /// <summary>
        /// Set in the constructor; supplies SERVICE_URL_SOAP, AUTH_CD and INFDB_NAME to every later
        /// step.
        /// </summary>
        private iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER? userInfo;
        /// <summary>
        /// Filled at the start of COMBO_DATA_INIT; its DEPT_CD and DEPT_NM are read only for users
        /// outside the six listed auth codes.
        /// </summary>
        private DataRow? userInfoMore;
        /// <summary>
        /// Replaced by the base code query result, so the empty table from Load lasts only until
        /// that query succeeds.
        /// </summary>
        private DataTable? dtAllCode;
        /// <summary>
        /// Bound to CK_CHARGE_NM after the user query succeeds.
        /// </summary>
        private DataTable? dtUser;
        /// <summary>
        /// Holds the three fixed SMS filter entries bound to CBO_SMS.
        /// </summary>
        private List<CBO_TYPE>? cboSMStatus;
        /// <summary>
        /// Created in Load with the type name as its key, then asked to load the saved layout for
        /// masterView.
        /// </summary>
        private GridLayoutManager? layoutManager;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraGrid.GridControl GRID_LIST;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private DevExpress.XtraEditors.DateEdit DTP_TO_DT;
        private DevExpress.XtraEditors.DateEdit DTP_FROM_DT;
        private DevExpress.XtraEditors.TextEdit TX_CUST_NM_CON;
        private DevExpress.XtraEditors.TextEdit TX_PHONE2_CON;
        private DevExpress.XtraEditors.TextEdit TX_ADD_CON;
        private DevExpress.XtraEditors.TextEdit TX_ADD_DETAIL_CON;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE1_CON;
        private DevExpress.XtraEditors.TextEdit TX_MODEL_CON;
        private DevExpress.XtraGrid.Columns.GridColumn ROW_NUM;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_CHK;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DT;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE1;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE2;
        private DevExpress.XtraGrid.Columns.GridColumn TRAN_ST;
        private DevExpress.XtraGrid.Columns.GridColumn DEST_INFO;
        private DevExpress.XtraGrid.Columns.GridColumn SEND_DATE;
        private DevExpress.XtraGrid.Columns.GridColumn MMS_MSG;
        private DevExpress.XtraGrid.Columns.GridColumn REMINDER_CNT;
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
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn YUMUSANG_CD;
        private DevExpress.XtraGrid.Columns.GridColumn OPER_YUMUSANG;
        private DevExpress.XtraGrid.Columns.GridColumn MUSANG_DC;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_CONTACT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn T_IDID;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_NB;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn T_SYMPTOM_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_SYMPTOM_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_SERIAL_NO;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_FG1;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_FG2;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_S_CD2;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_FG3;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_S_CD3;
        private DevExpress.XtraGrid.Columns.GridColumn T_REASON_CD;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_STATUS;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_DC;
        private DevExpress.XtraGrid.Columns.GridColumn T_REMARK_DC;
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
        private DevExpress.XtraGrid.Columns.GridColumn T_UPDT_DT_COL;
        private DevExpress.XtraLayout.LayoutControl AS_MAINSTATUSSMSlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_TO_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_FROM_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem GRID_LISTitem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem TX_ADD_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_PHONE1_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_NM_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_MODEL_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_PHONE2_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ADD_DETAIL_CONitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.LookUpEdit CBO_SMS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraGrid.Columns.GridColumn CHK;
        private DevExpress.XtraEditors.SimpleButton BTN_CLEAR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TokenEdit CBO_DEPT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TokenEdit CBO_STATUS_CD_CON1;
        private DevExpress.XtraEditors.TokenEdit CBO_STATUS_CD_CON;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TokenEdit CK_CHARGE_NM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the user; no service calls happen until the Load handler runs.
        /// </summary>
        public AS_MAINSTATUSSMS(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            // The null-forgiving operator performs no check, so a null argument is stored and
            // throws later in Load when SERVICE_URL_SOAP is read.
            userInfo = paramUserInfo!;
        }

        //폼이 열리면서...
        private async void AS_MAINSTATUSSMS_Load(object sender, EventArgs e)
        {
            // This must run before COMBO_DATA_INIT, because every DBQuerySelect there goes through
            // proxyService.
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The endpoint is replaced by the per-user URL, so each user's queries go to that
            // user's service address.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo!.SERVICE_URL_SOAP!);

            // 레이어 매니저 초기화 (뷰를 Grid View로 바꿀 경우 여기에 변경된 GetType를 적용해야 함)
            layoutManager = new GridLayoutManager(masterView!, this.GetType().Name);

            // DataTable 초기화
            dtWorkSet = new DataTable();
            // These empty tables are placeholders; COMBO_DATA_INIT assigns the query results in
            // their place.
            dtAllCode = new DataTable();
            dtUser = new DataTable();

            // 날짜 초기화
            DTP_FROM_DT.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);
            // Formatting to yyyyMMdd and parsing back drops the time, so opening at 14:35 sets
            // both pickers to today at 00:00 and the default range covers one day.
            DTP_TO_DT.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);

            // 레이아웃 불러오기
            layoutManager!.LoadLayout();

            // 콤보박스 초기화
            try
            {
                // COMBO_DATA_INIT contains no await, so its service calls run synchronously on the
                // UI thread, and any exception it throws reaches this catch.
                await COMBO_DATA_INIT();
            }
            catch (Exception ex)
            {
                // After this message the screen stays open with whichever lookups were bound
                // before the failure.
                XtraMessageBox.Show($"기준 데이터를 가져오는데 에러가 발생했습니다.{Environment.NewLine}{ex.Message}");
            }
        }

        //컨트롤의 데이터를 초기화
        private async Task COMBO_DATA_INIT()
        {
            // The fixed "calleto" argument is passed through as it stands.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo!, "calleto");


            // One builder is reused for all three queries, which is why each new query starts with
            // SQL.Clear().
            var SQL = new System.Text.StringBuilder();
            // This object is only a starting value; each DBQuerySelect call replaces it with the
            // reply for that query.
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL? rTNSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            var cboDept = new System.Data.DataTable();

            // Users with one of these six auth codes get every department from the server; any
            // other code gets a one-row list for their own department.
            if (userInfo!.AUTH_CD == "AU00" || userInfo!.AUTH_CD == "AU10" || userInfo!.AUTH_CD == "AU20" || userInfo!.AUTH_CD == "AU30" || userInfo!.AUTH_CD == "AU50" || userInfo!.AUTH_CD == "AU70")
            {
                SQL.AppendLine("SELECT DEPT_CD, ISNULL(DEPT_NM,'') AS DEPT_NM, ISNULL(CONTACT_DC,'') AS CONTACT_DC, ");
                SQL.AppendLine("ISNULL(WH_CD,'') AS WH_CD, ISNULL(WH_CD_BAD,'') AS WH_CD_BAD, ISNULL(BASIC_YN,0) AS BASIC_YN ");
                // The database name comes from userInfo.INFDB_NAME and is joined into the SQL
                // text, so this query reads the database named by the logged-in user's record.
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT (NOLOCK) ");
                // Department '0000' is excluded, and the rows come back sorted by code.
                SQL.AppendLine("WHERE DEPT_CD != '0000' ORDER BY DEPT_CD ");
                rTNSQL = proxyService!.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
                // A positive RTN_CODE is success; zero or a negative value takes the error branch.
                if (rTNSQL.RTN_CODE > 0) //성공
                {
                    cboDept = rTNSQL.RTN_DATATABLE!;
                }
                else
                {
                    // This failure shows a message but does not return, so CBO_DEPT is bound to an
                    // empty table with no columns and the later queries still run.
                    MessageBox.Show($"부서 기준 데이터를 가져오는데 에러가 발생했습니다.{Environment.NewLine}{rTNSQL.RTN_CODE}:{rTNSQL.RTN_MESSAGE}{Environment.NewLine}{rTNSQL.RTN_DETAIL}");
                }
            }
            else
            {
                // The local table has only DEPT_CD and DEPT_NM; a user in department D1 sees
                // exactly one entry, D1 with its name.
                cboDept.Columns.Add("DEPT_CD", typeof(string));
                cboDept.Columns.Add("DEPT_NM", typeof(string));
                cboDept.Rows.Add( $"{userInfoMore["DEPT_CD"]}", $"{userInfoMore["DEPT_NM"]}" );
            }

            // CBO_DEPT is bound in every branch: to the server rows, the single own-department
            // row, or an empty table after a failed query.
            CBO_DEPT.Properties.DataSource = cboDept;



            // Clear is needed because the builder still holds the department query.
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
            // Seven code groups are loaded in one round trip; of these, this file reads only
            // R_STATUS.
            SQL.AppendLine("WHERE A.G_CD IN ('TREAT_STATUS','TREAT_STATUS_FG','TREAT','TREAT_REASON','PHOTO_FG','CAUSE','R_STATUS') "); 
            SQL.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");
            rTNSQL = proxyService!.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rTNSQL.RTN_CODE > 0) //성공
            {
                // Success replaces the placeholder table from Load with the server result.
                dtAllCode = rTNSQL.RTN_DATATABLE;
            }
            else
            {
                XtraMessageBox.Show($"기준 데이터를 가져오는데 에러가 발생했습니다.{Environment.NewLine}{rTNSQL.RTN_CODE}:{rTNSQL.RTN_MESSAGE}{Environment.NewLine}{rTNSQL.RTN_DETAIL}");
                // Returning here skips the status list, the SMS list, the user list and the final
                // DATA_REFLASH.
                return;
            }


            // This keeps one entry per distinct L_CD among R_STATUS rows, in order of first
            // appearance under the query's sort; rows with L_CD A, A, B give the two entries A and
            // B.
            var statusCheckItems = dtAllCode!.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "R_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new
                {
                    Value = group.Key
                })
                .ToList();

            // Each item is an anonymous object with a single Value property, so the editor binds
            // to that member.
            CBO_STATUS_CD_CON.Properties.DataSource = statusCheckItems;


            // The SMS list is built in code, with no query behind it.
            cboSMStatus = new List<CBO_TYPE>();

            // 직접 리스트 에 담기
            cboSMStatus.Add(new CBO_TYPE() { Value = "", Text = "SMS" });
            // The first entry has an empty Value and shows "SMS"; Y shows sent and N shows not
            // sent.
            cboSMStatus.Add(new CBO_TYPE() { Value = "Y", Text = "전송" });
            cboSMStatus.Add(new CBO_TYPE() { Value = "N", Text = "미전송" });

            CBO_SMS.Properties.DataSource = cboSMStatus;



            //유저 기준 테이블
            dtUser!.Clear();
            // The builder still holds the base code query, so it is cleared before the user query
            // is built.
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
            // ISNULL turns a missing VALID_YN into 'N', so only rows explicitly marked 'Y' are
            // returned.
            SQL.AppendLine("WHERE ISNULL(VALID_YN, 'N') = 'Y' ");
            // This is the same six-code list as the department query; for those codes the empty
            // branch adds no department filter.
            if (userInfo!.AUTH_CD == "AU00" || userInfo!.AUTH_CD == "AU10" || userInfo!.AUTH_CD == "AU20" || userInfo!.AUTH_CD == "AU30" || userInfo!.AUTH_CD == "AU50" || userInfo!.AUTH_CD == "AU70")
            {
            }
            else
            {
                // Single quotes are doubled before the code goes into the literal, so a department
                // code O'B is sent as 'O''B'.
                SQL.AppendLine($"AND ISNULL(DEPT_CD, '') = '{$"{userInfoMore!["DEPT_CD"]}".Replace("'", "''")}' ");
            }
            // Users are ordered by RESNO.
            SQL.AppendLine("ORDER BY RESNO ");
            rTNSQL = proxyService!.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
            if (rTNSQL.RTN_CODE > 0) //성공
            {
                // Clear empties the earlier table before the field is pointed at the new result.
                dtUser!.Clear();
                dtUser = rTNSQL.RTN_DATATABLE;
            }
            else
            {
                // Here the message breaks lines with \n rather than Environment.NewLine as the
                // other messages do.
                XtraMessageBox.Show($"유저 기준 데이터를 가져오는데 에러가 발생했습니다.\n{rTNSQL.RTN_CODE}:{rTNSQL.RTN_MESSAGE}\n{rTNSQL.RTN_DETAIL}");
                // On failure the charge list keeps its previous source and DATA_REFLASH is not
                // called.
                return;
            }

            // Binding happens only after a successful user query, and DATA_REFLASH runs next only
            // when both the base code and user queries succeeded.
            CK_CHARGE_NM.Properties.DataSource = dtUser;




            //DATA 바인딩
            DATA_REFLASH();

        }
    }
}
