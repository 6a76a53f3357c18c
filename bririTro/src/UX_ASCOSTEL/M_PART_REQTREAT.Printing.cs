/*
 * Builds a downloadable Excel report of part requests and their outbound moves, and handles the
 * control's reset, layout, clipboard, button and dispose events. PrintBatchMakeHeadOnly copies a
 * template workbook into the user's Downloads folder and adds one worksheet per request header.
 * For each request it runs a SQL query through the SOAP proxy, then fills that sheet's header
 * cells, detail rows and a total row. It saves the workbook in place and returns its path, or an
 * empty string on failure. The remaining handlers reset filters, save or restore grid layouts,
 * copy single cells and start export or printing.
 */
using DevExpress.Office.Utils;
using DevExpress.Spreadsheet;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Tables;
using DevExpress.XtraSpreadsheet.Utils;
using bririTro.iMCSINFToolkitWEBAPI_SOAP;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace bririTro.UX_ASCOSTEL
{
    public partial class M_PART_REQTREAT : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Expects a non-empty array whose rows carry REQ_NB, REQ_DT, HWH_FROM_NM, HWH_TO_NM,
        /// DEPT_NM and USER_NM. An empty array throws on index 0; the outer catch shows a message
        /// and returns "". The method contains no await, so its body runs on the calling thread
        /// before the returned task completes.
        /// </summary>
        async Task<string> PrintBatchMakeHeadOnly(DataRow[] dtHeaders)
        {
            string rtn = "";
            string mTempRESULT_REPORT = "CALLETO_REQ_PART.xlsx";
            DateTime mdtNow = DateTime.Now;
            // The template is resolved against the process's current directory, not the
            // executable's folder.
            FileInfo mFi = new FileInfo(System.Environment.CurrentDirectory + @"\ReportForm\" + mTempRESULT_REPORT);
            try
            {
                string mTargetPath = KnownFolders.GetPath(KnownFolder.Downloads);
                // The timestamp runs to the second, so exports made in different seconds get
                // distinct names.
                string sPureFileName = string.Format("자재신청서_출고내역_{0:yyMMdd_HHmmss}", DateTime.Now);
                string invalid = new string(Path.GetInvalidFileNameChars());
                // Removes any character the file system rejects. The name is built only from the
                // fixed prefix and the timestamp, so this is a guard.
                foreach (char c in invalid) { sPureFileName = sPureFileName.Replace(c.ToString(), ""); }
                string mTargetExcelFull = Path.Combine(mTargetPath, sPureFileName + mFi.Extension);
                // The copy overwrites an existing file of the same name. If the copy fails, the
                // user is warned and "" is returned before any workbook is opened.
                try { File.Copy(mFi.FullName, mTargetExcelFull, true); }
                catch (Exception ex1)
                {
                    XtraMessageBox.Show(ex1.Message.ToString(), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return rtn;
                }

                SpreadsheetControl SHEET_CONTROLLER = new SpreadsheetControl();
                SHEET_CONTROLLER.CreateNewDocument();
                SHEET_CONTROLLER.LoadDocument(mTargetExcelFull);

                // 첫 번째 시트 가져오기
                Worksheet firstSheet = SHEET_CONTROLLER.Document.Worksheets[0];
                // A null REQ_NB gives the sheet an empty name.
                firstSheet.Name = dtHeaders[0].Field<string>("REQ_NB") ?? "";
                firstSheet.ActiveView.ShowGridlines = true;

                // dtHeaders 개수만큼 시트 복사 및 생성
                for (int i = 1; i < dtHeaders.Length; i++)
                {
                    // Every extra sheet is cloned from the first sheet before any data is written,
                    // so each sheet starts as a blank copy of the template. For example, three
                    // headers give three sheets named after their REQ_NB values in array order.
                    Worksheet newSheet = SHEET_CONTROLLER.Document.Worksheets.Add();
                    newSheet.CopyFrom(firstSheet);

                    // 새 시트 이름 설정
                    newSheet.Name = dtHeaders[i].Field<string>("REQ_NB") ?? "";
                }

                DataTable dtWorkSetDetailPrint = new DataTable();

                StringBuilder SQL = new StringBuilder();
                iMCSINFToolkitWEBAPI_SOAP.RTNSQL rtnSQL = new iMCSINFToolkitWEBAPI_SOAP.RTNSQL();

                // Sheet index and header index stay aligned because the sheets were created in the
                // same order as the headers.
                for (int sheetIndex = 0; sheetIndex < dtHeaders.Length; sheetIndex++)
                {
                    Worksheet currentSheet = SHEET_CONTROLLER.Document.Worksheets[sheetIndex];
                    DataRow dtHeader = dtHeaders[sheetIndex];

                    dtWorkSetDetailPrint.Clear();
                    SQL.Clear();
                    // The move table is left-joined per request line. A line with several moves
                    // yields one row per move, and a line with none still appears with MV_QT 0.
                    // ISU_QT is the confirmed quantity minus the moved quantity.
                    SQL.AppendLine("SELECT H.REQ_NB ");
                    SQL.AppendLine(",CONVERT(DATETIME,H.REQ_DT,112) AS REQ_DT");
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
                    SQL.AppendLine(",ISNULL(L.REQ_QT,0) AS REQ_QT ");
                    SQL.AppendLine(",L.CONFIRM_QT ");
                    SQL.AppendLine(",L.REMARK_DC  AS LREMARK_DC ");
                    SQL.AppendLine(",isnull(L.MV_QT,0) AS LMV_QT");
                    SQL.AppendLine(" , (ISNULL(L.CONFIRM_QT,0)  - ISNULL(X.MV_QT, 0)) AS ISU_QT ");
                    SQL.AppendLine(" , ISNULL(X.MV_QT, 0) AS MV_QT ");
                    SQL.AppendLine(" , ISNULL(X.MV_NB, '') AS MV_NB ");
                    SQL.AppendLine(" , ISNULL(X.MV_SQ, 0) AS MV_SQ ");
                    SQL.AppendLine(" , ISNULL(XH.MV_NB,'') AS MV_NBXH ");
                    SQL.AppendLine(" , ISNULL(X.IDID, 0) AS MV_IDID ");
                    SQL.AppendLine(",X.MV_NB ");
                    SQL.AppendLine(",ISNULL(X.MV_SQ,0) AS MV_SQ ");
                    SQL.AppendLine(",CONVERT(DATETIME,X.MV_DT,112) AS MV_DT ");
                    SQL.AppendLine(",X.ITEM_CD AS XITEM_CD ");
                    SQL.AppendLine(",X.WH_FROM AS XWH_FROM ");
                    SQL.AppendLine(",XWF.WH_NM AS XWH_FROM_NM ");
                    SQL.AppendLine(",X.WH_TO AS XWH_TO");
                    SQL.AppendLine(",XWT.WH_NM AS XWH_TO_NM");
                    SQL.AppendLine(",ISNULL(X.REMARK_DC,'') AS XREMARK_DC ");
                    // INFDB_NAME prefixes every table with the user's database name.
                    SQL.AppendLine("FROM  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_H H (NOLOCK) ");
                    SQL.AppendLine(" INNER JOIN  " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_L L (NOLOCK) ON H.REQ_NB = L.REQ_NB ");
                    SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WF (NOLOCK) ON H.WH_FROM = WF.WH_CD ");
                    SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH WT (NOLOCK) ON H.WH_TO = WT.WH_CD ");
                    SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_ITEM I (NOLOCK) ON L.ITEM_CD = I.ITEM_CD ");
                    SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.TB_DORLALIN_USER U (NOLOCK) ON H.RESNO = U.RESNO ");
                    SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_DEPT D (NOLOCK) ON H.DEPT_CD = D.DEPT_CD ");
                    SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE X (NOLOCK) ON L.REQ_NB = X.REQ_NB AND L.REQ_SQ = X.REQ_SQ ");
                    SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_REQ_PART_MOVE_HEADER XH (NOLOCK) ON X.MV_NB = XH.MV_NB AND L.REQ_SQ = X.REQ_SQ ");
                    SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWF (NOLOCK) ON X.WH_FROM = XWF.WH_CD ");
                    SQL.AppendLine(" LEFT OUTER JOIN " + userInfo.INFDB_NAME + ".dbo.AS_BASE_WH XWT (NOLOCK) ON X.WH_TO = XWT.WH_CD ");
                    // Single quotes in REQ_NB are doubled so the value stays inside the SQL string
                    // literal.
                    SQL.AppendLine(string.Format("WHERE H.REQ_NB  = '{0}' ", Convert.ToString(dtHeader["REQ_NB"]).Replace("'", "''")));
                    SQL.AppendLine("ORDER BY H.REQ_NB , L.REQ_SQ ");

                    // QUERY 해서 출력할 데이터 테이블 가져오기
                    rtnSQL = proxyService.DBQuerySelect(AES_IMCS.GetSECObject(), SQL.ToString());
                    // A positive RTN_CODE means success. Otherwise the code, message and detail
                    // are shown, and the sheet is left as the unfilled template copy.
                    if (rtnSQL.RTN_CODE > 0)
                    {
                        dtWorkSetDetailPrint = rtnSQL.RTN_DATATABLE;
                    }
                    else
                    {
                        XtraMessageBox.Show(string.Format("{0}{1}{2}", rtnSQL.RTN_CODE, rtnSQL.RTN_MESSAGE, rtnSQL.RTN_DETAIL), "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }

                    // 출력 데이터 체크
                    if (dtWorkSetDetailPrint == null || dtWorkSetDetailPrint.Rows.Count < 1)
                    {
                        // A request with no rows is also skipped with a warning, and its sheet
                        // stays unfilled.
                        XtraMessageBox.Show("출력할 출고 내역이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }
                    else
                    {
                        // Head 부분 작성
                        currentSheet.Cells["D5"].Value = $"{dtHeader["HWH_FROM_NM"]}";
                        // Header cells mix sources: names and dates come from the passed header
                        // row, while the move date and move number come from the first query row
                        // only.
                        currentSheet.Cells["I5"].Value = $"{dtHeader["HWH_TO_NM"]}";
                        currentSheet.Cells["D6"].Value = $"{Convert.ToDateTime(dtHeader["REQ_DT"]):yyyy년MM월dd일}";
                        // A request with no move record has a DBNull MV_DT, so I6 is left empty
                        // instead of failing the date conversion.
                        currentSheet.Cells["I6"].Value = dtWorkSetDetailPrint.Rows[0]["MV_DT"] is DBNull ? "" : $"{Convert.ToDateTime(dtWorkSetDetailPrint.Rows[0]["MV_DT"]):yyyy년MM월dd일}";
                        currentSheet.Cells["D7"].Value = $"{dtHeader["DEPT_NM"]}";
                        currentSheet.Cells["I7"].Value = $"{dtHeader["USER_NM"]}";
                        currentSheet.Cells["D8"].Value = $"{dtWorkSetDetailPrint.Rows[0]["MV_NB"]}";
                        currentSheet.Cells["I8"].Value = $"{dtHeader["REQ_NB"]}";

                        // 상세 내역 입력
                        int detailRowsStart = 10;
                        // Row indexes are zero-based, so index 10 is worksheet row 11. That row is
                        // the template's formatted detail row and serves as the style source for
                        // every added row.
                        int iOrg = detailRowsStart;
                        int irowCount = 0;

                        foreach (DataRow loop in dtWorkSetDetailPrint.Rows)
                        {
                            int currentRow = detailRowsStart + irowCount;

                            // The first line reuses the template row as is. Each later line first
                            // inserts a new row to push the content below it down. With three
                            // lines, rows 10, 11 and 12 are used, and rows are inserted at 11 and
                            // 12.
                            if (irowCount > 0)
                            {
                                currentSheet.InsertCells(currentSheet.Range.FromLTRB(0, currentRow, currentSheet.Columns.LastUsedIndex, currentRow), InsertCellsMode.ShiftCellsDown);
                                currentSheet.Rows[currentRow].Height = currentSheet.Rows[iOrg].Height;

                                // Copies columns A through L from the template row so the inserted
                                // row matches its borders and formats.
                                for (int col = 0; col < 12; col++)
                                {
                                    Cell sourceCell = currentSheet.Cells[iOrg, col];
                                    Cell targetCell = currentSheet.Cells[currentRow, col];

                                    // 스타일 복사
                                    targetCell.CopyFrom(sourceCell);
                                }

                                // Re-creates the template's merged areas D:E (item name) and F:H
                                // (item description) on the inserted row.
                                currentSheet.MergeCells(currentSheet.Range.FromLTRB(3, currentRow, 4, currentRow));
                                currentSheet.MergeCells(currentSheet.Range.FromLTRB(5, currentRow, 7, currentRow));

                            }

                            // Values go to B (sequence), C (item code), D (item name), F
                            // (description), I (requested quantity), J (moved quantity) and K
                            // (move remark).
                            currentSheet.Cells[currentRow, 1].Value = Convert.ToDecimal(loop["REQ_SQ"]);
                            currentSheet.Cells[currentRow, 2].Value = $"{loop["ITEM_CD"]}";
                            currentSheet.Cells[currentRow, 3].Value = $"{loop["ITEM_NM"]}";
                            currentSheet.Cells[currentRow, 5].Value = $"{loop["ITEM_DC"]}";
                            currentSheet.Cells[currentRow, 8].Value = Convert.ToDecimal(loop["REQ_QT"]);
                            currentSheet.Cells[currentRow, 9].Value = Convert.ToDecimal(loop["MV_QT"]);
                            currentSheet.Cells[currentRow, 10].Value = $"{loop["XREMARK_DC"]}";


                            irowCount++;
                        }

                        // The total row sits directly after the last detail row, at row 13 in the
                        // three-line example. It is not inserted; it takes over whatever template
                        // row is already there and copies the detail row's style onto it.
                        int totalRow = detailRowsStart + irowCount;
                        currentSheet.Rows[totalRow].Height = currentSheet.Rows[iOrg].Height;
                        for (int col = 0; col < 12; col++)
                        {
                            Cell sourceCell = currentSheet.Cells[iOrg, col];
                            Cell targetCell = currentSheet.Cells[totalRow, col];
                            targetCell.CopyFrom(sourceCell);
                        }
                        currentSheet.MergeCells(currentSheet.Range.FromLTRB(1, totalRow, 7, totalRow));
                        currentSheet.Cells[totalRow, 1].Value = "합  계";
                        currentSheet.Cells[totalRow, 8].Value = dtWorkSetDetailPrint.AsEnumerable().Sum(s => ConvertX.ToDecimal(s["REQ_QT"]));
                        currentSheet.Cells[totalRow, 9].Value = dtWorkSetDetailPrint.AsEnumerable().Sum(s => ConvertX.ToDecimal(s["MV_QT"]));
                    }
                }
                // Saves over the copied file, and the path is returned only after the save
                // succeeds.
                SHEET_CONTROLLER.SaveDocument(mTargetExcelFull);
                rtn = mTargetExcelFull;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("보고서 생성 중 오류가 발생했습니다!\n" + ex.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return rtn;
        }

        private void DATA_RESET()
        {
            // Sets the range from the first day of the current month to today, both at midnight.
            // Run on the 15th, it covers the 1st through the 15th.
            DTP_MON_FROM.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMM}" + "01", "yyyyMMdd", null);
            DTP_MON_TO.EditValue = DateTime.ParseExact($"{DateTime.Now:yyyyMMdd}", "yyyyMMdd", null);
            CBO_DEPT_CD.EditValue = null;
            CBO_ISU_YN.EditValue = null;
            CBO_WH_CD_FROM.EditValue = null;
            CBO_WH_CD_TO.EditValue = null;
            TXT_SEARCH.Clear();
            TXREMARK_DC.Clear();
            // Filters and sorting are cleared on both grids before the reload, so the refreshed
            // data is shown unfiltered.
            masterView.ClearColumnsFilter();
            masterView.ClearSorting();
            detailView.ClearColumnsFilter();
            detailView.ClearSorting();

            DATA_REFLASH();
        }

        private void GRID_SAVE()
        {
            // Stores the current master and detail grid layouts through their layout managers.
            layoutManager.SaveLayout();
            layoutManagerDetail.SaveLayout();
        }

        private void GRID_CLEAR()
        {
            // Resets both grids to their default layouts.
            layoutManager.ResetLayout();
            layoutManagerDetail.ResetLayout();
        }


        private void masterView_KeyDown(object sender, KeyEventArgs e)
        {
            // Overrides Ctrl+C so it copies only the focused cell's displayed text rather than the
            // grid's default selection copy.
            if (e.Control && e.KeyCode == Keys.C)
            {
                GridView view = sender as GridView;
                if (view == null) return;

                int rowHandle = view.FocusedRowHandle;
                GridColumn focusedCol = view.FocusedColumn;
                int colSortOrder = focusedCol.VisibleIndex;

                // A non-negative handle is a data row, as opposed to a group or special row. A
                // negative visible index means the column is hidden.
                if (rowHandle >= 0 && colSortOrder >= 0)
                {
                    try
                    {
                        string cellText = view.GetRowCellDisplayText(rowHandle, focusedCol);
                        Clipboard.SetText(cellText);
                    }
                    catch
                    {
                        // If setting the clipboard fails, it is emptied so no stale text remains.
                        Clipboard.Clear();
                    }
                    // Handled is set only when a cell was copied, so the grid's own Ctrl+C does
                    // not also run.
                    e.Handled = true;
                }
            }
        }
        private async void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while the merge refresh is awaited, then restores it.
            Cursor = Cursors.WaitCursor;
            await DATA_REFLASH_MERGE();
            Cursor = Cursors.Default;
        }
        private void BTN_PRINT_Click(object sender, EventArgs e)
        {
            TO_PRINT();
        }

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose, not from a
        /// finalizer, and then lets the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
