/*
 * Keeps a department table in a grid. Rows are loaded through the SOAP proxy with a SQL SELECT
 * that joins in warehouse names. The user can add rows, mark them for deletion and edit them, and
 * the changes go back as one batch of DELETE, UPDATE and INSERT statements. The shared DataTable
 * dtWorkSet is the grid's data source, and its MODE column ("" for loaded, "Add", "Edit",
 * "Delete") is the state that links the edit handlers to DATA_SAVE. The Load handler must run
 * before any button, because it creates the proxy, the layout manager and the table. The grid can
 * also be exported to an xlsx file in the Downloads folder.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using bririTro.UX_POP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Linq;
using global::bririTro.iMCSINFToolkitWEBAPI_SOAP;

using DevExpress.XtraPrinting;
using DevExpress.Utils;

namespace bririTro.UX_ZALTADOR
{
    public partial class BASE_DEPT : DevExpress.XtraEditors.XtraUserControl
    {
        // PROXY SERVICE 선언
        public iMCSINFToolkitWEBAPI_SOAPINFClient proxyService;

        // 데이터 테이블 ( 화면 Data Set )
        public DataTable dtWorkSet;

        /// <summary>
        /// Supplies the SOAP endpoint address and the database name that prefixes every table in
        /// the generated SQL.
        /// </summary>
        public TB_COM_USER userInfo;

        /// <summary>
        /// Restores and persists the grid's column layout under a key taken from this control's
        /// type name.
        /// </summary>
        private GridLayoutManager layoutManager;



        /// <summary>
        /// Only stores the user; the proxy and table are created in the Load handler, so no query
        /// can run before the control is loaded.
        /// </summary>
        public BASE_DEPT(TB_COM_USER paramUserInfo)
        {
            InitializeComponent();

            userInfo = paramUserInfo;
        }

        private void BASE_DEPT_Load(object sender, EventArgs e)
        {
            // PROXY 정의
            proxyService = new iMCSINFToolkitWEBAPI_SOAPINFClient();
            // Replaces the client's configured address with the user's service URL before any call
            // is made.
            proxyService.Endpoint.Address = new EndpointAddress(userInfo.SERVICE_URL_SOAP);

            // 그리드 배치 초기화
            layoutManager = new GridLayoutManager(gridView, this.GetType().Name ?? "");

            // Data Set 선언
            dtWorkSet = new System.Data.DataTable();

            // 배치 로딩
            this.layoutManager.LoadLayout();

            // 리플래시
            DATA_REFLASH();
        }

        /// <summary>
        /// Reloads the grid from the server. It first clears the currently bound table, then on
        /// success swaps in the returned table and rebinds it. Any pending Add, Edit or Delete
        /// marks are discarded. On failure the grid stays bound to the emptied table and the code,
        /// message and detail are shown.
        /// </summary>
        private void DATA_REFLASH()
        {
            // DataTable 초기화
            dtWorkSet.Clear();

            System.Text.StringBuilder SBQuery = new System.Text.StringBuilder();
            SBQuery.Clear();
            // MODE is selected as an empty string so every loaded row starts as unchanged. The two
            // flag columns are converted to int with NULL treated as 0, matching the check
            // editors' checked value 1 and unchecked value 0.
            SBQuery.AppendLine("SELECT '' AS MODE ");
            SBQuery.AppendLine(", A.DEPT_CD ");
            SBQuery.AppendLine(", A.DEPT_NM ");
            SBQuery.AppendLine(", A.CONTACT_DC ");
            SBQuery.AppendLine(", A.WH_CD ");
            SBQuery.AppendLine(", W.WH_NM ");
            SBQuery.AppendLine(", A.WH_CD_BAD ");
            SBQuery.AppendLine(", WB.WH_NM AS WH_NM_BAD ");
            SBQuery.AppendLine(", try_convert(int,isnull( A.BASIC_YN , 0))  as BASIC_YN ");
            SBQuery.AppendLine(", TRY_CONVERT(INT,ISNULL( A.SMS_ALL_YN ,0)) AS SMS_ALL_YN  ");
            // The outer joins keep departments whose warehouse codes are blank or unknown; for
            // those rows the warehouse names come back NULL.
            SBQuery.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT A (NOLOCK) ");
            SBQuery.AppendLine("  LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH W (NOLOCK) ON A.WH_CD = W.WH_CD ");
            SBQuery.AppendLine("  LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WB (NOLOCK) ON A.WH_CD_BAD = WB.WH_CD ");
            SBQuery.AppendLine("WHERE 1 = 1 ");
            // The filter applies only to non-empty search text. Single quotes are stripped rather
            // than doubled, so typing O'Neil searches for ONeil. The term is matched as a
            // substring against seven columns joined by OR.
            if (this.TXT_SEARCH.Text.Length > 0)
            {
                SBQuery.AppendLine(" AND ( A.DEPT_CD LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "") + "%' ");
                SBQuery.AppendLine(" OR    A.DEPT_NM LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "") + "%' ");
                SBQuery.AppendLine(" OR    A.CONTACT_DC LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "") + "%' ");
                SBQuery.AppendLine(" OR    A.WH_CD LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "") + "%' ");
                SBQuery.AppendLine(" OR    W.WH_NM LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "") + "%' ");
                SBQuery.AppendLine(" OR    A.WH_CD_BAD LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "") + "%' ");
                SBQuery.AppendLine(" OR    WB.WH_NM LIKE N'%" + this.TXT_SEARCH.Text.Replace("'", "") + "%' ");
                SBQuery.AppendLine(" ) ");
            }
            SBQuery.AppendLine("ORDER BY A.DEPT_CD  ");

            // RC CONTROL ( PROXY )
            RTNSQL rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SBQuery.ToString());
            // Only a positive RTN_CODE counts as success; zero or negative is reported as an
            // error.
            if (rtnSQL.RTN_CODE > 0)
            {
                dtWorkSet = rtnSQL.RTN_DATATABLE;
                GRID.DataSource = dtWorkSet;
            }
            else
            {
                XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL));
                return;
            }

            // MEMORY CG
            SBQuery.Clear();
            SBQuery = null;
        }

        /// <summary>
        /// Appends a blank row marked "Add", with empty strings and both flags 0, so DATA_SAVE
        /// later turns it into an INSERT. It does nothing before Load has created the table.
        /// </summary>
        private void DATA_ADD()
        {
            if (dtWorkSet == null) return;

            System.Data.DataRow workRow = dtWorkSet.NewRow();
            workRow["MODE"] = "Add";
            workRow["DEPT_CD"] = "";
            workRow["DEPT_NM"] = "";
            workRow["CONTACT_DC"] = "";
            workRow["WH_CD"] = "";
            workRow["WH_NM"] = "";
            workRow["WH_CD_BAD"] = "";
            workRow["WH_NM_BAD"] = "";
            workRow["BASIC_YN"] = 0;
            workRow["SMS_ALL_YN"] = 0;
            dtWorkSet.Rows.Add(workRow);

            // Focuses the last row handle of the view so the user can start typing into the new
            // row.
            gridView.FocusedRowHandle = gridView.RowCount - 1;
        }

        /// <summary>
        /// Uses the selected rows, or the focused row when nothing is selected. Rows that exist on
        /// the server are only marked "Delete" and stay visible until save. "Add" rows are removed
        /// at once because nothing exists server-side. Rows already marked "Delete" match neither
        /// branch and are left as they are.
        /// </summary>
        private void DATA_DELETE()
        {
            int[] selected = gridView.GetSelectedRows();
            if (selected.Length == 0)
            {
                int focused = gridView.FocusedRowHandle;
                if (focused < 0) return;
                selected = new int[] { focused };
            }

            gridView.BeginUpdate();
            try
            {
                // Walks handles from last to first so that removing an "Add" row does not shift
                // the handles still to be processed.
                for (int i = selected.Length - 1; i >= 0; i--)
                {
                    int rowIndex = selected[i];
                    if (rowIndex < 0) continue;

                    string mode = gridView.GetRowCellValue(rowIndex, "MODE")?.ToString() ?? "";

                    // Writing MODE raises CellValueChanged, but that handler ignores the MODE
                    // column, so the "Delete" mark is not turned back into "Edit".
                    if (mode == "" || mode == "Edit")
                    {
                        // 기존 데이터 → Delete 표시 (서버에서 실제 삭제)
                        gridView.SetRowCellValue(rowIndex, "MODE", "Delete");
                    }
                    else if (mode == "Add")
                    {
                        // 신규 추가 행 → 즉시 DataTable에서 제거
                        System.Data.DataRow dataRow = gridView.GetDataRow(rowIndex);
                        if (dataRow != null)
                        {
                            dtWorkSet.Rows.Remove(dataRow);
                        }
                    }
                }
            }
            finally
            {
                gridView.EndUpdate();
            }
        }
        /// <summary>
        /// Sends pending changes in one batch, or reports that there is nothing to save.
        /// CloseEditor posts any open cell editor's value into its row before the statements are
        /// built.
        /// </summary>
        private void DATA_SAVE()
        {
            if (dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit").Select(s => s).Count() < 1)
            {
                XtraMessageBox.Show("저장할 변경 데이터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                this.gridView.CloseEditor();

                System.Text.StringBuilder SBQuery = new System.Text.StringBuilder();
                SBQuery.Clear();

                // Emits one statement per pending row, in table row order rather than grouped by
                // kind. Text values have quotes doubled, so A'B is written as 'A''B'. The two
                // flags are written unquoted as numbers. UPDATE and DELETE locate the row by
                // DEPT_CD.
                foreach (System.Data.DataRow workRow in dtWorkSet.AsEnumerable().Where(w => w.Field<string>("MODE") == "Add" || w.Field<string>("MODE") == "Delete" || w.Field<string>("MODE") == "Edit").Select(s => s))
                {
                    if (workRow["MODE"].ToString() == "Delete")
                    {
                        SBQuery.AppendLine("DELETE FROM " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT ");
                        SBQuery.AppendLine("WHERE DEPT_CD = '" + workRow["DEPT_CD"].ToString().Replace("'", "''") + "' ; ");
                    }

                    if (workRow["MODE"].ToString() == "Edit")
                    {
                        SBQuery.AppendLine("UPDATE " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT ");
                        SBQuery.AppendLine("SET DEPT_NM = '" + workRow["DEPT_NM"].ToString().Replace("'", "''") + "' ");
                        SBQuery.AppendLine(" ,  CONTACT_DC = '" + workRow["CONTACT_DC"].ToString().Replace("'", "''") + "' ");
                        SBQuery.AppendLine(" ,  WH_CD = '" + workRow["WH_CD"].ToString().Replace("'", "''") + "' ");
                        SBQuery.AppendLine(" ,  WH_CD_BAD = '" + workRow["WH_CD_BAD"].ToString().Replace("'", "''") + "' ");
                        SBQuery.AppendLine(" ,  BASIC_YN = " + workRow["BASIC_YN"].ToString() + " ");
                        SBQuery.AppendLine(" ,  SMS_ALL_YN = " + workRow["SMS_ALL_YN"].ToString() + " ");
                        SBQuery.AppendLine("WHERE DEPT_CD = '" + workRow["DEPT_CD"].ToString().Replace("'", "''") + "' ; ");
                    }

                    if (workRow["MODE"].ToString() == "Add")
                    {
                        SBQuery.AppendLine("INSERT INTO " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT ");
                        SBQuery.AppendLine("( DEPT_CD  , DEPT_NM , CONTACT_DC , WH_CD , WH_CD_BAD , BASIC_YN , SMS_ALL_YN )");
                        SBQuery.AppendLine("VALUES ");
                        SBQuery.AppendLine("( '" + workRow["DEPT_CD"].ToString().Replace("'", "''") + "' ");
                        SBQuery.AppendLine(", '" + workRow["DEPT_NM"].ToString().Replace("'", "''") + "' ");
                        SBQuery.AppendLine(", '" + workRow["CONTACT_DC"].ToString().Replace("'", "''") + "' ");
                        SBQuery.AppendLine(", '" + workRow["WH_CD"].ToString().Replace("'", "''") + "' ");
                        SBQuery.AppendLine(", '" + workRow["WH_CD_BAD"].ToString().Replace("'", "''") + "' ");
                        SBQuery.AppendLine(" , " + workRow["BASIC_YN"] + " ");
                        SBQuery.AppendLine(" , " + workRow["SMS_ALL_YN"] + " ");
                        SBQuery.AppendLine(");");
                    }
                }

                // RC CONTROL ( PROXY )
                RTNSQL rtnSQL = proxyService.DBQueryExcute(AES_IMCS.GetSECObject(), SBQuery.ToString());
                if (rtnSQL.RTN_CODE > 0)
                {
                    XtraMessageBox.Show("저장을 완료했습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DATA_REFLASH();
                }
                else
                {
                    XtraMessageBox.Show(string.Format("{0} : {1}\n{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Exports the grid as it currently looks to an xlsx file. Any exception, including failure
        /// to write or open the file, is caught and shown as an error message.
        /// </summary>
        private void TO_EXCEL()
        {
            try
            {
                string exportTitle = "";

                // 일반적인 UserControl -> Dock(DocumentGroup) -> Document
                var document = this.Parent as DevExpress.XtraBars.Docking2010.DocumentContainer;
                // When the control is hosted in a docking document, that document's caption
                // becomes the file and sheet name; otherwise the type name is used.
                if (document != null)
                {
                    exportTitle = document.Document.Caption;
                }
                else
                {
                    exportTitle = this.GetType().Name ?? "";
                }

                string fileName = exportTitle;

                // 파일명 허용되지 않는 문자 제거(파일 또는 폴더 이름에 사용되지 않는 문자)
                char[] invalidChars = Path.GetInvalidFileNameChars();
                // Every character that Path.GetInvalidFileNameChars reports is replaced with '-',
                // so the caption can be used as a file name.
                foreach (char c in invalidChars)
                {
                    fileName = fileName.Replace(c, '-');
                }

                // The file name is the cleaned title followed by a two-digit year, month and day,
                // a space, and hour, minute and second. Exports made in different seconds
                // therefore do not overwrite each other.
                string savePath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", fileName, DateTime.Now));

                var options = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG, // 버튼 그리드의 현재 모양으로 데이터 포맷을 내보낼 수 있게 합니다.
                    ShowGridLines = true,   // Excel 파일에서 눈금선은 시트에서 모든 셀 주위에 표시되는 선입니다. 눈금선 가시성은 Excel 파일로 보낼 때 사용되며 Excel 파일 시트의 기본 표시기입니다. 
                    SheetName = fileName    // 보고서 제목 또는 캡션과 같은 해당 시트에서 현재 보고서의 컨텐츠를 나타내는 데 도움이 되는 워크시트 이름을 설정합니다.
                };

                // The same cleaned title is used as the worksheet name.
                GRID.ExportToXlsx(savePath, options);

                // (옵션) 엑셀 파일 열기
                Process.Start(savePath);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Persists the current column layout, the counterpart of LoadLayout in the Load handler.
        /// </summary>
        private void GRID_SAVE()
        {
            layoutManager.SaveLayout();
        }

        /// <summary>
        /// Returns the grid columns to their default arrangement through layoutManager.
        /// </summary>
        private void GRID_CLEAR()
        {
            layoutManager.ResetLayout();
        }

        /// <summary>
        /// Tracks edits in MODE. Changes to MODE itself are skipped, which stops this handler from
        /// reacting to its own writes and to DATA_DELETE. Editing a loaded row, or a row marked
        /// "Delete", marks it "Edit", so a deletion is undone by editing. "Add" rows stay "Add" so
        /// they are inserted rather than updated.
        /// </summary>
        private void gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // MODE 열 자체를 수정한 경우는 무시
            if (e.Column.FieldName == "MODE" || e.RowHandle < 0) return;
            
            string mode = gridView.GetRowCellValue(e.RowHandle, "MODE")?.ToString() ?? "";

            // 신규(Add), Edit 상태면 그대로 유지
            // 공백 또는 삭제예정(Delete) 상태에서 수정되면 Edit으로 변경
            if (mode == "" || mode =="Delete")
            {
                gridView.SetRowCellValue(e.RowHandle, "MODE", "Edit");
            }
        }

        /// <summary>
        /// The warehouse columns are not directly editable, so this double-click popup is the only
        /// way to change them. The values written here raise CellValueChanged, which marks the row
        /// for saving.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;

            int rowHandle = view.FocusedRowHandle;
            if (rowHandle < 0) return;

            var column = view.FocusedColumn;
            if (column == null) return;

            string fieldName = column.FieldName;
            string mode = view.GetRowCellValue(rowHandle, "MODE")?.ToString() ?? "";

            // [1] 코드/명칭 더블클릭 → 창고 검색
            if (fieldName == "WH_CD" || fieldName == "WH_NM")
            {
                // The row's DEPT_CD is passed to the popup as its search parameter.
                PARAM_POP_COMMON paramPopCommon = new PARAM_POP_COMMON()
                {
                    QUERY_PARAM_SEARCH = view.GetRowCellValue(rowHandle, "DEPT_CD")?.ToString() ?? ""
                };

                POP_WH frmPOP_WH = new POP_WH(userInfo, paramPopCommon);

                // OK copies the chosen code and name into the row; any other result clears both.
                if (System.Windows.Forms.DialogResult.OK == frmPOP_WH.ShowDialog())
                {
                    view.SetRowCellValue(rowHandle, "WH_CD", frmPOP_WH.paramRtn.RTN_CD);
                    view.SetRowCellValue(rowHandle, "WH_NM", frmPOP_WH.paramRtn.RTN_NM);
                }
                else
                {
                    view.SetRowCellValue(rowHandle, "WH_CD", "");
                    view.SetRowCellValue(rowHandle, "WH_NM", "");
                }
            }
            // [2] 코드/명칭 더블클릭 → 창고 검색
            else if (fieldName == "WH_CD_BAD" || fieldName == "WH_NM_BAD")
            {
                // Same popup as the normal-warehouse branch, but the result is written to the BAD
                // warehouse pair of columns.
                PARAM_POP_COMMON paramPopCommon = new PARAM_POP_COMMON()
                {
                    QUERY_PARAM_SEARCH = view.GetRowCellValue(rowHandle, "DEPT_CD")?.ToString() ?? ""
                };

                POP_WH frmPOP_WH = new POP_WH(userInfo, paramPopCommon);

                if (System.Windows.Forms.DialogResult.OK == frmPOP_WH.ShowDialog())
                {
                    view.SetRowCellValue(rowHandle, "WH_CD_BAD", frmPOP_WH.paramRtn.RTN_CD);
                    view.SetRowCellValue(rowHandle, "WH_NM_BAD", frmPOP_WH.paramRtn.RTN_NM);
                }
                else
                {
                    view.SetRowCellValue(rowHandle, "WH_CD_BAD", "");
                    view.SetRowCellValue(rowHandle, "WH_NM_BAD", "");
                }
            }
        }

        /// <summary>
        /// Refreshing replaces the table, so unsaved marks are lost without a prompt.
        /// </summary>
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

        private void TXT_SEARCH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter or F2 in the search box reruns the query with the current text.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F2)
            {
                DATA_REFLASH();
            }
        }
    }
}
