/*
 * Builds an Excel report from a workbook template with one worksheet per request header row. For
 * each request number it queries item-level totals through proxyService and writes header cells, a
 * variable-length detail table and a totals row. It saves the workbook to the user's Downloads
 * folder and returns that path. The same class also copies a single grid cell on Ctrl+C, sends the
 * Excel and Print buttons to DATA_REFLASH_MERGE and TO_PRINT, and releases designer components on
 * dispose.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Text;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System.IO;
using System.ServiceModel;
using DevExpress.XtraPrinting;
using System.ServiceModel.Channels;

namespace bririTro.UX_ASCOSTEL
{
    public partial class M_PART_REQTREAT_R : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns the full path of the saved workbook, or an empty string after any failure, each
        /// of which has already been shown to the user in a message box. An empty or null dtHeaders
        /// fails at dtHeaders[0], is caught by the outer catch, and also returns the empty string.
        /// </summary>
        private async Task<string> PrintBatchMakeHeadOnly(DataRow[] dtHeaders)
        {
            string rtn = "";
            try
            {
                //파일복사 후 오픈
                string mTempRESULT_REPORT = "CALLETO_REQ_PART_R.xlsx";
                DateTime mdtNow = DateTime.Now;

                // The template is found relative to the process's current directory, not the
                // executable's folder.
                FileInfo mFi = new FileInfo(Environment.CurrentDirectory + "\\ReportForm\\" + mTempRESULT_REPORT);
                string mTargetPath = KnownFolders.GetPath(KnownFolder.Downloads);

                // The timestamp goes down to the second, so two runs in the same second target the
                // same file name. The overwrite flag on File.Copy then replaces the earlier file.
                string sPureFileName = string.Format("반품신청서_입고내역_{0:yyMMdd_HHmmss}", DateTime.Now);
                string invalidChars = new string(Path.GetInvalidFileNameChars());
                foreach (char c in invalidChars)
                {
                    sPureFileName = sPureFileName.Replace(c.ToString(), "");
                }
                string mTargetExcelFull = Path.Combine(mTargetPath, sPureFileName + mFi.Extension);

                try
                {
                    // Copying first leaves the template unchanged, because every later edit and
                    // the final save work on the copy.
                    File.Copy(mFi.FullName, mTargetExcelFull, true);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "파일 복사 오류", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return rtn;
                }

                //엑셀오픈
                DevExpress.XtraSpreadsheet.SpreadsheetControl SHEET_CONTROLLER = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                SHEET_CONTROLLER.CreateNewDocument();
                SHEET_CONTROLLER.LoadDocument(mTargetExcelFull);

                // 첫 번째 시트 설정
                Worksheet firstSheet = SHEET_CONTROLLER.Document.Worksheets[0];
                // Each sheet is named after its request number, and a null value becomes an empty
                // name.
                firstSheet.Name = dtHeaders[0].Field<string>("REQ_NB") ?? "";
                firstSheet.ActiveView.ShowGridlines = true;

                // 추가 시트들 생성
                for (int i = 1; i < dtHeaders.Length; i++)
                {
                    Worksheet newSheet = SHEET_CONTROLLER.Document.Worksheets.Add();
                    // Each new sheet is copied from the first sheet before any data is written, so
                    // every sheet starts as a blank template layout in the same order as
                    // dtHeaders.
                    newSheet.CopyFrom(firstSheet);
                    newSheet.Name = dtHeaders[i].Field<string>("REQ_NB") ?? "";
                }

                // These objects are reused for every sheet and reset at the top of each pass.
                DataTable dtWorkSetDetailPrint = new DataTable();
                StringBuilder SQL = new StringBuilder();
                RTNSQL rtnSQL = new RTNSQL();

                //문서별 헤더
                for (int sheetIndex = 0; sheetIndex < dtHeaders.Length; sheetIndex++)
                {

                    //현재 시트
                    DevExpress.Spreadsheet.Worksheet currentSheet = SHEET_CONTROLLER.Document.Worksheets[sheetIndex];
                    DataRow dtHeader = dtHeaders[sheetIndex];

                    dtWorkSetDetailPrint.Clear();
                    SQL.Clear();
                    // Returns one row per item code within the request. Quantities are summed, and
                    // the text and date columns use MAX across any matching move records.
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
                    // Single quotes in the request number are doubled so the value stays inside
                    // the SQL string literal.
                    SQL.AppendLine($"WHERE H.REQ_NB  = '{Convert.ToString(dtHeader["REQ_NB"]).Replace("'", "''")}' ");
                    SQL.AppendLine("GROUP BY H.REQ_NB , L.ITEM_CD ");
                    SQL.AppendLine("ORDER BY H.REQ_NB , L.ITEM_CD ");

                    //쿼리 실행
                    rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
                    // A positive RTN_CODE means success, and anything else is reported with its
                    // code, message and detail.
                    if (rtnSQL.RTN_CODE > 0)
                    {
                        dtWorkSetDetailPrint = rtnSQL.RTN_DATATABLE;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show($"{rtnSQL.RTN_CODE}\n{rtnSQL.RTN_MESSAGE}\n{rtnSQL.RTN_DETAIL}", "오류", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // A skipped request still keeps its sheet in the saved workbook as an
                        // unfilled template copy.
                        continue;
                    }

                    if (dtWorkSetDetailPrint == null || dtWorkSetDetailPrint.Rows.Count < 1)
                    {
                        XtraMessageBox.Show("출력할 입고 내역이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        continue;
                    }

                    
                    //행 헤더 셀 작성

                    currentSheet.Cells["D5"].Value = $"{dtHeader["HWH_FROM_NM"]}"; //창고
                    currentSheet.Cells["I5"].Value = $"{dtHeader["HWH_TO_NM"]}"; //창고
                    currentSheet.Cells["D6"].Value = $"{Convert.ToDateTime(dtHeader["REQ_DT"]):yyyy년MM월dd일}"; //작업일자
                    // The move date and the move number come only from the first detail row. The
                    // date cell is left empty when that value is DBNull.
                    currentSheet.Cells["I6"].Value = dtWorkSetDetailPrint.Rows[0]["MV_DT"] is DBNull ? "" : $"{Convert.ToDateTime(dtWorkSetDetailPrint.Rows[0]["MV_DT"]):yyyy년MM월dd일}"; //작업일
                    currentSheet.Cells["D7"].Value = $"{dtHeader["DEPT_NM"]}";
                    currentSheet.Cells["I7"].Value = $"{dtHeader["USER_NM"]}";
                    currentSheet.Cells["D8"].Value = $"{dtWorkSetDetailPrint.Rows[0]["MV_NB"]}"; //작업번호
                    currentSheet.Cells["I8"].Value = $"{dtHeader["REQ_NB"]}"; //관리번호

                    //행추가전 건수
                    int detailRowsStart = 12;
                    int iOrg = detailRowsStart;

                    int irowCount = 0;
                    int iSeq = 1;

                    // 표 양식 세팅
                    foreach (DataRow dr in dtWorkSetDetailPrint.Rows)
                    {
                        int currentRow = detailRowsStart + irowCount;

                        // The first detail record is written into the template row itself. Each
                        // later record gets a freshly inserted row that shifts everything below it
                        // down, which keeps the totals and footer area below the table.
                        if (irowCount > 0)
                        {
                            currentSheet.InsertCells(
                                    currentSheet.Range.FromLTRB(0, currentRow, currentSheet.Columns.LastUsedIndex, currentRow),
                                     InsertCellsMode.ShiftCellsDown);
                            currentSheet.Rows[currentRow].Height = currentSheet.Rows[iOrg].Height;

                            // Columns 0 to 11 (A to L) are copied from the template row so that
                            // borders and formats match.
                            for (int col = 0; col < 12; col++)
                            {
                                Cell sourceCell = currentSheet.Cells[iOrg, col]; // 기준행
                                Cell targetCell = currentSheet.Cells[currentRow, col]; // 새로추가행

                                targetCell.CopyFrom(sourceCell);
                            }

                            // 병합 처리
                            currentSheet.MergeCells(currentSheet.Range.FromLTRB(3, currentRow, 4, currentRow));
                            currentSheet.MergeCells(currentSheet.Range.FromLTRB(5, currentRow, 7, currentRow));
                        }

                        currentSheet.Cells[currentRow, 1].Value = iSeq; // 순번
                        currentSheet.Cells[currentRow, 2].Value = $"{dr["ITEM_CD"]}"; //부품코드
                        currentSheet.Cells[currentRow, 3].Value = $"{dr["ITEM_NM"]}"; //부품명
                        currentSheet.Cells[currentRow, 5].Value = $"{dr["ITEM_DC"]}"; //규격
                        currentSheet.Cells[currentRow, 8].Value = Convert.ToDecimal(dr["REQ_QT"]);//입고요청
                        currentSheet.Cells[currentRow, 9].Value = Convert.ToDecimal(dr["MV_QT"]);  //입고수량
                        currentSheet.Cells[currentRow, 10].Value = $"{dr["XREMARK_DC"]}";

                        irowCount++;
                        iSeq++;
                    }

                    // Example: three detail records fill rows 12, 13 and 14, so totalRow is 15.
                    // That row is not inserted. The row already sitting below the table is
                    // restyled from the template row and reused.
                    int totalRow = detailRowsStart + irowCount;

                    currentSheet.Rows[totalRow].Height = currentSheet.Rows[iOrg].Height;

                    for (int col = 0; col < 12; col++)
                    {
                        Cell sourceCell = currentSheet.Cells[iOrg, col]; // 기준행
                        Cell targetCell = currentSheet.Cells[totalRow, col]; // 새로추가행

                        targetCell.CopyFrom(sourceCell);


                    }

                    // 병합 처리 합계
                    currentSheet.MergeCells(currentSheet.Range.FromLTRB(1, totalRow, 7, totalRow));

                    currentSheet.Cells[totalRow, 1].Value = "합  계";
                    // The requested and received quantities are summed over every row the query
                    // returned for this request.
                    currentSheet.Cells[totalRow, 8].Value = dtWorkSetDetailPrint.AsEnumerable().Sum(s =>ConvertX.ToDecimal(s["REQ_QT"]));
                    currentSheet.Cells[totalRow, 9].Value = dtWorkSetDetailPrint.AsEnumerable().Sum(s => ConvertX.ToDecimal(s["MV_QT"]));
                    currentSheet.Cells[totalRow, 10].Value = "";
                }

                // Everything is saved back over the copied file in Downloads, including any sheets
                // that were skipped.
                SHEET_CONTROLLER.SaveDocument(mTargetExcelFull);
                rtn = mTargetExcelFull;
            }
            catch (Exception ex)
            {
                // Any unexpected error ends the whole run, and the method returns the empty
                // string.
                DevExpress.XtraEditors.XtraMessageBox.Show("Excel ==> " + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            return rtn;
        }

        /// <summary>
        /// Replaces the grid's default Ctrl+C with copying only the focused cell's display text,
        /// meaning the text as formatted in the grid rather than the raw value.
        /// </summary>
        private void masterView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C 감지
            if (e.Control && e.KeyCode == Keys.C)
            {
                var view = sender as GridView;
                if (view == null) return;

                var focusedRowHandle = view.FocusedRowHandle;
                var focusedColumn = view.FocusedColumn;

                int visibleIndex = focusedColumn.VisibleIndex;
                // Copying happens only for a data row with a non-negative handle and a visible
                // column. Otherwise the key is left for the grid to handle.
                if (focusedRowHandle >= 0 && visibleIndex >= 0)
                {
                    try
                    {
                        var value = view.GetRowCellDisplayText(focusedRowHandle, focusedColumn);
                        Clipboard.SetText(value);
                    }
                    catch
                    {
                        // If reading the text or setting the clipboard throws, the clipboard is
                        // cleared so that no stale content is pasted.
                        Clipboard.Clear();
                    }

                    // The key is marked handled even after a failed copy, so the grid's own copy
                    // does not run.
                    e.Handled = true; // 기본 복사 방지(그리드 기본 복사 끄기)
                }
            }
        }

        private async void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on for the whole awaited refresh and export and is reset only
            // after it completes.
            this.Cursor = Cursors.WaitCursor;
            await DATA_REFLASH_MERGE();
            this.Cursor = Cursors.Default;
        }

        private void BTN_PRINT_Click(object sender, EventArgs e)
        {
            // Printing is handed entirely to TO_PRINT.
            TO_PRINT();
        }

        /// <summary>
        /// This is the standard designer dispose pattern. Components are released only on explicit
        /// disposal, and the base class then cleans up the control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
