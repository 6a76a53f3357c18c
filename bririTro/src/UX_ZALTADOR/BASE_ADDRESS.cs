/*
 * Shows, edits and saves rows of the AS_BASE_ADDRESS table through a SOAP service client, with the
 * grid bound to one shared DataTable, dtWorkSet. The Load handler must run first, because it
 * builds the client, points it at the user's service URL, restores the grid layout and runs the
 * first query. The add, delete and cell-edit handlers only mark rows in a MODE column ('' for
 * loaded, Add, Edit, Delete). DATA_SAVE turns every marked row into one SQL batch sent in a single
 * call and reloads on success. TO_EXCEL writes the grid as shown to the Downloads folder and opens
 * the file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;


namespace bririTro.UX_ZALTADOR
{
    public partial class BASE_ADDRESS : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in the Load handler; every query and save goes through this client, so it is
        /// null until Load has run.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// The grid's data source; a successful query replaces it, which drops any MODE markers
        /// that were not yet saved.
        /// </summary>
        public System.Data.DataTable dtWorkSet;
        /// <summary>
        /// Supplies the service URL and the database name placed before every table reference in
        /// the SQL.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER userInfo;
  
        public BASE_ADDRESS(iMCSINFToolkitWEBAPI_SOAP.TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            // The constructor only stores the user info; the service client and the table are
            // built later, in Load.
            this.userInfo = paramUserInfo;
        }
        private void BASE_ADDRESS_Load(object sender, EventArgs e)
        {
            proxyService = new iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // Keyed by the control's type name, so this screen's saved grid layout is kept apart
            // from other screens'.
            layoutManager = new GridLayoutManager(gridView, this.GetType().Name ?? "");
            // A placeholder with no columns; the real columns arrive with the table returned by
            // the first successful query.
            dtWorkSet = new System.Data.DataTable();

            layoutManager.LoadLayout();

            COMBO_DATA_INIT();
            // The search box is still empty here, so the first load adds no filter and returns
            // every row.
            DATA_REFLASH();
        }

        private void COMBO_DATA_INIT()
        {

        }
        private void DATA_REFLASH()
        {
            // The current table is emptied before the query; if the query then fails, the grid
            // stays bound to this empty table.
            dtWorkSet.Clear();

            System.Text.StringBuilder SQL = new System.Text.StringBuilder();

            SQL.Clear();

            // Every loaded row starts with an empty MODE, which DATA_SAVE treats as unchanged.
            SQL.AppendLine("SELECT '' AS MODE ");
            SQL.AppendLine(", A.IDID ");
            SQL.AppendLine(", A.ZIP_CD ");
            SQL.AppendLine(", A.DO_DC ");
            SQL.AppendLine(", A.SI_DC ");
            SQL.AppendLine(", A.ADD_DC ");
            SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ADDRESS A (NOLOCK) "); 
            
            // The always-true condition lets the optional search clause start with AND in every
            // case.
            SQL.AppendLine("WHERE 1 = 1 ");
            if (TXT_SEARCH.Text.Length > 0)
            {
                // Single quotes are stripped from the search text, and the rest is matched as a
                // substring of any of four columns. For example, 서울 gives ZIP_CD LIKE N'%서울%' OR
                // DO_DC LIKE N'%서울%' and so on; the N prefix makes it a Unicode literal.
                SQL.AppendLine(" AND ( A.ZIP_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                SQL.AppendLine(" OR    A.DO_DC LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                SQL.AppendLine(" OR    A.SI_DC LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                SQL.AppendLine(" OR    A.ADD_DC LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                SQL.AppendLine(" ) ");
            }
            SQL.AppendLine("ORDER BY A.ZIP_CD ,A.DO_DC,A.SI_DC , A.ADD_DC");

            iMCSINFToolkitWEBAPI_SOAP.RTNSQL R1 = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());

            // A positive RTN_CODE means success; the returned table then replaces dtWorkSet and is
            // bound again.
            if (R1.RTN_CODE > 0)
            {
                this.dtWorkSet = R1.RTN_DATATABLE;
                this.GRID.DataSource = this.dtWorkSet;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"{R1.RTN_CODE}{R1.RTN_MESSAGE}\n{R1.RTN_DETAIL}",
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SQL.Clear(); SQL = null;
        }
        private void DATA_ADD()
        {
            if (this.dtWorkSet == null) return;

            // IDID is set to 0 only to fill the column; the INSERT built in DATA_SAVE lists no
            // IDID, so this value never reaches the table.
            System.Data.DataRow catchRow = this.dtWorkSet.NewRow();
            catchRow["MODE"] = "Add";
            catchRow["IDID"] = 0;
            catchRow["ZIP_CD"] = "";
            catchRow["DO_DC"] = "";
            catchRow["SI_DC"] = "";
            catchRow["ADD_DC"] = "";

            this.dtWorkSet.Rows.Add(catchRow);
            // In a view with no sort or filter, the appended row is the last visible one, so this
            // focuses it.
            this.gridView.FocusedRowHandle = this.gridView.RowCount - 1;
        }
        private void DATA_DELETE()
        {
            // In cell-select mode this gives the rows of the selected cells; with nothing
            // selected, only the focused row is used.
            int[] rows = this.gridView.GetSelectedRows();

            if (rows.Length == 0)
            {
                int handle = this.gridView.FocusedRowHandle;
                // Negative handles, such as the auto-filter row's, are not data rows.
                if (handle < 0) return;
                rows = new int[] { handle };
            }

            this.gridView.BeginUpdate();
            try
            {
                // Rows are visited from the end of the array, so removing an Add row does not
                // shift the handles still waiting to be visited.
                for (int i = rows.Length - 1; i >= 0; i--)
                {
                    int handle = rows[i];
                    if (handle < 0) continue;

                    string mode = this.gridView.GetRowCellValue(handle, "MODE")?.ToString() ?? "";

                    // Loaded or edited rows are only marked and stay visible until they are saved.
                    // Add rows were never stored, so they are simply dropped from the table. Rows
                    // already marked Delete are left as they are.
                    if (mode == "" || mode == "Edit")
                    {
                        this.gridView.SetRowCellValue(handle, "MODE", "Delete");
                    }
                    else if (mode == "Add")
                    {
                        System.Data.DataRow dataRow = this.gridView.GetDataRow(handle);
                        if (dataRow != null)
                        {
                            this.dtWorkSet.Rows.Remove(dataRow);
                        }
                    }
                }
            }
            finally
            {
                this.gridView.EndUpdate();
            }
        }
        private void DATA_SAVE()
        {
            //저장할 데이터 체크
            if ((from w in this.dtWorkSet.AsEnumerable()
                 where w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit"
                 select w).Count<System.Data.DataRow>() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장할 변경 데이터가 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //저장용 SQL 생성
            System.Text.StringBuilder transCmd = new System.Text.StringBuilder();
            transCmd.Clear();

            // Each marked row becomes one statement ending in ';', and they are joined into one
            // batch for a single DBQueryExcute call.
            foreach (System.Data.DataRow dataRow in (from w in this.dtWorkSet.AsEnumerable()
                                                     where w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit"
                                                     select w).Select(s => s))
            {
                if (dataRow["MODE"].ToString() == "Delete")
                {
                    transCmd.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ADDRESS ");
                    // IDID goes into the statement without quotes, straight from the row value.
                    transCmd.AppendLine($"WHERE IDID = {dataRow["IDID"]} ; ");
                }
                else if (dataRow["MODE"].ToString() == "Edit")
                {
                    transCmd.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ADDRESS ");
                    // Quotes are doubled, and ZIP_CD also loses every space: a value of 12 345 is
                    // written as '12345', and O'Neil becomes 'O''Neil'.
                    transCmd.AppendLine("SET ZIP_CD = '" + dataRow["ZIP_CD"].ToString().Replace("'", "''").Replace(" ", "") + "' ");
                    transCmd.AppendLine(" ,  DO_DC = '" + dataRow["DO_DC"].ToString().Replace("'", "''") + "' ");
                    transCmd.AppendLine(" ,  SI_DC = '" + dataRow["SI_DC"].ToString().Replace("'", "''") + "' ");
                    transCmd.AppendLine(" ,  ADD_DC = '" + dataRow["ADD_DC"].ToString().Replace("'", "''") + "' ");
                    transCmd.AppendLine($"WHERE IDID = {dataRow["IDID"]} ; ");
                }
                else if (dataRow["MODE"].ToString() == "Add")
                {
                    transCmd.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ADDRESS ");
                    transCmd.AppendLine("( ZIP_CD  , DO_DC , SI_DC , ADD_DC)");
                    transCmd.AppendLine("VALUES ");
                    transCmd.AppendLine("( '" + dataRow["ZIP_CD"].ToString().Replace("'", "''").Replace(" ", "") + "' ");
                    transCmd.AppendLine(", '" + dataRow["DO_DC"].ToString().Replace("'", "''") + "' ");
                    transCmd.AppendLine(", '" + dataRow["SI_DC"].ToString().Replace("'", "''") + "' ");
                    transCmd.AppendLine(", '" + dataRow["ADD_DC"].ToString().Replace("'", "''") + "' ");
                    transCmd.AppendLine(");");
                }
            }

            //저장 실행
            iMCSINFToolkitWEBAPI_SOAP.RTNSQL R1 = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), transCmd.ToString());

            //완료 메시지   
            if (R1.RTN_CODE > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading replaces the table, so every row returns with an empty MODE.
                DATA_REFLASH();
            }
            else
            {
                // On failure the markers stay in place, so saving again resends the same changes.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"{R1.RTN_CODE}{R1.RTN_MESSAGE}\n{R1.RTN_DETAIL}",
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void TO_EXCEL()
        {
            try
            {
                // 현재 UserControl을 담고 있는 도킹 컨테이너의 캡션을 우선 시트명으로
                string fallbackName = "";
                // The caption of the hosting document names both the file and the sheet; outside
                // such a container, the type name is used instead.
                if (this.Parent is DevExpress.XtraBars.Docking2010.DocumentContainer dc)
                {
                    fallbackName = dc.Document.Caption;
                }
                else
                {
                    fallbackName = this.GetType().Name ?? ""; // 예: BASE_ADDRESS
                }

                // 파일명 금지문자 제거
                string safeBase = fallbackName;
                // Each character that cannot appear in a file name becomes '-', so a/b turns into
                // a-b.
                foreach (char ch in System.IO.Path.GetInvalidFileNameChars())
                    safeBase = safeBase.Replace(ch, '-');

                // 타임스탬프 붙여 고유 파일명
                string path = System.IO.Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads),
                              $"{safeBase}{DateTime.Now:yyMMdd HHmmss}.xlsx");

                // WYSIWYG export writes what the grid currently shows, including its column order,
                // formatting and any active filter.
                var options = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = safeBase // 시트명도 탭과 동일하게
                };

                // 엑셀파일 저장
                this.GRID.ExportToXlsx(path, options);

                // 엑셀파일 바로 열기 (기본 연결 앱 실행)
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                // A failure while naming, exporting or opening the file all ends here, with a
                // message instead of an exception.
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message,
                    "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Changes to MODE are ignored because this handler sets MODE itself, which raises the
            // event again. Negative handles, such as the auto-filter row's, are ignored too.
            if (e.Column.FieldName == "MODE" || e.RowHandle < 0) return;

            string mode = this.gridView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";

            // Editing a row marked Delete turns it back into Edit. Add rows keep Add, so they are
            // still inserted rather than updated.
            if (mode == "" || mode == "Delete")
            {
                this.gridView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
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
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or F2 in the search box runs the query again with the current text.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // ROW_NUM has no source field; it shows the row's visible position plus one, so the
            // numbers follow the current sort and filter, and the first visible row shows 1.
            if (e.Column.FieldName == "ROW_NUM" && e.IsGetData)
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                e.Value = view.GetVisibleIndex(view.GetRowHandle(e.ListSourceRowIndex)) + 1;
            }
        }
    }
}
