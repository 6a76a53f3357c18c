/*
 * Builds a screen for analysing parts used in closed service treatments, filtered by month range,
 * item, group, model, company, department and status. The Load handler creates the SOAP proxy for
 * the user's endpoint, seeds both month pickers, then calls COMBO_DATA_INIT and DATA_REFLASH in
 * that order. COMBO_DATA_INIT fills the shared DataTable fields and binds them to the filter
 * controls, which DATA_REFLASH later reads to add IN clauses to one SELECT. Every query goes
 * through proxyService.DBQuerySelect, and a result counts as success only when RTN_CODE is above
 * zero.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Net.Http.Headers;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections;

using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Scrolling;
using DevExpress.Utils.Internal;
using DevExpress.XtraLayout;


using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Linq;

using Google.Apis.Auth.OAuth2;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using Google.Apis.Services;
using Google.Apis.Util.Store;

using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MPART_ANALYZE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler, not the constructor, so no query can run before the control
        /// has loaded.
        /// </summary>
        iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        /// <summary>
        /// Supplies the SOAP endpoint and the database name that prefixes every table in the
        /// generated SQL.
        /// </summary>
        TB_COM_USER userInfo = null;
        //추가사항
        DataRow userInfoMore = null;
        

        //데이터 테이블
        DataTable dt = null;
        /// <summary>
        /// Rows from AS_BASE_CODE for the groups SHIP_T, ITEMGRPZ and ITEMGRPS; the three checked
        /// lists are built from it.
        /// </summary>
        DataTable dtAllCode = null;
        /// <summary>
        /// Items with ACCT_FG '제품', bound to CBO_MODEL and matched against the receipt's ITEM_CD.
        /// </summary>
        DataTable dtItem = null;
        /// <summary>
        /// Items with ACCT_FG '원자재', bound to CBO_ITEM and matched against the treatment line's
        /// ITEM_CD.
        /// </summary>
        DataTable dtItemBase = null;
        /// <summary>
        /// Department rows other than '0000', bound to CK_DEPT by DEPT_CD.
        /// </summary>
        DataTable dtDept = null;

        //최초 실행 여부 확인
        private bool isFirst = true;
        /// <summary>
        /// Not read or written anywhere in this class.
        /// </summary>
        private bool isMLegendHide;
        /// <summary>
        /// Only stores the user; the proxy, the tables and the filter data are set up later in the
        /// Load handler.
        /// </summary>
        public AS_MPART_ANALYZE(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            this.userInfo = paramUserInfo;
        }
        /// <summary>
        /// Runs once per load and leaves isFirst false once DATA_REFLASH returns to it.
        /// </summary>
        private void AS_MPART_ANALYZE_Load(object sender, EventArgs e)
        {
            //▶▶▶ 프록시 설정
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The address is taken from the user record, so the endpoint in the client
            // configuration does not decide where calls go.
            proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);

            //▶▶▶ 전달 받은 사용자 정보 추가 입력
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // Each table starts empty so that Clear calls on it and bindings to it find an object,
            // even before a query succeeds.
            dt = new DataTable();
            dtAllCode = new DataTable();
            dtItem = new DataTable();
            dtItemBase = new DataTable();
            dtDept = new DataTable();

            //▶▶▶ 초기값 입력, COMBOH 적용
            DTP_END_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            DTP_END_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);

            // Must run before DATA_REFLASH, because the filter controls get their data sources
            // here.
            COMBO_DATA_INIT();
            DATA_REFLASH();
            // DATA_REFLASH is async void and returns here at its first unfinished await, so this
            // can run before the chart work is done.
            isFirst = false;
        }
        /// <summary>
        /// Runs four lookups in a fixed order (codes, departments, products, raw materials) and
        /// then binds them; the first failure shows a message and returns, so later tables stay
        /// empty and CBO_STANDARD keeps its index.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            // One builder and one result object are reused; each query starts with SQL.Clear() so
            // text from the last query does not carry over.
            StringBuilder SQL = new StringBuilder();
            RTNSQL rtnSQL = new RTNSQL();

            //▶▶▶ 구분자 Grouping Code 데이터 조회
            dtAllCode.Clear();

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
            // The database name from the user record is put in front of "..", so the table is
            // looked up in that database under its default schema.
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            SQL.AppendLine("WHERE A.G_CD IN ('SHIP_T','ITEMGRPZ','ITEMGRPS') ");
            SQL.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");

            // The query text goes to the service together with the object from
            // AES_IMCS.GetSECObject(); no parameters are sent, so every value is already in the
            // text.
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            // A positive RTN_CODE is treated as success; zero or a negative value shows code,
            // message and detail in the message box.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtAllCode = rtnSQL.RTN_DATATABLE;

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}"
                     , Environment.NewLine, rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE
                     , Environment.NewLine, rtnSQL.RTN_DETAIL));
                return;
            }

            //▶▶▶ Dept 데이터 조회
            SQL.Clear();

            SQL.AppendLine("SELECT DEPT_CD ");
            SQL.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            SQL.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            SQL.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            SQL.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            // Department '0000' is left out, so it never appears as a choice in CK_DEPT.
            SQL.AppendLine("WHERE DEPT_CD != '0000' ");
            SQL.AppendLine("ORDER BY DEPT_CD ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtDept.Clear();
                dtDept = rtnSQL.RTN_DATATABLE;

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("부서 기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}"
                     , Environment.NewLine, rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE
                     , Environment.NewLine, rtnSQL.RTN_DETAIL));
                return;
            }

            //▶▶▶ 품목정보 데이터 조회
            SQL.Clear();

            SQL.AppendLine("SELECT [ITEM_CD] ");
            SQL.AppendLine(", ISNULL([ITEM_NM],'') AS [ITEM_NM] ");
            SQL.AppendLine(", ISNULL([ITEM_DC],'') AS [ITEM_DC] ");
            SQL.AppendLine(", ISNULL([UNIT_DC],'') AS [UNIT_DC] ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..[AS_BASE_ITEM]  (NOLOCK) ");
            // Only products are loaded here; this list filters by the model on the receipt
            // (R.ITEM_CD), not by the part used.
            SQL.AppendLine("WHERE ACCT_FG = '제품'");
            SQL.AppendLine("ORDER BY ITEM_CD ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtItem.Clear();
                dtItem = rtnSQL.RTN_DATATABLE;

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("품목 기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}"
                     , Environment.NewLine, rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE
                     , Environment.NewLine, rtnSQL.RTN_DETAIL));
                return;
            }

            CBO_MODEL.Properties.DataSource = dtItem;


            //▶▶▶ 품목정보 데이터 조회
            SQL.Clear();

            SQL.AppendLine("SELECT [ITEM_CD] ");
            SQL.AppendLine(", ISNULL([ITEM_NM],'') AS [ITEM_NM] ");
            SQL.AppendLine(", ISNULL([ITEM_DC],'') AS [ITEM_DC] ");
            SQL.AppendLine(", ISNULL([UNIT_DC],'') AS [UNIT_DC] ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..[AS_BASE_ITEM]  (NOLOCK) ");
            // This second item query loads raw materials and differs from the one above only in
            // ACCT_FG.
            SQL.AppendLine("WHERE ACCT_FG = '원자재' ");
            SQL.AppendLine("ORDER BY ITEM_CD ");

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtItemBase.Clear();
                dtItemBase = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("품목 기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}"
                     , Environment.NewLine, rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE
                     , Environment.NewLine, rtnSQL.RTN_DETAIL));
                return;
            }

            CBO_ITEM.Properties.DataSource = dtItemBase;

            //▶▶▶ CHECK_BOX 데이터 바인딩
            List<JSON_STANDARD<string>> list = dtAllCode.AsEnumerable()
               .Where(row => row.Field<string>("G_CD") == "ITEMGRPS").OrderBy(row => row.Field<int>("DISP_SQ")).GroupBy(row => row.Field<string>("L_CD"))
               .Select(group => new JSON_STANDARD<string>(group.Key))
               .ToList();
            CK_ITEMGRP.Properties.DataSource = list;
            // Display and value use the same Code member, so EditValue carries the shown text
            // itself, and DATA_REFLASH uses it as R.ITEMGRP_CD.
            CK_ITEMGRP.Properties.DisplayMember = "Code";
            CK_ITEMGRP.Properties.ValueMember = "Code";

            List<JSON_STANDARD<string>> list2 = dtAllCode.AsEnumerable()
               .Where(row => row.Field<string>("G_CD") == "ITEMGRPZ").OrderBy(row => row.Field<int>("DISP_SQ")).GroupBy(row => row.Field<string>("L_CD"))
               .Select(group => new JSON_STANDARD<string>(group.Key))
               .ToList();
            // The ITEMGRPZ codes filter I.ITEMGRP_S_CD, the small group of the part used.
            CK_MGRP.Properties.DataSource = list2;
            CK_MGRP.Properties.DisplayMember = "Code";
            CK_MGRP.Properties.ValueMember = "Code";

            // SHIP_T rows are not grouped; each row gives one entry from S_CD, so an S_CD found in
            // two rows is listed twice.
            List<JSON_STANDARD<string>> list3 = dtAllCode.AsEnumerable()
               .Where(row => row.Field<string>("G_CD") == "SHIP_T").OrderBy(row => row.Field<int>("DISP_SQ"))
               .Select(row => new JSON_STANDARD<string>(row.Field<string>("S_CD")))
               .ToList();
            CK_COMPANY.Properties.DataSource = list3;
            CK_COMPANY.Properties.DisplayMember = "Code";
            CK_COMPANY.Properties.ValueMember = "Code";


            CK_DEPT.Properties.DataSource = dtDept;
            CK_DEPT.Properties.DisplayMember = "DEPT_NM";
            CK_DEPT.Properties.ValueMember = "DEPT_CD";
            CBO_STANDARD.SelectedIndex = 0;


        }

        /// <summary>
        /// Builds one SELECT from the period and from each filter that is not empty, runs it, binds
        /// the grid, shows the total quantity and then awaits SETCHART.
        /// </summary>
        private async void DATA_REFLASH()
        {
            //▶▶▶ 마우스 커서 대기표시로 변경
            this.Cursor = Cursors.WaitCursor;

            DateTime fromDate = new DateTime(DTP_END_FROM.DateTime.Year, DTP_END_FROM.DateTime.Month, 1);
            // The period starts on the 21st of the month before the From month; with From on month
            // 5 it starts on 21 of month 4, and with From on January AddMonths moves back to
            // December of the year before.
            fromDate = DateTime.ParseExact(string.Format("{0:yyyyMM}21", DTP_END_FROM.DateTime.AddMonths(-1)), "yyyyMMdd", null);
            DateTime toDate = new DateTime(DTP_END_TO.DateTime.Year, DTP_END_TO.DateTime.Month, 21);
            // The period ends on the 20th of the To month, so with both pickers on month 5 it
            // covers 21 of month 4 through 20 of month 5.
            toDate = DateTime.ParseExact(string.Format("{0:yyyyMM}20", DTP_END_TO.DateTime), "yyyyMMdd", null);


            StringBuilder SQL = new StringBuilder();

            // ROW_NUMBER over (SELECT NULL) numbers the rows in no set order, and those numbers
            // need not follow the ORDER BY at the end.
            SQL.AppendLine("SELECT ROW_NUMBER() OVER (ORDER BY (SELECT NULL) ) AS ROW_NUM");
            SQL.AppendLine("      ,H.[IDID]");
            SQL.AppendLine("      ,H.[RCP_NB]");
            SQL.AppendLine("      ,H.[TREAT_NB]");
            SQL.AppendLine("      , CONVERT(DATETIME,R.RCP_DT,112) AS RCP_DTD ");
            SQL.AppendLine("      , CONVERT(DATETIME,T.TREAT_DT,112) AS TREAT_DTD ");
            SQL.AppendLine("      ,H.[ITEM_CD]");
            SQL.AppendLine("      ,I.[ITEM_NM]");
            SQL.AppendLine("      ,I.[ITEM_DC]");
            SQL.AppendLine("      ,I.[ITEMGRP_S_CD]");
            SQL.AppendLine("      ,I.[ACCT_FG]");
            SQL.AppendLine("      ,H.[ITEM_QT]");
            SQL.AppendLine("      ,H.[YUMUSANG_DC]");
            SQL.AppendLine("      ,R.[ITEMGRP_CD]");
            SQL.AppendLine("      ,II.[ITEM_NM] AS [MODEL_NM]");
            SQL.AppendLine("      ,R.[TYPE_S_CD]");
            SQL.AppendLine("      ,D.DEPT_NM AS CHARGE_DEPT_NM");
            SQL.AppendLine("FROM "+ userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT_ITEM H ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON H.ITEM_CD = I.ITEM_CD");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP R (NOLOCK) ON H.RCP_NB = R.RCP_NB");
            // The treatment is matched on both RCP_NB and TREAT_NB, because a receipt can have
            // more than one treatment number.
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT T (NOLOCK) ON H.RCP_NB = T.RCP_NB AND H.TREAT_NB = T.TREAT_NB");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM II (NOLOCK) ON R.ITEM_CD = II.ITEM_CD");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON R.CHARGE_DEPT_CD = D.DEPT_CD");
            // TREAT_DT is compared as yyyyMMdd text, which sorts in date order; the bounds are
            // inclusive.
            SQL.AppendLine(string.Format("WHERE ( T.TREAT_DT >= '{0:yyyyMMdd}' ", fromDate));
            SQL.AppendLine(string.Format(" AND T.TREAT_DT <= '{0:yyyyMMdd}' ) ", toDate));
            // Only treatments with CLOSE_YN = 1 are counted.
            SQL.AppendLine("AND T.CLOSE_YN = 1 ");



            // The multi-select combo gives a list; codes are collected only when it is a
            // List<object>, and each entry is cast to string, which throws if an entry is of
            // another type.
            if (CBO_ITEM.EditValue is IList materialList && materialList.Count > 0)
            {
                var selectedCodes = new List<string>(); 
                if (CBO_ITEM.EditValue is List<object> selectedValues)
                {
                    foreach (object value in selectedValues)
                    {
                        string Value = (string)value; 
                        selectedCodes.Add(Value);
                    }
                }
                // Each code goes in single quotes with any quote inside doubled, and a null code
                // becomes ''.
                SQL.AppendLine("AND H.ITEM_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + (x ?? "").Replace("'", "''") + "'")) + ")");
            }
            //자재 그룹
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_MGRP.EditValue)))
            {
                string[] selectedCodes = string.Format("{0}", CK_MGRP.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                SQL.AppendLine("AND I.ITEMGRP_S_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            //부품 그룹
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_ITEMGRP.EditValue)))
            {
                string[] selectedCodes = string.Format("{0}", CK_ITEMGRP.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                SQL.AppendLine("AND R.ITEMGRP_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            //모델
            if (CBO_MODEL.EditValue is IList valueList && valueList.Count > 0)
            {
                var selectedCodes = new List<string>();
                if (CBO_MODEL.EditValue is List<object> selectedValues)
                {
                    foreach (object value in selectedValues)
                    {
                        string Value = (string)value;
                        selectedCodes.Add(Value);
                    }
                }
                SQL.AppendLine("AND R.ITEM_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + (x ?? "").Replace("'", "''") + "'")) + ")");
            }
            //유무상
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_YUMUSANG.EditValue)))
            {
                string[] selectedCodes = string.Format("{0}", CK_YUMUSANG.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                SQL.AppendLine("AND H.[YUMUSANG_DC] IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            //회사
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_COMPANY.EditValue)))
            {
                // Company codes come from SHIP_T's S_CD and are matched against R.TYPE_S_CD.
                string[] selectedCodes = string.Format("{0}", CK_COMPANY.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                SQL.AppendLine("AND R.TYPE_S_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            //부서
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_DEPT.EditValue)))
            {
                // Uses DEPT_CD values, because ValueMember is DEPT_CD while the list shows
                // DEPT_NM.
                string[] selectedCodes = string.Format("{0}", CK_DEPT.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                SQL.AppendLine("AND R.CHARGE_DEPT_CD IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }
            //처리 상태
            if (!string.IsNullOrEmpty(string.Format("{0}", CK_TREAT_STATUS.EditValue)))
            {
                // Filters on T.TREAT_STATUS, on top of the CLOSE_YN = 1 rule above.
                string[] selectedCodes = string.Format("{0}", CK_TREAT_STATUS.EditValue).Split(',').Select(x => x.Trim()).ToArray();
                SQL.AppendLine("AND T.TREAT_STATUS IN (" + string.Join(",", selectedCodes.Select(x => "'" + x.Replace("'", "''") + "'")) + ")");
            }


            // Rows come back by treatment date, then by receipt number.
            SQL.AppendLine("ORDER BY T.TREAT_DT, H.RCP_NB");

            RTNSQL rtnSQL = new RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                // The old table is emptied first, then the field is set to the returned table and
                // bound to the grid again.
                dt.Clear();
                dt = rtnSQL.RTN_DATATABLE;

                // Layout is paused while the data source changes, so the grid does not draw in
                // between.
                GRID.SuspendLayout();
                GRID.DataSource = dt;
                GRID.ResumeLayout();
                // The label shows the sum of ITEM_QT, with nulls as 0, not the row count; for
                // quantities 2, null and 1,232 it shows "1,234 개".
                int totalQuantity = dt.AsEnumerable().Sum(row => row["ITEM_QT"] == DBNull.Value ? 0 : Convert.ToInt32(row["ITEM_QT"]));
                LBL_COUNT.Text = string.Format("{0:#,##0} 개", totalQuantity);

            }
            else
            {
                // On failure the table still bound to the grid is cleared, so the grid goes empty
                // and the label shows zero; unlike COMBO_DATA_INIT, no message is shown.
                dt.Clear();
                LBL_COUNT.Text = "0 개";
            }

            // The wait cursor stays on until the awaited SETCHART call has finished.
            await SETCHART();
            this.Cursor = Cursors.Default;

            SQL.Clear();
        }
    }
}
