/*
 * Shows part requests flagged 'R' in a master grid, with the lines of the focused request in a
 * detail grid, and turns them into an Excel export or printable per-request sheets. Loading builds
 * the SOAP proxy and restores both grid layouts. It then sets the date range from the first of the
 * month through today and fills the warehouse and department lookups, which runs the first search.
 * Every query is a SQL string built here and sent through the proxy, where a positive RTN_CODE
 * means success and anything else goes to an error box. The MODE and CHK columns of the header
 * table drive the unsaved-change prompt and the print selection, and a popup confirmed with OK
 * re-runs the search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using System.IO;

namespace bririTro.UX_ASCOSTEL
{
    public partial class M_PART_REQ_R : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// SOAP client that runs every SQL string built in this control; it is created and bound to
        /// the user's SOAP address in the Load handler, so no query can run before that handler.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        /// <summary>
        /// Header rows of the current search, bound to GRID; each successful DATA_REFLASH replaces
        /// it, and its MODE and CHK columns are read by the save prompt and by printing.
        /// </summary>
        public System.Data.DataTable dtWorkSet;
        /// <summary>
        /// Lines of the one request last loaded for the detail grid; the Excel export swaps
        /// GRIDDETAIL away from it temporarily and binds it back at the end.
        /// </summary>
        public System.Data.DataTable dtWorkSetDetail;
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
        /// <summary>
        /// Extra user row read in COMBO_DATA_INIT; its DEPT_CD and WH_CD_BAD values lock the combos
        /// for restricted users and fix the source warehouse filter for AU30.
        /// </summary>
        private DataRow userInfoMore;
        /// <summary>
        /// Warehouse list used as the warehouse combo's data source.
        /// </summary>
        public DataTable dtBaseWH;
        /// <summary>
        /// Layout managers keyed by the control's type name, with a _detail suffix for the detail
        /// grid, so each grid keeps its own saved layout.
        /// </summary>
        GridLayoutManager layoutManager;
        GridLayoutManager layoutManagerDetail;

        /// <summary>
        /// Only stores the user; the proxy, tables and lookups are built in the Load handler
        /// because they need the user's service URL and the created controls.
        /// </summary>
        public M_PART_REQ_R(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }
        //Function Part -- S

        private async void M_PART_REQ_R_Load(object sender, EventArgs e)
        {

            // A new client is pointed at the user's own SOAP address, replacing whatever endpoint
            // its configuration supplies.
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            layoutManager = new GridLayoutManager(mainView, this.GetType().Name ?? "");
            layoutManagerDetail = new GridLayoutManager(detailView, this.GetType().Name + "_detail");
            // Formats today as yyyyMM plus "01" and parses it back, giving midnight on the first
            // of the current month; on day 17 the start becomes day 1 of the same month.
            DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", System.DateTime.Now), "yyyyMMdd", null);
            // The same format-and-parse round trip drops the time of day from today's date.
            DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", System.DateTime.Now), "yyyyMMdd", null);

            // The tables must exist before COMBO_DATA_INIT runs, since it calls DATA_REFLASH,
            // which clears dtWorkSet first.
            dtWorkSet = new DataTable();
            dtWorkSetDetail = new DataTable();
            dtBaseWH = new DataTable();

            // Layouts are restored before any data is bound, so saved column order and widths
            // already apply to the first result.
            layoutManager.LoadLayout();
            layoutManagerDetail.LoadLayout();

            COMBO_DATA_INIT();
        }
        /// <summary>
        /// Persists both grid layouts under the keys set up in Load.
        /// </summary>
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
            layoutManagerDetail.SaveLayout();
        }

        /// <summary>
        /// Returns both grids to their default layouts.
        /// </summary>
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
            layoutManagerDetail.ResetLayout();
        }

        /// <summary>
        /// Fills the warehouse and department lookups according to the user's authority code and
        /// then runs the first header search. For AU00, AU10, AU20, AU30, AU40 and AU70 the
        /// warehouse combo is enabled. Every other code gets both combos disabled and preset to the
        /// user's own department and warehouse, and the lookup queries are narrowed to just those
        /// codes so the locked combos can still show a name.
        /// </summary>
        private void COMBO_DATA_INIT()
        {

            userInfoMore = _USER_INFO_MORE.GetMoreUserInfo(userInfo, "calleto");

            StringBuilder SQL = new StringBuilder();

            if (
                userInfo.AUTH_CD == "AU00" ||
                userInfo.AUTH_CD == "AU10" ||
                userInfo.AUTH_CD == "AU20" ||
                userInfo.AUTH_CD == "AU30" ||
                userInfo.AUTH_CD == "AU40" ||
                userInfo.AUTH_CD == "AU70"

                )
            {
                CBO_WH_CD.Enabled = true;
            }
            else
            {
                // Setting EditValue here, before DATA_REFLASH runs, is what makes the locked codes
                // act as search filters.
                CBO_DEPT_CD.Enabled = false;
                CBO_DEPT_CD.EditValue = string.Format("{0}", userInfoMore["DEPT_CD"]);

                CBO_WH_CD.Enabled = false;
                CBO_WH_CD.EditValue = string.Format("{0}", userInfoMore["WH_CD_BAD"]);
            }

            dtBaseWH.Clear();
            SQL.Clear();

            SQL.AppendLine("SELECT A.WH_CD ");
            SQL.AppendLine(", A.WH_NM ");
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
            // A disabled warehouse combo means a restricted user, so only that user's warehouse is
            // listed.
            if (!CBO_WH_CD.Enabled)
            {
                // Single quotes are doubled so the value stays inside the SQL literal; the same
                // escaping is applied to every value spliced into SQL in this control.
                SQL.AppendLine(string.Format("WHERE A.WH_CD =  '{0}'", string.Format("{0}", userInfoMore["WH_CD_BAD"]).Replace("'", "''")));
            }

            SQL.AppendLine("ORDER BY A.WH_CD");

            // DBDirectDataTableQuery hands back a DataTable directly, so unlike the DBQuerySelect
            // calls there is no RTN_CODE to check here.
            dtBaseWH = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());
            CBO_WH_CD.Properties.DataSource = dtBaseWH;




            SQL.Clear();

            SQL.AppendLine("SELECT DEPT_CD ");
            // ISNULL turns missing values into empty text or 0 so the combo's columns hold no
            // nulls.
            SQL.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            SQL.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            SQL.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            SQL.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");  
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            // Department '0000' is always excluded from the list.
            SQL.AppendLine("WHERE DEPT_CD != '0000' ");
            // Reads CBO_DEPT_CD.Enabled, which the authority check switches off only for
            // restricted users.
            if (!CBO_DEPT_CD.Enabled)
            {
                SQL.AppendLine(string.Format("AND DEPT_CD =  '{0}'", string.Format("{0}", userInfoMore["DEPT_CD"]).Replace("'", "''")));
            }

            SQL.AppendLine("ORDER BY DEPT_CD ");

            CBO_DEPT_CD.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());

            // Runs the first search once the combos hold their final values.
            DATA_REFLASH();

        }

        /// <summary>
        /// Rebuilds the header list from the date range, combo values and search text, binds it to
        /// GRID and loads the lines of the first row. It is async void and called without waiting,
        /// but DATA_REFLASH_DETAIL contains no await, so the whole refresh finishes before the
        /// caller continues.
        /// </summary>
        private async void DATA_REFLASH()
        {
            // The default cursor is put back at the end after both success and error results.
            Cursor = Cursors.WaitCursor;
            dtWorkSet.Clear();

            StringBuilder SQL = new StringBuilder();

            SQL.Clear();

            // MODE and CHK are client-side columns: MODE starts empty and becomes Edit when a cell
            // is changed, and CHK starts at 0 and marks rows to print.
            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(", 0 AS CHK ");
            SQL.AppendLine(", ROW_NUMBER() OVER (ORDER BY (SELECT NULL)) AS ROW_NUM ");

            SQL.AppendLine(", A.REQ_NB ");
            // REQ_DT and NEED_DT are converted with style 112 (yyyyMMdd) so the grid receives date
            // values rather than text.
            SQL.AppendLine(", CONVERT(DATETIME,A.REQ_DT,112) AS  REQ_DT");
            SQL.AppendLine(", A.REQ_FG ");
            SQL.AppendLine(", A.DEPT_CD ");
            SQL.AppendLine(", D.DEPT_NM ");
            SQL.AppendLine(", A.RESNO ");
            SQL.AppendLine(", U.USER_NM ");
            SQL.AppendLine(", CONVERT(DATETIME,A.NEED_DT,112) AS  NEED_DT");
            SQL.AppendLine(", A.TRANS_YN ");
            SQL.AppendLine(", A.WH_FROM ");
            SQL.AppendLine(", WF.WH_NM AS WH_FROM_NM ");
            SQL.AppendLine(", A.WH_TO ");
            SQL.AppendLine(", WT.WH_NM AS WH_TO_NM ");
            SQL.AppendLine(", A.REMARK_DC ");

            // Counts from the status function fall back to 0 for requests it has no row for, so
            // CNT_CONFIRM read on double-click is a number.
            SQL.AppendLine(", ISNULL(XL.CNT_TOTAL,0)            AS CNT_TOTAL ");
            SQL.AppendLine(", ISNULL(XL.CNT_CONFIRM,0)          AS CNT_CONFIRM ");
            SQL.AppendLine(", ISNULL(XL.CNT_ISU,0)              AS CNT_ISU ");
            SQL.AppendLine(", ISNULL(XL.CNT_NOT_CONFIRM,0)      AS CNT_NOT_CONFIRM ");
            SQL.AppendLine(", ISNULL(XL.CNT_CONFIRM_NOT_ISU,0)  AS CNT_CONFIRM_NOT_ISU ");

            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H A (NOLOCK) ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON  A.RESNO = U.RESNO  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON  A.DEPT_CD = D.DEPT_CD  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON A.WH_FROM = WF.WH_CD  ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON A.WH_TO = WT.WH_CD    ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.UFT_REQ_LINE_STATUS() XL ON A.REQ_NB = XL.REQ_NB    ");
            // Both ends are formatted as yyyyMMdd and compared against REQ_DT, so the first and
            // the last day are both included.
            SQL.AppendLine(string.Format("WHERE A.REQ_DT >= '{0:yyyyMMdd}' AND A.REQ_DT <= '{1:yyyyMMdd}'  ", DTP_MON_FROM.EditValue, DTP_MON_TO.EditValue));
            // Only requests flagged 'R' are listed; the popup is opened with the same flag.
            SQL.AppendLine("  AND A.REQ_FG = 'R' ");
            // Requests without any line are left out of the list.
            SQL.AppendLine("  AND EXISTS(SELECT REQ_NB FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L (NOLOCK) WHERE REQ_NB = A.REQ_NB )  ");

            // AU30 users are held to their own WH_CD_BAD as the source warehouse even though their
            // warehouse combo is enabled; for others, an empty combo adds no warehouse condition.
            if (userInfo.AUTH_CD == "AU30")
            {
                SQL.AppendLine(string.Format("  AND A.WH_FROM = '{0}' ", string.Format("{0}", userInfoMore["WH_CD_BAD"]).Replace("'", "''")));
            }
            else
            {
                if (string.IsNullOrEmpty(string.Format("{0}", CBO_WH_CD.EditValue)) == false)
                {
                    SQL.AppendLine(string.Format("  AND A.WH_FROM = '{0}' ", string.Format("{0}", CBO_WH_CD.EditValue).Replace("'", "''")));
                }
            }

            // An empty department combo adds no condition.
            if (string.IsNullOrEmpty(string.Format("{0}", CBO_DEPT_CD.EditValue)) == false)
            {
                SQL.AppendLine(string.Format("  AND A.DEPT_CD = '{0}' ", string.Format("{0}", CBO_DEPT_CD.EditValue).Replace("'", "''")));
            }


            // The search text is matched anywhere within the request number, department code or
            // RESNO, with any one match enough.
            if (TXT_SEARCH.Text.Length > 0)
            {
                SQL.AppendLine("AND ( ISNULL(A.REQ_NB,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(A.DEPT_CD,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(A.RESNO,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine(" ) ");
            }

            SQL.AppendLine("ORDER BY  A.REQ_DT , A.REQ_NB ");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            // The returned table replaces dtWorkSet; on failure the grid keeps the table cleared
            // at the start, so it shows no rows.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                dtWorkSet = rtnSQL.RTN_DATATABLE;

                GRID.DataSource = dtWorkSet;

                if (dtWorkSet != null && dtWorkSet.Rows.Count > 0)
                {
                    // Loads the lines of the first returned request, in query order, so the detail
                    // grid is filled right after a search.
                    await DATA_REFLASH_DETAIL(dtWorkSet.AsEnumerable().Select(s => s.Field<string>("REQ_NB")).First());
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
            SQL.Clear();
        }

        /// <summary>
        /// Fills dtWorkSetDetail with every line of one request, joined to its move record and item
        /// master; a null request number is queried as an empty string.
        /// </summary>
        private async Task DATA_REFLASH_DETAIL(string paramREQ_NB)
        {

            dtWorkSetDetail.Clear();

            StringBuilder SQL = new StringBuilder();

            SQL.Clear();

            SQL.AppendLine("SELECT '' AS MODE");
            SQL.AppendLine(",A.REQ_NB ");
            SQL.AppendLine(",A.REQ_SQ ");
            SQL.AppendLine(",A.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            SQL.AppendLine(",A.REQ_QT ");
            SQL.AppendLine(",A.CONFIRM_YN ");
            SQL.AppendLine(",A.CONFIRM_QT ");
            SQL.AppendLine(",M.MV_DT ");
            SQL.AppendLine(",CONVERT(DATETIME,M.MV_DT,112) AS MV_DTD ");
            SQL.AppendLine(",M.MV_QT ");
            SQL.AppendLine(",A.REMARK_DC ");
            SQL.AppendLine(",ISNULL(A.RCP_NB,'') AS RCP_NB "); // 접수번호

            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L  A (NOLOCK) ");
            // The move join is on request number and sequence, so a line with several move records
            // appears once per record.
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE M (NOLOCK) ON A.REQ_NB = M.REQ_NB AND A.REQ_SQ = M.REQ_SQ ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine("WHERE A.REQ_NB = '" + (paramREQ_NB ?? "").Replace("'", "''") + "' ");
            SQL.AppendLine("ORDER BY A.REQ_NB , A.REQ_SQ ");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetDetail.Clear();
                dtWorkSetDetail = rtnSQL.RTN_DATATABLE;
                GRIDDETAIL.DataSource = dtWorkSetDetail;

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            SQL.Clear();
        }


        /// <summary>
        /// Exports every header row in the main grid, each followed by its lines, to an xlsx file
        /// in Downloads and opens it. It queries lines for all loaded requests at once and flattens
        /// header and line columns into one table with xh_ and xl_ prefixes. It then formats a
        /// temporary grid from the two visible grids so the sheet matches what the user sees.
        /// </summary>
        private async Task DATA_REFLASH_MERGE()
        {
            #region ----- 전체 데이터 ------

            // Nothing is exported when the last search returned no rows.
            if (dtWorkSet.AsEnumerable().Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("출력할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<string> selectedREQ_NB = new List<string>();
            // Takes every loaded request number, not only checked rows, so the export covers the
            // whole list.
            var selectedrow = from x in dtWorkSet.AsEnumerable()
                              select ConvertX.ToString(x["REQ_NB"]);

            foreach (var item in selectedrow)
            {
                selectedREQ_NB.Add(item);
            }

            DataTable dtWorkSetMerge = new DataTable();

            dtWorkSetMerge.Clear();
            StringBuilder SQL = new StringBuilder();

            SQL.Clear();

            SQL.AppendLine("SELECT '' AS MODE");
            SQL.AppendLine(",A.REQ_NB ");
            SQL.AppendLine(",A.REQ_SQ ");
            SQL.AppendLine(",A.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");
            SQL.AppendLine(",A.REQ_QT ");
            SQL.AppendLine(",A.CONFIRM_YN ");
            SQL.AppendLine(",A.CONFIRM_QT ");
            SQL.AppendLine(",M.MV_DT ");
            SQL.AppendLine(",CONVERT(DATETIME,M.MV_DT,112) AS MV_DTD ");
            SQL.AppendLine(",M.MV_QT ");
            SQL.AppendLine(",A.REMARK_DC ");
            SQL.AppendLine(",ISNULL(A.RCP_NB,'') AS RCP_NB "); //접수번호

            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L  A (NOLOCK) ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE M (NOLOCK) ON A.REQ_NB = M.REQ_NB AND A.REQ_SQ = M.REQ_SQ ");
            SQL.AppendLine("LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK)  ON A.ITEM_CD = I.ITEM_CD ");
            // Each number is quoted, escaped and joined into one IN list, so three requests become
            // IN ('a','b','c').
            SQL.AppendLine("WHERE A.REQ_NB  IN (" + string.Join(",", selectedREQ_NB.Select(x => "'" + (x ?? "").Replace("'", "''") + "'")) + " ) ");
            SQL.AppendLine("ORDER BY A.REQ_NB , A.REQ_SQ ");


            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();

            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            // On failure the export stops after the error box, before any file is written.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSetMerge.Clear();
                dtWorkSetMerge = rtnSQL.RTN_DATATABLE;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion 끝 --- 전체 데이터 ------



            #region ---- 전체 데이터 JOIN 처러 -----

            // Columns are taken from the grid columns rather than the tables, so only fields the
            // grids define are exported, typed as those columns are.
            DataTable dtMerged = new DataTable();

            // 1) 부모 컬럼 추가 (xh_ 접두사)
            foreach (GridColumn col in mainView.Columns)
            {
                // The prefixes keep header and line columns apart when both grids have a field of
                // the same name, such as REQ_NB or REMARK_DC.
                dtMerged.Columns.Add("xh_" + col.FieldName, col.ColumnType);
            }

            // 2) 자식 컬럼 추가 (xl_ 접두사)
            foreach (GridColumn col in detailView.Columns)
            {
                if (!dtMerged.Columns.Contains(col.FieldName)) // 중복 방지
                {
                    dtMerged.Columns.Add("xl_" + col.FieldName, col.ColumnType);
                }
            }

            // 3) 부모 + 자식 데이터 행 추가
            for (int i = 0; i < mainView.DataRowCount; i++)
            {
                DataRow masterRow = dtMerged.NewRow();
                foreach (GridColumn col in mainView.Columns)
                    masterRow["xh_" + col.FieldName] = mainView.GetRowCellValue(i, col);
                dtMerged.Rows.Add(masterRow);

                // A header without lines stays as a single row whose xl_ columns are empty.
                if (dtWorkSetMerge.AsEnumerable().Where(w => ConvertX.ToString(w["REQ_NB"]) == mainView.GetRowCellValue(i, "REQ_NB").ToString()).Select(s => s).Count() < 1)
                {
                    continue;
                }
                // Binds only this header's lines to the detail grid so detailView can be read row
                // by row with its own sort applied; the test above matters because CopyToDataTable
                // throws when no rows match.
                GRIDDETAIL.DataSource = dtWorkSetMerge.AsEnumerable().Where(w => ConvertX.ToString(w["REQ_NB"]) == mainView.GetRowCellValue(i, "REQ_NB").ToString()).Select(s => s).CopyToDataTable();

                // The first line shares the header's row and each later line gets a new row with
                // only xl_ values, so a request with three lines yields three rows, with header
                // values only on the first.
                for (int j = 0; j < detailView.DataRowCount; j++)
                {
                    if (j == 0)
                    {
                        foreach (GridColumn col in detailView.Columns)
                            masterRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);
                    }
                    else
                    {
                        DataRow detailRow = dtMerged.NewRow();
                        foreach (GridColumn col in detailView.Columns)
                            detailRow["xl_" + col.FieldName] = detailView.GetRowCellValue(j, col);
                        dtMerged.Rows.Add(detailRow);
                    }
                }
            }

            // Rebinds the detail grid to the lines it showed before the export, undoing the
            // temporary swaps above.
            GRIDDETAIL.DataSource = dtWorkSetDetail;

            #endregion ----전체 데이터 JOIN 처러   -----


            // 4) 엑셀 출력용 GridView 생성
            var tempGrid = new DevExpress.XtraGrid.GridControl();
            var tempView = new DevExpress.XtraGrid.Views.Grid.GridView(tempGrid);
            // With AutoWidth off, each exported column keeps the width copied from the visible
            // grids.
            tempView.OptionsPrint.AutoWidth = false;
            tempGrid.MainView = tempView;

            // ✅ BindingContext 보장
            tempGrid.BindingContext = new BindingContext();

            // The grid is never placed on a form, so it gets its own BindingContext above; binding
            // then creates one column per dtMerged field, named with its prefix, which the copy
            // loops look up by name.
            tempGrid.DataSource = dtMerged; // 컬럼 자동 생성

            // ✅ 부모 그리드 컬럼 순서와 속성 복제
            int iCols = 0;
            // Copies position, visibility, format, caption, appearance and width from each main
            // grid column in visible order; iCols counts every header column found, hidden ones
            // included, and becomes the offset for line columns.
            foreach (var sourceCol in mainView.Columns
                                          .AsEnumerable()
                                          .OrderBy(o => o.VisibleIndex))
            {
                var targetCol = tempView.Columns["xh_" + sourceCol.FieldName];
                if (targetCol == null) continue;

                targetCol.VisibleIndex = sourceCol.VisibleIndex;
                targetCol.Visible = sourceCol.Visible;
                targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;
                targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;
                targetCol.Caption = sourceCol.Caption;
                targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);
                targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader);
                targetCol.Width = sourceCol.Width;

                iCols++;
            }

            foreach (var sourceCol in detailView.Columns
                                          .AsEnumerable()
                                          .OrderBy(o => o.VisibleIndex))
            {
                var targetCol = tempView.Columns["xl_" + sourceCol.FieldName];
                if (targetCol == null) continue;

                // Visible line columns are placed after the header block: with 12 header columns
                // counted, a line column at visible index 2 goes to 14, and hidden ones get -1.
                targetCol.VisibleIndex = sourceCol.Visible ? iCols + sourceCol.VisibleIndex : -1;
                targetCol.Visible = sourceCol.Visible;
                targetCol.DisplayFormat.FormatType = sourceCol.DisplayFormat.FormatType;
                targetCol.DisplayFormat.FormatString = sourceCol.DisplayFormat.FormatString;
                targetCol.Caption = sourceCol.Caption;
                targetCol.AppearanceCell.Assign(sourceCol.AppearanceCell);
                targetCol.AppearanceHeader.Assign(sourceCol.AppearanceHeader);
                targetCol.Width = sourceCol.Width;

            }


            // 파일명
            string tabTitle = "";
            // The file is named after the active document tab hosting this control when there is
            // one, otherwise after the control's type name.
            var manager = DevExpress.XtraBars.Docking2010.DocumentManager.FromControl(this);
            if (manager != null && manager.View.ActiveDocument != null)
            {
                tabTitle = manager.View.ActiveDocument.Caption;  // ✅ 탭 제목
            }

            // 탭 제목 → 파일명
            var act = string.IsNullOrEmpty(tabTitle)
                         ? this.GetType().Name
                         : tabTitle;

            string FILE_NAME_prefix = act ?? "";

            // 금지문자 치환
            char[] invalidChars = Path.GetInvalidFileNameChars();
            // Characters not allowed in file names become '-', so a title such as A/B gives A-B;
            // the same text also becomes the sheet name.
            foreach (char c in invalidChars)
            {
                FILE_NAME_prefix = FILE_NAME_prefix.Replace(c, '-');
            }

            // The timestamp follows the prefix directly, giving prefix plus "yyMMdd HHmmss" plus
            // .xlsx in the Downloads folder.
            string sFullPathFileName = Path.Combine(
            KnownFolders.GetPath(KnownFolder.Downloads),
            $"{FILE_NAME_prefix}{string.Format("{0:yyMMdd HHmmss}", DateTime.Now)}.xlsx");


            // 엑셀 옵션
            XlsxExportOptionsEx options = new XlsxExportOptionsEx();
            // WYSIWYG export writes the grid as laid out, with the copied captions, formats and
            // column order.
            options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
            options.ShowGridLines = true;
            options.SheetName = FILE_NAME_prefix;

            // ✅ 엑셀 내보내기
            tempView.ExportToXlsx(sFullPathFileName, options);
            // Hands the saved file path to Process.Start to open it.
            System.Diagnostics.Process.Start(sFullPathFileName);

            // 정리
            tempGrid.Dispose();
            SQL.Clear();

        }

        /// <summary>
        /// Reloads the line grid whenever focus moves to a header, ignoring negative handles, which
        /// are not data rows. The returned task is not awaited, but the load contains no await and
        /// so completes before the handler returns.
        /// </summary>
        private void mainView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int seltRowhandle = mainView.FocusedRowHandle;

            if (seltRowhandle < 0) return;

            DATA_REFLASH_DETAIL(mainView.GetRowCellValue(seltRowhandle, "REQ_NB").ToString());
        }

        /// <summary>
        /// Marks the focused row as Edit after a change to any column other than MODE and CHK, so
        /// ticking CHK for printing is not treated as an unsaved change. It reads the focused row
        /// and column, not the event arguments.
        /// </summary>
        private void mainView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int seltRowhandle = mainView.FocusedRowHandle;
            string fieldName = mainView.FocusedColumn.FieldName;

            if (seltRowhandle < 0) return;

            if (fieldName == "MODE" || fieldName == "CHK")
            {
                return;
            }

            if (seltRowhandle < 0) { return; }

            //------- MODE를 처리한다---------
            string txtMode = mainView.GetRowCellValue(seltRowhandle, "MODE").ToString();

            // An empty or Delete mode becomes Edit; any other value, Edit included, is left as it
            // is.
            if (txtMode == "")
            {
                mainView.SetRowCellValue(seltRowhandle, "MODE", "Edit");
            }
            else if (txtMode == "Delete")
            {
                mainView.SetRowCellValue(seltRowhandle, "MODE", "Edit");
            }
        }

        /// <summary>
        /// Opens the popup for the double-clicked request with an empty mode, flag 'R' and its
        /// confirmed-line count.
        /// </summary>
        private void mainView_DoubleClick(object sender, EventArgs e)
        {

            int seltRowhandle = mainView.FocusedRowHandle;

            if (seltRowhandle < 0)
            {
                return;
            }

            string pREQ_NB = mainView.GetRowCellValue(seltRowhandle, "REQ_NB").ToString();
            int pCNT_CONFIRM = ConvertX.ToInt32(mainView.GetRowCellValue(seltRowhandle, "CNT_CONFIRM"));

            DATA_ADD_REQ_POP("", pREQ_NB, "R", pCNT_CONFIRM);
        }



        /// <summary>
        /// Enter or F2 in the search box runs the search without the unsaved-change prompt that
        /// BTN_SELECT shows.
        /// </summary>
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Warns before a new search when any loaded row is marked Edit, because DATA_REFLASH
        /// replaces dtWorkSet and those marks are lost; only OK continues.
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit").Select(s => s).Count() > 0)
            {
                if (System.Windows.Forms.DialogResult.OK !=
                            DevExpress.XtraEditors.XtraMessageBox.Show
                                (
                                 "변경사항을 저장하세요." + "변경 사항을 무시 하겠습니까?" + Environment.NewLine + "변경사항을 무시하고 새로 조회하려면 '확인'버튼을 클릭하세요.",
                                  "변경사항 저장 확인",
                                 System.Windows.Forms.MessageBoxButtons.OKCancel
                                ))
                {
                    return;
                }
            }

            DATA_REFLASH();
        }


        /// <summary>
        /// Opens the popup in Add mode with no request number and zero confirmed lines.
        /// </summary>
        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            DATA_ADD_REQ_POP("Add", "", "R", 0);
        }

        /// <summary>
        /// Opens M_PART_REQ_POP modally just below the search box and re-runs the header search
        /// only when it closes with OK.
        /// </summary>
        private void DATA_ADD_REQ_POP(string pMODE, string pREQ_NB, string pREQ_FG, int pCNT_CONFIRM)
        {
            var subForm = new M_PART_REQ_POP(userInfo, pMODE, pREQ_NB, pREQ_FG, pCNT_CONFIRM); // userInfo 넘겨주기

            // AutoScaleMode 설정
            subForm.AutoScaleMode = AutoScaleMode.None;

            // The search box location is relative to this control, so PointToScreen converts it to
            // screen coordinates, and adding its height puts the popup directly beneath the box;
            // StartPosition Manual makes the form use that location.
            Point lc_location = PointToScreen(TXT_SEARCH.Location);
            lc_location.Y += TXT_SEARCH.Height;
            subForm.Location = lc_location;

            subForm.StartPosition = FormStartPosition.Manual;

            if (System.Windows.Forms.DialogResult.OK == subForm.ShowDialog())
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Same steps as the Excel button: a wait cursor around DATA_REFLASH_MERGE.
        /// </summary>
        private async void TO_EXCEL()
        {
            Cursor = Cursors.WaitCursor;
            await DATA_REFLASH_MERGE();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Puts the date range back to the first of the month through today, clears the search text
        /// and any combo the user may change, and drops filters and sorting on both grids before
        /// searching again; locked combos keep their fixed codes.
        /// </summary>
        private void DATA_RESET()
        {
            DTP_MON_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", System.DateTime.Now), "yyyyMMdd", null);
            DTP_MON_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMMdd}", System.DateTime.Now), "yyyyMMdd", null);
            if (CBO_DEPT_CD.Enabled) CBO_DEPT_CD.EditValue = null;
            if (CBO_WH_CD.Enabled) CBO_WH_CD.EditValue = null;

            TXT_SEARCH.Text = "";

            mainView.ClearColumnsFilter();
            mainView.ClearSorting();

            detailView.ClearColumnsFilter();
            detailView.ClearSorting();

            DATA_REFLASH();


        }
        /// <summary>
        /// Prints the checked headers by building one workbook with a sheet per checked request and
        /// opening it in a print preview; with no row at CHK 1 only a warning is shown.
        /// </summary>
        private async void TO_PRINT()
        {

            if (dtWorkSet.AsEnumerable().Where(w => w.Field<int>("CHK") == 1).Select(s => s).Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("선택한 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor = Cursors.WaitCursor;
            // The checked rows are passed in the order of dtWorkSet, which sets the sheet order.
            string filename = await PrintBatchMakeHeadOnly(dtWorkSet.AsEnumerable().Where(w => ConvertX.ToInt32(w["CHK"]) == 1).Select(s => s).ToArray());

            if (filename != "")
            {
                // The preview runs on a temporary SpreadsheetControl that is disposed once
                // ShowPrintPreview returns; the file itself stays in Downloads.
                using (SpreadsheetControl spreadsheetControl = new SpreadsheetControl())
                {
                    spreadsheetControl.CreateNewDocument();
                    spreadsheetControl.LoadDocument(filename);
                    spreadsheetControl.ShowPrintPreview();
                }
            }
            else
            {
                // An empty name means the template could not be copied.
                DevExpress.XtraEditors.XtraMessageBox.Show("출력할 대상이 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the report template into Downloads and gives each header a sheet cloned from the
        /// first one. Every sheet is filled with header fields and grouped item lines, then the
        /// copy is saved and its path returned. The empty string is returned only when the template
        /// cannot be copied.
        /// </summary>
        private async Task<string> PrintBatchMakeHeadOnly(DataRow[] dtHeaders)
        {
            string rtn = "";

            // The template is looked up under ReportForm in the current working directory, which
            // is not necessarily the executable's folder.
            string mTempRESULT_REPORT = "CALLETO_REQ_PART_R.xlsx"; //기본양식
            DateTime mdtNow = DateTime.Now;

            // 사본
            var mFi = new System.IO.FileInfo(
            System.Environment.CurrentDirectory
            + "\\ReportForm\\" + mTempRESULT_REPORT);

            string mFullPath = mFi.FullName;
            string mDirectory = mFi.DirectoryName;
            string mFileName = mFi.Name;
            string mExt = mFi.Extension;

            // 출력
            string mTargetPath = KnownFolders.GetPath(KnownFolder.Downloads);

            // The output name is a fixed prefix plus a timestamp to the second, given the
            // template's extension.
            string sPureFileName = string.Format("반품신청서_{0:yyMMdd_HHmmss}", DateTime.Now);
            // 파일명에 들어가면 안되는 문자 제거
            string invalid = new string(Path.GetInvalidFileNameChars());
            // Strips any character not allowed in a file name.
            foreach (char c in invalid)
            {
                sPureFileName = sPureFileName.Replace(c.ToString(), "");
            }

            string mTargetExcelFull = System.IO.Path.Combine(mTargetPath, sPureFileName + mExt);
            string mTargetPDFFull = System.IO.Path.Combine(mTargetPath, sPureFileName + ".pdf");
            string mTargetXPSFull = System.IO.Path.Combine(mTargetPath, sPureFileName + ".xps");

            try
            {
                // Overwrites an existing file of the same name; a failure is reported and returns
                // the empty string that TO_PRINT treats as nothing to print.
                System.IO.File.Copy(mFullPath, mTargetExcelFull, true);
            }
            catch (System.Exception eX)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(eX.Message.ToString(), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return rtn;
            }

            DevExpress.XtraSpreadsheet.SpreadsheetControl SHEET_CONTROLLER = new SpreadsheetControl();

            SHEET_CONTROLLER.LoadDocument(mTargetExcelFull, DevExpress.Spreadsheet.DocumentFormat.Xlsx);

            IWorkbook workbook = SHEET_CONTROLLER.Document;
            DevExpress.Spreadsheet.Worksheet worksheetOrg = workbook.Worksheets[0];

            // All sheets are created before any cell is written, so every added sheet copies the
            // untouched template from the first sheet.
            int headerIndex = 0;

            foreach (DataRow loop in dtHeaders)
            {
                if (headerIndex == 0)
                {
                    // The first header reuses the template sheet itself, and each later header
                    // gets a new sheet appended in the same order, so sheet n is meant for header
                    // n.
                    worksheetOrg.Name = loop.Field<string>("REQ_NB") ?? "";
                }
                else
                {
                    try
                    {
                        DevExpress.Spreadsheet.Worksheet worksheetAdd = workbook.Worksheets.Add();
                        worksheetAdd.CopyFrom(worksheetOrg);
                        worksheetAdd.Name = loop.Field<string>("REQ_NB") ?? "";
                    }
                    catch (System.Exception eX)
                    {
                        // A sheet that cannot be added or named is reported and the loop goes on
                        // with the next header.
                        DevExpress.XtraEditors.XtraMessageBox.Show(eX.Message, "오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                headerIndex++;
            }

            int intSheetSQ = 0;

            DataTable dtWorkSetDetailPrint = new DataTable();
            StringBuilder SQL = new StringBuilder();

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();

            int detailRowsStart = 0;

            // BeginUpdate batches all edits, and EndUpdate in finally runs even if filling a sheet
            // throws.
            SHEET_CONTROLLER.BeginUpdate();
            try
            {
                foreach (DataRow dtHeader in dtHeaders)
                {

                    // sheet set
                    DevExpress.Spreadsheet.Worksheet worksheetWorks = workbook.Worksheets[intSheetSQ];

                    #region ------ 출력 데이터셋팅  ----------

                    // The table from the previous request is cleared first, so a failed query
                    // leaves this sheet with header fields but no lines.
                    dtWorkSetDetailPrint.Clear();
                    SQL.Clear();

                    // Lines are grouped per item, so two lines for the same item with quantities 2
                    // and 3 print as one row with 5; text fields take the largest value in the
                    // group.
                    SQL.AppendLine("SELECT H.REQ_NB ");
                    SQL.AppendLine(",L.ITEM_CD ");
                    SQL.AppendLine(",MAX(I.ITEM_NM) AS ITEM_NM ");
                    SQL.AppendLine(",MAX(I.ITEM_DC) AS ITEM_DC ");
                    SQL.AppendLine(",SUM(ISNULL(L.REQ_QT,0)) AS REQ_QT ");
                    SQL.AppendLine(",SUM(ISNULL(X.MV_QT, 0)) AS MV_QT ");
                    SQL.AppendLine(",MAX(ISNULL(X.MV_NB,'')) AS MV_NB ");
                    SQL.AppendLine(",MAX(CONVERT(DATETIME,X.MV_DT,112)) AS MV_DT ");
                    SQL.AppendLine(",MAX(ISNULL(X.REMARK_DC,'')) AS XREMARK_DC ");

                    SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
                    SQL.AppendLine(" INNER JOIN  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L L (NOLOCK) ON H.REQ_NB = L.REQ_NB ");
                    SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON L.ITEM_CD = I.ITEM_CD ");
                    SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE X (NOLOCK) ON L.REQ_NB = X.REQ_NB AND L.REQ_SQ = X.REQ_SQ ");
                    SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE_HEADER XH (NOLOCK) ON X.MV_NB = XH.MV_NB AND L.REQ_SQ = X.REQ_SQ ");

                    SQL.AppendLine(string.Format("WHERE H.REQ_NB  = '{0}' ", string.Format("{0}", dtHeader["REQ_NB"]).Replace("'", "''")));

                    SQL.AppendLine("GROUP BY H.REQ_NB , L.ITEM_CD ");

                    SQL.AppendLine("ORDER BY H.REQ_NB , L.ITEM_CD ");

                    rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());


                    if (rtnSQL.RTN_CODE > 0)
                    {
                        dtWorkSetDetailPrint = rtnSQL.RTN_DATATABLE;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    #endregion --- 출력 데이터셋팅 ---


                    // 헤드 정보

                    worksheetWorks.Cells[4, 3]/*D5*/.Value = string.Format("{0}", dtHeader["WH_FROM_NM"]);
                    // Cell indexes are zero-based, row then column, so [4, 8] is I5; the request
                    // date is written as formatted text rather than as a date value.
                    worksheetWorks.Cells[4, 8]/*I5*/.Value = string.Format("{0}", dtHeader["WH_TO_NM"]);
                    worksheetWorks.Cells[5, 3]/*D6*/.Value = string.Format("{0:yyyy년MM월dd일}", Convert.ToDateTime(dtHeader["REQ_DT"])); // 반납요청일          
                    worksheetWorks.Cells[6, 3]/*D7*/.Value = string.Format("{0}", dtHeader["DEPT_NM"]);
                    worksheetWorks.Cells[6, 8]/*I7*/.Value = string.Format("{0}", dtHeader["USER_NM"]);
                    worksheetWorks.Cells[7, 8]/*I8*/.Value = string.Format("{0}", dtHeader["REQ_NB"]);


                    // Lines start at zero-based row 12, the 13th sheet row, and that row is also
                    // the format source iOrg for every inserted row.
                    detailRowsStart = 12;
                    var iOrg = detailRowsStart;



                    // DETAIL
                    int irowCount = 0;

                    int iSeq = 1;
                    foreach (DataRow loop in dtWorkSetDetailPrint.Rows)
                    {
                        // The first line fills the template row in place. Each later line inserts
                        // a row below the previous one and copies the height and the first 12
                        // cells from the template row. It then redoes the merges over columns D:E
                        // and F:H before writing its values.
                        if (irowCount < 1)
                        {
                            worksheetWorks.Cells[detailRowsStart, 1].Value = iSeq;
                            worksheetWorks.Cells[detailRowsStart, 2].Value = string.Format("{0}", loop["ITEM_CD"]);                         
                            worksheetWorks.Cells[detailRowsStart, 3].Value = string.Format("{0}", loop["ITEM_NM"]);
                            worksheetWorks.Cells[detailRowsStart, 5].Value = string.Format("{0}", loop["ITEM_DC"]);
                            worksheetWorks.Cells[detailRowsStart, 8].Value = Convert.ToDecimal(loop["REQ_QT"]);
                            worksheetWorks.Cells[detailRowsStart, 9].Value = Convert.ToDecimal(loop["MV_QT"]);
                            worksheetWorks.Cells[detailRowsStart, 10].Value = string.Format("{0}", loop["XREMARK_DC"]);
                        }
                        else
                        {
                            // Inserting at detailRowsStart, which is past iOrg once a line is
                            // written, pushes the rows beneath down but leaves the template row
                            // where it is.
                            worksheetWorks.Rows.Insert(detailRowsStart, 1);
                            worksheetWorks.Rows[detailRowsStart].Height = worksheetWorks.Rows[iOrg].Height;

                            for (int col = 0; col < 12; col++)
                            {
                                worksheetWorks.Cells[detailRowsStart, col].CopyFrom(worksheetWorks.Cells[iOrg, col]);
                            }
                            worksheetWorks.MergeCells(worksheetWorks.Range.FromLTRB(3, detailRowsStart, 4, detailRowsStart));
                            worksheetWorks.MergeCells(worksheetWorks.Range.FromLTRB(5, detailRowsStart, 7, detailRowsStart));

                            worksheetWorks.Cells[detailRowsStart, 1].Value = iSeq;
                            worksheetWorks.Cells[detailRowsStart, 2].Value = string.Format("{0}", loop["ITEM_CD"]);
                            worksheetWorks.Cells[detailRowsStart, 3].Value = string.Format("{0}", loop["ITEM_NM"]);
                            worksheetWorks.Cells[detailRowsStart, 5].Value = string.Format("{0}", loop["ITEM_DC"]);
                            worksheetWorks.Cells[detailRowsStart, 8].Value = Convert.ToDecimal(loop["REQ_QT"]);
                            worksheetWorks.Cells[detailRowsStart, 9].Value = Convert.ToDecimal(loop["MV_QT"]);
                            worksheetWorks.Cells[detailRowsStart, 10].Value = string.Format("{0}", loop["XREMARK_DC"]);
                        }

                        
                        detailRowsStart++;

                        irowCount++;
                        iSeq++;

                    }

                    // A total row follows the lines: with three lines at rows 12 to 14 it is
                    // inserted at row 15, styled from the template row, merged over B:H and J:K,
                    // labelled in B and given the summed request quantity in I.
                    worksheetWorks.Rows.Insert(detailRowsStart, 1);
                    worksheetWorks.Rows[detailRowsStart].Height = worksheetWorks.Rows[iOrg].Height;

                    for (int col = 0; col < 12; col++)
                    {
                        worksheetWorks.Cells[detailRowsStart, col].CopyFrom(worksheetWorks.Cells[iOrg, col]);
                    }
                    worksheetWorks.MergeCells(worksheetWorks.Range.FromLTRB(1, detailRowsStart, 7, detailRowsStart));
                    worksheetWorks.MergeCells(worksheetWorks.Range.FromLTRB(9, detailRowsStart, 10, detailRowsStart));

                    worksheetWorks.Cells[detailRowsStart, 1].Value = "합  계";
                    worksheetWorks.Cells[detailRowsStart, 8].Value = dtWorkSetDetailPrint.AsEnumerable().Sum(s => ConvertX.ToDecimal(s["REQ_QT"]));
                    // The moved-quantity cell is blanked, so only the requested quantity carries a
                    // total.
                    worksheetWorks.Cells[detailRowsStart, 9].Value = "";

                    // Moves on to the sheet created for the next header.
                    intSheetSQ++;

                }// 데이터테이블 for loop            
            }
            finally
            {
                SHEET_CONTROLLER.EndUpdate();
            }


            // Saves over the copied file; the template itself is left unchanged.
            SHEET_CONTROLLER.SaveDocument(mTargetExcelFull, DevExpress.Spreadsheet.DocumentFormat.Xlsx);

            rtn = mTargetExcelFull;

            return rtn;
        }

        /// <summary>
        /// Ctrl+C copies only the focused cell's display text, as formatted in the grid, and
        /// e.Handled stops the grid's own copy. If setting the clipboard throws, the clipboard is
        /// cleared instead.
        /// </summary>
        private void mainView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl + C 눌렀는지 확인
            if (e.Control && e.KeyCode == Keys.C)
            {
                GridView view = sender as GridView;
                if (view == null) return;

                int rowHandle = view.FocusedRowHandle;
                GridColumn column = view.FocusedColumn;
                int columnIndex = column.VisibleIndex;
                if (rowHandle >= 0 && columnIndex >= 0)
                {
                    try
                    {
                        // 셀 표시 텍스트 가져오기
                        string value = view.GetRowCellDisplayText(rowHandle, column);

                        // 클립보드 복사
                        Clipboard.SetText(value);
                    }
                    catch
                    {
                        Clipboard.Clear();
                    }

                    // 기본 동작 막기
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Starts printing of the checked header rows.
        /// </summary>
        private void BTN_PRINT_Click(object sender, EventArgs e)
        {
            TO_PRINT();
        }

        /// <summary>
        /// Shows the wait cursor around the export; it returns to default once DATA_REFLASH_MERGE
        /// returns, including after its early returns.
        /// </summary>
        private async void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            await DATA_REFLASH_MERGE();
            Cursor = Cursors.Default;
        }
    }
}
