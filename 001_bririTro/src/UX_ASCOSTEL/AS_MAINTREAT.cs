using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using DevExpress.XtraExport.Helpers;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using DevExpress.DataAccess.Native.Sql.ConvertQueryProtocol;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo.DB.Helpers;
using static AS_GENERAL_MAIN;
using DevExpress.XtraEditors.Repository;
using DevExpress.Charts.Native;
using DevExpress.XtraCharts;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Tile;
using static DevExpress.Charts.Model.ResolveOverlappingOptions;
using DevExpress.XtraCharts.Native;
using System.IO.Compression;
using DevExpress.XtraSpreadsheet.Export;
using DevExpress.Data.ImportExport;
using DevExpress.XtraSpreadsheet.Menu;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Office.Crypto;
using bririTro.Classes;
using DevExpress.XtraGrid.Menu;
using static DevExpress.Xpo.DB.DataStoreLongrunnersWatch;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREAT : DevExpress.XtraEditors.XtraUserControl
    {
        private iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;

        private DataTable dtWorkSetRCP_TREAT = null;
        private DataTable dtAllCode = null;
        private DataTable dtUser = null;
        private DataRow userInfoMore = null;

        iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo = null;
        private GridLayoutManager layoutManager;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.DateEdit DTP_FROM_DT;
        private DevExpress.XtraEditors.DateEdit DTP_TO_DT;
        private DevExpress.XtraEditors.TextEdit TX_SEARCH;
        private DevExpress.XtraGrid.GridControl GRID_LIST;
        private DevExpress.XtraGrid.Views.Grid.GridView masterView;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.CheckEdit CHK_NOT_FINISHED;
        private DevExpress.XtraGrid.Columns.GridColumn CHK;
        private DevExpress.XtraGrid.Columns.GridColumn MODE;
        private DevExpress.XtraGrid.Columns.GridColumn IDID;
        private DevExpress.XtraGrid.Columns.GridColumn ROW_NUM;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_NB;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn STATUS_CD;
        private DevExpress.XtraGrid.Columns.GridColumn YUMUSANG_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_DEPT_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEMGRP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_NM;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ITEM_DC;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn METHOD_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn SYMPTOM_S_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_NM;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE1;
        private DevExpress.XtraGrid.Columns.GridColumn CUST_PHONE2;
        private DevExpress.XtraGrid.Columns.GridColumn ZIP_CD;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS_DC;
        private DevExpress.XtraGrid.Columns.GridColumn ADDRESS_DETAIL_DC;
        private DevExpress.XtraGrid.Columns.GridColumn DETAIL_DC;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn MUSANG_DC;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_DT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn PUR_LOC_DC;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn RCP_DT;
        private DevExpress.XtraGrid.Columns.GridColumn LONG_YN;
        private DevExpress.XtraGrid.Columns.GridColumn UNIT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn SERIAL_NO;
        private DevExpress.XtraGrid.Columns.GridColumn INSRT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_L_CD;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE_M_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_CONTACT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_DEPT_CD;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn UPDT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn T_IDID;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_NB;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DT;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DTD;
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
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_STATUS_FG;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_DC;
        private DevExpress.XtraGrid.Columns.GridColumn T_REMARK_DC;
        private DevExpress.XtraGrid.Columns.GridColumn T_SERIAL_NO;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_AM1;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_AM2;
        private DevExpress.XtraGrid.Columns.GridColumn T_TREAT_AM3;
        private DevExpress.XtraGrid.Columns.GridColumn T_LONG_DIST_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_LONG_DIST_CONFIRM_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_NIGHT_SURCHARGE_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_MNG_NM;
        private DevExpress.XtraGrid.Columns.GridColumn T_CLOSE_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_CALC_YN;
        private DevExpress.XtraGrid.Columns.GridColumn T_INSRT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn T_INSRT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn T_INSRT_DTD;
        private DevExpress.XtraGrid.Columns.GridColumn T_UPDT_RESNO;
        private DevExpress.XtraGrid.Columns.GridColumn T_UPDT_USER_NM;
        private DevExpress.XtraGrid.Columns.GridColumn T_UPDT_DT;
        private DevExpress.XtraLayout.LayoutControl AS_MAINTREATlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem TX_SEARCHitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_TO_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem DTP_FROM_DTitem;
        private DevExpress.XtraLayout.LayoutControlItem GRID_LISTitem;
        private DevExpress.XtraLayout.LayoutControlItem CHK_NOT_FINISHEDitem;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private AS_GENERAL_MAIN PL_HEADER;
        private AS_GENERAL_TREAT PL_TREAT;
        private DevExpress.XtraEditors.SimpleButton BTN_SELECT;
        private DevExpress.XtraLayout.LayoutControlItem BTN_SELECTitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RI_YESNO;
        private DevExpress.XtraEditors.SimpleButton BTN_EXCEL;
        private DevExpress.XtraLayout.LayoutControlItem BTN_EXCELitem;
        private DevExpress.XtraEditors.TextEdit TX_RCP_NB_CON;
        private DevExpress.XtraEditors.TextEdit TX_CUST_NM_CON;
        private DevExpress.XtraEditors.TextEdit TX_CUST_PHONE1_CON;
        private DevExpress.XtraEditors.TextEdit TX_ADD_CON;
        private DevExpress.XtraEditors.TextEdit TX_ADD_DETAIL_CON;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem TX_RCP_NB_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_NM_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_CUST_PHONE1_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ADD_CONitem;
        private DevExpress.XtraLayout.LayoutControlItem TX_ADD_DETAIL_CONitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton BTN_CLEAR;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.Docking.DockManager DOCK;
        private DevExpress.XtraBars.Docking.DockPanel DP_DETAIL;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerBottom;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton BTN_SAVE;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TokenEdit CBO_STATUS_CD_CON;
        private DevExpress.XtraEditors.TokenEdit CBO_TSTATUS_CD_CON;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TokenEdit CBO_DEPT;
        private DevExpress.XtraEditors.TokenEdit CK_TYPE_S_CD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TokenEdit CK_STATUS_CD;
        private DevExpress.XtraEditors.TokenEdit CK_T_STATUS_CD;
        private DevExpress.XtraEditors.TokenEdit CK_CHARGE_NM;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn PHOTO_COUNT_FG3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox RI_HAS_PHOTO;
        private DevExpress.Utils.SvgImageCollection SVG_PHOTO;
        private DevExpress.XtraGrid.Columns.GridColumn D_DAY;
        private DevExpress.XtraGrid.Columns.GridColumn CHARGE_RESNO_DC;

        // Docking 해제 (Escape + Ctrl + 1)
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.D1))
            {
                ToggleAutoHidePanel(DP_DETAIL);
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                if (DP_DETAIL.Visibility == DockVisibility.AutoHide)
                {
                    DP_DETAIL.HideSliding();
                    DATA_REFLASH();
                }
                // Escape returns true even when the panel is not auto-hidden, so the key never
                // reaches base handling or child controls.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        public AS_MAINTREAT(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }

        private void AS_MAINTREAT_Load(object sender, EventArgs e)
        {
            // The endpoint address is taken from the logged-in user's SERVICE_URL_SOAP, so the
            // client configured here must exist before COMBO_DATA_INIT runs its queries.
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // The layout key is the type name, so every instance of this screen shares one saved
            // grid layout.
            layoutManager = new GridLayoutManager(masterView, $"{GetType().Name}");

            dtWorkSetRCP_TREAT = new DataTable();
            dtAllCode = new DataTable();
            dtUser = new DataTable();

            // Formatting to yyyyMMdd and parsing back drops the time of day: 14:35 on any day
            // becomes midnight of that day, so both dates cover today only.
            DTP_FROM_DT.EditValue = DateTime.ParseExact($"{string.Format("{0:yyyyMMdd}", DateTime.Now)}", "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact($"{string.Format("{0:yyyyMMdd}", DateTime.Now)}", "yyyyMMdd", null);
            // The saved layout is restored before the first data load, so columns come up in their
            // stored arrangement and no reload is needed afterwards.
            layoutManager.LoadLayout();
            // The splitter is set to half the control's width at load time; with a width of 1200
            // it lands at 600.
            splitContainerControl1.SplitterPosition = splitContainerControl1.Width / 2;

            COMBO_DATA_INIT();
        }

        private bool isLoading = false;
        private bool _splitterInitialized = false;
        private bool _isFormLoaded = false;
        /// <summary>
        /// async void: callers cannot await this method or catch its exceptions, and the service
        /// calls before the first await run on the UI thread, so the screen waits while they run.
        /// </summary>
        private async void COMBO_DATA_INIT()
        {

            // userInfoMore is fetched again here even though Load has already set it, so every
            // call works with fresh department details.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");
            StringBuilder SQL = new StringBuilder();
            RTNSQL RTNSQL = new RTNSQL();

            // The tables are cleared first so a failed query leaves no leftover rows from an
            // earlier run; on success they are replaced by the returned table.
            dtAllCode.Clear();

            SQL.Clear();

            SQL.AppendLine("SELECT A.IDID ");                    //--번호
            SQL.AppendLine(", A.G_CD ");                    //--분류코드
            SQL.AppendLine(", A.DISP_SQ ");                    //--출력순서
            SQL.AppendLine(", A.L_CD ");                    //--대분류
            SQL.AppendLine(", A.M_CD ");                    //--중분류
            SQL.AppendLine(", A.S_CD ");                    //--소분류
            SQL.AppendLine(", A.SS_CD ");                   //--상세분류
            SQL.AppendLine(", A.KEY_CD ");                  //--매핑키코드
            SQL.AppendLine(", A.REMARK_DC ");                   //--참조설명
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");

            SQL.AppendLine("WHERE A.G_CD IN ('TREAT_STATUS','TREAT_STATUS_FG','TREAT','TREAT_REASON','PHOTO_FG','CAUSE','R_STATUS', 'SHIP_T') ");
            SQL.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");

            RTNSQL = proxyService.DBQuerySelect(AES_DORLALIN.GetSECObject(), SQL.ToString());

            // A non-positive RTN_CODE is treated as failure: the dialog reports code, message and
            // detail, and the method stops, so the user list, department list, token sources and
            // the first grid load are all skipped.
            if (RTNSQL.RTN_CODE > 0)
            {
                dtAllCode = RTNSQL.RTN_DATATABLE;
            }
            else
            {
                XtraMessageBox.Show($@"기준 데이터를 가져오는데 에러가 발생했습니다.{Environment.NewLine}{RTNSQL.RTN_CODE}:{RTNSQL.RTN_MESSAGE}{Environment.NewLine}{RTNSQL.RTN_DETAIL}");
                return;
            }
            dtUser.Clear();

            SQL.Clear();
            SQL.AppendLine("SELECT RESNO ");                         // 사원번호
            SQL.AppendLine(", USER_NM ");                            // 성명
            SQL.AppendLine(", ISNULL(DEPT_CD, '')      AS DEPT_CD "); // 부서코드
            SQL.AppendLine(", ISNULL(DEPT_NM, '')      AS DEPT_NM "); // 부서명
            SQL.AppendLine(", ISNULL(TEL_HP, '')       AS TEL_HP "); // 핸드폰
            SQL.AppendLine(", ISNULL(EMAIL_ADDR, '')   AS EMAIL_ADDR "); // 이메일
            SQL.AppendLine(", ISNULL(AUTH_CD, '')      AS AUTH_CD "); // 권한
            // Only VALID_YN = 'Y' users are listed, and a NULL counts as 'N', so a user with no
            // flag is left out.
            SQL.AppendLine(", ISNULL(VALID_YN, 'N')     AS VALID_YN "); // 사용여부 (N: 경력, 퇴사)
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER (NOLOCK) ");
            SQL.AppendLine("WHERE ISNULL(VALID_YN, 'N') = 'Y' ");

            // The empty branch is deliberate: the six listed AUTH_CD values see valid staff from
            // every department, so no department filter is appended.
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70")
            {

            }
            else
            {
                // Users whose AUTH_CD is outside the six wide-rights codes get only staff from
                // their own department; the apostrophe is doubled because the value is spliced
                // straight into the SQL text.
                SQL.AppendLine($"AND ISNULL(DEPT_CD, '') = '{Convert.ToString(userInfoMore["DEPT_CD"]).Replace("'", "''")}' ");
            }
            SQL.AppendLine("ORDER BY RESNO ");

            RTNSQL = proxyService.DBQuerySelect(AES_DORLALIN.GetSECObject(), SQL.ToString());

            if (RTNSQL.RTN_CODE > 0)
            {
                dtUser.Clear();
                dtUser = RTNSQL.RTN_DATATABLE;
            }
            else
            {
                XtraMessageBox.Show($@"부서 기준 데이터를 가져오는데 에러가 발생했습니다.{"\n"}{RTNSQL.RTN_CODE}:{RTNSQL.RTN_MESSAGE}{"\n"}{RTNSQL.RTN_DETAIL}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataTable cboDept = new DataTable();

            // The same six AUTH_CD values decide the department list; this check must stay in step
            // with the one above, or a user could see staff from departments missing from the
            // department filter, or the reverse.
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70")
            {
                SQL.Clear();
                SQL.AppendLine("SELECT DEPT_CD, ISNULL(DEPT_NM,'') AS DEPT_NM, ISNULL(CONTACT_DC,'') AS CONTACT_DC, ");
                SQL.AppendLine("ISNULL(WH_CD,'') AS WH_CD, ISNULL(WH_CD_BAD,'') AS WH_CD_BAD, ISNULL(BASIC_YN,0) AS BASIC_YN ");
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT (NOLOCK) ");
                // Department '0000' is left out of the list on purpose.
                SQL.AppendLine("WHERE DEPT_CD != '0000' ORDER BY DEPT_CD ");

                RTNSQL = proxyService.DBQuerySelect(AES_DORLALIN.GetSECObject(), SQL.ToString());

                if (RTNSQL.RTN_CODE > 0)
                {
                    cboDept = RTNSQL.RTN_DATATABLE;
                }
                else
                {
                    XtraMessageBox.Show($@"부서 기준 데이터를 가져오는데 에러가 발생했습니다.{"\n"}{RTNSQL.RTN_CODE}:{RTNSQL.RTN_MESSAGE}{"\n"}{RTNSQL.RTN_DETAIL}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Users without wide rights get a one-row table built locally from their own
                // DEPT_CD and DEPT_NM, with no service call, so the department filter can only
                // ever offer their own department.
                cboDept.Columns.Add("DEPT_CD", typeof(string));
                cboDept.Columns.Add("DEPT_NM", typeof(string));

                cboDept.Rows.Add($"{userInfoMore["DEPT_CD"]}", $"{userInfoMore["DEPT_NM"]}");
            }

            CBO_DEPT.Properties.DataSource = cboDept;

            // 1. 헤더에서 BASE_CODE을 호출
            var statusCheckItems = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "R_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new TokenItem<string>(group.Key))
                .ToList();

            CBO_STATUS_CD_CON.Properties.DataSource = statusCheckItems;

            // The same grouping on TREAT_STATUS rows gives one token per distinct L_CD for the
            // treat status filter.
            var TstatusCheckItems = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "TREAT_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new TokenItem<string>(group.Key))
                .ToList();

            CBO_TSTATUS_CD_CON.Properties.DataSource = TstatusCheckItems;

            // SHIP_T rows are grouped by S_CD rather than L_CD, and Code is used as both the
            // display and the value member, so the stored filter value is the raw S_CD text.
            var TypeSData = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "SHIP_T")
                .GroupBy(r => r.Field<string>("S_CD"))
                .Select(group => new CodeItem<string>(group.Key))
                .ToList();

            CK_TYPE_S_CD.Properties.DataSource = TypeSData;
            CK_TYPE_S_CD.Properties.DisplayMember = "Code";
            CK_TYPE_S_CD.Properties.ValueMember = "Code";
            CK_CHARGE_NM.Properties.DataSource = dtUser;

            // Only after every source above is bound is the list loaded once with an empty
            // argument; _isFormLoaded turns true only once this await finishes, and never when an
            // earlier step returned.
            await DATA_REFLASH_FORM("");

            _isFormLoaded = true;
        }

        /// <summary>
        /// Fire-and-forget wrapper so key handlers can start a reload without awaiting it;
        /// exceptions from the reload go unobserved by the caller.
        /// </summary>
        private async void DATA_REFLASH()
        {
            await DATA_REFLASH_FORM("");
        }
    }
}
