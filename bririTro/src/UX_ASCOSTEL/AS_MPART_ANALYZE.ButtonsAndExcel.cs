/*
 * Handles the analysis screen's button, editor and export actions. Editor changes and the select
 * button reload data through DATA_REFLASH. TO_EXCEL exports seven charts and the detail grid, each
 * to a temporary .xlsx in Downloads. Each temporary workbook is loaded into a throwaway
 * SpreadsheetControl, and its first sheet is copied into SHEET_CONTROLLER at the next index. The
 * combined workbook is then saved to a path the user picks, and DeleteTempFiles clears the
 * temporaries on save, cancel or error. The isFirst and isMLegendHide flags and SHEET_CONTROLLER
 * are shared with the rest of the class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet;

namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MPART_ANALYZE : DevExpress.XtraEditors.XtraUserControl
    {
        private void CHART_MAIN_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Editor changes reload data only when isFirst is false, so changes made while that flag
        /// is set do not call DATA_REFLASH.
        /// </summary>
        private void EDIT_CHANGING(object sender, EventArgs e)
        {
            if(!isFirst)
                DATA_REFLASH();
        }

        private void TO_EXCEL()
        {
            // Every temporary path is recorded before its export runs, so each exit path can pass
            // the full list to DeleteTempFiles. Paths whose file was never written are skipped
            // there by the File.Exists check.
            List<string> EXPORTDTS = new List<string>();
            
            try
            {
                // Starting a new document discards the sheets of any earlier export. The first
                // copy targets the existing Worksheets[0] without calling Add, and every later
                // block calls Add before using the next index.
                SHEET_CONTROLLER.CreateNewDocument();
                SpreadsheetControl addData = new SpreadsheetControl();

                string filePath = "CT_MONTH";
                string path = "";
                // The same invalid-character pass runs on every fixed base name below. None of
                // these names contains such a character, so each name passes through unchanged.
                char[] invalidChars = Path.GetInvalidFileNameChars();

                filePath = "CT_MONTH_TEMP";
                foreach (char c in invalidChars)
                {
                    filePath = filePath.Replace(c, '-');
                }
                // The base name is followed directly by a two-digit year, month and day, a space,
                // then hour, minute and second, plus ".xlsx". Each export therefore gets its own
                // timestamped file in the Downloads folder.
                path = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", filePath, DateTime.Now));
                EXPORTDTS.Add(path);
                CT_MONTH.ExportToXlsx(path);
                addData = new SpreadsheetControl();
                addData.LoadDocument(path);
                // CopyFrom brings the exported sheet's content into the combined workbook. The
                // rename that follows sets the tab caption the user sees.
                SHEET_CONTROLLER.Document.Worksheets[0].CopyFrom(addData.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[0].Name = "월간 현황";
                filePath = "CT_MGRP_TEMP";
                foreach (char c in invalidChars)
                {
                    filePath = filePath.Replace(c, '-');
                }
                path = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", filePath, DateTime.Now));
                EXPORTDTS.Add(path);
                CT_MGRP.ExportToXlsx(path);
                addData = new SpreadsheetControl();
                addData.LoadDocument(path);
                // From here each block appends one sheet and copies into the index one past the
                // previous block: CT_MGRP 1, CT_ITEMGRP 2, CT_MODEL 3, CT_YUMUSANG 4, CT_COMPANY
                // 5, CT_DEPT 6 and GRID 7. Reordering or removing a block means renumbering every
                // later index.
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[1].CopyFrom(addData.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[1].Name = "자재 품목군별 현황";
                filePath = "CT_ITEMGRP_TEMP";
                foreach (char c in invalidChars)
                {
                    filePath = filePath.Replace(c, '-');
                }
                path = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", filePath, DateTime.Now));
                EXPORTDTS.Add(path);
                CT_ITEMGRP.ExportToXlsx(path);
                addData = new SpreadsheetControl();
                addData.LoadDocument(path);
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[2].CopyFrom(addData.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[2].Name = "제품군별 현황";
                filePath = "CT_MODEL_TEMP";
                foreach (char c in invalidChars)
                {
                    filePath = filePath.Replace(c, '-');
                }
                path = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", filePath, DateTime.Now));
                EXPORTDTS.Add(path);
                CT_MODEL.ExportToXlsx(path);
                addData = new SpreadsheetControl();
                addData.LoadDocument(path);
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[3].CopyFrom(addData.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[3].Name = "모델별 현황";
                filePath = "CT_YUMUSANG_TEMP";
                foreach (char c in invalidChars)
                {
                    filePath = filePath.Replace(c, '-');
                }
                path = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", filePath, DateTime.Now));
                EXPORTDTS.Add(path);
                CT_YUMUSANG.ExportToXlsx(path);
                addData = new SpreadsheetControl();
                addData.LoadDocument(path);
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[4].CopyFrom(addData.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[4].Name = "유무상 현황";
                filePath = "CT_COMPANY_TEMP";
                foreach (char c in invalidChars)
                {
                    filePath = filePath.Replace(c, '-');
                }
                path = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", filePath, DateTime.Now));
                EXPORTDTS.Add(path);
                CT_COMPANY.ExportToXlsx(path);
                addData = new SpreadsheetControl();
                addData.LoadDocument(path);
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[5].CopyFrom(addData.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[5].Name = "사업자별 현황";
                filePath = "CT_DEPT_TEMP";
                foreach (char c in invalidChars)
                {
                    filePath = filePath.Replace(c, '-');
                }
                path = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", filePath, DateTime.Now));
                EXPORTDTS.Add(path);
                CT_DEPT.ExportToXlsx(path);
                addData = new SpreadsheetControl();
                addData.LoadDocument(path);
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[6].CopyFrom(addData.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[6].Name = "처리부서별 현황";

                filePath = "GRID_DATA_TEMP";
                foreach (char c in invalidChars)
                {
                    filePath = filePath.Replace(c, '-');
                }

                path = Path.Combine(
                    KnownFolders.GetPath(KnownFolder.Downloads),
                    string.Format("{0}{1:yyMMdd HHmmss}.xlsx", filePath, DateTime.Now));
                EXPORTDTS.Add(path);

                // The detail grid goes last, so its rows land on the eighth sheet after all seven
                // chart sheets.
                GRID.ExportToXlsx(path);

                addData = new SpreadsheetControl();
                addData.LoadDocument(path);

                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[7].CopyFrom(addData.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[7].Name = "상세 데이터";

                // The path is reset so the final save target comes from the dialog rather than
                // from the last temporary file. The emptiness check below therefore always opens
                // the dialog.
                path = "";
                if (string.IsNullOrEmpty(path))
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "Excel 파일|*.xlsx";
                    saveFileDialog.Title = "통합 엑셀 파일 저장";
                    saveFileDialog.DefaultExt = "xlsx";
                    // The suggested name uses a four-digit year and an underscore between date and
                    // time, unlike the temporary names.
                    saveFileDialog.FileName = string.Format("통합_리포트_{0:yyyyMMdd_HHmmss}.xlsx", DateTime.Now);

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        path = saveFileDialog.FileName;
                    }
                    else
                    {
                        // On cancel the temporaries are removed and nothing is saved. The combined
                        // sheets remain in SHEET_CONTROLLER until the next CreateNewDocument.
                        DeleteTempFiles(EXPORTDTS);
                        return;
                    }
                }

                // All eight sheets have already been copied at this point, so deleting the
                // temporary files afterwards does not affect the saved workbook.
                SHEET_CONTROLLER.Document.SaveDocument(path, DevExpress.Spreadsheet.DocumentFormat.Xlsx);

                DeleteTempFiles(EXPORTDTS);

                if (XtraMessageBox.Show("엑셀 파일이 생성되었습니다. 파일을 여시겠습니까?", "확인",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // UseShellExecute must be true for a document path to open in the application
                    // associated with .xlsx; with it false, Process.Start would try to run the
                    // file as a program.
                    Process.Start(
                        new ProcessStartInfo()
                        {
                            FileName = path,
                            UseShellExecute = true
                        });
                }
            }
            catch (Exception ec)
            {
                // Any exception from exporting, loading, copying, saving or the dialog ends here.
                // Temporary files written so far are deleted, and the exception message is shown
                // to the user.
                DeleteTempFiles(EXPORTDTS);

                MessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ec.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each file is deleted inside its own try block, so a locked or failing file does not stop
        /// the rest from being removed. Failures go only to debug output, and the caller never sees
        /// them.
        /// </summary>
        private void DeleteTempFiles(List<string> filePaths)
        {
            foreach (string filePath in filePaths)
            {
                try
                {
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("임시 파일 삭제 중 오류: " + ex.Message + ", 파일: " + filePath);
                }
            }
        }

        /// <summary>
        /// isMLegendHide tracks whether the CT_MODEL legend is currently hidden. Each click sets
        /// the opposite visibility, inverts the flag and swaps the button caption, so flag and
        /// legend stay in step as long as they agree initially.
        /// </summary>
        private void BTN_LEGEND_HIDE_Click(object sender, EventArgs e)
        {
            if (isMLegendHide)
            {
                CT_MODEL.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
                isMLegendHide = !isMLegendHide;
                BTN_LEGEND_HIDE.Text = "명각 표기";
            }
            else
            {
                CT_MODEL.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
                isMLegendHide = !isMLegendHide;
                BTN_LEGEND_HIDE.Text = "명각 숨기기";
            }
        }

        private void CT_MODEL_CustomDrawCrosshair(object sender, DevExpress.XtraCharts.CustomDrawCrosshairEventArgs e)
        {

        }

        private void lookUpEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Delete clears the model selection, then detaches and reattaches the same data source
            // to force the lookup to rebind its list. RefreshEditValue redraws the now-empty
            // value, and focus returns to the editor. The Combo button opens the dropdown, and
            // other button kinds do nothing.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                CBO_MODEL.Clear();

                var ds = CBO_MODEL.Properties.DataSource;
                CBO_MODEL.Properties.DataSource = null;
                CBO_MODEL.Properties.DataSource = ds;

                CBO_MODEL.RefreshEditValue();
                CBO_MODEL.Focus();
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                CBO_MODEL.ShowPopup();
            }
        }

        private void CBO_ITEM_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same Delete and Combo handling as the model lookup, applied to the item lookup.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                CBO_ITEM.Clear();

                var ds = CBO_ITEM.Properties.DataSource;
                CBO_ITEM.Properties.DataSource = null;
                CBO_ITEM.Properties.DataSource = ds;

                CBO_ITEM.RefreshEditValue();
                CBO_ITEM.Focus();
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                CBO_ITEM.ShowPopup();
            }
        }

        /// <summary>
        /// Clears all seven filter editors in one call. This method does not call DATA_REFLASH
        /// itself.
        /// </summary>
        private void DATA_RESET()
        {
            CK_YUMUSANG.Clear();
            CBO_MODEL.Clear();
            CK_COMPANY.Clear();
            CBO_ITEM.Clear();
            CK_MGRP.Clear();
            CK_ITEMGRP.Clear();
            CK_DEPT.Clear();
        }

        /// <summary>
        /// Reloads unconditionally, unlike EDIT_CHANGING, which skips the reload while isFirst is
        /// set.
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();
        }
    }
}
