/*
 * Lets a user review part move requests, mark request lines as confirmed with a confirmed
 * quantity, and export the grid to Excel. On load the control points the SOAP proxy at the user's
 * service URL and restores the saved grid layout. It then fills the filter combos from the
 * warehouse and department tables and runs DATA_REFLASH, which builds a SELECT from the filters
 * and binds the result to GRID through dtWorkSet. Grid edits mark rows with MODE = "Edit".
 * DATA_SAVE sends one UPDATE per marked row and then queries again. Filter values and search text
 * are put into the SQL text with single quotes doubled.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Diagnostics;

namespace bririTro.UX_ZALTADOR
{
    public partial class M_PART_REQCONFIRM : DevExpress.XtraEditors.XtraUserControl
    {

        // 선행 생성자 작성 (사용자 정보) 관련
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// Grid data source; replaced by the table returned from each successful query, and read by
        /// DATA_SAVE to find edited rows.
        /// </summary>
        public DataTable dtWorkSet;
        /// <summary>
        /// Supplies the SOAP endpoint, the database name prefixed to every table, and RESNO, which
        /// is written as the confirming user.
        /// </summary>
        public TB_COM_USER userInfo;

        // 컬럼 헤더가 체크된 상태를 저장하는 변수
        private bool isHeaderCheckBoxChecked = false;

        // 로딩 여부
        private bool isLoading = true;

        /// <summary>
        /// Only stores the user; the proxy, dates, layout and combos are set up later in the Load
        /// handler, which needs userInfo already set.
        /// </summary>
        public M_PART_REQCONFIRM(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            // 넘어온 정보들
            userInfo = paramUserInfo;
        }

        /// <summary>
        /// Saves and restores masterView's column layout under this control's type name; created in
        /// Load.
        /// </summary>
        private GridLayoutManager layoutManager;

        private async void M_PART_REQCONFIRM_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // The endpoint comes from the user's own service URL, so it overrides whatever address
            // the client was built with.
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // 그리드 레이아웃 초기화
            layoutManager = new GridLayoutManager(masterView, this.GetType().Name ?? "");

            // 날짜 초기화
            DTP_MON_FROM.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMM}01", "yyyyMMdd", null);
            // The range defaults to the first day of the current month through today; both values
            // are built as yyyyMMdd strings and parsed back, so their time part is midnight.
            DTP_MON_TO.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);

            // Starts empty so DATA_REFLASH can call Clear on it during the first query.
            dtWorkSet = new DataTable();

            // The layout is restored before the first query runs, which happens inside
            // COMBO_DATA_INIT.
            layoutManager.LoadLayout();

            COMBO_DATA_INIT();
        }

        /// <summary>
        /// Fills the five filter lookups, then runs the first query. An empty Value ("전체") means
        /// the matching filter is left out of the WHERE clause.
        /// </summary>
        private void COMBO_DATA_INIT()
        {
            var items = new[]
            {
                new { Text = "전체", Value = "" },
                new { Text = "확정", Value = "Y" },
                new { Text = "미확정", Value = "N" },
            };
            // The confirmation filter maps Y/N to L.CONFIRM_YN in DATA_REFLASH.
            CBO_CONFIRM_YN.Properties.DataSource = items;

            var items1 = new[]
            {
                new { Text = "전체", Value = "" },
                new { Text = "출고", Value = "Y" },
                new { Text = "미출고", Value = "N" },
            };
            // The issue filter is not compared to a column directly: DATA_REFLASH turns Y into
            // MV_QT != 0 and N into MV_QT = 0.
            CBO_ISU_YN.Properties.DataSource = items1;

            StringBuilder SQL = new StringBuilder();

            SQL.Clear();
            SQL.AppendLine("SELECT A.WH_CD ");
            SQL.AppendLine(", A.WH_NM ");
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
            SQL.AppendLine("ORDER BY A.WH_CD");
            // The same warehouse query is sent once for each of the two warehouse combos.
            CBO_WH_CD_TO.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());
            CBO_WH_CD_FROM.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());

            SQL.Clear();
            SQL.AppendLine("SELECT DEPT_CD ");
            SQL.AppendLine(", ISNULL(DEPT_NM,'') AS DEPT_NM ");
            SQL.AppendLine(", ISNULL(CONTACT_DC,'') AS CONTACT_DC ");
            SQL.AppendLine(", ISNULL(WH_CD,'') AS WH_CD ");
            SQL.AppendLine(", ISNULL(WH_CD_BAD,'') AS WH_CD_BAD ");
            SQL.AppendLine(", ISNULL(BASIC_YN,0) AS BASIC_YN ");
            SQL.AppendLine("FROM " + userInfo.INFDB_NAME + "..AS_BASE_DEPT  (NOLOCK) ");
            // Department '0000' is excluded from the department choices.
            SQL.AppendLine("WHERE DEPT_CD != '0000' ");
            SQL.AppendLine("ORDER BY DEPT_CD ");
            CBO_DEPT_CD.Properties.DataSource = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SQL.ToString());


            DATA_REFLASH(); // 조회 실행
        }

        /// <summary>
        /// Builds and runs the grid query from the current filter controls. On success it replaces
        /// dtWorkSet and rebinds GRID; on failure it shows the service's code, message and detail.
        /// isLoading is true while it runs and false at the end.
        /// </summary>
        private async void DATA_REFLASH()
        {
            isLoading = true;
            this.Cursor = Cursors.WaitCursor;

            // After an earlier successful load this is the table bound to GRID, so the grid
            // empties at once; if the query then fails, it stays empty.
            dtWorkSet.Clear();

            StringBuilder SQL = new StringBuilder();

            // MODE starts empty for every row; masterView_CellValueChanged sets it to "Edit", and
            // DATA_SAVE writes only rows with that value.
            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(",0  AS CHK ");
            SQL.AppendLine(",'' AS MODE_CONFIRM ");    // 수정 여부 구분용
            SQL.AppendLine(",L.CONFIRM_YN ");
            // Turns CONFIRM_YN into a 1/0 column for the checkbox. Example: 'Y' gives 1; 'N' or
            // NULL gives 0.
            SQL.AppendLine(",CASE WHEN L.CONFIRM_YN = 'Y' THEN 1 ELSE 0 END AS CHK_CONFIRM");
            // CHK_ISU is 1 when the line has any moved quantity, the same test the issue filter
            // uses.
            SQL.AppendLine(",CASE WHEN L.MV_QT <> 0 THEN 1 ELSE 0 END AS CHK_ISU");

            SQL.AppendLine(",H.REQ_NB ");
            SQL.AppendLine(",H.REQ_DT ");
            SQL.AppendLine(",CONVERT(DATETIME,H.REQ_DT,112) AS REQ_DTD");

            SQL.AppendLine(",H.REQ_FG ");
            SQL.AppendLine(",H.DEPT_CD ");
            SQL.AppendLine(",D.DEPT_NM ");
            SQL.AppendLine(",H.RESNO ");
            SQL.AppendLine(",U.USER_NM ");
            SQL.AppendLine(",H.NEED_DT ");
            SQL.AppendLine(",H.REMARK_DC AS HREMARK_DC ");
            SQL.AppendLine(",H.TRANS_YN ");
            SQL.AppendLine(",H.WH_FROM AS HWH_FROM");
            SQL.AppendLine(",WF.WH_NM AS HWH_FROM_NM");
            SQL.AppendLine(",H.WH_TO AS HWH_TO");
            SQL.AppendLine(",WT.WH_NM AS HWH_TO_NM");

            SQL.AppendLine(",L.REQ_SQ ");
            SQL.AppendLine(",L.ITEM_CD ");
            SQL.AppendLine(",I.ITEM_NM ");
            SQL.AppendLine(",I.ITEM_DC ");
            SQL.AppendLine(",I.UNIT_DC ");

            SQL.AppendLine(",ISNULL(OHF.OHND_QT,0) AS OHND_QT_F ");
            SQL.AppendLine(",ISNULL(OHT.OHND_QT,0) AS OHND_QT_T ");

            SQL.AppendLine(",L.REQ_QT ");
            SQL.AppendLine(",L.CONFIRM_QT ");
            SQL.AppendLine(",L.REMARK_DC  AS LREMARK_DC ");
            SQL.AppendLine(",L.MV_QT AS LMV_QT");

            SQL.AppendLine(",X.MV_NB ");
            SQL.AppendLine(",X.MV_SQ ");
            SQL.AppendLine(",CONVERT(DATETIME,X.MV_DT,112) AS MV_DT ");
            SQL.AppendLine(",X.ITEM_CD AS XITEM_CD ");
            SQL.AppendLine(", ISNULL(X.MV_QT,0.0) AS XMV_QT");
            SQL.AppendLine(",X.WH_FROM AS XWH_FROM ");
            SQL.AppendLine(",XWF.WH_NM AS XWH_FROM_NM ");
            SQL.AppendLine(",X.WH_TO AS XWH_TO");
            SQL.AppendLine(",XWT.WH_NM AS XWH_TO_NM");
            SQL.AppendLine(",X.REMARK_DC AS XREMARK_DC ");

            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
            SQL.AppendLine(" INNER JOIN  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L L (NOLOCK) ON H.REQ_NB = L.REQ_NB ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON H.WH_FROM = WF.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON H.WH_TO = WT.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON L.ITEM_CD = I.ITEM_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON H.RESNO = U.RESNO ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON H.DEPT_CD = D.DEPT_CD ");
            // Move records join on both REQ_NB and REQ_SQ. A line with several move records shows
            // once per record, and a line with none has NULL move columns; XMV_QT is turned into
            // 0.0 for it.
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE X (NOLOCK) ON L.REQ_NB = X.REQ_NB AND L.REQ_SQ = X.REQ_SQ ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWF (NOLOCK) ON X.WH_FROM = XWF.WH_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWT (NOLOCK) ON X.WH_TO = XWT.WH_CD ");
            // On-hand stock is looked up for the request's source and target warehouse and the
            // line's item; when no row exists the value is 0.
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_WH_ONHAND OHF (NOLOCK) ON H.WH_FROM = OHF.WH_CD AND L.ITEM_CD = OHF.ITEM_CD ");
            SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_WH_ONHAND OHT (NOLOCK) ON H.WH_TO = OHT.WH_CD AND L.ITEM_CD = OHT.ITEM_CD ");

            // The dates are formatted as yyyyMMdd text, and both ends are inclusive. Example: from
            // the 1st of the month to today, both compared as eight-digit strings against REQ_DT.
            SQL.AppendLine($"WHERE H.REQ_DT >= '{DTP_MON_FROM.EditValue:yyyyMMdd}' AND H.REQ_DT <= '{DTP_MON_TO.EditValue:yyyyMMdd}' ");
            // Only requests with REQ_FG = 'N' are listed.
            SQL.AppendLine("  AND H.REQ_FG = 'N' ");

            // "전체" has index 0 and value "", so no filter is added; Y or N adds an equality test
            // on L.CONFIRM_YN.
            if (CBO_CONFIRM_YN.ItemIndex > 0 || !string.IsNullOrEmpty($"{CBO_CONFIRM_YN.EditValue}"))
            {
                SQL.AppendLine($"AND L.CONFIRM_YN = '{Convert.ToString(CBO_CONFIRM_YN.EditValue).Replace("'", "''")}' ");
            }

            // With "전체" (index 0) no issue filter is added, and Y or N picks the moved-quantity
            // test.
            if (CBO_ISU_YN.ItemIndex > 0)
            {
                if (CBO_ISU_YN.EditValue.ToString() == "Y")
                {
                    SQL.AppendLine("AND L.MV_QT != 0.0 ");
                }
                else if (CBO_ISU_YN.EditValue.ToString() == "N")
                {
                    SQL.AppendLine("AND L.MV_QT = 0.0 ");
                }
            }

            if (!string.IsNullOrEmpty($"{CBO_DEPT_CD.EditValue}"))
            {
                SQL.AppendLine($"AND H.DEPT_CD = '{Convert.ToString(CBO_DEPT_CD.EditValue).Replace("'", "''")}' ");
            }

            if (!string.IsNullOrEmpty($"{CBO_WH_CD_FROM.EditValue}"))
            {
                SQL.AppendLine($"AND H.WH_FROM = '{Convert.ToString(CBO_WH_CD_FROM.EditValue).Replace("'", "''")}' ");
            }

            if (!string.IsNullOrEmpty($"{CBO_WH_CD_TO.EditValue}"))
            {
                SQL.AppendLine($"AND H.WH_TO = '{Convert.ToString(CBO_WH_CD_TO.EditValue).Replace("'", "''")}' ");
            }

            // The search text is matched as a substring against three remark fields and the item
            // code, name and description; a row qualifies if any one of them matches.
            if (TXT_SEARCH.Text.Length > 0)
            {
                SQL.AppendLine("AND ( ISNULL(H.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(L.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(X.REMARK_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(L.ITEM_CD,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(I.ITEM_NM,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine("   OR ISNULL(I.ITEM_DC,'') LIKE '%" + TXT_SEARCH.Text.Replace("'", "''") + "%' ");
                SQL.AppendLine(" ) ");
            }

            SQL.AppendLine("ORDER BY H.REQ_NB , L.REQ_SQ ");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            // A positive RTN_CODE counts as success; zero or negative shows a warning with the
            // service's details.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet.Clear();
                // The old table is cleared, then replaced by the returned table, which becomes the
                // new grid source.
                dtWorkSet = rtnSQL.RTN_DATATABLE;

                GRID.DataSource = dtWorkSet;

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            this.Cursor = Cursors.Default;
            SQL.Clear();

            isLoading = false;
        }

        /// <summary>
        /// Writes confirmation state for every row marked "Edit": one UPDATE per row, keyed by
        /// REQ_NB and REQ_SQ, setting CONFIRM_YN, CONFIRM_QT, the confirming user and the server
        /// time. A failed row shows an error and the loop moves on. The completion message and a
        /// new query follow after the loop.
        /// </summary>
        private void DATA_SAVE()
        {
            // 저장할 자료가 있는지 확인
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit").Count() < 1)
            {
                // Shown when no row has MODE = "Edit"; nothing is sent.
                DevExpress.XtraEditors.XtraMessageBox.Show("저장할 자료가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();
            StringBuilder SQL = new StringBuilder();

            SQL.Clear();

            foreach (DataRow dr in dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Edit"))
            {
                SQL.Clear();
                SQL.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L");
                // The row's CHK_CONFIRM value goes into SQL as text: 1 becomes 'Y' and 0 becomes
                // 'N'. Any other value matches neither branch, so the CASE returns NULL.
                SQL.AppendLine($"SET CONFIRM_YN = CASE WHEN  {dr["CHK_CONFIRM"]} = 1  THEN 'Y' ");
                SQL.AppendLine($"                      WHEN  {dr["CHK_CONFIRM"]} = 0  THEN 'N' ");
                SQL.AppendLine("                 END ");
                SQL.AppendLine($",   CONFIRM_QT = {dr["CONFIRM_QT"]} ");
                SQL.AppendLine(",   CONFIRM_RESNO = '" + Convert.ToString(userInfo.RESNO).Replace("'", "''") + "' ");
                SQL.AppendLine($",   CONFIRM_DT = GETDATE() ");
                SQL.AppendLine($"WHERE REQ_NB = '{Convert.ToString(dr["REQ_NB"]).Replace("'", "''")}' ");
                // REQ_SQ and CONFIRM_QT go in without quotes, as numbers.
                SQL.AppendLine($" AND  REQ_SQ =  {dr["REQ_SQ"]}   ");
                SQL.AppendLine(";");

                rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SQL.ToString());

                if (rtnSQL.RTN_CODE > 0)
                {
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


            // Reached after all rows were tried, whatever each row's result; the query that
            // follows resets every MODE to empty.
            DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);

            DATA_REFLASH(); // 조회 실행
        }

        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F2 in the search box runs the query.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        /// <summary>
        /// Exports the grid as shown on screen to an .xlsx file in the Downloads folder and then
        /// opens it. The file name is the active tab caption, or the class name if there is none,
        /// followed by a yyMMdd HHmmss timestamp. Any error is shown in a message box.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                string title = "";
                var docMgr = DevExpress.XtraBars.Docking2010.DocumentManager.FromControl(this);
                if (docMgr != null && docMgr.View.ActiveDocument != null)
                {
                    title = docMgr.View.ActiveDocument.Caption;          // DevExpress가 반환
                }

                // 1) 기본 파일명 만들기 (탭 이름 사용, 없으면 폼 이름 사용)
                string baseName = (string.IsNullOrEmpty(title) ? this.GetType().Name : title) ?? "";


                // 2) 파일명에 사용할 수 없는 문자 치환
                foreach (char c in Path.GetInvalidFileNameChars())
                    baseName = baseName.Replace(c, '-');

                // 3) 다운로드 폴더 경로 구하기 (파일이 중복되면 덮어씀)
                string downloadFolder = KnownFolders.GetPath(KnownFolder.Downloads);

                // 4) 최종 파일 경로 조합
                string filePath = Path.Combine(
                    downloadFolder,
                    $"{baseName}{DateTime.Now:yyMMdd HHmmss}.xlsx"
                );

                // 5) XLSX 내보내기
                var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = baseName
                };
                // Characters not allowed in file names were already replaced with '-', and the
                // same name is used as the sheet name.
                GRID.ExportToXlsx(filePath, options);

                // 6) 저장한 파일 열기
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error
                );
            }
        }

        private void BTN_CONFIRM_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        /// <summary>
        /// Marks a row for saving when its confirm checkbox or confirmed quantity changes. Checking
        /// a box whose CONFIRM_QT is 0 copies REQ_QT into it. Example: REQ_QT 5 and CONFIRM_QT 0
        /// gives CONFIRM_QT 5. Unchecking leaves the quantity as it is.
        /// </summary>
        private void masterView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            int rh = e.RowHandle;
            string col = e.Column.FieldName.ToString();

            // Returns early for MODE so that setting MODE below does not run this logic again.
            if (col == "MODE")
            {
                return;
            }

            // 실제 그리드 row인지 확인 (신규 행 미만)
            if (rh < 0)
                return;

            if (col == "CHK_CONFIRM")
            {
                // 체크 여부
                bool isChecked = Convert.ToBoolean(view.GetRowCellValue(rh, "CHK_CONFIRM"));

                if (isChecked)
                {
                    // 체크 된 경우 확정수량 계산
                    decimal confirmQt = ConvertX.ToDecimal(view.GetRowCellValue(rh, "CONFIRM_QT"));
                    if (confirmQt == 0)
                    {
                        decimal reqQt = ConvertX.ToDecimal(view.GetRowCellValue(rh, "REQ_QT"));  // 소요량
                        view.SetRowCellValue(rh, "CONFIRM_QT", reqQt);
                    }
                }

                string mode = ConvertX.ToString(view.GetRowCellValue(rh, "MODE"));
                // An empty MODE or "Delete" becomes "Edit"; any other MODE value is kept.
                if (string.IsNullOrEmpty(mode))
                {
                    view.SetRowCellValue(rh, "MODE", "Edit");
                }
                else if (mode == "Delete")
                {
                    view.SetRowCellValue(rh, "MODE", "Edit");
                }
            }
            else if (col == "CONFIRM_QT")
            {
                string mode = ConvertX.ToString(view.GetRowCellValue(rh, "MODE"));
                if (string.IsNullOrEmpty(mode))
                {
                    view.SetRowCellValue(rh, "MODE", "Edit");
                }
                else if (mode == "Delete")
                {
                    view.SetRowCellValue(rh, "MODE", "Edit");
                }
            }

        }

        private void masterView_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// A click on the CHK_CONFIRM header switches between checking and unchecking all rows.
        /// Rows with a non-zero XMV_QT are skipped in both directions. Checking fills a zero
        /// CONFIRM_QT from REQ_QT, as a single check does. The header state is kept in
        /// isHeaderCheckBoxChecked, not read from the rows, so the first header click always
        /// checks.
        /// </summary>
        private void masterView_Click(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            // 클릭한 위치를 기준으로 현재 컬럼 확인
            Point p = view.GridControl.PointToClient(Control.MousePosition);
            // The mouse position is converted to grid coordinates because Click carries no
            // location.
            GridHitInfo hitInfo = view.CalcHitInfo(p);

            // CHK_CONFIRM 컬럼에서 클릭된 헤더인지 확인
            if (hitInfo.InColumn && hitInfo.Column.FieldName == "CHK_CONFIRM")
            {
                // 현재 상태 토글 (체크/체크 해제)
                isHeaderCheckBoxChecked = !isHeaderCheckBoxChecked;

                // BeginUpdate/EndUpdate hold repainting while the loop sets many cells; finally
                // makes sure EndUpdate runs even if a cell update throws.
                view.BeginUpdate();
                try
                {
                    if (isHeaderCheckBoxChecked)
                    {
                        // 전체 체크
                        for (int i = 0; i < view.RowCount; i++)
                        {
                            // 출고된건은 체크안함.
                            decimal isuQT = ConvertX.ToDecimal(view.GetRowCellValue(i, "XMV_QT"));
                            if (isuQT == 0)
                            {
                                // Only rows not yet checked are changed, so each such row raises a
                                // single change event and becomes "Edit".
                                bool isChecked = Convert.ToBoolean(view.GetRowCellValue(i, "CHK_CONFIRM"));
                                if (!isChecked)
                                {
                                    view.SetRowCellValue(i, "CHK_CONFIRM", true);
                                    decimal confirmQt = ConvertX.ToDecimal(view.GetRowCellValue(i, "CONFIRM_QT"));
                                    if (confirmQt == 0)
                                    {
                                        decimal reqQt = ConvertX.ToDecimal(view.GetRowCellValue(i, "REQ_QT"));
                                        view.SetRowCellValue(i, "CONFIRM_QT", reqQt);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // 체크 해제
                        for (int i = 0; i < view.RowCount; i++)
                        {
                            // 출고된건은 체크안함.
                            decimal isuQT = ConvertX.ToDecimal(view.GetRowCellValue(i, "XMV_QT"));
                            if (isuQT == 0)
                            {
                                bool isChecked = Convert.ToBoolean(view.GetRowCellValue(i, "CHK_CONFIRM"));
                                if (isChecked)
                                {
                                    view.SetRowCellValue(i, "CHK_CONFIRM", false);
                                }
                            }
                        }
                    }
                }
                finally
                {
                    view.EndUpdate(); // 화면 리프레시
                }

                // 화면 갱신
                view.Invalidate();
            }
        }

        /// <summary>
        /// Puts the dates back to the same defaults as Load, clears every combo and the search
        /// text, and removes grid filters and sorting. It then queries again, so all optional
        /// filters are off.
        /// </summary>
        private void DATA_RESET()
        {
            DTP_MON_FROM.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMM}01", "yyyyMMdd", null);
            DTP_MON_TO.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);

            CBO_DEPT_CD.EditValue = null;
            CBO_WH_CD_TO.EditValue = null;
            CBO_WH_CD_FROM.EditValue = null;
            CBO_CONFIRM_YN.EditValue = null;
            CBO_ISU_YN.EditValue = null;

            TXT_SEARCH.Text = "";

            masterView.ClearColumnsFilter();
            masterView.ClearSorting();

            DATA_REFLASH();
        }

        /// <summary>
        /// Stores masterView's current layout through layoutManager, which Load restores.
        /// </summary>
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }

        /// <summary>
        /// Resets the grid layout through layoutManager.
        /// </summary>
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }

        /// <summary>
        /// Writes the checkbox value into the row while it is still being edited, so
        /// CellValueChanged runs right away and not when the cell loses focus.
        /// </summary>
        private void masterView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            if (e.Column.FieldName == "CHK_CONFIRM")
            {
                masterView.SetRowCellValue(e.RowHandle, e.Column, e.Value);  // 강제로 업데이트
            }
        }

        /// <summary>
        /// One click in a CHK_CONFIRM cell focuses it and flips its value directly. Unlike the
        /// header toggle, this does not skip rows that already have moved quantity.
        /// </summary>
        private void masterView_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hit = masterView.CalcHitInfo(e.Location);

            if (hit.InRowCell && hit.Column.FieldName == "CHK_CONFIRM")
            {
                masterView.FocusedRowHandle = hit.RowHandle;
                masterView.FocusedColumn = hit.Column;

                // The current value is read as a boolean before flipping, so 1 becomes false and 0
                // becomes true.
                bool current = Convert.ToBoolean(masterView.GetRowCellValue(hit.RowHandle, hit.Column));
                masterView.SetRowCellValue(hit.RowHandle, hit.Column, !current);  // 토글
            }
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }
    }
}
