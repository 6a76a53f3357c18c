/*
 * Holds the button, editor and export handlers of the analysis control, plus the Excel export and
 * filter reset helpers. The export writes each chart and the detail grid to a timestamped
 * temporary .xlsx file in the Downloads folder, loads that file into a throwaway
 * SpreadsheetControl and copies its first worksheet into SHEET_CONTROLLER's document at a fixed
 * index. After that, it asks where to save the combined workbook and deletes every temporary file.
 * The reset puts both dates on the first day of the current month, unchecks the checked combos,
 * clears the grid's filters and sorting, then calls DATA_REFLASH.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpreadsheet;
using Workbook = DevExpress.Spreadsheet.Workbook;
using Worksheet = DevExpress.Spreadsheet.Worksheet;


namespace bririTro.UX_ASCOSTEL
{
    public partial class AS_MAINTREAT_ANALYZE : DevExpress.XtraEditors.XtraUserControl
    {
        private void CHART_MAIN_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// The select button simply re-runs DATA_REFLASH with whatever filter values are currently
        /// in the editors.
        /// </summary>
        private void BTN_SELECT_Click(object sender, EventArgs e)
        {
            DATA_REFLASH();

        }
        /// <summary>
        /// Shared change handler for the filter editors, so every edit triggers a reload once
        /// isFirst has been cleared.
        /// </summary>
        private void EDIT_CHANGING(object sender, EventArgs e)
        {
            if (!isFirst) // isFirst가 false 일 때만 실행
            {
                DATA_REFLASH();
            }


        }
        /// <summary>
        /// Builds one workbook with eight sheets in a fixed order: monthly, paid or free, product
        /// group, model, cause, company, department, then detail data. Each block must run in this
        /// order because each copies into the index created just before it. Any exception jumps to
        /// the catch, which removes the temporary files listed so far and shows the message.
        /// </summary>
        private void TO_EXCEL()
        {
            // Collects every temporary path as it is created, so the cancel path, the success path
            // and the error path can all delete the same set.
            List<string> sheetList = new List<string>();

            try
            {
                #region 월간 현황
                // Starts from a fresh document, so sheets from an earlier export are not carried
                // over; its existing first sheet is reused for the first block without calling
                // Add().
                SHEET_CONTROLLER.CreateNewDocument();

                DevExpress.XtraSpreadsheet.SpreadsheetControl choose_sheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                var tempFileName = "CT_MONTH";
                var savedPath = "";

                // The fixed prefixes here contain only letters and underscores, so the replace
                // loops leave them unchanged. The timestamp is appended after the loop, and its
                // space is a valid file name character.
                var invalidChars = Path.GetInvalidFileNameChars();
                tempFileName = "CT_MONTH_TEMP";

                foreach (var c in invalidChars)
                {
                    tempFileName = tempFileName.Replace(c, '-');
                }

                // The name is prefix plus "yyMMdd HHmmss" plus .xlsx, which is six date digits, a
                // space and six time digits. The eight blocks can land in the same second, but
                // their distinct prefixes keep the paths apart.
                savedPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", tempFileName, DateTime.Now));
                // The path is recorded before the export runs, so a file left half-written by a
                // failing export is still cleaned up.
                sheetList.Add(savedPath);
                CT_MONTH.ExportToXlsx(savedPath);

                choose_sheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                choose_sheet.LoadDocument(savedPath);

                // Only the first worksheet of each exported file is copied, which assumes each
                // export puts its content on sheet 0.
                SHEET_CONTROLLER.Document.Worksheets[0].CopyFrom(choose_sheet.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[0].Name = "월간 현황";
                #endregion

                #region 유무상 현황
                tempFileName = "CT_YUMUSANG_TEMP";

                foreach (var c in invalidChars)
                {
                    tempFileName = tempFileName.Replace(c, '-');
                }

                savedPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", tempFileName, DateTime.Now));
                sheetList.Add(savedPath);
                CT_YUMUSANG.ExportToXlsx(savedPath);

                choose_sheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                choose_sheet.LoadDocument(savedPath);
                // Add() appends a sheet, so index 1 exists only because exactly one sheet was
                // there before; the later blocks follow the same rule for indices 2 through 7.
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[1].CopyFrom(choose_sheet.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[1].Name = "유무상 현황";
                #endregion

                #region 제품군(편성) 현황
                tempFileName = "CT_ITEMGRP_TEMP";

                foreach (var c in invalidChars)
                {
                    tempFileName = tempFileName.Replace(c, '-');
                }

                savedPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", tempFileName, DateTime.Now));
                sheetList.Add(savedPath);
                CT_ITEMGRP.ExportToXlsx(savedPath);

                choose_sheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                choose_sheet.LoadDocument(savedPath);
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[2].CopyFrom(choose_sheet.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[2].Name = "제품군별 현황";
                #endregion

                #region 모델별 현황
                tempFileName = "CT_MODEL_TEMP";

                foreach (var c in invalidChars)
                {
                    tempFileName = tempFileName.Replace(c, '-');
                }

                savedPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", tempFileName, DateTime.Now));
                sheetList.Add(savedPath);
                CT_MODEL.ExportToXlsx(savedPath);

                choose_sheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                choose_sheet.LoadDocument(savedPath);
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[3].CopyFrom(choose_sheet.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[3].Name = "모델별 현황";
                #endregion

                #region 원인별 현황(중분류)
                tempFileName = "CT_SYMPTOM_TEMP";

                foreach (var c in invalidChars)
                {
                    tempFileName = tempFileName.Replace(c, '-');
                }

                savedPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", tempFileName, DateTime.Now));
                sheetList.Add(savedPath);
                CT_SYMPTOM.ExportToXlsx(savedPath);

                choose_sheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                choose_sheet.LoadDocument(savedPath);
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[4].CopyFrom(choose_sheet.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[4].Name = "원인별 현황(중분류)";
                #endregion

                #region 사업자별 현황
                tempFileName = "CT_COMPANY_TEMP";

                foreach (var c in invalidChars)
                {
                    tempFileName = tempFileName.Replace(c, '-');
                }

                savedPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", tempFileName, DateTime.Now));
                sheetList.Add(savedPath);
                CT_COMPANY.ExportToXlsx(savedPath);

                choose_sheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                choose_sheet.LoadDocument(savedPath);
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[5].CopyFrom(choose_sheet.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[5].Name = "사업자별 현황";
                #endregion

                #region 처리부서별 현황
                tempFileName = "CT_DEPT_TEMP";

                foreach (var c in invalidChars)
                {
                    tempFileName = tempFileName.Replace(c, '-');
                }

                savedPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", tempFileName, DateTime.Now));
                sheetList.Add(savedPath);
                CT_DEPT.ExportToXlsx(savedPath);

                choose_sheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                choose_sheet.LoadDocument(savedPath);
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[6].CopyFrom(choose_sheet.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[6].Name = "처리부서별 현황";
                #endregion

                #region 상세 데이터
                tempFileName = "GRID_DATA_TEMP";

                foreach (var c in invalidChars)
                {
                    tempFileName = tempFileName.Replace(c, '-');
                }

                savedPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), string.Format("{0}{1:yyMMdd HHmmss}.xlsx", tempFileName, DateTime.Now));
                sheetList.Add(savedPath);
                GRID.ExportToXlsx(savedPath);

                choose_sheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
                choose_sheet.LoadDocument(savedPath);
                SHEET_CONTROLLER.Document.Worksheets.Add();
                SHEET_CONTROLLER.Document.Worksheets[7].CopyFrom(choose_sheet.Document.Worksheets[0]);
                SHEET_CONTROLLER.Document.Worksheets[7].Name = "상세 데이터";
                #endregion

                // Because savefile starts empty, the save dialog is shown on every export.
                var savefile = "";

                if (string.IsNullOrEmpty(savefile))
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.Filter = "Excel 파일|*.xlsx";
                    saveFileDialog.Title = "통합 엑셀 파일 저장";
                    saveFileDialog.DefaultExt = "xlsx";
                    // The suggested name uses a full four-digit year with an underscore between
                    // date and time, unlike the temporary names.
                    saveFileDialog.FileName = string.Format("통합_리포트_{0:yyyyMMdd_HHmmss}.xlsx", DateTime.Now);

                    var dialogResult = saveFileDialog.ShowDialog();
                    if (dialogResult == DialogResult.OK)
                    {
                        savefile = saveFileDialog.FileName;
                    }
                    else
                    {
                        // Cancelling the dialog discards the built workbook: the temporary files
                        // are deleted and nothing is saved.
                        DeleteTempFiles(sheetList);
                        return;
                    }
                }

                SHEET_CONTROLLER.Document.SaveDocument(savefile, DevExpress.Spreadsheet.DocumentFormat.Xlsx);

                // The temporary files are removed only after the combined document has been
                // written, since by then their sheets have been copied into SHEET_CONTROLLER.
                DeleteTempFiles(sheetList);

                var dialogResult2 = XtraMessageBox.Show("엑셀 파일이 생성되었습니다. 파일을 여시겠습니까?", "확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult2 == DialogResult.Yes)
                {
                    // Only the combined file is opened here, because the per-chart temporary files
                    // are already gone.
                    Process.Start(savefile);
                }
            }
            catch (Exception ex)
            {
                DeleteTempFiles(sheetList);
                MessageBox.Show("엑셀 저장 중 오류가 발생했습니다.\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Each delete has its own try, so one locked or failing file does not stop the rest. Paths
        /// that were never created are skipped by the Exists check, and failures only reach debug
        /// output.
        /// </summary>
        private void DeleteTempFiles(List<string> filePaths)
        {
            foreach (var filePath in filePaths)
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
        /// Handles the model editor's extra buttons: Delete clears the value and rebinds the list,
        /// Plus opens the dropdown, and any other button kind does nothing.
        /// </summary>
        private void lookUpEdit1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                CBO_MODEL.Clear();
                // 데이터 소스를 잠시 끊었다가 다시 연결
                var savedDataSource = CBO_MODEL.Properties.DataSource;
                CBO_MODEL.Properties.DataSource = null;
                CBO_MODEL.Properties.DataSource = savedDataSource;

                // 화면 표시도 다시
                CBO_MODEL.RefreshEditValue();
                CBO_MODEL.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Plus)
            {
                CBO_MODEL.ShowPopup();
            }
        }

        /// <summary>
        /// Resets every filter to its default and reloads.
        /// </summary>
        private void DATA_RESET()
        {
            // Formatting the current date as yyyyMM and appending "01" gives, for a year-month of
            // 202405, the string "20240501", which parses as midnight on day 1. The start and end
            // dates both get this same value.
            DTP_END_FROM.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);
            DTP_END_TO.EditValue = DateTime.ParseExact(string.Format("{0:yyyyMM}01", DateTime.Now), "yyyyMMdd", null);

            // The checked combos use the helper's default type 0, so each one ends with no items
            // checked and a null EditValue.
            CBO_MODEL.Clear();
            ResetCheckedComboBox(CK_YUMUSANG);
            ResetCheckedComboBox(CK_COMPANY);
            ResetCheckedComboBox(CK_ITEMGRP);
            ResetCheckedComboBox(CK_SYMPTOM);
            ResetCheckedComboBox(CK_DEPT);

            // Grid filters and sorting are cleared before the reload, so the reloaded rows are
            // shown without previous column filters.
            masterView.ClearColumnsFilter();
            masterView.ClearSorting();

            DATA_REFLASH();
        }

        private void BTN_EXCEL_Click(object sender, EventArgs e)
        {
            TO_EXCEL();
        }

        private void BTN_CLEAR_Click(object sender, EventArgs e)
        {
            DATA_RESET();
        }

        /// <summary>
        /// resetType selects the mode: 0 unchecks all, 1 checks only the values listed in
        /// itemsToCheck, 2 checks all, and any other value behaves like 0. A null combo is ignored.
        /// </summary>
        private void ResetCheckedComboBox(
    CheckedComboBoxEdit comboBox,
    int resetType = 0,
    string[] itemsToCheck = null)
        {
            if (comboBox == null) return;

            // Item changes are batched between BeginUpdate and EndUpdate. The finally block
            // releases the batch and refreshes the shown text even if a case throws.
            comboBox.Properties.Items.BeginUpdate();
            try
            {
                switch (resetType)
                {
                    case 0: // 모두 해제 → EditValue = null
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Unchecked;
                        }
                        comboBox.EditValue = null;
                        break;

                    // Matching compares each item's Value, converted to a string, against the
                    // given strings. For example, itemsToCheck of {"A","C"} checks items whose
                    // values are A and C and unchecks the rest.
                    case 1: // 특정 항목 체크
                        // 1. 먼저 모든 체크 해제
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Unchecked;
                        }

                        // 2. itemsToCheck에 지정된 값 찾아서 체크
                        if (itemsToCheck != null && itemsToCheck.Length > 0)
                        {
                            foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                            {
                                // 항목의 Value가 itemsToCheck 배열에 포함되는지 확인
                                if (itemsToCheck.Contains(item.Value.ToString()))
                                {
                                    item.CheckState = CheckState.Checked;
                                }
                            }
                            // 3. EditValue 직접 설정 → 콤보박스 텍스트/선택값 동시 갱신
                            comboBox.SetEditValue(itemsToCheck);
                        }
                        break;

                    // Here EditValue is not set directly; the displayed value comes from the
                    // RefreshEditValue call in finally.
                    case 2: // 모두 체크 → 각 아이템 Checked + RefreshEditValue
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Checked;
                        }
                        break;

                    default:
                        // default도 resetType 0과 동일하게 초기화
                        foreach (CheckedListBoxItem item in comboBox.Properties.Items)
                        {
                            item.CheckState = CheckState.Unchecked;
                        }
                        comboBox.EditValue = null;
                        break;
                }
            }
            finally
            {
                comboBox.Properties.Items.EndUpdate();
                comboBox.RefreshEditValue();
            }
        }
         /// <summary>
         /// Frees the container's components only during an explicit dispose, then lets the base
         /// control release itself.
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
