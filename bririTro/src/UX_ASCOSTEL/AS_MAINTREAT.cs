/*
 * Builds a user control for browsing treatment records, keyed to the signed-in user passed to the
 * constructor. On load it points the SOAP client at the user's service address, restores the saved
 * grid layout and sets both date pickers to today. COMBO_DATA_INIT then runs three reads through
 * the same client: base codes, active users and departments. It fills the filter dropdowns from
 * those results and awaits DATA_REFLASH_FORM. Ctrl+1 and Escape control the DP_DETAIL dock panel,
 * and Escape also starts a refresh when that panel is auto-hidden.
 */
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
using DevExpress.XtraGrid.Menu;
using static DevExpress.Xpo.DB.DataStoreLongrunnersWatch;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler, so every query in COMBO_DATA_INIT depends on Load having
        /// run first.
        /// </summary>
        private iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;

        private DataTable dtWorkSetRCP_TREAT = null;
        /// <summary>
        /// Rows of the base-code table for the eight code groups requested in COMBO_DATA_INIT; the
        /// status and ship-type dropdowns are built from it.
        /// </summary>
        private DataTable dtAllCode = null;
        /// <summary>
        /// Active users, limited to the caller's own department unless the caller has one of the
        /// six listed authority codes.
        /// </summary>
        private DataTable dtUser = null;
        /// <summary>
        /// Extra user row; its DEPT_CD and DEPT_NM columns drive the department filter and the
        /// single-row department list.
        /// </summary>
        private DataRow userInfoMore = null;

        iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo = null;
        /// <summary>
        /// Saves and restores masterView's layout under the control's type name, so all instances
        /// of this control share one saved layout.
        /// </summary>
        private GridLayoutManager layoutManager;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn DETAIL_DC;
        private DevExpress.XtraGrid.Columns.GridColumn REMARK_DC;

        // Docking 해제 (Escape + Ctrl + 1)
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+1 toggles the detail panel and is consumed, so the base class never sees it.
            if (keyData == (Keys.Control | Keys.D1))
            {
                ToggleAutoHidePanel(DP_DETAIL);
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                // Escape is consumed even when the panel is not auto-hidden, but the slide-away
                // and the refresh only happen in the auto-hidden state.
                if (DP_DETAIL.Visibility == DockVisibility.AutoHide)
                {
                    DP_DETAIL.HideSliding();
                    DATA_REFLASH();
                }
                return true;
            }

            // Any other key goes through normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The stored user must not be null, because Load reads its SERVICE_URL_SOAP, and the
        /// queries read its INFDB_NAME and AUTH_CD.
        /// </summary>
        public AS_MAINTREAT(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }

        private void AS_MAINTREAT_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // The key is the runtime type name, so a subclass would get its own layout.
            layoutManager = new GridLayoutManager(masterView, $"{GetType().Name}");

            // These tables must exist before COMBO_DATA_INIT calls Clear on them, or that call
            // would throw.
            dtWorkSetRCP_TREAT = new DataTable();
            dtAllCode = new DataTable();
            dtUser = new DataTable();

            // Formatting to yyyyMMdd and parsing back drops the time part, so a call at 14:30
            // gives today at 00:00.
            DTP_FROM_DT.EditValue = DateTime.ParseExact($"{string.Format("{0:yyyyMMdd}", DateTime.Now)}", "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact($"{string.Format("{0:yyyyMMdd}", DateTime.Now)}", "yyyyMMdd", null);
            layoutManager.LoadLayout();
            // Places the splitter at half the current width, so a width of 1200 puts it at 600.
            splitContainerControl1.SplitterPosition = splitContainerControl1.Width / 2;

            // COMBO_DATA_INIT is async void, so Load returns without waiting for the dropdowns or
            // the first refresh.
            COMBO_DATA_INIT();
        }

        private bool isLoading = false;
        private bool _splitterInitialized = false;
        /// <summary>
        /// Set to true only at the end of COMBO_DATA_INIT, after all required reads succeeded and
        /// the first refresh finished.
        /// </summary>
        private bool _isFormLoaded = false;
        /// <summary>
        /// The three queries run synchronously on the calling thread, and the only awaited step is
        /// the final refresh.
        /// </summary>
        private async void COMBO_DATA_INIT()
        {

            // Fetched again here, so the DEPT_CD and DEPT_NM used below come from this call.
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");
            StringBuilder SQL = new StringBuilder();
            RTNSQL RTNSQL = new RTNSQL();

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
            // The two dots select the default schema of the database named in the user info, and
            // NOLOCK reads without shared locks, so uncommitted rows can appear.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");

            SQL.AppendLine("WHERE A.G_CD IN ('TREAT_STATUS','TREAT_STATUS_FG','TREAT','TREAT_REASON','PHOTO_FG','CAUSE','R_STATUS', 'SHIP_T') ");
            SQL.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");

            RTNSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            // A return code above zero means success. Zero or below shows the error and stops, so
            // nothing is bound and _isFormLoaded stays false.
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
            SQL.AppendLine(", ISNULL(VALID_YN, 'N')     AS VALID_YN "); // 사용여부 (N: 경력, 퇴사)
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER (NOLOCK) ");
            // ISNULL makes a missing VALID_YN count as N, so only rows explicitly marked Y are
            // returned.
            SQL.AppendLine("WHERE ISNULL(VALID_YN, 'N') = 'Y' ");

            // The six listed authority codes add no department filter and see users from every
            // department.
            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70")
            {

            }
            else
            {
                // Single quotes in the department code are doubled so the value stays inside the
                // SQL string literal.
                SQL.AppendLine($"AND ISNULL(DEPT_CD, '') = '{Convert.ToString(userInfoMore["DEPT_CD"]).Replace("'", "''")}' ");
            }
            SQL.AppendLine("ORDER BY RESNO ");

            RTNSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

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

            if (userInfo.AUTH_CD == "AU00" || userInfo.AUTH_CD == "AU10" || userInfo.AUTH_CD == "AU20" || userInfo.AUTH_CD == "AU30" || userInfo.AUTH_CD == "AU50" || userInfo.AUTH_CD == "AU70")
            {
                SQL.Clear();
                SQL.AppendLine("SELECT DEPT_CD, ISNULL(DEPT_NM,'') AS DEPT_NM, ISNULL(CONTACT_DC,'') AS CONTACT_DC, ");
                SQL.AppendLine("ISNULL(WH_CD,'') AS WH_CD, ISNULL(WH_CD_BAD,'') AS WH_CD_BAD, ISNULL(BASIC_YN,0) AS BASIC_YN ");
                SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT (NOLOCK) ");
                // Department 0000 is left out of the list.
                SQL.AppendLine("WHERE DEPT_CD != '0000' ORDER BY DEPT_CD ");

                RTNSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

                if (RTNSQL.RTN_CODE > 0)
                {
                    cboDept = RTNSQL.RTN_DATATABLE;
                }
                else
                {
                    // Unlike the two reads above, this failure does not return, so CBO_DEPT is
                    // bound to an empty table with no columns.
                    XtraMessageBox.Show($@"부서 기준 데이터를 가져오는데 에러가 발생했습니다.{"\n"}{RTNSQL.RTN_CODE}:{RTNSQL.RTN_MESSAGE}{"\n"}{RTNSQL.RTN_DETAIL}", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Users without a listed authority code get a one-row list holding only their own
                // department.
                cboDept.Columns.Add("DEPT_CD", typeof(string));
                cboDept.Columns.Add("DEPT_NM", typeof(string));

                cboDept.Rows.Add($"{userInfoMore["DEPT_CD"]}", $"{userInfoMore["DEPT_NM"]}");
            }

            CBO_DEPT.Properties.DataSource = cboDept;

            // 1. 헤더에서 BASE_CODE을 호출
            var statusCheckItems = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "R_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new JSON_STANDARD<string>(group.Key))
                .ToList();

            // Grouping by L_CD gives one item per distinct code. Groups keep first-seen order, so
            // items follow the DISP_SQ order from the query.
            CBO_STATUS_CD_CON.Properties.DataSource = statusCheckItems;

            // Same pattern as the request-status list, applied to the TREAT_STATUS group.
            var TstatusCheckItems = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "TREAT_STATUS")
                .GroupBy(row => row.Field<string>("L_CD"))
                .Select(group => new JSON_STANDARD<string>(group.Key))
                .ToList();

            CBO_TSTATUS_CD_CON.Properties.DataSource = TstatusCheckItems;

            // Ship types are grouped by S_CD rather than L_CD.
            var TypeSData = dtAllCode.AsEnumerable()
                .Where(row => row.Field<string>("G_CD") == "SHIP_T")
                .GroupBy(r => r.Field<string>("S_CD"))
                .Select(group => new JSON_STANDARD<string>(group.Key))
                .ToList();

            CK_TYPE_S_CD.Properties.DataSource = TypeSData;
            // Display and value both use the Code property, so the selected value is the S_CD text
            // itself.
            CK_TYPE_S_CD.Properties.DisplayMember = "Code";
            CK_TYPE_S_CD.Properties.ValueMember = "Code";
            // The person dropdown holds exactly the users returned by the second query, including
            // its department filter.
            CK_CHARGE_NM.Properties.DataSource = dtUser;

            await DATA_REFLASH_FORM("");

            _isFormLoaded = true;
        }

        private async void DATA_REFLASH()
        {
            // Used by the Escape handler. Being async void, the key handler returns before the
            // refresh ends.
            await DATA_REFLASH_FORM("");
        }
    }
}
