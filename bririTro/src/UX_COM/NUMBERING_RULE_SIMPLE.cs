/*
 * Shows and edits the rows of the TB_IMCS_NUMBERING_SIMPLE table by sending SQL text through a
 * SOAP proxy. Load points the proxy at the user's service URL, restores the saved grid layout and
 * loads the rows into dtWorkSet, which backs the grid. Each row's MODE value holds its pending
 * state: blank when loaded, "Add" from DATA_ADD, "Edit" from a cell change, "Delete" from
 * DATA_DELETE. CustomDrawCell colours rows by that state. DATA_SAVE turns every marked row into
 * one batch of INSERT, UPDATE and DELETE statements, sends it in one call and reloads on success.
 * Load must run before any button handler, because proxyService, mainView and dtWorkSet are set
 * there.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Drawing;

namespace bririTro.UX_COM
{
    public partial class NUMBERING_RULE_SIMPLE : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in Load; every query and save goes through this client.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService = null;
        /// <summary>
        /// Grid data source. It is replaced by the service's result on each refresh, so any
        /// reference kept to an older table goes stale.
        /// </summary>
        public DataTable dtWorkSet = null;
        /// <summary>
        /// Supplies SERVICE_URL_SOAP for the endpoint, INFDB_NAME as the database prefix in every
        /// statement, and RESNO for the audit columns.
        /// </summary>
        public bririTro.iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo = null;

        /// <summary>
        /// Taken from the grid's MainView in Load; the delete, cell-changed and draw handlers all
        /// read MODE through it.
        /// </summary>
        BandedGridView mainView = null;
        GridLayoutManager masterLayoutManager;

        /// <summary>
        /// The user info must not be null, since Load dereferences it to set the endpoint address.
        /// </summary>
        public NUMBERING_RULE_SIMPLE(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The layout manager must exist before LoadLayout runs, and the endpoint must be set
        /// before DATA_REFLASH calls the service.
        /// </summary>
        private void NUMBERING_RULE_SIMPLE_Load(object sender, EventArgs e)
        {
            // 공통 그리드 레이아웃 관리 (화면별로)
            masterLayoutManager = new GridLayoutManager(bandedGridView1, this.GetType().Name ?? "");

            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);
            dtWorkSet = new DataTable();

            mainView = _MAIN_GRID.MainView as BandedGridView;
            masterLayoutManager.LoadLayout();

            // DATA_REFLASH calls Clear on dtWorkSet first, so it must be non-null here.
            dtWorkSet = new DataTable();
            DATA_REFLASH();
        }

        private void DATA_REFLASH()
        {
            // Empties the current table before it is swapped for the service result below.
            dtWorkSet.Clear();

            var SBQRY = new System.Text.StringBuilder();
            // MODE is selected as an empty string, so every loaded row starts blank, which
            // CellValueChanged and DATA_DELETE read as unchanged.
            SBQRY.AppendLine("SELECT '' AS MODE ");
            SBQRY.AppendLine(" , A.PRE_FIX ");
            SBQRY.AppendLine(" , A.PRE_FIX_NM ");
            SBQRY.AppendLine(" , A.DELI ");
            SBQRY.AppendLine(" , A.SERIAL_COUNT ");
            SBQRY.AppendLine(" , A.LAST_COUNT ");
            SBQRY.AppendLine(" , A.PRE_FIX_SHOW ");
            SBQRY.AppendLine(" , ISNULL(A.REMARK_DC,'') AS  REMARK_DC ");

            // The table is qualified with the database name from userInfo and the default schema
            // (two dots).
            SBQRY.AppendLine(" FROM " + userInfo.INFDB_NAME + "..TB_IMCS_NUMBERING_SIMPLE A (NOLOCK) ");
            SBQRY.AppendLine(" WHERE 1 = 1 ");

            // An empty search box returns every row. Otherwise the quote-doubled text is passed
            // through ConvertX.ConditionContain and matched with LIKE against four columns joined
            // by OR.
            if (TX_SEARCH.Text.Length > 0)
            {
                SBQRY.AppendLine("AND ( A.PRE_FIX LIKE '" + ConvertX.ConditionContain(SqlText(TX_SEARCH.Text)) + "' ");
                SBQRY.AppendLine("   OR A.PRE_FIX_NM LIKE '" + ConvertX.ConditionContain(SqlText(TX_SEARCH.Text)) + "' ");
                SBQRY.AppendLine("   OR A.PRE_FIX_SHOW LIKE '" + ConvertX.ConditionContain(SqlText(TX_SEARCH.Text)) + "' ");
                SBQRY.AppendLine("   OR A.REMARK_DC LIKE '" + ConvertX.ConditionContain(SqlText(TX_SEARCH.Text)) + "' ");

                SBQRY.AppendLine("    ) ");
            }


            SBQRY.AppendLine(" ORDER BY A.PRE_FIX ");
            // The returned table becomes the new dtWorkSet and grid source, so unsaved Add, Edit
            // and Delete marks are discarded.
            dtWorkSet = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), SBQRY.ToString());
            _MAIN_GRID.DataSource = dtWorkSet;

            // Each refresh copies the generated query text to the system clipboard, replacing what
            // was there.
            Clipboard.SetText(SBQRY.ToString());
        }

        private void DATA_ADD()
        {
            // Defaults are a "-" delimiter, 5 digits and last number 0. PRE_FIX is left empty, so
            // ValidateRow rejects the row until it is filled. The "Add" mode is also what unlocks
            // the PRE_FIX editor.
            DataRow newRow = dtWorkSet.NewRow();
            newRow["MODE"] = "Add";
            newRow["PRE_FIX"] = "";
            newRow["PRE_FIX_NM"] = "";
            newRow["DELI"] = "-";
            newRow["SERIAL_COUNT"] = 5;
            newRow["LAST_COUNT"] = 0;
            newRow["PRE_FIX_SHOW"] = "";
            newRow["REMARK_DC"] = "";

            dtWorkSet.Rows.Add(newRow);
        }

        private void DATA_DELETE()
        {
            // Handles of all selected rows; MultiSelect is on in the view.
            var selectedRows = mainView.GetSelectedRows();
            if (selectedRows == null || selectedRows.Length == 0) return;

            // 높은 인덱스부터 역순으로 처리 (Add 항목 삭제 시)
            foreach (int rowHandle in selectedRows.OrderByDescending(h => h))
            {
                // Blank and Edit rows are only marked, so saving issues a DELETE; Add rows never
                // reached the database and are removed outright. A row already marked Delete
                // matches no branch and keeps its mark.
                string mode = mainView.GetRowCellValue(rowHandle, "MODE")?.ToString();

                if (string.IsNullOrEmpty(mode))
                {
                    // 조회 상태 → 삭제 상태로 변경
                    mainView.SetRowCellValue(rowHandle, "MODE", "Delete");
                }
                else if (mode == "Edit")
                {
                    // 수정 상태 → 삭제 상태로 변경
                    mainView.SetRowCellValue(rowHandle, "MODE", "Delete");
                }
                else if (mode == "Add")
                {
                    // 추가 상태 → DataTable에서 완전히 제거
                    DataRow row = mainView.GetDataRow(rowHandle);
                    // Removing a row shifts the handles after it, which is why handles are visited
                    // from highest to lowest.
                    dtWorkSet.Rows.Remove(row);
                }
            }
        }

        private void DATA_SAVE()
        {
            var SBQRY = new System.Text.StringBuilder();

            // Only Add, Edit and Delete rows count; if none exist the user is told and nothing is
            // sent.
            if (dtWorkSet.AsEnumerable().Where(w => ConvertX.ToString(w["MODE"]) == "Add" || ConvertX.ToString(w["MODE"]) == "Delete" || ConvertX.ToString(w["MODE"]) == "Edit").Count() < 1)
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Marked rows are visited in table order, and their statements are appended to one
            // batch.
            foreach (DataRow drSrc in dtWorkSet.AsEnumerable().Where(w => ConvertX.ToString(w["MODE"]) == "Add" || ConvertX.ToString(w["MODE"]) == "Delete" || ConvertX.ToString(w["MODE"]) == "Edit").Select(s => s))
            {
                string MODE = ConvertX.ToString(drSrc["MODE"]);
                // The first Add or Edit row that fails validation ends the save before anything is
                // sent, so none of the batch reaches the database. Delete rows skip validation.
                if (MODE != "Delete" && !ValidateRow(drSrc)) return;
                if (MODE == "Delete")
                {
                    // Rows are matched on PRE_FIX alone.
                    SBQRY.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + "..TB_IMCS_NUMBERING_SIMPLE");
                    SBQRY.AppendLine(" WHERE PRE_FIX = N'" + SqlText(ConvertX.ToString(drSrc["PRE_FIX"])) + "'  ; ");
                }
                else if (MODE == "Edit")
                {
                    SBQRY.AppendLine("UPDATE " + userInfo.INFDB_NAME + "..TB_IMCS_NUMBERING_SIMPLE");
                    SBQRY.AppendLine(" SET PRE_FIX_NM = N'" + SqlText(ConvertX.ToString(drSrc["PRE_FIX_NM"])) + "' ");
                    SBQRY.AppendLine(" , DELI = N'" + SqlText(ConvertX.ToString(drSrc["DELI"])) + "' ");
                    // Numeric columns are written unquoted via ConvertX.ToDecimal.
                    SBQRY.AppendLine(" , SERIAL_COUNT = " + ConvertX.ToDecimal(drSrc["SERIAL_COUNT"]) + " ");
                    SBQRY.AppendLine(" , UPDT_DT = GETDATE()");
                    SBQRY.AppendLine(" , UPDT_RESNO = N'" + SqlText(userInfo.RESNO) + "'");
                    SBQRY.AppendLine(" , PRE_FIX_SHOW = N'" + SqlText(ConvertX.ToString(drSrc["PRE_FIX_SHOW"])) + "' ");
                    // LAST_COUNT is written back only when the user changed it in the grid: the server
                    // issues numbers from it meanwhile, so the loaded value may be stale.
                    if (ConvertX.ToDecimal(drSrc["LAST_COUNT"]) != ConvertX.ToDecimal(drSrc["LAST_COUNT", DataRowVersion.Original]))
                        SBQRY.AppendLine(" , LAST_COUNT = " + ConvertX.ToDecimal(drSrc["LAST_COUNT"]) + " ");

                    SBQRY.AppendLine(" , REMARK_DC = N'" + SqlText(ConvertX.ToString(drSrc["REMARK_DC"])) + "' ");

                    // ShowingEditor locks PRE_FIX on non-Add rows, so this key still matches the
                    // loaded row.
                    SBQRY.AppendLine(" WHERE PRE_FIX = N'" + SqlText(ConvertX.ToString(drSrc["PRE_FIX"])) + "' ; ");
                }
                else if (MODE == "Add")
                {
                    // Both the insert and update audit pairs get GETDATE() and the current RESNO.
                    SBQRY.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + "..TB_IMCS_NUMBERING_SIMPLE ");
                    SBQRY.AppendLine("(  PRE_FIX   , PRE_FIX_NM  , PRE_FIX_SHOW , DELI , SERIAL_COUNT , LAST_COUNT ");
                    SBQRY.AppendLine(" , INSRT_DT  , INSRT_RESNO , UPDT_DT , UPDT_RESNO ");
                    SBQRY.AppendLine(" , REMARK_DC ");
                    SBQRY.AppendLine(") VALUES");
                    SBQRY.AppendLine(" ( N'" + SqlText(ConvertX.ToString(drSrc["PRE_FIX"])) + "' ");
                    SBQRY.AppendLine(" , N'" + SqlText(ConvertX.ToString(drSrc["PRE_FIX_NM"])) + "'  ");
                    SBQRY.AppendLine(" , N'" + SqlText(ConvertX.ToString(drSrc["PRE_FIX_SHOW"])) + "'  ");
                    SBQRY.AppendLine(" , N'" + SqlText(ConvertX.ToString(drSrc["DELI"])) + "'  ");
                    SBQRY.AppendLine(" , " + ConvertX.ToDecimal(drSrc["SERIAL_COUNT"]) + " ");
                    SBQRY.AppendLine(" , " + ConvertX.ToDecimal(drSrc["LAST_COUNT"]) + "  ");
                    SBQRY.AppendLine("  , GETDATE()");
                    SBQRY.AppendLine(" , N'" + SqlText(userInfo.RESNO) + "'");
                    SBQRY.AppendLine("  , GETDATE()");
                    SBQRY.AppendLine(" , N'" + SqlText(userInfo.RESNO) + "' ");
                    SBQRY.AppendLine(" , N'" + SqlText(ConvertX.ToString(drSrc["REMARK_DC"])) + "' ");
                    SBQRY.AppendLine(") ;");
                }
            }

            // Guard so an empty batch is never sent.
            if (SBQRY.ToString().Length > 10)
            {

                // The whole batch goes in one call. RTN_CODE above zero counts as success, and the
                // reload then clears every mark.
                var rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SBQRY.ToString());
                if (rtnSQL.RTN_CODE > 0)
                {
                    XtraMessageBox.Show("저장 했습니다." + rtnSQL.RTN_MESSAGE, "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DATA_REFLASH();
                }
                else
                {
                    // On failure the marks stay, so the user can correct the rows and save again.
                    XtraMessageBox.Show("저장 중 오류가 발생했습니다." + rtnSQL.RTN_MESSAGE, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                XtraMessageBox.Show("저장할 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Editing any other column marks a blank row Edit and turns a Delete mark back into Edit;
        /// Add rows keep Add so they are still inserted.
        /// </summary>
        private void MainView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // MODE 컬럼 변경 시에는 처리 안 함
            if (e.Column.FieldName == "MODE") return;

            // SetRowCellValue on MODE raises this event again for the MODE column, and the early
            // return above keeps that from looping.
            string currentMode = mainView.GetRowCellValue(e.RowHandle, "MODE")?.ToString();

            // NULL이면 "Edit"로 변경 (조회된 데이터를 수정한 경우)
            if (string.IsNullOrEmpty(currentMode))
            {
                mainView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
            // Delete 상태였다면 Edit로 변경
            else if (currentMode == "Delete")
            {
                mainView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }

        private void MainView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so they get no state colouring.
            if (e.RowHandle < 0) return;

            try
            {
                // The MODE cell gets blue, green or red bold text by state; in other columns only
                // Delete rows change, drawn grey with strikeout.
                string mode = mainView.GetRowCellValue(e.RowHandle, "MODE")?.ToString();

                // MODE 컬럼에서만 색상 표시
                if (e.Column.FieldName == "MODE")
                {
                    switch (mode)
                    {
                        case "Add":
                            e.Appearance.ForeColor = Color.Blue;
                            e.Appearance.FontStyleDelta = FontStyle.Bold;
                            break;

                        case "Edit":
                            e.Appearance.ForeColor = Color.Green;
                            e.Appearance.FontStyleDelta = FontStyle.Bold;
                            break;

                        case "Delete":
                            e.Appearance.ForeColor = Color.Red;
                            e.Appearance.FontStyleDelta = FontStyle.Bold;
                            e.Appearance.BackColor = Color.MistyRose;
                            break;
                    }
                }
                // 모든 컬럼에서 Delete 행 전체 색상 적용
                else if (mode == "Delete")
                {
                    e.Appearance.FontStyleDelta = FontStyle.Strikeout;
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
            catch (Exception ex)
            {
                // Errors while painting are written to debug output rather than escaping the paint
                // event.
                Debug.WriteLine("CustomDrawCell Error: " + ex.Message);
            }
        }

        // 행 검증
        private bool ValidateRow(DataRow row)
        {
            // 접두어
            if (string.IsNullOrWhiteSpace(row["PRE_FIX"].ToString()))
            {
                // Only Add and Edit rows reach this method, from DATA_SAVE.
                XtraMessageBox.Show("접두어는 필수 입력 항목입니다.", "검증 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // 길이 제한
            const int MaxLength = 10;
            // For example, an 11-character prefix is rejected.
            if (row["PRE_FIX"].ToString().Length > MaxLength)
            {
                XtraMessageBox.Show($"접두어는 {MaxLength}자를 초과할 수 없습니다.", "검증 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // 숫자 검증
            if (!int.TryParse(row["SERIAL_COUNT"].ToString().Replace(",", ""), out _))
            {
                XtraMessageBox.Show("일련번호 자리수는 숫자만 입력 가능합니다.", "검증 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // As with SERIAL_COUNT above, commas are stripped before int.TryParse, so "1,000"
            // passes, while decimals or a value beyond int range fail.
            if (!int.TryParse(row["LAST_COUNT"].ToString().Replace(",", ""), out _))
            {
                XtraMessageBox.Show("마지막 번호는 숫자만 입력 가능합니다.", "검증 오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true; // 모든 검증 통과
        }

        /// <summary>
        /// Only the PRE_FIX editor is gated. It opens only on Add rows, which keeps the key used by
        /// UPDATE and DELETE unchanged.
        /// </summary>
        private void bandedGridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {

            var view = sender as BandedGridView;

            if (view != null)
            {
                if (view.FocusedColumn.FieldName == "PRE_FIX")
                {
                    DataRow dr = view.GetDataRow(view.FocusedRowHandle);
                    if (dr != null)
                    {
                        var mode = ConvertX.ToString(dr["MODE"]);
                        if (mode != "Add")
                        {
                            e.Cancel = true;
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Resetting is just a reload, so unsaved marks are dropped along with the old table.
        /// </summary>
        private void DATA_RESET()
        {
            DATA_REFLASH();
        }

        /// <summary>
        /// Exports the grid as shown (WYSIWYG) to an xlsx file in the Downloads folder, named with
        /// a yyMMdd HHmmss timestamp, then opens the file. Any error is shown in a message box.
        /// </summary>
        void TO_EXCEL()
        {
            try
            {
                string REPORT_NAME = "자동채번(단순)리스트";
                string filePath = "";

                // Characters not allowed in file names are replaced with '-'.
                foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                {
                    REPORT_NAME = REPORT_NAME.Replace(c, '-');                      //저장파일명에 올수없는 글짜는 replace 처리
                }

                filePath = System.IO.Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), $"{REPORT_NAME}{DateTime.Now:yyMMdd HHmmss}.xlsx");

                XlsxExportOptionsEx xlsxOptions = new XlsxExportOptionsEx();
                xlsxOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                xlsxOptions.ShowGridLines = true;
                xlsxOptions.SheetName = "구매마감 리스트";
                xlsxOptions.LayoutMode = DevExpress.Export.LayoutMode.Table;

                using (PrintableComponentLink printableComponentLink = new PrintableComponentLink(new PrintingSystem()))
                {
                    printableComponentLink.Component = _MAIN_GRID;
                    printableComponentLink.Landscape = true;
                    printableComponentLink.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                    printableComponentLink.Margins.Left = 20;
                    printableComponentLink.Margins.Right = 20;
                    printableComponentLink.Margins.Top = 20;
                    printableComponentLink.Margins.Bottom = 20;

                    printableComponentLink.CreateDocument();
                    printableComponentLink.ExportToXlsx(filePath);
                }
                // Process.Start on the file path opens it with the application associated with
                // .xlsx.
                System.Diagnostics.Process.Start(filePath);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Saves the current layout under the key built in Load from this class's name.
        /// </summary>
        private void GRID_SAVE()
        {
            masterLayoutManager.SaveLayout();
        }


        /// <summary>
        /// Resets the layout the manager holds under that same key.
        /// </summary>
        private void GRID_CLEAR()
        {
            masterLayoutManager.ResetLayout();
        }


        /// <summary>
        /// Pressing Enter in the search box reruns the query, just as the select button does.
        /// </summary>
        private void TX_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { DATA_REFLASH(); }
        }

        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }

        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            DATA_ADD();
        }

        private void BTN_DELETE_Click(object sender, EventArgs e)
        {
            DATA_DELETE();
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            DATA_SAVE();
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }
    }
}
