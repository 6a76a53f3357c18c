/*
 * Shows a pivot summary of AS_RCP rows that have at least one treatment entry, counted by item
 * group and item against the treatment columns. On load it points the SOAP client at the user's
 * service URL and sets both dates to today. It then loads the base code table and, only if that
 * succeeds, runs the first query. Each query is built as SQL text from the date range and the
 * three filter boxes, sent through DBQuerySelect, and the returned table becomes the pivot's data
 * source. The search button, Enter/F2 in a filter box and reset all go back through DATA_REFLASH,
 * so Load must have created proxyService first.
 */
using DevExpress.Utils.Svg;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREATSUM : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 서비스 정보
        /// </summary>
        iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Supplies the SOAP URL and the INFDB_NAME database that every query is prefixed with.
        /// </summary>
        iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
        /// <summary>
        /// The pivot is bound to this table, which each successful query replaces with a new one.
        /// </summary>
        DataTable dtWorkSet;        // 작업정보 Dataset
        DataTable dtAllCode;        // 코드 데이터
        DataRow userInfoMore;




        /// <summary>
        /// Only stores the user; the service client is not created until Load, so no query can run
        /// before then.
        /// </summary>
        public AS_MAINTREATSUM(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        private void AS_MAINSTATUSSUM_Load(object sender, EventArgs e)
        {
            // 서비스 정보 가져오기
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Overrides the configured endpoint so each user's calls reach their own SOAP_URL.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            // 변수 초기화
            dtWorkSet = new DataTable();
            dtAllCode = new DataTable();


            // 날짜 초기화
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            // Formatting to yyyyMMdd and parsing back drops the time of day, so 14:32 today
            // becomes 00:00 today for both ends of the range.
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);



            // 콤보박스 초기화
            COMBO_DATA_INIT();
        }


        /// <summary>
        /// Reads AS_BASE_CODE ordered by group and display sequence. A positive RTN_CODE means
        /// success; on failure it shows code, message and detail and returns without calling
        /// DATA_REFLASH, so the pivot stays empty until the user searches.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            // SQL문 작성도구 선언
            StringBuilder strSQL = new StringBuilder();
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL strRTNSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();

            dtAllCode.Clear();

            strSQL.Clear();
            strSQL.AppendLine("SELECT A.IDID ");
            strSQL.AppendLine(", A.G_CD ");
            strSQL.AppendLine(", A.DISP_SQ ");
            strSQL.AppendLine(", A.L_CD ");
            strSQL.AppendLine(", A.M_CD ");
            strSQL.AppendLine(", A.S_CD ");
            strSQL.AppendLine(", A.KEY_CD ");
            strSQL.AppendLine(", A.REMARK_DC ");
            strSQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_CODE A (NOLOCK) ");
            strSQL.AppendLine("ORDER BY A.G_CD , A.DISP_SQ , A.L_CD , A.M_CD , A.S_CD ");

            strRTNSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), strSQL.ToString());
            if (strRTNSQL.RTN_CODE > 0)
            {
                dtAllCode = strRTNSQL.RTN_DATATABLE;
            }
            else
            {
                // 오류
                System.Windows.Forms.MessageBox.Show(string.Format("기준 데이터를 가져오는데 에러가 발생했습니다." + Environment.NewLine +
                                                                   "{0}:{1}" + Environment.NewLine +
                                                                   "{2}"
                                                                   , strRTNSQL.RTN_CODE, strRTNSQL.RTN_MESSAGE, strRTNSQL.RTN_DETAIL));

                return;
            }

            // The first data load of the control happens only here, after the code table loaded.
            DATA_REFLASH();
        }




        /// <summary>
        /// Each AS_RCP row is joined to its AS_RCP_TREAT rows, giving one result row per treatment
        /// row. Rows are also joined to AS_BASE_ITEM for the item name.
        /// </summary>
        private void DATA_REFLASH()
        {
            dtWorkSet.Clear();

            StringBuilder strSQL = new StringBuilder();

            strSQL.AppendLine("SELECT ");
            strSQL.AppendLine("  A.ITEMGRP_CD ");
            strSQL.AppendLine(", A.ITEM_CD ");
            strSQL.AppendLine(", ISNULL(I.ITEM_NM,'')     AS ITEM_NM  ");
            strSQL.AppendLine(", ISNULL(B.TREAT_FG1,'')   AS TREAT_FG1 ");
            strSQL.AppendLine(", ISNULL(B.TREAT_S_CD,'')  AS TREAT_S_CD1 ");
            strSQL.AppendLine(", ISNULL(B.TREAT_FG2,'')   AS TREAT_FG2 ");
            strSQL.AppendLine(", ISNULL(B.TREAT_S_CD2,'') AS TREAT_S_CD2 ");
            strSQL.AppendLine(", ISNULL(B.TREAT_FG3,'')   AS TREAT_FG3 ");
            strSQL.AppendLine(", ISNULL(B.TREAT_S_CD3,'') AS TREAT_S_CD3 ");
            // Every row carries 1, so the pivot's data cell sums to a row count; a receipt with
            // two treatment rows under the same TREAT_FG1 adds 2 to that cell.
            strSQL.AppendLine(", 1 AS TREAT_COUNT");
            strSQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_RCP A (NOLOCK)");
            strSQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + ".dbo.AS_RCP_TREAT B (NOLOCK) ON A.RCP_NB = B.RCP_NB");
            strSQL.AppendLine("LEFT JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON A.ITEM_CD = I.ITEM_CD");
            // Both dates are sent as yyyyMMdd text and BETWEEN includes both ends; if the start
            // date is after the end date, no rows match.
            strSQL.AppendLine(string.Format("WHERE A.RCP_DT BETWEEN '{0:yyyyMMdd}' AND '{1:yyyyMMdd}'", DTP_FROM_DT.EditValue, DTP_TO_DT.EditValue));
            // This turns the treatment LEFT JOIN into a filter: receipts without a treatment row,
            // or with all three FG values empty, are left out.
            strSQL.AppendLine("AND (ISNULL(B.TREAT_FG1,'') != '' OR ISNULL(B.TREAT_FG2,'') != '' OR ISNULL(B.TREAT_FG3,'') != '')");

            // Doubling single quotes keeps typed quotes inside the SQL literal; the surrounding %
            // makes each filter a substring match.
            if (TX_CUST_PHONE1_CON.Text.Length > 0)
                strSQL.AppendLine("AND A.CUST_PHONE1 LIKE '%" + TX_CUST_PHONE1_CON.Text.Replace("'", "''") + "%'");

            if (TX_RCP_NB_CON.Text.Length > 0)
                strSQL.AppendLine("AND A.RCP_NB LIKE '%" + TX_RCP_NB_CON.Text.Replace("'", "''") + "%'");

            // One text matched against any of these receipt and item columns; the parentheses keep
            // the OR group ANDed with the date and box filters.
            if (TX_SEARCH.Text.Length > 0)
            {
                strSQL.AppendLine("AND (   A.CUST_PHONE1 LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  A.CUST_NM LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  A.RCP_NB LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  A.ADDRESS_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  A.ADDRESS_DETAIL_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  A.RCP_NB LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  A.TYPE_L_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  A.TYPE_M_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  A.TYPE_S_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  A.ITEMGRP_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  A.ITEM_CD LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  I.ITEM_NM LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  I.ITEM_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine("    OR  I.UNIT_DC LIKE '%" + TX_SEARCH.Text.Replace("'", "''") + "%'");
                strSQL.AppendLine(")");
            }

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), strSQL.ToString());
            // On failure no message is shown; the old table is cleared and rebound, so the pivot
            // just shows nothing.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                // The table object is replaced rather than filled, so the earlier Clear only
                // empties the discarded table.
                dtWorkSet = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                dtWorkSet.Clear();
            }

            // Rebinding on every call makes the pivot regroup the new rows.
            pivotGridControl1.DataSource = dtWorkSet;

        }




        /// <summary>
        /// Enter or F2 searches only when this box has text; after clearing a box, the search
        /// button is needed to rerun without it.
        /// </summary>
        private void TX_CUST_PHONE1_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter)
            {
                if (TX_CUST_PHONE1_CON.Text.Length > 0)
                {
                    DATA_REFLASH();
                }
            }
        }

        private void TX_RCP_NB_CON_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter)
            {
                if (TX_RCP_NB_CON.Text.Length > 0)
                {
                    DATA_REFLASH();
                }
            }
        }

        private void TX_SEARCH_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter)
            {
                if (TX_SEARCH.Text.Length > 0)
                {
                    DATA_REFLASH();
                }
            }
        }

        /// <summary>
        /// Puts the range back to today, clears all three filters and reloads, so the pivot shows
        /// today's treated receipts.
        /// </summary>
        void DATA_RESET()
        {
            DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);
            DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", DateTime.Now), "yyyyMMdd", null);

            TX_CUST_PHONE1_CON.Clear();
            TX_RCP_NB_CON.Clear();
            TX_SEARCH.Clear();

            this.DATA_REFLASH();
        }

        /// <summary>
        /// Writes the pivot as laid out to an .xlsx in the user's Downloads folder, named with the
        /// current timestamp, then opens the file with its associated program.
        /// </summary>
        void TO_EXCEL()
        {
            string downloadsPath = KnownFolders.GetPath(KnownFolder.Downloads);
            string fileName = string.Format("조치 내역 집계_{0:yyMMdd_HHmmss}", DateTime.Now);

            // 잘못된 문자 제거
            char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
            // Strips any character the file system rejects from the name before the path is built.
            foreach (var ch in invalidChars)
                fileName = fileName.Replace(ch.ToString(), "");

            string fullPath = System.IO.Path.Combine(downloadsPath, fileName + ".xlsx");

            var exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
            exportOptions.ShowGridLines = true;
            exportOptions.SheetName = "조치 내역 집계 리스트";

            pivotGridControl1.ExportToXlsx(fullPath, exportOptions);

            System.Diagnostics.Process.Start(fullPath);
        }

        /// <summary>
        /// Runs the query with whatever dates and filters are currently entered, including empty
        /// boxes.
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            this.DATA_REFLASH();
        }

        /// <summary>
        /// Delegates to DATA_RESET, which also reloads after clearing.
        /// </summary>
        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            this.DATA_RESET();
        }
    }
}
