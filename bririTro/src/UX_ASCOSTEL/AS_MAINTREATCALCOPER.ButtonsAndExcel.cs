/*
 * Handles this control's search, reset, layout and Excel-export actions. The search button and the
 * Enter key in the receipt-number box both run DATA_CHARGER_REFLASH. The Excel button exports the
 * two grids to temporary xlsx files and merges them into one workbook in the Downloads folder,
 * with one sheet per grid. The base-date picker sets the from/to range to a 21st-to-20th
 * settlement window, and DATA_RESET restores those defaults, clears every criterion, grid filter
 * and sort, then queries again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Text.Json;
using System.Text.Json.Serialization;
using DevExpress.XtraEditors.Controls;

// Excel
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using System.Text.RegularExpressions;
using DevExpress.Export;
using DevExpress.XtraPrinting;

namespace bririTro.UX_ASCOSTEL;

/// <summary>
/// 운영사업자 정산내역서
/// </summary>
public partial class AS_MAINTREATCALCOPER : DevExpress.XtraEditors.XtraUserControl
{
    private void TX_RCP_NB_CON_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Only Enter starts a search; other keys are left to the editor.
        if (e.KeyCode == Keys.Enter)
        {
            DATA_CHARGER_REFLASH();
        }
    }

    #region BTN_SELECT_Click
    private void BTN_SELECT_Click(object sender, EventArgs e)
    {
        DATA_CHARGER_REFLASH();
    }
    #endregion

    private void BTN_EXCEL_Click(object sender, EventArgs e)
    {
        // The array order sets the sheet order, so GRID_CHARGER becomes the first sheet. The file
        // name joins the base month (yyyy-MM) and today's date (yyyyMMdd).
        MergeGridsToExcel(
            new[] { GRID_CHARGER, GRID_CHARGER_ITEM },
            new[] { "내역서", "청구내역서" },
            string.Format("운영사업자정산내역서_{0:yyyy-MM}월_{1:yyyyMMdd}", DTP_BASE.DateTime, DateTime.Now)
        );
    }
    /// <summary>
    /// Returns true only after the merged file is saved. Any exception shows an error box and
    /// returns false, and both paths remove the temporary files. If sheetNames is shorter than
    /// grids, the extra sheets keep their default names.
    /// </summary>
    private bool MergeGridsToExcel(GridControl[] grids, string[] sheetNames = null, string fileName = null, bool openAfterSave = true)
    {
        if (grids == null || grids.Length == 0)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show("그리드가 지정되지 않았습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        var tempFiles = new List<string>();
        string outputPath = null;

        try
        {
            // 파일명 정리 (없으면 기본값)
            if (string.IsNullOrEmpty(fileName))
                fileName = string.Format("통합_{0:yyyyMMdd_HHmmss}", DateTime.Now);

            // Splitting on the invalid file-name characters and joining the pieces drops those
            // characters, so "a:b" becomes "ab".
            fileName = string.Join("", fileName.Split(System.IO.Path.GetInvalidFileNameChars()));
            outputPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), fileName + ".xlsx");

            // 1) 각 GridControl → xlsx 임시 파일
            var xlsxOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx
            {
                ExportType = DevExpress.Export.ExportType.WYSIWYG
            };

            for (int i = 0; i < grids.Length; i++)
            {
                // A GUID in each temporary name keeps the per-grid files from colliding with each
                // other or with leftovers in the temp folder.
                string tmp = Path.Combine(Path.GetTempPath(), string.Format("temp_grid_{0}.xlsx", System.Guid.NewGuid()));
                grids[i].ExportToXlsx(tmp, xlsxOptions);
                tempFiles.Add(tmp);
            }

            // 2) 첫 번째 파일 로드해 마스터 문서 생성
            var master = new SpreadsheetControl();
            master.CreateNewDocument();
            // The first export is the base document, so its first sheet already holds the first
            // grid and is renamed below.
            master.LoadDocument(tempFiles[0]);

            if (sheetNames != null && sheetNames.Length > 0)
                master.Document.Worksheets[0].Name = CleanSheetName(sheetNames[0]);

            // 3) 나머지 파일들을 시트로 추가 (CopyFrom 사용)
            for (int i = 1; i < tempFiles.Count; i++)
            {
                var sub = new SpreadsheetControl();
                sub.LoadDocument(tempFiles[i]);

                // Each later export gets a new sheet appended at the end. Its first worksheet is
                // copied into the sheet at the last index.
                master.Document.Worksheets.Add();
                int idx = master.Document.Worksheets.Count - 1;
                master.Document.Worksheets[idx].CopyFrom(sub.Document.Worksheets[0]);

                // The sheet at index i takes the name at sheetNames[i], which keeps the names in
                // the same order as the grids.
                if (sheetNames != null && i < sheetNames.Length)
                    master.Document.Worksheets[idx].Name = CleanSheetName(sheetNames[i]);

                sub.Dispose();
            }

            // 4) 저장
            master.SaveDocument(outputPath);

            // 5) 임시 파일 삭제
            foreach (var f in tempFiles)
                try { if (System.IO.File.Exists(f)) System.IO.File.Delete(f); } catch { }

            // 6) 열기
            if (openAfterSave)
                System.Diagnostics.Process.Start(outputPath);

            return true;
        }
        catch (Exception ex)
        {
            // Cleanup on failure mirrors the success path. Errors while deleting a temporary file
            // are swallowed so they cannot hide the original exception's message.
            foreach (var f in tempFiles)
                try { if (System.IO.File.Exists(f)) System.IO.File.Delete(f); } catch { }

            DevExpress.XtraEditors.XtraMessageBox.Show("엑셀 병합 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    // 시트 이름 정리
    private string CleanSheetName(string name)
    {
        // Excel needs a sheet name, so null or empty input falls back to "Sheet".
        if (string.IsNullOrEmpty(name)) return "Sheet";
        // Removes the characters Excel forbids in sheet names, so "a/b:c" becomes "abc".
        string cleaned = Regex.Replace(name, @"[\\/:\*\?""<>\|]", "");
        // Excel limits sheet names to 31 characters, so longer names are cut to their first 31.
        if (cleaned.Length > 31) cleaned = cleaned.Substring(0, 31);
        // Handles a name that was only spaces or only forbidden characters, such as "  " or "//",
        // which would otherwise be empty or blank.
        if (string.IsNullOrWhiteSpace(cleaned)) cleaned = "Sheet";
        return cleaned;
    }
    private void DTP_BASE_ValueChanged(object sender, EventArgs e)
    {
        // The window runs from the 21st of the previous month to the 20th of the base month. A
        // January base therefore starts on December 21 of the year before.
        DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}21", DTP_BASE.DateTime.AddMonths(-1)), "yyyyMMdd", null); ;
        DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}20", DTP_BASE.DateTime), "yyyyMMdd", null);
    }

    private void DATA_RESET()
    {
        // The base date is set to the first of the current month, and the next two lines set the
        // same window that DTP_BASE_ValueChanged computes.
        DTP_BASE.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
        DTP_FROM_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}21", DTP_BASE.DateTime.AddMonths(-1)), "yyyyMMdd", null); ;
        DTP_TO_DT.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}20", DTP_BASE.DateTime), "yyyyMMdd", null);
        TX_CUST_NM_CON.Clear();
        TX_CUST_PHONE1_CON.Clear();
        TX_RCP_NB_CON.Clear();
        CBO_TSTATUS_CD_CON.EditValue = null;
        CBO_YUMUSANG.EditValue = null;
        CBO_LONGDIST.EditValue = null;
        CBO_LONGDISTCONFIRM.EditValue = null;
        CBO_OPER.EditValue = null;
        CBO_CONFIRM.EditValue = null;
        CBO_OPERYUMUSANG.EditValue = null;
        // Unchecks every department item and then nulls the value, so neither the check marks nor
        // the edit value keep an old selection.
        foreach (CheckedListBoxItem item in CK_DEPT.Properties.Items)
        {
          item.CheckState = System.Windows.Forms.CheckState.Unchecked;
        }
        CK_DEPT.EditValue = null;
        TX_SEARCH.Clear();
        gridViewCharger.ClearColumnsFilter();
        gridViewCharger.ClearSorting();
        gridViewChargerItem.ClearColumnsFilter();
        gridViewChargerItem.ClearSorting();

        // Runs the query again only after every criterion, filter and sort has been cleared.
        DATA_CHARGER_REFLASH();
    }
    private void GRID_SAVE()
    {
        this.layoutManager.SaveLayout();
        this.layoutManager2.SaveLayout();
    }
    private void GRID_CLEAR()
    {
        this.layoutManager.ResetLayout();
        this.layoutManager2.ResetLayout();
    }
    private void BTN_CLEAR_Click(object sender, EventArgs e)
    {
        DATA_RESET();
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the container only on an explicit Dispose call, not from a finalizer.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
