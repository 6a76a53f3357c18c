/*
 * Lets the user view and edit warehouse master rows from the AS_BASE_WH table in a grid and write
 * the changes back through a SOAP service. Load must run first, because it creates the service
 * proxy, the working DataTable and the layout manager that every other method uses. Each row's
 * MODE column tracks its pending change: empty means untouched, and "Add", "Edit" or "Delete" mark
 * rows to write. The grid event handlers keep those marks in step with user edits. Save turns the
 * marked rows into one SQL batch, and a successful save reloads the data, which clears every mark.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Linq;
using System.Reflection.Emit;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using bririTro.iMCSINFToolkitWEBAPI_SOAP;

namespace bririTro.UX_ZALTADOR
{
    public partial class BASE_WH : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created in Load with its endpoint taken from the user's SERVICE_URL_SOAP, then used by
        /// both the query and the save.
        /// </summary>
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;
        /// <summary>
        /// The grid's data source. Each refresh replaces it with the table returned by the service.
        /// </summary>
        public DataTable dtWorkSet;

        public TB_COM_USER userInfo;

        /// <summary>
        /// Null until Load runs, and GRID_SAVE and GRID_CLEAR dereference it without a check.
        /// </summary>
        GridLayoutManager? layoutManager;
        public BASE_WH(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();
            userInfo = paramUserInfo;
        }

        private void BASE_WH_Load(object sender, EventArgs e)
        {
            proxyService = new bririTro.iMCSINFToolkitWEBAPI_SOAP.iMCSINFToolkitWEBAPI_SOAPINFClient();
            proxyService.Endpoint.Address = new System.ServiceModel.EndpointAddress(userInfo.SERVICE_URL_SOAP);

            layoutManager = new GridLayoutManager(masterView, GetType().Name ?? "");

            // An empty table, so the Clear at the start of the first DATA_REFLASH has something to
            // act on.
            dtWorkSet = new DataTable();

            // Restores the saved grid layout before the first query binds data.
            layoutManager.LoadLayout();
            COMBO_DATA_INIT();
        }

        private void COMBO_DATA_INIT()
        {
            DATA_REFLASH();
        }

        /// <summary>
        /// Selects every warehouse with a constant empty MODE, so each fetched row starts unmarked.
        /// The rows are sorted by WH_CD.
        /// </summary>
        private void DATA_REFLASH()
        {
            // Clearing and replacing the table throws away any unsaved Add, Edit or Delete marks.
            dtWorkSet.Clear();
            StringBuilder sb = new StringBuilder();

            sb.Clear();
            sb.AppendLine("SELECT '' AS MODE ");
            sb.AppendLine(", A.WH_CD ");
            sb.AppendLine(", A.WH_NM ");
            sb.AppendLine(", A.USE_YN ");
            sb.AppendLine(", A.BAD_YN ");
            sb.AppendLine(", A.REMARK_DC ");
            sb.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH A (NOLOCK) ");
            sb.AppendLine("WHERE 1 = 1 ");
            // With search text, a row matches if the text occurs anywhere in its code, name or
            // remark. A null remark counts as empty. Single quotes are removed from the text, not
            // doubled, so "A'1" searches for "A1".
            if (TXT_SEARCH.Text.Length > 0)
            {
                sb.AppendLine(" AND ( A.WH_CD LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sb.AppendLine(" OR    A.WH_NM LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sb.AppendLine(" OR    ISNULL(A.REMARK_DC,'') LIKE N'%" + TXT_SEARCH.Text.Replace("'", "") + "%' ");
                sb.AppendLine(" ) ");
            }
            sb.AppendLine("ORDER BY A.WH_CD");

            // The returned table replaces dtWorkSet and is rebound to the grid.
            dtWorkSet = proxyService.DBDirectDataTableQuery(AES_IMCS.GetSECObject(), sb.ToString());
            GRID.DataSource = dtWorkSet;

            sb.Clear(); sb = null;
        }

        /// <summary>
        /// Appends a row marked "Add" with USE_YN 1 and BAD_YN 0. Every cell of this row can be
        /// edited, including WH_CD, and the save turns it into an INSERT.
        /// </summary>
        private void DATA_ADD()
        {
            if (dtWorkSet == null)
                return;

            DataRow dr = dtWorkSet.NewRow();
            dr["MODE"] = "Add";
            dr["WH_CD"] = "";
            dr["WH_NM"] = "";
            dr["USE_YN"] = 1;
            dr["BAD_YN"] = 0;
            dr["REMARK_DC"] = "";
            dtWorkSet.Rows.Add(dr);

            // Focuses row handle RowCount - 1.
            masterView.FocusedRowHandle = masterView.RowCount - 1;
        }

        /// <summary>
        /// Uses the rows that have selected cells (the grid selects cells) and falls back to the
        /// focused row. A row marked "Add" has never been saved, so it is removed from the table
        /// outright. A row that is empty or marked "Edit" is only marked "Delete" and is removed at
        /// save time. A row already marked "Delete" is left as it is.
        /// </summary>
        private void DATA_DELETE()
        {
            int[] selected = masterView.GetSelectedRows();
            if (selected.Length == 0)
            {
                var focused = masterView.FocusedRowHandle;
                if (focused < 0) return;

                selected = new int[] { focused };
            }

            // Suspends repainting for the whole batch. The finally block ends the update even if a
            // step throws.
            masterView.BeginUpdate();
            try
            {
                // Going backwards means that removing a row does not shift the handles still to be
                // processed.
                for (int i = selected.Length - 1; i >= 0; i--)
                {
                    int handle = selected[i];
                    if (handle < 0)
                    {
                        continue;
                    }

                    string? mode = masterView.GetRowCellValue(handle, "MODE")?.ToString() ?? "";

                    if (mode == "" || mode == "Edit")
                    {
                        // 서버 반영 대상: Delete 표시만
                        masterView.SetRowCellValue(handle, "MODE", "Delete");
                    }
                    else if (mode == "Add")
                    {
                        // 신규 → 그리드에서 Row 제거
                        var row = masterView.GetDataRow(handle) as DataRow;
                        if (row != null)
                        {
                            dtWorkSet.Rows.Remove(row);
                        }
                    }
                }
            }
            finally
            {
                masterView.EndUpdate();
            }
        }

        private void DATA_SAVE()
        {
            // Stops with a message when no row carries Add, Edit or Delete, so no empty batch is
            // sent.
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit").Select(s => s).Count() < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장할 변경 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            StringBuilder sb = new StringBuilder();

            sb.Clear();
            // Builds one script from all marked rows. Delete and Edit rows are matched by WH_CD.
            // Text values have their quotes doubled, so O'Neil becomes 'O''Neil'. The USE_YN and
            // BAD_YN values, 1 or 0 from the check editors, are written as raw numbers.
            foreach (DataRow dr in dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit").Select(s => s))
            {
                if (dr["MODE"].ToString() == "Delete")
                {
                    sb.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH ");
                    sb.AppendLine("WHERE WH_CD = N'" + dr["WH_CD"].ToString().Replace("'", "''") + "' ; ");
                }
                else if (dr["MODE"].ToString() == "Edit")
                {
                    sb.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH ");
                    sb.AppendLine("SET WH_NM = '" + dr["WH_NM"].ToString().Replace("'", "''") + "' ");
                    sb.AppendLine(string.Format(" ,  USE_YN = {0} ", dr["USE_YN"]));
                    sb.AppendLine(string.Format(" ,  BAD_YN = {0} ", dr["BAD_YN"]));
                    sb.AppendLine(" ,  REMARK_DC = '" + dr["REMARK_DC"].ToString().Replace("'", "''") + "' ");
                    sb.AppendLine("WHERE WH_CD = N'" + dr["WH_CD"].ToString().Replace("'", "''") + "' ; ");
                }
                else if (dr["MODE"].ToString() == "Add")
                {
                    sb.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH ");
                    sb.AppendLine("( WH_CD  , WH_NM  , USE_YN , BAD_YN , REMARK_DC )");
                    sb.AppendLine("VALUES ");
                    sb.AppendLine("( '" + dr["WH_CD"].ToString().Replace("'", "''") + "' ");
                    sb.AppendLine(", '" + dr["WH_NM"].ToString().Replace("'", "''") + "' ");
                    sb.AppendLine(string.Format(", {0} ", dr["USE_YN"]));
                    sb.AppendLine(string.Format(", {0} ", dr["BAD_YN"]));
                    sb.AppendLine(", '" + dr["REMARK_DC"].ToString().Replace("'", "''") + "' ");
                    sb.AppendLine(");");
                }
            }

            // The whole script goes out in a single call. An RTN_CODE above zero counts as success
            // and triggers a reload. Otherwise the code, message and detail are shown and the
            // marks are kept, so the user can retry.
            var ReturnMessage = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), sb.ToString());
            if (ReturnMessage.RTN_CODE > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DATA_REFLASH();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", ReturnMessage.RTN_CODE, ReturnMessage.RTN_MESSAGE, ReturnMessage.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the grid as it looks on screen to an .xlsx file in Downloads and opens the file.
        /// Any exception ends in an error box.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                // 1) 문서 캡션 → 없으면 화면 타입명 (이 폼은 BASE_WH로 고정)
                string baseName = "";

                // The name is the document's caption when the control is hosted in a
                // DocumentContainer, and the type name otherwise.
                var container = this.Parent as DevExpress.XtraBars.Docking2010.DocumentContainer;
                if (container != null)
                {
                    baseName = container.Document.Caption;
                }
                else
                {
                    baseName = GetType().Name ?? ""; // "BASE_WH"
                }
                // 2) 파일명에 못 쓰는 문자 제거
                string safeBase = baseName;
                // Replaces every character the file system rejects with '-', so "Wh:1" becomes
                // "Wh-1". The same name is used for the sheet.
                foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                {
                    safeBase = safeBase.Replace(c, '-');
                }

                // 3) 파일 경로 생성
                string fileName = System.IO.Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    $"{safeBase}{DateTime.Now:yyMMdd HHmmss}.xlsx"
                );
                // 4) Excel 옵션
                var xlsxOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG,
                    ShowGridLines = true,
                    SheetName = safeBase   // 시트 이름도 문서 캡션으로
                };
                // 5) 엑셀 내보내기
                GRID.ExportToXlsx(fileName, xlsxOptions);
                // 6) 엑셀 프로그램으로 열기
                System.Diagnostics.Process.Start(fileName);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the current column layout through layoutManager. Load must have run first.
        /// </summary>
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }

        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }

        /// <summary>
        /// Changes to MODE itself are ignored; otherwise setting MODE below would re-enter this
        /// handler. Negative handles are also skipped. An untouched row becomes "Edit". A row
        /// marked "Delete" that is edited again also becomes "Edit", which cancels the delete.
        /// "Add" rows stay "Add".
        /// </summary>
        private void masterView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "MODE" || e.RowHandle < 0)
                return;

            string? modeValue = masterView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";

            // 신규(Add)는 그대로 유지
            // 아직 아무 표시 없던 행이나 삭제 예정 표시(Delete) 행에 셀 값이 바뀌면
            // Edit 대상으로 설정 (서버에서는 UPDATE로 처리)
            if (modeValue == "" || modeValue == "Delete")
            {
                masterView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }

        /// <summary>
        /// Blocks editing by default. An "Add" row may edit any column. Saved rows may edit only
        /// the name, the two flags and the remark, so WH_CD, the key used by UPDATE and DELETE,
        /// cannot change.
        /// </summary>
        private void masterView_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (masterView.FocusedRowHandle < 0)
            {
                e.Cancel = true;
                return;
            }

            string? fieldName = masterView.FocusedColumn?.FieldName;
            string mode = ConvertX.ToString(masterView.GetFocusedRowCellValue("MODE"));

            e.Cancel = true;

            if (mode == "Add")
            {
                e.Cancel = false;
            }
            else if (fieldName == "WH_NM" || fieldName == "USE_YN" || fieldName == "BAD_YN" || fieldName == "REMARK_DC")
            {
                e.Cancel = false;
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

        /// <summary>
        /// Enter or F2 in the search box re-runs the query.
        /// </summary>
        private void TXT_SEARCH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }

        /// <summary>
        /// Fills the unbound NUM column with the row's 1-based position as currently displayed, so
        /// the first visible row (index 0) shows 1.
        /// </summary>
        private void masterView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "NUM" && e.IsGetData)
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // GetVisibleIndex(value) : 화면에 현재 보이는 순서(필터/정렬/대화형 이동 반영) (0-base)
                e.Value = view.GetVisibleIndex(view.GetRowHandle(e.ListSourceRowIndex)) + 1;
            }
        }

        /// <summary>
        /// Commits a check-box toggle immediately, so CellValueChanged fires and marks the row
        /// "Edit" without leaving the cell.
        /// </summary>
        private void RI_CHANGED(object sender, EventArgs e)
        {
            masterView.PostEditor();
        }
    }
}
