/*
 * A screen that lists AS_RCP rows for a date range, left-joined to their AS_RCP_TREAT rows and
 * item names, narrows them with optional text filters, and exports the grid to an Excel file. On
 * load it points the SOAP proxy at the user's service URL, sets both date pickers to today, loads
 * AS_BASE_CODE and then runs the first search. Every query is built as SQL text and sent through
 * proxyService.DBQuerySelect, where an RTN_CODE above zero means success. The search boxes, the
 * select button and the clear button all end in DATA_REFLASH, which rebinds P_GRID to dtWorkSet.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System.Diagnostics;
using DevExpress.XtraPrinting;
using bririTro.UX_ASCOSTEL;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINSTATUSSUM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler, not in the constructor, so no query method can run before
        /// the control has loaded.
        /// </summary>
        iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Holds the result of the last search and is bound to P_GRID; a successful query replaces
        /// the reference instead of filling the existing table.
        /// </summary>
        System.Data.DataTable dtWorkSet;
        /// <summary>
        /// Filled once by COMBO_DATA_INIT with AS_BASE_CODE rows, ordered by group, display order
        /// and then L, M and S codes.
        /// </summary>
        System.Data.DataTable dtAllCode;

        /// <summary>
        /// The default instance is replaced by the constructor argument, which supplies
        /// SERVICE_URL_SOAP and the INFDB_NAME database prefix used in every query.
        /// </summary>
        TB_COM_USER userInfo = new TB_COM_USER();
        DataRow userInfoMore;

        /// <summary>
        /// Only stores the user; no service call happens until the Load event.
        /// </summary>
        public AS_MAINSTATUSSUM(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        private void AS_MAINSTATUSSUM_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");
            dtWorkSet = new System.Data.DataTable();
            dtAllCode = new System.Data.DataTable();
            // Formatting to yyyyMMdd and parsing back drops the time of day, so a time like 14:35
            // becomes midnight of the same day.
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            // COMBO_DATA_INIT runs DATA_REFLASH after it succeeds, so the grid is filled as soon
            // as the control opens.
            COMBO_DATA_INIT();
        }


        /// <summary>
        /// If the code query fails, it shows the error and returns before DATA_REFLASH, so the grid
        /// stays empty until the user searches.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            StringBuilder sbQuery = new StringBuilder();
            RTNSQL rtnCls = new RTNSQL();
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
            // The ".." form uses the database's default schema, while the queries in DATA_REFLASH
            // name dbo explicitly.
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            sbQuery.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");

            rtnCls = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            // A zero or negative RTN_CODE is a failure; the message then shows the code,
            // RTN_MESSAGE and RTN_DETAIL.
            if (rtnCls.RTN_CODE > 0)
            {
                dtAllCode = rtnCls.RTN_DATATABLE;
            }
            else
            {
                MessageBox.Show(string.Format("기준 데이터를 가져오는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}",
                                    Environment.NewLine, rtnCls.RTN_CODE, rtnCls.RTN_MESSAGE, Environment.NewLine, rtnCls.RTN_DETAIL));
                return;
            }

            DATA_REFLASH();
        }

        /// <summary>
        /// Each AS_RCP row is left-joined to AS_RCP_TREAT on RCP_NB, so a receipt number with two
        /// treatment rows appears twice and one with none appears once with T_IDID 0.
        /// </summary>
        private void DATA_REFLASH()
        {
            StringBuilder sbQuery = new StringBuilder();

            dtWorkSet.Clear();

            sbQuery.Clear();
            // CHK and MODE are constant columns for the grid; CNT_RCP is always 1 and CNT_TREAT is
            // 1 only when a treatment row joined, so summing them counts rows and treated rows.
            sbQuery.AppendLine("SELECT 0 AS CHK ");
            sbQuery.AppendLine(",'' AS MODE ");
            sbQuery.AppendLine(",A.IDID ");
            sbQuery.AppendLine(",A.RCP_NB ");
            sbQuery.AppendLine(",A.RCP_DT ");
            // RCP_DT is stored as yyyyMMdd text; style 112 turns it into a DATETIME column for
            // display.
            sbQuery.AppendLine(",CONVERT(DATETIME,A.RCP_DT,112) AS RCP_DTD ");
            sbQuery.AppendLine(",A.CUST_NM ");
            sbQuery.AppendLine(",A.CUST_PHONE1 ");
            sbQuery.AppendLine(",A.CUST_PHONE2 ");
            sbQuery.AppendLine(",A.LONG_YN ");
            sbQuery.AppendLine(",A.ZIP_CD ");
            sbQuery.AppendLine(",A.ADDRESS_DC ");
            sbQuery.AppendLine(",A.ADDRESS_DETAIL_DC ");
            sbQuery.AppendLine(",A.ITEMGRP_CD ");
            sbQuery.AppendLine(",A.ITEM_CD ");
            sbQuery.AppendLine(",ISNULL(I.ITEM_NM,'') ITEM_NM ");
            sbQuery.AppendLine(",A.SYMPTOM_L_CD ");
            sbQuery.AppendLine(",A.SYMPTOM_M_CD ");
            sbQuery.AppendLine(",1 AS SYMPTOM_M_CD_CNT ");
            sbQuery.AppendLine(",A.SYMPTOM_S_CD ");
            sbQuery.AppendLine(",A.METHOD_L_CD ");
            sbQuery.AppendLine(",A.METHOD_M_CD ");
            sbQuery.AppendLine(",A.METHOD_S_CD ");
            sbQuery.AppendLine(",A.STATUS_CD ");
            sbQuery.AppendLine(",ISNULL(B.IDID,0)  AS T_IDID ");
            sbQuery.AppendLine(",1 AS CNT_RCP   ");
            sbQuery.AppendLine(",CASE WHEN ISNULL(B.IDID,0) = 0 THEN 0 ELSE 1 END AS CNT_TREAT ");
            sbQuery.AppendLine(",CASE WHEN ISNULL(B.TREAT_S_CD,'') = '' THEN 0 ELSE  1 END AS CNT_T_TREAT_S_CD1 ");
            sbQuery.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP A (NOLOCK) ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT B (NOLOCK) ON A.RCP_NB = B.RCP_NB ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT DRC (NOLOCK) ON A.CHARGE_DEPT_CD  = DRC.DEPT_CD ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER URI (NOLOCK) ON A.INSRT_RESNO = URI.RESNO ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER URU (NOLOCK) ON A.UPDT_RESNO  = URU.RESNO ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER URC (NOLOCK) ON A.CHARGE_RESNO  = URC.RESNO ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER UTI (NOLOCK) ON B.INSRT_RESNO = UTI.RESNO ");
            sbQuery.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER UTU (NOLOCK) ON B.UPDT_RESNO  = UTU.RESNO ");

            // Both bounds are compared as eight-digit yyyyMMdd strings, which sort in calendar
            // order, and both ends are inclusive.
            sbQuery.AppendLine(string.Format("WHERE A.RCP_DT >= '{0:yyyyMMdd}' ", DTP_FROM_DT.EditValue));
            sbQuery.AppendLine(string.Format("  AND A.RCP_DT <= '{0:yyyyMMdd}' ", DTP_TO_DT.EditValue));
            // Each filter box adds an AND clause that matches the text anywhere in the column;
            // doubling single quotes keeps the text inside the SQL literal.
            if (TX_CUST_PHONE1_CON.Text.Length > 0) { sbQuery.AppendLine("AND A.CUST_PHONE1 LIKE '%" + TX_CUST_PHONE1_CON.Text.Replace("'", "''") + "%' "); }
            if (TX_CUST_NM_CON.Text.Length > 0) { sbQuery.AppendLine("AND A.CUST_NM LIKE '%" + TX_CUST_NM_CON.Text.Replace("'", "''") + "%' "); }
            if (TX_RCP_NB_CON.Text.Length > 0) { sbQuery.AppendLine("AND A.RCP_NB LIKE '%" + TX_RCP_NB_CON.Text.Replace("'", "''") + "%' "); }

            if (TX_SEARCH.Text.Length > 0)
            {
                // Unlike the other boxes, this text is trimmed and used as an N'' Unicode literal.
                string inputText = TX_SEARCH.Text.Trim().Replace("'", "''");

                // The row is kept when the text appears in any one of these columns.
                sbQuery.AppendLine("AND (   A.RCP_NB             LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.CUST_NM            LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.CUST_PHONE1        LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.CUST_PHONE2        LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.ZIP_CD             LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.ADDRESS_DC         LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.ADDRESS_DETAIL_DC  LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.TYPE_L_CD          LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.TYPE_M_CD          LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.TYPE_S_CD          LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.SYMPTOM_L_CD       LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.SYMPTOM_M_CD       LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.SYMPTOM_S_CD       LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.METHOD_L_CD        LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.METHOD_M_CD        LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.METHOD_S_CD        LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.STATUS_CD          LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.ITEMGRP_CD         LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  A.ITEM_CD            LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  I.ITEM_NM            LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  I.ITEM_DC            LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine("    OR  I.UNIT_DC            LIKE N'%" + inputText + "%' ");
                // TREAT_S_CD comes from the treatment join and is NULL for receipts without a
                // treatment row, so this column never matches for them.
                sbQuery.AppendLine("    OR  B.TREAT_S_CD         LIKE N'%" + inputText + "%' ");
                sbQuery.AppendLine(") ");
            }

            RTNSQL rtnCls = new RTNSQL();
            rtnCls = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sbQuery.ToString());
            // On success the old table is cleared before the reference is swapped to the returned
            // table.
            if (rtnCls.RTN_CODE > 0) { dtWorkSet.Clear(); dtWorkSet = rtnCls.RTN_DATATABLE; }
            else
            {
                // On failure the previous result is cleared and stays bound, so the grid shows no
                // rows behind the error message.
                dtWorkSet.Clear();
                MessageBox.Show(string.Format("데이터를 조회하는데 에러가 발생했습니다.{0}{1}:{2}{3}{4}",
                                    Environment.NewLine, rtnCls.RTN_CODE, rtnCls.RTN_MESSAGE, Environment.NewLine, rtnCls.RTN_DETAIL));
            }

            // Rebinding on each call makes the grid follow the new table after a successful query.
            P_GRID.DataSource = dtWorkSet;
            sbQuery.Clear(); sbQuery = null;
        }

        private void TX_CUST_PHONE1_CON_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F2 searches only when this box has text; after emptying a box, the select
            // button is needed to search again.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                if (TX_CUST_PHONE1_CON.Text.Length > 0) { DATA_REFLASH(); }
            }
        }

        private void TX_CUST_NM_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                if (TX_CUST_NM_CON.Text.Length > 0) { DATA_REFLASH(); }
            }
        }

        private void TX_RCP_NB_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                if (TX_RCP_NB_CON.Text.Length > 0) { DATA_REFLASH(); }
            }
        }

        private void TX_SEARCH_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F2)
            {
                if (TX_SEARCH.Text.Length > 0) { DATA_REFLASH(); }
            }
        }

        /// <summary>
        /// Resets both dates to today, empties all four filter boxes and searches again, giving the
        /// same result as the first load.
        /// </summary>
        private void DATA_RESET()
        {
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            TX_CUST_PHONE1_CON.Clear();
            TX_CUST_NM_CON.Clear();
            TX_RCP_NB_CON.Clear();
            TX_SEARCH.Clear();
            DATA_REFLASH();
        }

        private void TO_EXCEL()
        {
            // The name is built from the current time down to the second, so two exports within
            // the same second target the same path.
            string fileName = string.Format("접수집계P_{0:yyMMdd_HHmmss}", DateTime.Now);
            string invalid = new string(System.IO.Path.GetInvalidFileNameChars());

            // Strips any character the file system does not allow in a file name.
            foreach (char c in invalid) { fileName = fileName.Replace(c.ToString(), ""); }

            // The file is written to the user's Downloads folder.
            string fullPath = KnownFolders.GetPath(KnownFolder.Downloads);
            string excelPath = System.IO.Path.Combine(fullPath, fileName + ".xlsx");

            XlsxExportOptionsEx exportOption = new XlsxExportOptionsEx();
            exportOption.ShowGridLines = true;
            exportOption.SheetName = "접수 집계 리스트";

            // Exports the grid as it is currently shown, then Process.Start opens the new file
            // with the application registered for .xlsx.
            P_GRID.ExportToXlsx(excelPath, exportOption);
            System.Diagnostics.Process.Start(excelPath);
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        /// <summary>
        /// Routes to DATA_RESET, which clears the filters and runs the search again.
        /// </summary>
        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            DATA_RESET();
        }
    }
}
