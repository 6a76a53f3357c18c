/*
 * A DevExpress WinForms user control that loads lookup data for an analysis screen through a SOAP
 * proxy and binds it to its filter controls. The load handler runs everything in order. It points
 * the proxy at the user's SOAP URL, sets both date pickers to the first day of the current month
 * and names the first spreadsheet sheet. It then runs COMBO_DATA_INIT, which fills the shared
 * tables dtAllCode, dtDept and dtItem from three SQL queries and binds the combos, and then calls
 * DATA_REFLASH. If any query fails, a message is shown and the rest of the lookups and bindings
 * are skipped.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.CodeDom;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.WebSockets;
using System.Security.Policy;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREAT_ANALYZE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created only in the load handler, so any method that queries through it needs the load
        /// handler to have run first.
        /// </summary>
        iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        TB_COM_USER userInfo;
        DataRow userInfoMore;

        /// <summary>
        /// These tables are replaced in the load handler, and three of them are replaced again by
        /// the query results in COMBO_DATA_INIT.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dtAllCode = new DataTable();
        DataTable dtItem = new DataTable();
        DataTable dtDept = new DataTable();


        /// <summary>
        /// Stays true through the whole first load, including COMBO_DATA_INIT and DATA_REFLASH, and
        /// is cleared only after they return.
        /// </summary>
        bool isFirst = true;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the user; no service or database work happens until the control's load
        /// handler runs.
        /// </summary>
        public AS_MAINTREAT_ANALYZE(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();


            userInfo = paramUserInfo;
        }


        private void AS_MAINTREAT_ANALYZE_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Overrides the proxy's configured endpoint with the SOAP URL carried in the user's
            // record.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");
            dt = new DataTable();
            dtAllCode = new DataTable();
            dtItem = new DataTable();
            dtDept = new DataTable();
            // Formatting the current date as year and month digits followed by "01", then parsing
            // it back, gives midnight of the first day of this month. Both pickers get the same
            // value, so the default range covers one month.
            DTP_END_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            DTP_END_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            // Runs before the lookups load, so the sheet exists and is named before DATA_REFLASH
            // runs.
            ConfigureSheets();


            COMBO_DATA_INIT();
            DATA_REFLASH();
            isFirst = false;
        }
        private void ConfigureSheets()
        {
            try
            {
                // If no workbook exists or it has no sheets, a new document is created so that
                // index 0 below is valid.
                IWorkbook workbook = SHEET_CONTROLLER.Document;

                // 워크북이 없거나 시트가 비어있으면 새 문서 생성
                if (workbook == null || workbook.Worksheets.Count == 0)
                {
                    SHEET_CONTROLLER.CreateNewDocument();
                    workbook = SHEET_CONTROLLER.Document;
                }

                // 시트 이름 설정
                workbook.Worksheets[0].Name = "월간 현황";
            }
            catch (Exception)
            {
                // Any exception is reported and swallowed, so loading goes on even if the sheet
                // could not be set up.
                MessageBox.Show("시트 구성 중 오류가 발생했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Runs three queries in sequence: base codes, departments and products. It binds the
        /// model, item-group, symptom, customer and department controls, then selects the first
        /// standard option.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            StringBuilder sb = new StringBuilder();
            RTNSQL sqlResult = new RTNSQL();

            //dtAllCode 초기화
            {   
                // Clears the existing table, which is then replaced by the query's own DataTable
                // on success.
                dtAllCode.Clear();

                sb.Clear();
                sb.AppendLine("SELECT A.IDID ");
                sb.AppendLine(", A.G_CD ");
                sb.AppendLine(", A.DISP_SQ ");
                sb.AppendLine(", A.L_CD ");
                sb.AppendLine(", A.M_CD ");
                sb.AppendLine(", A.S_CD ");
                sb.AppendLine(", A.SS_CD ");
                sb.AppendLine(", A.KEY_CD ");
                sb.AppendLine(", A.REMARK_DC ");
                // The database name comes from the user's INFDB_NAME and is prefixed to the table.
                sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
                // Fetches three code groups in one round trip; they are split apart in memory by
                // G_CD further down.
                sb.AppendLine("WHERE A.G_CD IN ('SHIP_T','CAUSE','ITEMGRPS') ");
                sb.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");

                sqlResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());

                // Only a positive RTN_CODE counts as success. Zero or below shows the code,
                // message and detail, then returns before the other queries and every binding.
                if (sqlResult.RTN_CODE > 0)
                {
                    dtAllCode = sqlResult.RTN_DATATABLE;

                }
                else
                {
                    MessageBox.Show(string.Format("기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}", Environment.NewLine, sqlResult.RTN_CODE, sqlResult.RTN_MESSAGE, Environment.NewLine, sqlResult.RTN_DETAIL));
                    return;
                }
            }

            //dtDept 초기화
            {
                sb.Clear();
                sb.AppendLine("SELECT DEPT_CD ");
                sb.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
                sb.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
                sb.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
                sb.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
                sb.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
                sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
                // Department code '0000' is left out of the department list.
                sb.AppendLine("WHERE DEPT_CD != '0000' ");
                sb.AppendLine("ORDER BY DEPT_CD ");

                sqlResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());

                if (sqlResult.RTN_CODE > 0)
                {
                    dtDept.Clear();
                    dtDept = sqlResult.RTN_DATATABLE;
                }
                else
                {
                    MessageBox.Show(string.Format("부서 기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}", Environment.NewLine, sqlResult.RTN_CODE, sqlResult.RTN_MESSAGE, Environment.NewLine, sqlResult.RTN_DETAIL));
                    return;
                }
            }

            //dtItem 초기화
            {
                sb.Clear();
                sb.AppendLine("SELECT [ITEM_CD] ");
                sb.AppendLine(", ISNULL([ITEM_NM],'') AS [ITEM_NM] ");
                sb.AppendLine(", ISNULL([ITEM_DC],'') AS [ITEM_DC] ");
                sb.AppendLine(", ISNULL([UNIT_DC],'') AS [UNIT_DC] ");
                sb.AppendLine("FROM " + userInfo.INFDB_NAME + "..[AS_BASE_ITEM]  (NOLOCK) ");
                // Only items whose ACCT_FG equals '제품' are offered as models.
                sb.AppendLine("WHERE ACCT_FG = '제품'");
                sb.AppendLine("ORDER BY ITEM_CD ");

                sqlResult = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());

                if (sqlResult.RTN_CODE > 0)
                {
                    dtItem.Clear();
                    dtItem = sqlResult.RTN_DATATABLE;
                }
                else
                {
                    MessageBox.Show(string.Format("품목 기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}", Environment.NewLine, sqlResult.RTN_CODE, sqlResult.RTN_MESSAGE, Environment.NewLine, sqlResult.RTN_DETAIL));
                    return;
                }
            }

            CBO_MODEL.Properties.DataSource = dtItem;


            {
                // 그룹화 및 리스트 생성
                var 유무상Group = dtAllCode.AsEnumerable()
                    .Where(row => row.Field<string>("G_CD") == "ITEMGRPS") // "G_CD" 값 필터링
                    .OrderBy(row => row.Field<int>("DISP_SQ")) // "DISP_SQ" 기준 오름차순 정렬
                    .GroupBy(row => row.Field<string>("L_CD")) // "L_CD" 값으로 그룹화
                    .Select(group => new JSON_STANDARD<string>(group.Key)) // 그룹 키를 UCodeData로 매핑
                    .ToList(); // 리스트로 변환

                // ComboBox 데이터 바인딩
                CK_ITEMGRP.Properties.DataSource = 유무상Group;
                // Holds one entry per distinct L_CD among ITEMGRPS rows, in first-seen order after
                // sorting by DISP_SQ. For example, rows (1,A), (2,B), (3,A) give A, B. The Code
                // member serves as both the display text and the value.
                CK_ITEMGRP.Properties.DisplayMember = "Code"; // UI에 표시될 속성
                CK_ITEMGRP.Properties.ValueMember = "Code"; // 내부적으로 사용할 속성

            }


            {
                // 그룹화 및 리스트 생성
                var 고장유형Group = dtAllCode.AsEnumerable()
                    .Where(row => row.Field<string>("G_CD") == "CAUSE") // "G_CD" 값 필터링
                    .OrderBy(row => row.Field<int>("DISP_SQ")) // "DISP_SQ" 기준 오름차순 정렬
                    .GroupBy(row => row.Field<string>("M_CD")) // "M_CD" 값으로 그룹화
                    .Select(group => new JSON_STANDARD<string>(group.Key)) // 그룹 키를 UCodeData로 매핑
                    .ToList(); // 리스트로 변환

                // ComboBox 데이터 바인딩
                CK_SYMPTOM.Properties.DataSource = 고장유형Group;
                // Same pattern for CAUSE rows, but grouped on M_CD, so each symptom code appears
                // once.
                CK_SYMPTOM.Properties.DisplayMember = "Code"; // UI에 표시될 속성
                CK_SYMPTOM.Properties.ValueMember = "Code"; // 내부적으로 사용할 속성

            }





            {
                // 리스트 생성
                var 고객사Group = dtAllCode.AsEnumerable()
                    .Where(row => row.Field<string>("G_CD") == "SHIP_T") // "G_CD" 값 필터링
                    .OrderBy(row => row.Field<int>("DISP_SQ")) // "DISP_SQ" 기준 오름차순 정렬
                    .Select(row => new JSON_STANDARD<string>(row.Field<string>("S_CD"))) // "S_CD" 값을 UCodeData로 매핑
                    .ToList(); // 리스트로 변환

                // ComboBox 데이터 바인딩
                CK_COMPANY.Properties.DataSource = 고객사Group;
                // SHIP_T rows are not grouped, so a repeated S_CD value appears once per row, in
                // DISP_SQ order.
                CK_COMPANY.Properties.DisplayMember = "Code"; // UI에 표시될 속성
                CK_COMPANY.Properties.ValueMember = "Code"; // 내부적으로 사용할 속성

            }



            // Shows department names but stores DEPT_CD values as the selection.
            CK_DEPT.Properties.DataSource = dtDept;
            CK_DEPT.Properties.DisplayMember = "DEPT_NM"; // UI에 표시될 속성
            CK_DEPT.Properties.ValueMember = "DEPT_CD"; // 내부적으로 사용할 속성


            // Sets the first standard option before the load handler calls DATA_REFLASH.
            CBO_STANDARD.SelectedIndex = 0;

        }
    }
}
